/*
 * One note log entry made of long keys and a timestamp, with no validation or behavior.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class SNC_LogNotas
    {
        public long Idx { get; set; }
        public long FK_Sucursal { get; set; }
        public long PK_Nota { get; set; }
        public long LPK_Nota { get; set; }
        public DateTime Fecha_hora { get; set; }
    }
}
