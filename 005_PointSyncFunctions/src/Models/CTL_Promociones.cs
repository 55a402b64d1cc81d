/*
 * Holds one CTL_Promociones record as plain values: each public property passes straight through
 * to a private auto-property with the same name prefixed by an underscore. Nothing here computes a
 * price or discount from the other members, so descuento_p, descuento, precio and the porcentaje
 * flag are stored independently, and any relation among them must be kept by callers. A fresh
 * instance reads 0 for numbers, false for flags and null for both strings.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Promociones
    {
        private Int64 _PK_Promocion { get; set; }
        /// <summary>
        /// Int32 and the int used by Orden and Jerarquia are the same type, so values range from
        /// -2,147,483,648 to 2,147,483,647 with no conversion.
        /// </summary>
        private Int32 _Orden { get; set; }
        private Int32 _Jerarquia { get; set; }
        /// <summary>
        /// Both strings are null until set and are stored without trimming or length checks.
        /// </summary>
        private string _Promocion { get; set; }
        private string _Promocion_corto { get; set; }
        private Int64 _Tipo_promocion { get; set; }
        private bool _sobre_aplicacion { get; set; }
        private bool _porcentaje { get; set; }
        /// <summary>
        /// Both discount values and _precio are doubles with no range check, so negative values are
        /// stored as given.
        /// </summary>
        private double _descuento_p { get; set; }
        private double _descuento { get; set; }
        private double _precio { get; set; }
        private bool _auto { get; set; }
        private bool _general { get; set; }
        /// <summary>
        /// FK_nivel is a plain long with no link in code to any other instance, and it reads 0
        /// until set.
        /// </summary>
        private Int64 _FK_nivel { get; set; }

        public long PK_Promocion
        {
            get
            {
                return _PK_Promocion;
            }

            set
            {
                _PK_Promocion = value;
            }
        }

        public int Orden
        {
            get
            {
                return _Orden;
            }

            set
            {
                _Orden = value;
            }
        }

        public int Jerarquia
        {
            get
            {
                return _Jerarquia;
            }

            set
            {
                _Jerarquia = value;
            }
        }

        public string Promocion
        {
            get
            {
                return _Promocion;
            }

            set
            {
                _Promocion = value;
            }
        }

        public string Promocion_corto
        {
            get
            {
                return _Promocion_corto;
            }

            set
            {
                _Promocion_corto = value;
            }
        }

        public long Tipo_promocion
        {
            get
            {
                return _Tipo_promocion;
            }

            set
            {
                _Tipo_promocion = value;
            }
        }

        public bool sobre_aplicacion
        {
            get
            {
                return _sobre_aplicacion;
            }

            set
            {
                _sobre_aplicacion = value;
            }
        }

        /// <summary>
        /// This is only a flag: setting it to true leaves descuento_p and descuento unchanged.
        /// </summary>
        public bool porcentaje
        {
            get
            {
                return _porcentaje;
            }

            set
            {
                _porcentaje = value;
            }
        }

        public double descuento_p
        {
            get
            {
                return _descuento_p;
            }

            set
            {
                _descuento_p = value;
            }
        }

        public double descuento
        {
            get
            {
                return _descuento;
            }

            set
            {
                _descuento = value;
            }
        }

        public double precio
        {
            get
            {
                return _precio;
            }

            set
            {
                _precio = value;
            }
        }

        public bool auto
        {
            get
            {
                return _auto;
            }

            set
            {
                _auto = value;
            }
        }

        public bool general
        {
            get
            {
                return _general;
            }

            set
            {
                _general = value;
            }
        }

        public long FK_nivel
        {
            get
            {
                return _FK_nivel;
            }

            set
            {
                _FK_nivel = value;
            }
        }
    }
}
