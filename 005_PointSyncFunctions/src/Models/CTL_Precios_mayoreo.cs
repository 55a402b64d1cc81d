/*
 * Holds a double Precio and Cantidad_min for a FK_Lista and FK_Producto pair, with no checks.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Precios_mayoreo
    {
        public long FK_Lista { get; set; }
        public long FK_Producto { get; set; }
        public double Cantidad_min { get; set; }
        public double Precio { get; set; }
    }
}
