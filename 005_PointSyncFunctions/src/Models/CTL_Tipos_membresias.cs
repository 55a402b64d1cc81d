/*
 * Holds one CTL_Tipos_membresias record: a long PK_tipo_membresia, the strings Nombre and
 * Descripcion, a long FK_Tipo_recompensa, an int N and an Activo flag. Each is read and written
 * through a pass-through property over a private auto-property, and nothing computes or checks any
 * value.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Tipos_membresias
    {
        private Int64 _PK_tipo_membresia { get; set; }
        private string _Nombre { get; set; }
        private string _Descripcion { get; set; }
        private Int64 _FK_Tipo_recompensa { get; set; }
        /// <summary>
        /// N is an Int32 with no bounds in code: it reads 0 until set, and negative values are
        /// stored as given.
        /// </summary>
        private Int32 _N { get; set; }
        private bool _Activo { get; set; }

        public long PK_tipo_membresia
        {
            get
            {
                return _PK_tipo_membresia;
            }

            set
            {
                _PK_tipo_membresia = value;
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

        /// <summary>
        /// Any long is accepted here, and nothing checks that it matches an existing record.
        /// </summary>
        public long FK_Tipo_recompensa
        {
            get
            {
                return _FK_Tipo_recompensa;
            }

            set
            {
                _FK_Tipo_recompensa = value;
            }
        }

        public int N
        {
            get
            {
                return _N;
            }

            set
            {
                _N = value;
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
