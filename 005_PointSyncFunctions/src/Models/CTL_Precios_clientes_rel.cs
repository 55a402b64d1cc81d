/*
 * Holds a double Precio for a FK_Cliente and FK_Producto pair.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Precios_clientes_rel
    {
        public long FK_Cliente { get; set; }
        public long FK_Producto { get; set; }
        public double Precio { get; set; }
    }
}
