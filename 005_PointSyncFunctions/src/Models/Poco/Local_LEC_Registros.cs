/*
 * Holds one record as get/set properties over private fields, with no behaviour beyond storing and
 * returning values.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
    public class Local_LEC_Registros
    {
        long _PK_Registro;
        public long PK_Registro
        {
            get { return _PK_Registro; }
            set { _PK_Registro = value; }
        }

        long _FK_dia;
        public long FK_dia
        {
            get { return _FK_dia; }
            set { _FK_dia = value; }
        }

        /// <summary>
        /// Nullable here, whereas FK_dia and FK_empleado are plain long and read 0 when unset.
        /// </summary>
        long? _FK_Jornada;
        public long? FK_Jornada
        {
            get { return _FK_Jornada; }
            set { _FK_Jornada = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until assigned.
        /// </summary>
        DateTime _fecha_hora;
        public DateTime fecha_hora
        {
            get { return _fecha_hora; }
            set { _fecha_hora = value; }
        }

        long _FK_empleado;
        public long FK_empleado
        {
            get { return _FK_empleado; }
            set { _FK_empleado = value; }
        }

        bool _Synced;
        public bool Synced
        {
            get { return _Synced; }
            set { _Synced = value; }
        }
    }
}
