/*
 * Holds one CTL_Promociones_req record: the long values PK_REQ, FK_Promocion and FK_Producto, a
 * double Cantidad, a Porcentaje flag and two discount values. Each public property reads and
 * writes a private auto-property, no value is derived from another, and an unset instance reads 0
 * and false throughout.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Promociones_req
    {
        private Int64 _PK_REQ { get; set; }
        private Int64 _FK_Promocion { get; set; }
        private Int64 _FK_Producto { get; set; }
        /// <summary>
        /// Cantidad is a double, so fractional amounts such as 1.5 are kept, and nothing rejects 0
        /// or negative values.
        /// </summary>
        private double _Cantidad { get; set; }
        /// <summary>
        /// This flag is stored apart from _Descuento_p and _Descuento, so changing it leaves both
        /// numbers as they were.
        /// </summary>
        private bool _Porcentaje { get; set; }
        private double _Descuento_p { get; set; }
        private double _Descuento { get; set; }

        public long PK_REQ
        {
            get
            {
                return _PK_REQ;
            }

            set
            {
                _PK_REQ = value;
            }
        }

        public long FK_Promocion
        {
            get
            {
                return _FK_Promocion;
            }

            set
            {
                _FK_Promocion = value;
            }
        }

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

        public double Cantidad
        {
            get
            {
                return _Cantidad;
            }

            set
            {
                _Cantidad = value;
            }
        }

        public bool Porcentaje
        {
            get
            {
                return _Porcentaje;
            }

            set
            {
                _Porcentaje = value;
            }
        }

        public double Descuento_p
        {
            get
            {
                return _Descuento_p;
            }

            set
            {
                _Descuento_p = value;
            }
        }

        public double Descuento
        {
            get
            {
                return _Descuento;
            }

            set
            {
                _Descuento = value;
            }
        }
    }
}
