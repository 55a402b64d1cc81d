/*
 * Holds one record as get/set properties over private fields: two long keys, five float totals and
 * a bool flag. Every accessor stores or returns its value unchanged.
 */
namespace PointSyncFunctions.Models.Poco
{
    public class Local_LEC_Registros_resumen
    {
        long _PK_Registro_resumen;
        public long PK_Registro_resumen
        {
            get { return _PK_Registro_resumen; }
            set { _PK_Registro_resumen = value; }
        }

        long _FK_Registro;
        public long FK_Registro
        {
            get { return _FK_Registro; }
            set { _FK_Registro = value; }
        }

        /// <summary>
        /// A plain long, so it reads 0 when unset.
        /// </summary>
        long _FK_Tipo_lectura;
        public long FK_Tipo_lectura
        {
            get { return _FK_Tipo_lectura; }
            set { _FK_Tipo_lectura = value; }
        }

        /// <summary>
        /// Each float total is stored as given, and diferencia is not derived from the other four
        /// by this class.
        /// </summary>
        float _venta;
        public float venta
        {
            get { return _venta; }
            set { _venta = value; }
        }

        float _error;
        public float error
        {
            get { return _error; }
            set { _error = value; }
        }

        float _uso_propio;
        public float uso_propio
        {
            get { return _uso_propio; }
            set { _uso_propio = value; }
        }

        float _trabajos_en_proceso;
        public float trabajos_en_proceso
        {
            get { return _trabajos_en_proceso; }
            set { _trabajos_en_proceso = value; }
        }

        /// <summary>
        /// Float precision applies: 0.1f is stored as about 0.100000001, so results of adding or
        /// subtracting floats may be off by small fractions.
        /// </summary>
        float _diferencia;
        public float diferencia
        {
            get { return _diferencia; }
            set { _diferencia = value; }
        }

        bool _Synced;
        public bool Synced
        {
            get { return _Synced; }
            set { _Synced = value; }
        }
    }
}
