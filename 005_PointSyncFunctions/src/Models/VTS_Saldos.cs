/*
 * A balance record keyed to one bill, with issue and due dates and a cancel flag; Importe and
 * Saldo are separate doubles, neither derived from the other.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Saldos
    {
        public long PK_Saldo { get; set; }
        public long FK_Factura { get; set; }
        public System.DateTime Emision { get; set; }
        public System.DateTime Vencimiento { get; set; }
        public double Importe { get; set; }
        public double Saldo { get; set; }
        public bool Cancelado { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
