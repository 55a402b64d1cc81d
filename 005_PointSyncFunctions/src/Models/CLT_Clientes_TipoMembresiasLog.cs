/*
 * Plain mutable record pairing a client id with previous and new membership-type ids and a date;
 * unset ids read 0.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CLT_Clientes_TipoMembresiasLog
    {
        public long IDX { get; set; }
        public long FK_cliente { get; set; }
        public long FK_tipo_mem_ant { get; set; }
        public long FK_tipo_mem_nue { get; set; }
        public System.DateTime Fecha { get; set; }
    }
}
