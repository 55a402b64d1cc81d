/*
 * Plain property bag keyed by PK_RFC, with an FK_Cliente long, text fields and two flags, and no
 * logic or validation.
 */
using System;

namespace PointSyncFunctions.Poco
{
    public class Local_CLT_Clientes_RFC
    {
        public long PK_RFC { get; set; }
        public long FK_Cliente { get; set; }
        public string Razon_social { get; set; }
        public string RFC { get; set; }
        public long FK_Tipo_Pago { get; set; }
        public string email { get; set; }
        public bool ret_iva { get; set; }
        public bool activo { get; set; }
        public string Num_cuenta { get; set; }
        /// <summary>
        /// Both are nullable, so null means unset, whereas FK_Tipo_Pago defaults to 0.
        /// </summary>
        public Nullable<double> Cantidad_retiene { get; set; }
        public Nullable<long> FK_Uso_cfdi { get; set; }
    }
}
