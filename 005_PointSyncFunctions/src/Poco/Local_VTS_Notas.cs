/*
 * Holds one Notas record, the widest of these classes, as settable auto-properties with no logic.
 * Flags such as Pagada, Abierta and Cancelado are independent bools, so nothing here stops
 * contradictory combinations.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Notas
    {
        public long PK_Nota { get; set; }
        public long FK_Jornada { get; set; }
        public long Folio { get; set; }
        public DateTime Fecha_hora { get; set; }
        public bool visible { get; set; }
        public bool Pagada { get; set; }
        public bool Abierta { get; set; }
        public bool Cancelado { get; set; }
        public long? FK_Cancelo { get; set; }
        /// <summary>
        /// Codigo_Facturacion, grupo_concepto, Comentarios and Mesa are reference strings that stay
        /// null until assigned.
        /// </summary>
        public string Codigo_Facturacion { get; set; }
        public bool credito { get; set; }
        public long? FK_Cliente { get; set; }
        /// <summary>
        /// Recompensa is a nullable float, so a missing value (null) stays distinct from zero.
        /// </summary>
        public float? Recompensa { get; set; }
        public bool Tipo_cotizacion { get; set; }
        public bool Tipo_en_proceso { get; set; }
        public bool Tipo_uso_propio { get; set; }
        public bool Facturado { get; set; }
        public bool agrupar_conceptos { get; set; }
        public string grupo_concepto { get; set; }
        public bool No_recuperable { get; set; }
        public string Comentarios { get; set; }
        /// <summary>
        /// Last_Sync is non-nullable, so an instance that was never assigned one reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Last_Sync { get; set; }
        public bool Synced { get; set; }
        public bool Resync { get; set; }
        public long? RPK_Nota { get; set; }
        public long? FK_Direccion_Cliente { get; set; }
        public DateTime? Fecha_hora_cierre { get; set; }
        public long FK_Empleado { get; set; }
        public string Mesa { get; set; }
        public long? FK_Direccion_Entrega { get; set; }
    }
}
