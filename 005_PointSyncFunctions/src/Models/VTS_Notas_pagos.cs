/*
 * One payment against a note: payment type, amounts, tax, optional card digits and customer, and
 * branch, as settable properties with no behaviour.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Notas_pagos
    {
        public long PK_Pago { get; set; }
        public long FK_Nota { get; set; }
        public long FK_Jornada { get; set; }
        public long LPK_Pago { get; set; }
        public long LFK_Nota { get; set; }
        public long LFK_Jornada { get; set; }
        public long FK_tipo_pago { get; set; }
        /// <summary>
        /// When unset, Cantidad_pago and Cantidad_cambio read as null while Importe and Impuesto
        /// read as 0, so callers must handle both kinds of missing value.
        /// </summary>
        public Nullable<double> Cantidad_pago { get; set; }
        public Nullable<double> Cantidad_cambio { get; set; }
        public double Importe { get; set; }
        public double Impuesto { get; set; }
        public bool Cancelado { get; set; }
        public Nullable<long> FK_Cancelo { get; set; }
        public Nullable<long> LFK_Anticipo { get; set; }
        public string digitos_tc { get; set; }
        public System.DateTime hora_fecha { get; set; }
        public long FK_Sucursal { get; set; }
        public Nullable<long> FK_Cliente { get; set; }
        public string INE { get; set; }
    }
}
