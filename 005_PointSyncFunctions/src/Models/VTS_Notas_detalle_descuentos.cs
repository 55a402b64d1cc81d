/*
 * One discount on a note line, held both as Descuento_p and Descuento_i, with promotion,
 * authoriser and branch keys and no logic.
 */
namespace PointSyncFunctions.Models
{
    public class VTS_Notas_detalle_descuentos
    {
        public long PK_Descuento { get; set; }
        public long FK_Detalle { get; set; }
        public long LPK_Descuento { get; set; }
        public long LFK_Detalle { get; set; }
        public long FK_Promocion { get; set; }
        public double Descuento_p { get; set; }
        public double Descuento_i { get; set; }
        public long FK_Autoriza { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
