/*
 * Holds one record as mutable auto-properties with no logic; DateTime is written fully qualified
 * because no using directive is present.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Mov_Devoluciones
    {
        public long PK_Devolucion { get; set; }
        public long FK_movimiento { get; set; }
        public long FK_Nota { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime? Fecha_info { get; set; }
        /// <summary>
        /// Nullable, unlike FK_Nota and FK_movimiento, which default to 0 when unset.
        /// </summary>
        public long? FK_Cliente { get; set; }
        public string Motivos { get; set; }
        public string Telefono_contacto { get; set; }
        public bool Cancelado { get; set; }
        public long? FK_UCancelo { get; set; }
        public System.DateTime? Fecha_cancelacion { get; set; }
    }
}
