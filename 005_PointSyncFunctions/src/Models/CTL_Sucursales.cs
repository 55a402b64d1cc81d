/*
 * Holds one CTL_Sucursales record: a long PK_Sucursal, the strings Nombre and Nombre_Corto, and an
 * Activo flag, each backed by a private auto-property. Other models here hold FK_Sucursal values
 * as plain longs, and none of their properties refers to this class directly. The defaults are 0,
 * null and false.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Sucursales
    {
        private Int64 _PK_Sucursal { get; set; }
        private string _Nombre { get; set; }
        private string _Nombre_Corto { get; set; }
        private bool _Activo { get; set; }

        public long PK_Sucursal
        {
            get
            {
                return _PK_Sucursal;
            }

            set
            {
                _PK_Sucursal = value;
            }
        }

        public string Nombre
        {
            get
            {
                return _Nombre;
            }

            set
            {
                _Nombre = value;
            }
        }

        public string Nombre_Corto
        {
            get
            {
                return _Nombre_Corto;
            }

            set
            {
                _Nombre_Corto = value;
            }
        }

        public bool Activo
        {
            get
            {
                return _Activo;
            }

            set
            {
                _Activo = value;
            }
        }
    }
}
