/*
 * Plain mutable client category record with a long id, full and short text names and an Activo
 * flag.
 */
namespace PointSyncFunctions.Models
{
    public partial class CTL_Categorias_clientes
    {
        public long PK_Clasificacion { get; set; }
        public string Clasificacion { get; set; }
        public string Clasificacion_corta { get; set; }
        public bool Activo { get; set; }
    }
}
