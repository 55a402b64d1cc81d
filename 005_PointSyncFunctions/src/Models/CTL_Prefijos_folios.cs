/*
 * Plain data holder with a long PK_Prefijo, a Prefijo string and a Descripcion.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Prefijos_folios
    {
        public long PK_Prefijo { get; set; }
        public string Prefijo { get; set; }
        public string Descripcion { get; set; }
    }
}
