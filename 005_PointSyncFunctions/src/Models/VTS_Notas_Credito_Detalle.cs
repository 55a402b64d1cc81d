/*
 * Links a credit note key and a bill key to one amount, with no logic.
 */
namespace PointSyncFunctions.Models
{
    public class VTS_Notas_Credito_Detalle
    {
        public long FK_Nota_Credito { get; set; }
        public long FK_Factura { get; set; }
        public double Importe { get; set; }
    }
}
