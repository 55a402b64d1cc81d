/*
 * Holds one Precios_ajustes record as settable auto-properties, pairing the p_anterior and p_nuevo
 * floats with the FK_Nota, FK_Detalle and FK_Autorizo keys.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Precios_ajustes
    {
        public long PK_Precio_ajuste { get; set; }
        public long FK_Nota { get; set; }
        public long FK_Detalle { get; set; }
        public float p_anterior { get; set; }
        public float p_nuevo { get; set; }
        public long FK_Autorizo { get; set; }
        /// <summary>
        /// Non-nullable, so an unset instance reads as DateTime.MinValue.
        /// </summary>
        public DateTime Fecha_hora { get; set; }
    }
}
