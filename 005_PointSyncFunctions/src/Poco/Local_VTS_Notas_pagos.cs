/*
 * Holds one Notas_pagos record as settable auto-properties. Cantidad_pago, Cantidad_cambio and
 * Importe are separate floats, and nothing here derives one from the others.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Notas_pagos
    {
        public long PK_Pago { get; set; }
        public long FK_Nota { get; set; }
        public long FK_Jornada { get; set; }
        public long FK_tipo_pago { get; set; }
        public float Cantidad_pago { get; set; }
        public float Cantidad_cambio { get; set; }
        public float Importe { get; set; }
        public float Impuesto { get; set; }
        public bool Cancelado { get; set; }
        public long? FK_Cancelo { get; set; }
        /// <summary>
        /// digitos_tc and INE are strings that stay null until set.
        /// </summary>
        public string digitos_tc { get; set; }
        public DateTime hora_fecha { get; set; }
        public bool Synced { get; set; }
        /// <summary>
        /// FK_Cliente and FK_Cancelo are nullable, so an instance can leave either one null.
        /// </summary>
        public long? FK_Cliente { get; set; }
        public string INE { get; set; }
    }
}
