/*
 * Link record pairing an FK_Bitacora with an FK_Nota, with no key of its own.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_Bitacora_detalle
    {
        public long FK_Bitacora { get; set; }
        public long FK_Nota { get; set; }
    }
}
