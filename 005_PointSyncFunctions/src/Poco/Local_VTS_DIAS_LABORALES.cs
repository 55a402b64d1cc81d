/*
 * Holds one DIAS_LABORALES record as settable auto-properties with no behavior.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_DIAS_LABORALES
    {
        public long PK_DIA { get; set; }
        public DateTime fecha_hora { get; set; }
        /// <summary>
        /// Only fecha_hora_cierre and RPK_DIA are nullable; fecha_hora is not, so an unset instance
        /// carries DateTime.MinValue there rather than null.
        /// </summary>
        public DateTime? fecha_hora_cierre { get; set; }
        public bool abierto { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_empleado { get; set; }
        public bool Synced { get; set; }
        public long? RPK_DIA { get; set; }
        public bool Resync { get; set; }
    }
}
