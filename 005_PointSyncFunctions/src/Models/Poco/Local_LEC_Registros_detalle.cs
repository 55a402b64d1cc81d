/*
 * Holds one record as get/set properties over private fields: long keys and readings, a float
 * Produccion and a bool flag, with no computation in any accessor.
 */
namespace PointSyncFunctions.Models.Poco
{
    public class Local_LEC_Registros_detalle
    {
        long _PK_Registro_detalle;
        public long PK_Registro_detalle
        {
            get { return _PK_Registro_detalle; }
            set { _PK_Registro_detalle = value; }
        }

        long _FK_Registro;
        public long FK_Registro
        {
            get { return _FK_Registro; }
            set { _FK_Registro = value; }
        }

        long _FK_Medidor;
        public long FK_Medidor
        {
            get { return _FK_Medidor; }
            set { _FK_Medidor = value; }
        }

        /// <summary>
        /// Lectura_anterior and Lectura_nueva are long, so each can hold whole values far beyond
        /// float's exact range.
        /// </summary>
        long _Lectura_anterior;
        public long Lectura_anterior
        {
            get { return _Lectura_anterior; }
            set { _Lectura_anterior = value; }
        }

        long _Lectura_nueva;
        public long Lectura_nueva
        {
            get { return _Lectura_nueva; }
            set { _Lectura_nueva = value; }
        }

        /// <summary>
        /// Set independently, and the class does not compute Produccion from the two readings, so
        /// the three values can disagree.
        /// </summary>
        float _Produccion;
        public float Produccion
        {
            get { return _Produccion; }
            set { _Produccion = value; }
        }

        bool _Synced;
        public bool Synced
        {
            get { return _Synced; }
            set { _Synced = value; }
        }
    }
}
