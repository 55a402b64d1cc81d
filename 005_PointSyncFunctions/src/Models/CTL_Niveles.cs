/*
 * Plain data holder with a long PK_Nivel and a Descripcion.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Niveles
    {
        public long PK_Nivel { get; set; }
        public string Descripcion { get; set; }
    }
}
