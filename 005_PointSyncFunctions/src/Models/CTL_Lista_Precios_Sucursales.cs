/*
 * Links FK_Lista_Precios to FK_Sucursal, with its own PK_Lista_Precios_Sucursales as a separate
 * long.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Lista_Precios_Sucursales
    {
        public long PK_Lista_Precios_Sucursales { get; set; }
        public long FK_Lista_Precios { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
