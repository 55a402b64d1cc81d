/*
 * Data holder with no logic; Porcentaje is stored as given, with no range or scale enforced here.
 */
using System;
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Impuestos
    {
        public long PK_Impuesto { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_corta { get; set; }
        public double Porcentaje { get; set; }
        public bool Activo { get; set; }
        public DateTime Fecha_registro { get; set; }
        /// <summary>
        /// Null when no Fecha_baja is set.
        /// </summary>
        public DateTime? Fecha_baja { get; set; }
        public string SATCODE { get; set; }
    }
}
