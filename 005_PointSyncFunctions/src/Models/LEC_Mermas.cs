/*
 * Plain record of one loss entry with a product, a double quantity, a timestamp, employee and
 * branch keys, and a cancelled flag.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class LEC_Mermas
    {
        public long PK_Merma { get; set; }
        public long LPK_Merma { get; set; }
        public long FK_Jornada { get; set; }
        public long LFK_Jornada { get; set; }
        public System.DateTime Hora_fecha { get; set; }
        public long FK_Producto { get; set; }
        public double Cantidad { get; set; }
        public bool Cancelado { get; set; }
        /// <summary>
        /// Null when no canceller key is stored; Cancelado is a separate bool that nothing in the
        /// class ties to this value.
        /// </summary>
        public Nullable<long> FK_Cancelo { get; set; }
        public long FK_Empleado { get; set; }
        public Nullable<System.Guid> ID_Caja { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
