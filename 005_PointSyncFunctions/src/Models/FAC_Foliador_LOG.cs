/*
 * Property bag with a long key, three long references, and int Folio and Status fields; this class
 * does not define the Status codes.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_Foliador_LOG
    {
        public long PK_Foliador_LOG { get; set; }
        public long FK_Foliador { get; set; }
        public long FK_Reference { get; set; }
        public long FK_Serie { get; set; }
        public int Folio { get; set; }
        public int Status { get; set; }
    }
}
