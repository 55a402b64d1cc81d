/*
 * Plain mutable record of a points movement: long ids, a double prior value and quantity, a
 * timestamp and text, with no behavior; being partial, other declarations may add members.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CLT_Clientes_MovPuntos
    {
        public long PK_Transaccion_puntos { get; set; }
        public Nullable<long> FK_Movimiento { get; set; }
        public long FK_Cliente { get; set; }
        public long FK_CLT_Tipo_Transaccion { get; set; }
        /// <summary>
        /// Non-nullable here, so an unset value reads as 0, unlike the nullable Anterior in
        /// CLT_Clientes_MovSaldo.
        /// </summary>
        public double Anterior { get; set; }
        public double Cantidad { get; set; }
        public System.DateTime Fecha_registro { get; set; }
        public string Info { get; set; }
        public Nullable<long> FK_sucursal { get; set; }
        public Nullable<long> FK_nota { get; set; }
        public Nullable<System.Guid> FK_usuario { get; set; }
    }
}
