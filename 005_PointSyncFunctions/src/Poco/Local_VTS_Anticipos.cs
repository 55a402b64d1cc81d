/*
 * Holds one Anticipos record as a plain class of settable auto-properties, with no constructor,
 * logic or checks.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Anticipos
    {
        public long PK_Anticipo { get; set; }
        public float Monto { get; set; }
        public long FK_empleado { get; set; }
        public long FK_tipo_pago { get; set; }
        public long FK_cliente { get; set; }
        public DateTime Fecha_hora { get; set; }
        public long FK_Jornada { get; set; }
        public bool Synced { get; set; }
        public bool Resync { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// FK_Cancelo and RPK_Anticipo are the only nullable members, so a new instance leaves both
        /// null while Synced, Resync and Cancelado start false.
        /// </summary>
        public long? FK_Cancelo { get; set; }
        public long? RPK_Anticipo { get; set; }
    }
}
