/*
 * Holds one record as public get/set auto-properties with no logic or validation; the System
 * import lets Fecha and Fecha_info use DateTime unqualified.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class INV_Mov_Compras
    {
        public long PK_MovCompra { get; set; }
        public long FK_Movimiento { get; set; }
        public string Folio { get; set; }
        public string Folio_fiscal { get; set; }
        public DateTime Fecha { get; set; }
        /// <summary>
        /// Nullable, unlike Fecha, which defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime? Fecha_info { get; set; }
        public long FK_Proveedor { get; set; }
        public double numArticulos { get; set; }
        public double Subtotal { get; set; }
        public double Impuestos { get; set; }
        public double Monto { get; set; }
        public int Dias_Credito { get; set; }
    }
}
