/*
 * Data holder with no logic; IsDefault is a plain flag, so nothing here stops several instances
 * from setting it.
 */
using System;
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Listas_precios
    {
        public long PK_Lista { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool IsDefault { get; set; }
        public bool Activo { get; set; }
        public DateTime Fecha_UltMod { get; set; }
        public DateTime Fecha_registro { get; set; }
        /// <summary>
        /// Nullable, unlike the other two dates.
        /// </summary>
        public DateTime? Fecha_baja { get; set; }
    }
}
