/*
 * Holds one CTL_Sexo record as a long PK_Sexo, the strings Sexo and Sexo_corto, and an Activo
 * flag, each kept in a private auto-property behind a pass-through public property. Until set,
 * PK_Sexo reads 0, both strings read null and Activo reads false, and no setter validates its
 * input.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Sexo
    {
        private Int64 _PK_Sexo { get; set; }
        private string _Sexo { get; set; }
        private string _Sexo_corto { get; set; }
        private bool _Activo { get; set; }

        public long PK_Sexo
        {
            get
            {
                return _PK_Sexo;
            }

            set
            {
                _PK_Sexo = value;
            }
        }

        public string Sexo
        {
            get
            {
                return _Sexo;
            }

            set
            {
                _Sexo = value;
            }
        }

        public string Sexo_corto
        {
            get
            {
                return _Sexo_corto;
            }

            set
            {
                _Sexo_corto = value;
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
