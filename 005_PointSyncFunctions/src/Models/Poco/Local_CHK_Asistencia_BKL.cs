/*
 * Local attendance row with entry and optional exit times and sync flags.
 */
namespace PointSyncFunctions.Models.Poco
{
    using System;

    public class Local_CHK_Asistencia_BKL
    {
        public long PK_Entrada { get; set; }
        public long FK_Empleado { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime H_Entrada { get; set; }
        /// <summary>
        /// A null H_Salida is allowed by the type; T_Abierto is a separate bool that nothing here
        /// keeps in step with it.
        /// </summary>
        public Nullable<System.DateTime> H_Salida { get; set; }
        public bool T_Abierto { get; set; }
        public bool Synced { get; set; }
        public bool Resync { get; set; }
        /// <summary>
        /// Nullable, so a row may have no RPK_Entrada value.
        /// </summary>
        public Nullable<long> RPK_Entrada { get; set; }
    }
}
