/*
 * Holds one line as mutable auto-properties with no logic.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Mov_Transferencias_Detalle
    {
        public long PK_MovTransferenciaDet { get; set; }
        public long FK_Transferencia { get; set; }
        public bool isInsumo { get; set; }
        public long FK_Articulo { get; set; }
        public double nSolicitado { get; set; }
        /// <summary>
        /// Nullable, unlike nSolicitado, so an unset value stays distinct from 0.
        /// </summary>
        public double? nEnviado { get; set; }
        public double? nRecibido { get; set; }
    }
}
