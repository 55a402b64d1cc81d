/*
 * Carries one cash-payment record as settable properties with no behavior. Each field is set
 * independently, so keeping the fields consistent with each other is up to whoever fills the
 * object.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class RET_Pagos_Efectivo
    {
        public long PK_Pago_Efectivo { get; set; }
        public long LPK_Pago_Efectivo { get; set; }
        public long FK_Jornada { get; set; }
        public long LFK_Jornada { get; set; }
        public long FK_Empleado { get; set; }
        public long FK_Sucursal { get; set; }
        public Guid ID_Caja { get; set; }
        /// <summary>
        /// Unlike Importe this is nullable, so code reading it must handle a missing value rather
        /// than assume one is present.
        /// </summary>
        public Nullable<double> Importe_Disponible { get; set; }
        public double Importe { get; set; }
        public string Referencia { get; set; }
        public string Descripcion { get; set; }
        public DateTime Fecha_hora { get; set; }
        public bool Cancelado { get; set; }
        public Nullable<long> FK_Cancelo { get; set; }
        public Nullable<DateTime> Fecha_cancelado { get; set; }
    }
}
