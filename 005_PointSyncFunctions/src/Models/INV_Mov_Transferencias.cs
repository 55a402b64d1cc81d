/*
 * Holds one record as mutable auto-properties with no logic; the boolean flags are set
 * independently of the nullable dates, so nothing here keeps them consistent.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Mov_Transferencias
    {
        public long PK_Transferencia { get; set; }
        /// <summary>
        /// All three movement keys are nullable, while both sucursal keys below are required longs
        /// that default to 0.
        /// </summary>
        public long? FK_movimiento_origen { get; set; }
        public long? FK_movimiento_destino { get; set; }
        public long? FK_movimiento_regreso { get; set; }
        public long FK_sucursal_origen { get; set; }
        public long FK_sucursal_destino { get; set; }
        public System.DateTime Fecha_registro { get; set; }
        public System.DateTime? Fecha_envio { get; set; }
        public System.DateTime? Fecha_recepcion { get; set; }
        /// <summary>
        /// Guid? keys, unlike the long? FK_empleado_recibe at the end and the long keys in
        /// INV_Mov_Devoluciones.
        /// </summary>
        public System.Guid? FK_usuario { get; set; }
        public System.Guid? FK_usuario_envia { get; set; }
        public System.Guid? FK_usuario_recibe { get; set; }
        public bool isEnviado { get; set; }
        public bool isRecibido { get; set; }
        public bool isUrgente { get; set; }
        public bool Cancelado { get; set; }
        public System.Guid? FK_UCancelo { get; set; }
        public System.DateTime? Fecha_cancelacion { get; set; }
        public long? FK_empleado_recibe { get; set; }

    }
}
