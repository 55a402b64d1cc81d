/*
 * Records one download entry: a long report reference, a Guid user reference and a timestamp.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class RPT_ReportesLargos_LOG
    {
        public long FK_Reporte { get; set; }
        public Guid FK_Usuario_descarga { get; set; }
        public DateTime Fecha_descarga { get; set; }
    }
}
