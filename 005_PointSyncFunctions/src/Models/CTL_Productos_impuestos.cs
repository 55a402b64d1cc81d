/*
 * Pairs two long values, FK_Producto and FK_Impuesto, held in private auto-properties. A new
 * instance reads 0 for both, and the setters store any value without checks.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Productos_impuestos
    {
        private Int64 _FK_Producto { get; set; }
        private Int64 _FK_Impuesto { get; set; }

        public long FK_Producto
        {
            get
            {
                return _FK_Producto;
            }

            set
            {
                _FK_Producto = value;
            }
        }

        public long FK_Impuesto
        {
            get
            {
                return _FK_Impuesto;
            }

            set
            {
                _FK_Impuesto = value;
            }
        }
    }
}
