/*
 * Holds a double precio for a FK_Lista and FK_Producto pair, plus a precio_mayoreo flag.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Precios
    {
        public long FK_Lista { get; set; }
        public long FK_Producto { get; set; }
        public double precio { get; set; }
        public bool precio_mayoreo { get; set; }
    }
}
