/*
 * It has no key of its own; each instance holds one pair of longs.
 */
namespace PointSyncFunctions.Poco
{
    public class Local_CTL_Productos_impuestos
    {
        public long FK_Producto { get; set; }
        public long FK_Impuesto { get; set; }
    }
}
