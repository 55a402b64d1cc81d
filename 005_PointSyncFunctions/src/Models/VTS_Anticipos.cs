/*
 * Holds one anticipo record as a plain mutable object. Every property is a direct get/set over its
 * private field, with no checks or derived values. Only FK_Cancelo and ID_Caja are nullable; all
 * other members default to 0, false or DateTime.MinValue when unset.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class VTS_Anticipos
    {
        private long _PK_Anticipo;
        /// <summary>
        /// PK_Anticipo/LPK_Anticipo and FK_Jornada/LFK_Jornada are kept as separate pairs. Setting
        /// one member of a pair leaves the other unchanged.
        /// </summary>
        private long _LPK_Anticipo;
        private long _FK_sucursal;
        private double _Monto;
        private long _FK_empleado;
        private long _FK_tipo_pago;
        private long _FK_cliente;
        private DateTime _Fecha_hora;
        private long _FK_Jornada;
        private long _LFK_Jornada;
        /// <summary>
        /// Cancelado and FK_Cancelo are independent, so a true flag with a null FK_Cancelo can be
        /// stored.
        /// </summary>
        private bool _Cancelado;
        private Nullable<long> _FK_Cancelo;
        /// <summary>
        /// ID_Caja is a nullable Guid, unlike the long keys, so it defaults to null.
        /// </summary>
        private Nullable<Guid> _ID_Caja;

        public long PK_Anticipo
        {
            get { return _PK_Anticipo; }
            set { _PK_Anticipo = value; }
        }

        public long LPK_Anticipo
        {
            get { return _LPK_Anticipo; }
            set { _LPK_Anticipo = value; }
        }
        
        /// <summary>
        /// The property is spelled FK_Sucursal while its field is _FK_sucursal. Code that matches
        /// by name sees the property spelling.
        /// </summary>
        public long FK_Sucursal
        {
            get { return _FK_sucursal; }
            set { _FK_sucursal = value; }
        }

        public double Monto
        {
            get { return _Monto; }
            set { _Monto = value; }
        }

        public long FK_empleado
        {
            get { return _FK_empleado; }
            set { _FK_empleado = value; }
        }

        public long FK_tipo_pago
        {
            get { return _FK_tipo_pago; }
            set { _FK_tipo_pago = value; }
        }

        public long FK_cliente
        {
            get { return _FK_cliente; }
            set { _FK_cliente = value; }
        }

        public DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; }
        }

        public long FK_Jornada
        {
            get { return _FK_Jornada; }
            set { _FK_Jornada = value; }
        }

        public long LFK_Jornada
        {
            get { return _LFK_Jornada; }
            set { _LFK_Jornada = value; }
        }

        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; }
        }

        public Nullable<long> FK_Cancelo
        {
            get { return _FK_Cancelo; }
            set { _FK_Cancelo = value; }
        }

        public Nullable<Guid> ID_Caja
        {
            get { return _ID_Caja; }
            set { _ID_Caja = value; }
        }
    }
}
