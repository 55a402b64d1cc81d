/*
 * Carries one credit note as settable properties with no validation, linking it by key to a bill,
 * a user and other records.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_NOTAS_CREDITO
    {
        public long PK_Nota_credito { get; set; }
        public long FK_Factura { get; set; }
        public System.DateTime fecha_hora { get; set; }
        public string folio { get; set; }
        public Nullable<System.Guid> FK_Usuario { get; set; }
        public double cantidad { get; set; }
        public bool cancelado { get; set; }
        /// <summary>
        /// Set independently of cancelado; nothing here ties the two, so a cancelled note may still
        /// have null here.
        /// </summary>
        public Nullable<System.DateTime> fecha_cancelado { get; set; }
        public Nullable<long> FK_cancelo { get; set; }
        public Nullable<long> FK_Folio { get; set; }
        public string serie { get; set; }
        public Nullable<long> FK_empleado { get; set; }
    }
}
