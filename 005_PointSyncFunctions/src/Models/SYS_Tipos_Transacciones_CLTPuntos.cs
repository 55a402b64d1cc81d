/*
 * A transaction-type lookup entry with long and short descriptions, an isCargo flag and an Activo
 * flag, and no logic.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Tipos_Transacciones_CLTPuntos
    {
        public long PK_CLT_Tipo_Transaccion { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_Corta { get; set; }
        public bool isCargo { get; set; }
        public bool Activo { get; set; }
    }
}
