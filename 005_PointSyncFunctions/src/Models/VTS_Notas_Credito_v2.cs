/*
 * Holds a credit note in a wider shape than VTS_NOTAS_CREDITO: issuer, branch, totals and a string
 * holding the note document, all as settable properties with no checks.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Notas_Credito_v2
    {
        public long PK_Nota_Credito { get; set; }
        public long FK_Sucursal { get; set; }
        public string Nota_credito_XML { get; set; }
        public long FK_Emisor { get; set; }
        public string Empresa { get; set; }
        public string RFC { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public Nullable<System.DateTime> Fecha_vencimiento { get; set; }
        /// <summary>
        /// Subtotal, Impuestos, Descuento and Total are stored separately; nothing here computes
        /// Total from the others, so callers must keep them consistent.
        /// </summary>
        public double Subtotal { get; set; }
        public double Impuestos { get; set; }
        public double Descuento { get; set; }
        public double Total { get; set; }
        public string Folio { get; set; }
        public bool Cancelado { get; set; }
        public Nullable<long> FK_Cancelo { get; set; }
        public Nullable<System.DateTime> Fecha_cancelado { get; set; }
        public string Comentario { get; set; }
        public string Folio_fiscal { get; set; }
    }
}
