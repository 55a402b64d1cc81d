/*
 * Holds one record as get/set properties over private fields, with no logic in the accessors. A
 * new instance has 0 keys and counter, null strings, false flags and DateTime.MinValue for
 * Ult_Registro.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
    public class Local_LEC_Medidores
    {
        long _PK_Medidor;
        public long PK_Medidor
        {
            get { return _PK_Medidor; }
            set { _PK_Medidor = value; }
        }

        long _FK_Sucursal;
        public long FK_Sucursal
        {
            get { return _FK_Sucursal; }
            set { _FK_Sucursal = value; }
        }

        long _FK_Tipo_Lectura;
        public long FK_Tipo_Lectura
        {
            get { return _FK_Tipo_Lectura; }
            set { _FK_Tipo_Lectura = value; }
        }

        string _Nombre;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        /// <summary>
        /// The setter has no range check, so a negative or decreasing value is stored as given.
        /// </summary>
        long _Contador_act;
        public long Contador_act
        {
            get { return _Contador_act; }
            set { _Contador_act = value; }
        }

        /// <summary>
        /// False until explicitly set to true.
        /// </summary>
        bool _Activo;
        public bool Activo
        {
            get { return _Activo; }
            set { _Activo = value; }
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned.
        /// </summary>
        DateTime _Ult_Registro;
        public DateTime Ult_Registro
        {
            get { return _Ult_Registro; }
            set { _Ult_Registro = value; }
        }

        bool _Resync;
        public bool Resync
        {
            get { return _Resync; }
            set { _Resync = value; }
        }
    }
}
