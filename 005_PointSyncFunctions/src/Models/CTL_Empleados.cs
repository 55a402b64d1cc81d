/*
 * Data holder for one employee record: every member is an auto-property with no validation, so
 * callers decide ranges and defaults.
 */
using System;
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Empleados
    {
        public long PK_Empleado { get; set; }
        public long? FK_Sucursal { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public long FK_Puesto { get; set; }
        public TimeSpan H_Entrada { get; set; }
        public TimeSpan H_Salida { get; set; }
        /// <summary>
        /// Nullable, unlike H_Entrada and H_Salida, so both may be null when no value is set.
        /// </summary>
        public TimeSpan? HC_Inicio { get; set; }
        public TimeSpan? HC_Fin { get; set; }
        public int Nivel_autorizacion { get; set; }
        public bool solo_codigo { get; set; }
        /// <summary>
        /// The array is kept by reference, so this object holds no copy of its own.
        /// </summary>
        public byte[] crypt_briometric { get; set; }
        public int? codigo_autorizacion { get; set; }
        public bool Activo { get; set; }
        public double max_desc { get; set; }
        public byte[] foto { get; set; }
        public DateTime fecha_registro { get; set; }
        public DateTime? fecha_baja { get; set; }
    }
}
