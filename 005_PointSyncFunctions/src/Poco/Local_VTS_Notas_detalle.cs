/*
 * Holds one Notas_detalle line as settable auto-properties; it carries both FK_Nota and
 * FK_Jornada, and nothing here checks that they agree.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Notas_detalle
    {
        public long PK_Detalle { get; set; }
        public long FK_Nota { get; set; }
        public long FK_Jornada { get; set; }
        public long FK_Producto { get; set; }
        public float Cantidad { get; set; }
        public float Precio_venta { get; set; }
        public float Impuesto { get; set; }
        /// <summary>
        /// Costo_unitario may be null; Precio_venta and Impuesto default to 0.
        /// </summary>
        public float? Costo_unitario { get; set; }
        public bool Cancelado { get; set; }
        public DateTime fecha_hora { get; set; }
        public bool Synced { get; set; }
        /// <summary>
        /// Editable is a bool?, so it has three states: true, false or null.
        /// </summary>
        public bool? Editable { get; set; }
        public long? RPK_Detalle { get; set; }
    }
}
