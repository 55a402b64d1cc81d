/*
 * Property bag for one record with a long key, two description strings, a SATCODE string, two
 * dates and a bool flag.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Unidades
    {
        public long PK_Unidad { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_corta { get; set; }
        public DateTime Fecha_registro { get; set; }
        /// <summary>
        /// Nullable, unlike Fecha_registro, so null stands for a record with no Fecha_baja set.
        /// </summary>
        public DateTime? Fecha_baja { get; set; }
        public bool Activo { get; set; }
        public string SATCODE { get; set; }
    }
}
