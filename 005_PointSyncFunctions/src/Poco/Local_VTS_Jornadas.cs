/*
 * Holds one Jornadas record as settable auto-properties, with nothing that checks its keys or
 * links them to other records.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Jornadas
    {
        public long PK_Jornada { get; set; }
        public long FK_dia { get; set; }
        public DateTime fecha_hora_inicio { get; set; }
        /// <summary>
        /// Nullable, unlike fecha_hora_inicio, so this can stay null while the start time always
        /// holds a value.
        /// </summary>
        public DateTime? fecha_hora_cierre { get; set; }
        public int n_jornada_dia { get; set; }
        public float fondo_caja { get; set; }
        public bool abierta { get; set; }
        public long FK_empleado { get; set; }
        public bool Synced { get; set; }
        public long? RPK_Jornada { get; set; }
        /// <summary>
        /// LFK_dia is a separate long from FK_dia, and nothing here keeps the two equal.
        /// </summary>
        public long LFK_dia { get; set; }
        public bool Resync { get; set; }
    }
}
