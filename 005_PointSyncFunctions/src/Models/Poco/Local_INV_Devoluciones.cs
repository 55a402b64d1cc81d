/*
 * Holds one record as plain get/set properties, each backed by a private field, and no accessor
 * validates, converts or triggers anything. The class has no constructor or methods, so a new
 * instance starts with 0 keys, false flags, null strings and nullable values, and
 * DateTime.MinValue dates until a caller sets them.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
    public class Local_INV_Devoluciones
    {
        /// <summary>
        /// Reads 0 until assigned, as every non-nullable long field here does, so a fresh instance
        /// cannot be told apart from one whose key really is 0.
        /// </summary>
        long _PK_Devolucion;
        public long PK_Devolucion
        {
            get { return _PK_Devolucion; }
            set { _PK_Devolucion = value; }
        }

        long _FK_Nota;
        public long FK_Nota
        {
            get { return _FK_Nota; }
            set { _FK_Nota = value; }
        }

        long _FK_Jornada;
        public long FK_Jornada
        {
            get { return _FK_Jornada; }
            set { _FK_Jornada = value; }
        }

        long _FK_Cliente;
        public long FK_Cliente
        {
            get { return _FK_Cliente; }
            set { _FK_Cliente = value; }
        }

        /// <summary>
        /// Nullable, so "no value" is null here, while the other foreign keys default to 0 instead.
        /// </summary>
        long? _FK_Direccion;
        public long? FK_Direccion
        {
            get { return _FK_Direccion; }
            set { _FK_Direccion = value; }
        }

        long _FK_Empleado;
        public long FK_Empleado
        {
            get { return _FK_Empleado; }
            set { _FK_Empleado = value; }
        }

        string _Referencia;
        public string Referencia
        {
            get { return _Referencia; }
            set { _Referencia = value; }
        }

        string _Observaciones;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue, not the current time, when never assigned.
        /// </summary>
        DateTime _Fecha_hora;
        public DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; }
        }

        /// <summary>
        /// FK_Cancelo, Cancelado and Fecha_cancelado are set independently, and nothing in the
        /// class keeps them consistent with one another.
        /// </summary>
        long? _FK_Cancelo;
        public long? FK_Cancelo
        {
            get { return _FK_Cancelo; }
            set { _FK_Cancelo = value; }
        }

        bool _Cancelado;
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; }
        }

        DateTime? _Fecha_cancelado;
        public DateTime? Fecha_cancelado
        {
            get { return _Fecha_cancelado; }
            set { _Fecha_cancelado = value; }
        }

        bool _Timbrado;
        public bool Timbrado
        {
            get { return _Timbrado; }
            set { _Timbrado = value; }
        }

        /// <summary>
        /// Named Sync here, while the other classes in this folder use Synced for their bool flag.
        /// </summary>
        bool _Sync;
        public bool Sync
        {
            get { return _Sync; }
            set { _Sync = value; }
        }

        bool _Resync;
        public bool Resync
        {
            get { return _Resync; }
            set { _Resync = value; }
        }

        /// <summary>
        /// Nullable long, so null and 0 are distinct stored values.
        /// </summary>
        long? _RPK_Devolucion;
        public long? RPK_Devolucion
        {
            get { return _RPK_Devolucion; }
            set { _RPK_Devolucion = value; }
        }
    }
}
