/*
 * Holds one employee record as plain auto-properties with no logic, so nothing validates, converts
 * or links values.
 */
using System;

namespace PointSyncFunctions.Poco
{
    public class Local_CTL_Empleados
    {
        public long PK_Empleado { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public long FK_Puesto { get; set; }
        public string H_Entrada { get; set; }
        public string H_Salida { get; set; }
        public string HC_Inicio { get; set; }
        public string HC_Fin { get; set; }

        /// <summary>
        /// Set independently of the strings above; nothing here parses or syncs them, and unset
        /// ones stay TimeSpan.Zero.
        /// </summary>
        public TimeSpan H_Entrada_Aux { get; set; }
        public TimeSpan H_Salida_Aux { get; set; }
        /// <summary>
        /// Nullable, so unset values stay null rather than zero.
        /// </summary>
        public TimeSpan? HC_Inicio_Aux { get; set; }
        public TimeSpan? HC_Fin_Aux { get; set; }

        public int Nivel_autorizacion { get; set; }
        public bool solo_codigo { get; set; }
        public byte[] crypt_briometric { get; set; }
        public int? codigo_autorizacion { get; set; }
        public bool Activo { get; set; }
        public float max_desc { get; set; }
        public byte[] foto { get; set; }
        public DateTime fecha_registro { get; set; }
        /// <summary>
        /// Stays null unless set, while fecha_registro defaults to DateTime.MinValue.
        /// </summary>
        public DateTime? fecha_baja { get; set; }
        public bool Resync { get; set; }
    }
}
