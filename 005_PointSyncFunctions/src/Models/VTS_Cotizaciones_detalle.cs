/*
 * Holds one detail line of a cotizacion as a plain mutable object with direct get/set properties
 * and no computed totals. FK_Cotizacion and LFK_Cotizacion are separate longs, as are PK_Detalle
 * and LPK_Detalle, so the caller must set each member of a pair.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class VTS_Cotizaciones_detalle
    {
        private long _PK_Detalle;
        private long _LPK_Detalle;
        private long _FK_Cotizacion;
        private long _LFK_Cotizacion;
        private long _FK_Producto;
        /// <summary>
        /// No line amount is derived here. For Cantidad 2 and Precio_venta 10.5, a product of 21
        /// has to be computed by the caller.
        /// </summary>
        private double _Cantidad;
        private double _Precio_venta;
        private double _Impuesto;
        /// <summary>
        /// Costo_unitario is the only nullable number, so a missing cost reads as null. Cantidad,
        /// Precio_venta and Impuesto read 0 when unset.
        /// </summary>
        private double? _Costo_unitario;
        private bool _Cancelado;
        private DateTime _Fecha_hora;

        public long PK_Detalle
        {
            get { return _PK_Detalle; }
            set { _PK_Detalle = value; } 
        }

        public long LPK_Detalle
        {
            get { return _LPK_Detalle; }
            set { _LPK_Detalle = value; } 
        }

        public long FK_Cotizacion
        {
            get { return _FK_Cotizacion; }
            set { _FK_Cotizacion = value; } 
        }

        public long LFK_Cotizacion
        {
            get { return _LFK_Cotizacion; }
            set { _LFK_Cotizacion = value; } 
        }

        public long FK_Producto
        {
            get { return _FK_Producto; }
            set { _FK_Producto = value; } 
        }

        public double Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; } 
        }

        public double Precio_venta
        {
            get { return _Precio_venta; }
            set { _Precio_venta = value; } 
        }

        public double Impuesto
        {
            get { return _Impuesto; }
            set { _Impuesto = value; } 
        }

        public double? Costo_unitario
        {
            get { return _Costo_unitario; }
            set { _Costo_unitario = value; } 
        }

        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; } 
        }

        public DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; } 
        }
    }
}
