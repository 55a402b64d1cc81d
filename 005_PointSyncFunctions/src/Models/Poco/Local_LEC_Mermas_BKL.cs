/*
 * Holds one record as get/set properties over private fields, mixing long keys, a float quantity,
 * a date, bool flags and nullable keys. Accessors do no validation, so any combination of values
 * can be stored.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
    public class Local_LEC_Mermas_BKL
    {
        long _PK_Merma;
        public long PK_Merma
        {
            get { return _PK_Merma; }
            set { _PK_Merma = value; }
        }

        long _FK_Jornada;
        public long FK_Jornada
        {
            get { return _FK_Jornada; }
            set { _FK_Jornada = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue if never set.
        /// </summary>
        DateTime _Fecha;
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }

        long _FK_Producto;
        public long FK_Producto
        {
            get { return _FK_Producto; }
            set { _FK_Producto = value; }
        }

        /// <summary>
        /// Float storage keeps about seven significant digits, so 1234567.8 reads back as
        /// 1234567.75.
        /// </summary>
        float _Cantidad;
        public float Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        long _FK_Empleado;
        public long FK_Empleado
        {
            get { return _FK_Empleado; }
            set { _FK_Empleado = value; }
        }

        /// <summary>
        /// Cancelado and FK_Cancelo are independent, and setting Cancelado to true does not fill
        /// FK_Cancelo.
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
        /// Nullable long, so null and 0 are distinct stored values.
        /// </summary>
        long? _RPK_Merma;
        public long? RPK_Merma
        {
            get { return _RPK_Merma; }
            set { _RPK_Merma = value; }
        }
    }
}
