/*
 * Holds one record as get/set properties over private fields: long keys, a nullable and a plain
 * float amount, two strings, dates and bool flags. No accessor validates, so, for example, a
 * negative Importe or an Importe larger than Importe_Disponible is stored as given.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
    public class Local_RET_Pagos_Efectivo
    {
        long _PK_Pago_Efectivo;
        public long PK_Pago_Efectivo
        {
            get { return _PK_Pago_Efectivo; }
            set { _PK_Pago_Efectivo = value; }
        }

        long _FK_Jornada;
        public long FK_Jornada
        {
            get { return _FK_Jornada; }
            set { _FK_Jornada = value; }
        }

        long _FK_Empleado;
        public long FK_Empleado
        {
            get { return _FK_Empleado; }
            set { _FK_Empleado = value; }
        }

        /// <summary>
        /// Nullable float, so null stays distinct from 0, while Importe below is a plain float and
        /// reads 0 when unset.
        /// </summary>
        float? _Importe_Disponible;
        public float? Importe_Disponible
        {
            get { return _Importe_Disponible; }
            set { _Importe_Disponible = value; }
        }

        /// <summary>
        /// Float storage: 0.1f is about 0.100000001, so totals built from many amounts can drift by
        /// small fractions.
        /// </summary>
        float _Importe;
        public float Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }

        string _Referencia;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue when never assigned.
        /// </summary>
        DateTime _Fecha_hora;
        public DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; }
        }

        /// <summary>
        /// Cancelado, FK_Cancelo and Fecha_cancelado are set separately, and nothing in the class
        /// ties one to the others.
        /// </summary>
        bool _Cancelado;
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; }
        }

        long? _FK_Cancelo;
        public long? FK_Cancelo
        {
            get { return _FK_Cancelo; }
            set { _FK_Cancelo = value; }
        }

        DateTime? _Fecha_cancelado;
        public DateTime? Fecha_cancelado
        {
            get { return _Fecha_cancelado; }
            set { _Fecha_cancelado = value; }
        }

        bool _Synced;
        public bool Synced
        {
            get { return _Synced; }
            set { _Synced = value; }
        }

        bool _Resync;
        public bool Resync
        {
            get { return _Resync; }
            set { _Resync = value; }
        }

        /// <summary>
        /// Nullable long, so an unset value reads null rather than 0.
        /// </summary>
        long? _RPK_Pago_Efectivo;
        public long? RPK_Pago_Efectivo
        {
            get { return _RPK_Pago_Efectivo; }
            set { _RPK_Pago_Efectivo = value; }
        }
    }
}
