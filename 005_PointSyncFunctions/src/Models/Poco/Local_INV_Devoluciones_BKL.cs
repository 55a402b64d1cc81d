/*
 * Holds one record as get/set properties over private fields: long keys, a float quantity and bool
 * flags. Both accessors store and return values unchanged, with no checks.
 */
namespace PointSyncFunctions.Models.Poco
{
    public class Local_INV_Devoluciones_BKL
    {
        long _PK_Devolucion_detalle;
        public long PK_Devolucion_detalle
        {
            get { return _PK_Devolucion_detalle; }
            set { _PK_Devolucion_detalle = value; }
        }

        long _FK_Devolucion;
        public long FK_Devolucion
        {
            get { return _FK_Devolucion; }
            set { _FK_Devolucion = value; }
        }

        long _FK_Detalle;
        public long FK_Detalle
        {
            get { return _FK_Detalle; }
            set { _FK_Detalle = value; }
        }

        /// <summary>
        /// Stored as a float, which holds about seven significant digits. For example, 16777217 is
        /// stored as 16777216.
        /// </summary>
        float _Cantidad;
        public float Cantidad
        {
            get { return _Cantidad; }
            set { _Cantidad = value; }
        }

        bool _Cancelado;
        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; }
        }

        /// <summary>
        /// Null when unset, unlike the non-nullable keys above, which read 0.
        /// </summary>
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
        /// Nullable long, so an unset value reads null rather than 0.
        /// </summary>
        long? _RPK_Devolucion;
        public long? RPK_Devolucion
        {
            get { return _RPK_Devolucion; }
            set { _RPK_Devolucion = value; }
        }
    }
}
