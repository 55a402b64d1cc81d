/*
 * Holds the values of one CTL_Productos record in memory and does nothing else. Each public
 * property reads and writes its own private auto-property, which has the same name with a leading
 * underscore, so all state lives in those private members. No property checks, converts or links
 * values, and no call order is needed. A new instance reads 0 for numbers, false for flags, and
 * null for strings, byte arrays and Fecha_baja until a caller sets them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace PointSyncFunctions.Models
{
    public class CTL_Productos
    {
        /// <summary>
        /// These private auto-properties hold the state that the public properties below expose.
        /// Int64 is the same type as the long used by those properties, so values pass through
        /// unchanged across the full 64-bit range.
        /// </summary>
        private Int64 _PK_Producto { get; set; }
        private string _Codigo { get; set; }
        private string _Codigo_barras { get; set; }
        private string _Nombre { get; set; }
        private string _Nombre_ticket { get; set; }
        private Int64 _FK_Familia { get; set; }
        private Int64 _FK_Clasificacion { get; set; }
        private bool _Complemento { get; set; }
        /// <summary>
        /// This is null until set, so code that reads Imagen has to handle a missing image.
        /// </summary>
        private byte[] _Imagen { get; set; }
        private bool _Activo { get; set; }
        /// <summary>
        /// This is not nullable, so an unset value reads as DateTime.MinValue rather than null,
        /// unlike _Fecha_baja below.
        /// </summary>
        private DateTime _Fecha_registro { get; set; }
        /// <summary>
        /// This is nullable, so null and a real date are two separate states that callers can tell
        /// apart.
        /// </summary>
        private DateTime? _Fecha_baja { get; set; }
        private bool _Reducir_nventa { get; set; }
        private bool _Servicio { get; set; }
        private bool _Produccion { get; set; }
        private Int64 _FK_Unidad { get; set; }
        /// <summary>
        /// This is a double, so sums can pick up binary rounding: for example, 0.1 plus 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        private double _Precio_default { get; set; }
        private string _SATCODE { get; set; }

        /// <summary>
        /// The setter stores any long, including 0 and negative values; nothing here checks it.
        /// </summary>
        public long PK_Producto
        {
            get
            {
                return _PK_Producto;
            }

            set
            {
                _PK_Producto = value;
            }
        }

        public string Codigo
        {
            get
            {
                return _Codigo;
            }

            set
            {
                _Codigo = value;
            }
        }

        public string Codigo_barras
        {
            get
            {
                return _Codigo_barras;
            }

            set
            {
                _Codigo_barras = value;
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

        public string Nombre_ticket
        {
            get
            {
                return _Nombre_ticket;
            }

            set
            {
                _Nombre_ticket = value;
            }
        }

        public long FK_Familia
        {
            get
            {
                return _FK_Familia;
            }

            set
            {
                _FK_Familia = value;
            }
        }

        public long FK_Clasificacion
        {
            get
            {
                return _FK_Clasificacion;
            }

            set
            {
                _FK_Clasificacion = value;
            }
        }

        public bool Complemento
        {
            get
            {
                return _Complemento;
            }

            set
            {
                _Complemento = value;
            }
        }

        /// <summary>
        /// The getter returns the same array reference that was stored, so changing its bytes
        /// changes the stored image without calling the setter.
        /// </summary>
        public byte[] Imagen
        {
            get
            {
                return _Imagen;
            }

            set
            {
                _Imagen = value;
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

        /// <summary>
        /// This returns null until a date is set, and assigning null clears it again.
        /// </summary>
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

        public bool Reducir_nventa
        {
            get
            {
                return _Reducir_nventa;
            }

            set
            {
                _Reducir_nventa = value;
            }
        }

        public bool Servicio
        {
            get
            {
                return _Servicio;
            }

            set
            {
                _Servicio = value;
            }
        }

        public bool Produccion
        {
            get
            {
                return _Produccion;
            }

            set
            {
                _Produccion = value;
            }
        }

        public long FK_Unidad
        {
            get
            {
                return _FK_Unidad;
            }

            set
            {
                _FK_Unidad = value;
            }
        }

        public double Precio_default
        {
            get
            {
                return _Precio_default;
            }

            set
            {
                _Precio_default = value;
            }
        }

        public string SATCODE
        {
            get
            {
                return _SATCODE;
            }

            set
            {
                _SATCODE = value;
            }
        }
    }
}
