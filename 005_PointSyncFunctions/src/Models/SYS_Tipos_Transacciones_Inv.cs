/*
 * Plain property bag shaped like SYS_Tipos_Transacciones_CLTSaldos, adding a nullable long and an
 * isActualizaCosto flag.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class SYS_Tipos_Transacciones_Inv
    {
        public long PK_INV_Tipo_Transaccion { get; set; }
        public string Descripcion { get; set; }
        public string Descripcion_Corta { get; set; }
        public bool isCargo { get; set; }
        /// <summary>
        /// Stays null until it is assigned.
        /// </summary>
        public Nullable<long> PK_Tipo_Cancelacion { get; set; }
        public bool Activo { get; set; }
        public bool isActualizaCosto { get; set; }
    }
}
