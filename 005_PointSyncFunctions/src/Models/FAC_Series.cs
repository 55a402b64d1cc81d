
/*
 * Property bag pairing a long key with a Prefijo string.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_Series
    {
        public long PK_Serie { get; set; }
        public string Prefijo { get; set; }
    }
}
