/*
 * Describes one report request with plain settable properties. Fecha_creacion is the only nullable
 * date, so an instance can lack a creation time while the other dates always hold a value.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class RPT_ReportesLargos
    {
        public long PK_Reporte { get; set; }
        public string Nombre_reporte { get; set; }
        public Guid FK_Usuario_solicita { get; set; }
        public Guid FK_Reporte { get; set; }
        public string Filtros { get; set; }
        public string Filtros_letra { get; set; }
        public string Enlace_descarga { get; set; }
        public DateTime Fecha_solicitud { get; set; }
        public Nullable<DateTime> Fecha_creacion { get; set; }
        public DateTime Fecha_expiracion { get; set; }
        public bool Shareable { get; set; }
        /// <summary>
        /// A bare int with no enum in this class, so nothing here limits which codes it holds.
        /// </summary>
        public int Status { get; set; }
        public string Descripcion { get; set; }
    }
}
