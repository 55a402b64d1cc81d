/*
 * Data holder whose TAG and integer X and Y are stored as set, with no bounds checked here.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Mesas
    {
        public long PK_Mesa { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_TipoMesa { get; set; }
        public string TAG { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public bool Activa { get; set; }

    }
}
