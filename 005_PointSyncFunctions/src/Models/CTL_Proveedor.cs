/*
 * Holds one CTL_Proveedor record in pass-through properties backed by private auto-properties,
 * with no formatting or checks on any value. Strings such as RFC, Telefono and Correo are stored
 * exactly as given and are null when unset. FK_Estado, Codigo_postal and Fecha_baja are nullable,
 * so null means no value, whereas Dias_entrega and Fecha_registro read 0 and DateTime.MinValue
 * when unset.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Proveedor
    {
        private Int64 _PK_proveedor { get; set; }
        private string _Nombre { get; set; }
        private string _Nombre_contacto { get; set; }
        /// <summary>
        /// This is stored verbatim, and the setter enforces no length or pattern.
        /// </summary>
        private string _RFC { get; set; }
        private string _Direccion { get; set; }
        private string _Telefono { get; set; }
        private string _Correo { get; set; }
        /// <summary>
        /// This is an Int32 with no bound, so 0 and negative counts are stored as given.
        /// </summary>
        private Int32 _Dias_entrega { get; set; }
        /// <summary>
        /// This is nullable, unlike the non-nullable id types elsewhere, so null is a valid state
        /// separate from 0.
        /// </summary>
        private Int64? _FK_Estado { get; set; }
        private string _Localidad { get; set; }
        /// <summary>
        /// This is stored as an int, so text such as "01234" that is parsed into it becomes 1234
        /// and reads back as 1234.
        /// </summary>
        private Int32? _Codigo_postal { get; set; }
        private DateTime _Fecha_registro { get; set; }
        /// <summary>
        /// This is null until a date is set, and setting null clears it.
        /// </summary>
        private DateTime? _Fecha_baja { get; set; }
        private bool _Activo { get; set; }

        public long PK_proveedor
        {
            get
            {
                return _PK_proveedor;
            }

            set
            {
                _PK_proveedor = value;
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

        public string Nombre_contacto
        {
            get
            {
                return _Nombre_contacto;
            }

            set
            {
                _Nombre_contacto = value;
            }
        }

        public string RFC
        {
            get
            {
                return _RFC;
            }

            set
            {
                _RFC = value;
            }
        }

        public string Direccion
        {
            get
            {
                return _Direccion;
            }

            set
            {
                _Direccion = value;
            }
        }

        public string Telefono
        {
            get
            {
                return _Telefono;
            }

            set
            {
                _Telefono = value;
            }
        }

        public string Correo
        {
            get
            {
                return _Correo;
            }

            set
            {
                _Correo = value;
            }
        }

        public int Dias_entrega
        {
            get
            {
                return _Dias_entrega;
            }

            set
            {
                _Dias_entrega = value;
            }
        }

        public long? FK_Estado
        {
            get
            {
                return _FK_Estado;
            }

            set
            {
                _FK_Estado = value;
            }
        }

        public string Localidad
        {
            get
            {
                return _Localidad;
            }

            set
            {
                _Localidad = value;
            }
        }

        /// <summary>
        /// This returns null when no value was set, and reading .Value on that null throws
        /// InvalidOperationException.
        /// </summary>
        public int? Codigo_postal
        {
            get
            {
                return _Codigo_postal;
            }

            set
            {
                _Codigo_postal = value;
            }
        }

        public DateTime Fecha_registro
        {
            get
            {
                return _Fecha_registro;
            }

            set
            {
                _Fecha_registro = value;
            }
        }

        public DateTime? Fecha_baja
        {
            get
            {
                return _Fecha_baja;
            }

            set
            {
                _Fecha_baja = value;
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
