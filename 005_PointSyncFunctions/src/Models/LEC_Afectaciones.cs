/*
 * Holds one row linking a product and a reading type with a double quantity.
 */
namespace PointSyncFunctions.Models
{
    public class LEC_Afectaciones
    {
        public long PK_Afectacion { get; set; }
        public long FK_Producto { get; set; }
        public double cantidad { get; set; }
        public long FK_Tipo_lectura { get; set; }
    }
}
