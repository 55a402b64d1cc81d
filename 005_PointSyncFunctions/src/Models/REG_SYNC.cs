/*
 * Holds one record as plain settable properties, with no logic: a long key, a timestamp, four free
 * strings and a long branch reference.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class REG_SYNC
    {
        public long PK_reg_sync { get; set; }
        public DateTime fecha_hora { get; set; }
        public string status { get; set; }
        public string mensaje { get; set; }
        public string text { get; set; }
        public string met { get; set; }
        public string ln { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
