/*
 * Plain mutable city record with names and non-nullable FK_Estado and FK_Pais ids, which read 0
 * when unset.
 */
namespace PointSyncFunctions.Models
{
    public partial class CTL_Ciudades
    {
        public long PK_Ciudad { get; set; }
        public string Ciudad { get; set; }
        public string Ciudad_Corto { get; set; }
        public long FK_Estado { get; set; }
        public long FK_Pais { get; set; }
    }
}
