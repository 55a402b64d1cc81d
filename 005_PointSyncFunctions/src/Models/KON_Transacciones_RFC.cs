/*
 * Holds one record as mutable auto-properties with no logic; nothing computes Saldo_nuevo from
 * Saldo_ant and Importe, so all three are set independently.
 */
namespace PointSyncFunctions.Models
{
    public class KON_Transacciones_RFC
    {
        public long PK_transaccion { get; set; }
        public long FK_tipo_transaccion { get; set; }
        public string RFC { get; set; }
        public string Razon_social { get; set; }
        public string Folio_referencia { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public System.DateTime Fecha_hora_reg { get; set; }
        public double Saldo_ant { get; set; }
        public double Importe { get; set; }
        public double Saldo_nuevo { get; set; }
        public long FK_Sucursal { get; set; }
        /// <summary>
        /// Nullable, unlike Fecha_hora and Fecha_hora_reg, which default to DateTime.MinValue.
        /// </summary>
        public System.DateTime? fecha_info { get; set; }
    }
}
