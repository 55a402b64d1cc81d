/*
 * Plain property bag: a key, a FK_TipoMesa long, a TAG string, two flags and integer X and Y
 * values.
 */
namespace PointSyncFunctions.Poco
{
    public class Local_CTL_Mesas
    {
        public long PK_Mesa { get; set; }
        public long FK_TipoMesa { get; set; }
        public string TAG { get; set; }
        public bool Ocupada { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public bool Activa { get; set; }

    }
}
