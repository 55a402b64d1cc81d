/*
 * Holds one CTL_Tipos_notas record as a long PK_Tipo_nota and the strings Descripcion and
 * Descripcion_corta, each in a private auto-property behind a pass-through public property. Until
 * set, the id reads 0 and both strings read null, and the setters accept empty or null strings.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Tipos_notas
    {
        private Int64 _PK_Tipo_nota { get; set; }
        private string _Descripcion { get; set; }
        private string _Descripcion_corta { get; set; }

        public long PK_Tipo_nota
        {
            get
            {
                return _PK_Tipo_nota;
            }

            set
            {
                _PK_Tipo_nota = value;
            }
        }

        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }

            set
            {
                _Descripcion = value;
            }
        }

        public string Descripcion_corta
        {
            get
            {
                return _Descripcion_corta;
            }

            set
            {
                _Descripcion_corta = value;
            }
        }
    }
}
