/*
 * Plain mutable RFC entry for a client, holding text fields, two bool flags and optional ids, with
 * no behavior of its own.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CLT_Clientes_RFC
    {
        public long PK_RFC { get; set; }
        public long FK_Cliente { get; set; }
        /// <summary>
        /// Nullable counterparts of PK_RFC and FK_Cliente; they may be null while the non-nullable
        /// pair defaults to 0.
        /// </summary>
        public Nullable<long> LPK_RFC { get; set; }
        public Nullable<long> LFK_Cliente { get; set; }
        public string Razon_social { get; set; }
        public string RFC { get; set; }
        public Nullable<long> FK_Sucursal { get; set; }
        public long FK_Tipo_Pago { get; set; }
        public string email { get; set; }
        public string Num_cuenta { get; set; }
        public bool ret_iva { get; set; }
        /// <summary>
        /// Nullable and independent of ret_iva; nothing here keeps the two consistent.
        /// </summary>
        public Nullable<double> Cantidad_retiene { get; set; }
        public bool activo { get; set; }
        public Nullable<long> FK_Uso_cfdi { get; set; }
    }
}
