/*
 * Plain mutable record linking a product id to an article id with a double quantity and an Activo
 * flag.
 */
namespace PointSyncFunctions.Models
{
    public partial class CTL_Boms
    {
        public long Idx { get; set; }
        public long FK_Producto { get; set; }
        public long FK_Articulo { get; set; }
        public double Cantidad { get; set; }
        public bool Activo { get; set; }
    }
}
