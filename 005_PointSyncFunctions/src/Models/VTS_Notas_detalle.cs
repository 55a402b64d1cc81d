/*
 * One line of a note: product, quantity, unit price, tax, optional unit cost and branch, as plain
 * settable properties.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Notas_detalle
    {
        public long PK_Detalle { get; set; }
        public long FK_Nota { get; set; }
        public long FK_Jornada { get; set; }
        /// <summary>
        /// Each key above has an L-prefixed twin stored as its own long; this class keeps no link
        /// between the two values of a pair.
        /// </summary>
        public long LPK_Detalle { get; set; }
        public long LFK_Nota { get; set; }
        public long LFK_Jornada { get; set; }
        public long FK_Producto { get; set; }
        public double Cantidad { get; set; }
        public double Precio_venta { get; set; }
        public double Impuesto { get; set; }
        public Nullable<double> Costo_unitario { get; set; }
        public bool Cancelado { get; set; }
        public System.DateTime fecha_hora { get; set; }
        public long FK_Sucursal { get; set; }
    }
}
