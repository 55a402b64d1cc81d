/*
 * Pairs a FK_Impuesto with a FK_Sucursal and has no key of its own.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Impuestos_Sucursal
    {
        public long FK_Impuesto { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
