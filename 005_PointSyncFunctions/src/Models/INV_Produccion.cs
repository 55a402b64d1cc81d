/*
 * Holds one record as mutable auto-properties with no logic; Status is a bare int whose allowed
 * values are not defined here.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Produccion
    {
        public long PK_Produccion { get; set; }
        public long FK_Sucursal { get; set; }
        public System.Guid? FK_Usuario { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime Fecha_hora_reg { get; set; }
        public System.DateTime? Fecha_hora_cierre { get; set; }
        public int Status { get; set; }
        public bool Activo { get; set; }
        /// <summary>
        /// Both movement keys are nullable, while Monto_entrada and Monto_salida are plain doubles
        /// that default to 0.
        /// </summary>
        public long? FK_Movimiento_Entrada { get; set; }
        public long? FK_Movimiento_Salida { get; set; }
        public double Monto_entrada { get; set; }
        public double Monto_salida { get; set; }
    }
}
