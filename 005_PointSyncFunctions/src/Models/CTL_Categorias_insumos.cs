/*
 * Plain mutable insumo category record: long id, full and short names and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public partial class CTL_Categorias_insumos
    {
        public long PK_Categoria_insumo { get; set; }
        public string Categoria { get; set; }
        public string Categoria_corto { get; set; }
        public bool Activo { get; set; }
    }
}
