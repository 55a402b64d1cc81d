/*
 * Header row for a reading record, keyed by day, optional jornada, employee and branch, with each
 * key kept as an FK and LFK pair.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class LEC_Registros
    {
        public long PK_Registro { get; set; }
        public long LPK_Registro { get; set; }
        public long FK_dia { get; set; }
        public long LFK_dia { get; set; }
        /// <summary>
        /// Both jornada keys are nullable, unlike the day keys, so a record may exist without one.
        /// </summary>
        public Nullable<long> FK_Jornada { get; set; }
        public Nullable<long> LFK_Jornada { get; set; }
        public System.DateTime fecha_hora { get; set; }
        public long FK_empleado { get; set; }
        public Nullable<System.Guid> ID_Caja { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
