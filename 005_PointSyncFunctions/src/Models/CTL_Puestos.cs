/*
 * Holds four values for one CTL_Puestos record: a long PK_Puesto, the strings Puesto and
 * Puesto_Corto, and an Activo flag, each read and written through a public property over a private
 * auto-property. A new instance reads 0, null, null and false, and the setters accept any value,
 * including null or empty strings.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Puestos
    {
        private Int64 _PK_Puesto { get; set; }
        private string _Puesto { get; set; }
        private string _Puesto_Corto { get; set; }
        private bool _Activo { get; set; }

        public long PK_Puesto
        {
            get
            {
                return _PK_Puesto;
            }

            set
            {
                _PK_Puesto = value;
            }
        }

        public string Puesto
        {
            get
            {
                return _Puesto;
            }

            set
            {
                _Puesto = value;
            }
        }

        public string Puesto_Corto
        {
            get
            {
                return _Puesto_Corto;
            }

            set
            {
                _Puesto_Corto = value;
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
