/*
 * Property bag with a long key, a long FK_Emisor, two int counts, a date, and a double Importe, so
 * amounts such as 0.1 are held only approximately.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class FAC_CompraTimbre
    {
        public long PK_CompraTimbre { get; set; }
        public long FK_Emisor { get; set; }
        public int Cantidad_anterior { get; set; }
        public int Cantidad { get; set; }
        public double Importe { get; set; }
        public DateTime Fecha { get; set; }

    }
}
