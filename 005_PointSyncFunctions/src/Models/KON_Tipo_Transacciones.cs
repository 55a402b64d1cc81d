/*
 * Holds one record as mutable auto-properties with no logic or validation.
 */
namespace PointSyncFunctions.Models
{
    public class KON_Tipo_Transacciones
    {
        public long PK_Tipo_transaccion { get; set; }
        public string Descripcion { get; set; }
        public bool cargo { get; set; }
    }
}
