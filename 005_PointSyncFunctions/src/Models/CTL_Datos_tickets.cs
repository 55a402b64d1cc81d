/*
 * Holds one Texto with integer Orden and Ubicacion values, with no logic or validation.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Datos_tickets
    {
        public long PK_Imp { get; set; }
        public int Orden { get; set; }
        public int Ubicacion { get; set; }
        public string Texto { get; set; }
    }
}
