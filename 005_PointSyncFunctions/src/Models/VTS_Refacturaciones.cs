/*
 * Links an earlier bill key to a new one, with time, employee, branch and balance keys, as plain
 * settable properties.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Refacturaciones
    {
        public long Id { get; set; }
        public long FK_fact_anterior { get; set; }
        public long FK_fact_nueva { get; set; }
        public System.DateTime fecha_hora { get; set; }
        public long fk_empleado { get; set; }
        public long fk_sucursal { get; set; }
        public long fk_saldo { get; set; }
    }
}
