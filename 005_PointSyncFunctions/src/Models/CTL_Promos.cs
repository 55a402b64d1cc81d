/*
 * Holds one CTL_Promos record as plain values behind pass-through properties, each backed by a
 * private auto-property. Json_Horarios, Json_Requeridos, Json_Afectados and InfoImagenes are kept
 * as raw strings and are not parsed here, so any structure in them is only checked wherever they
 * are read. Descuento and Nuevo_Precio are nullable doubles, which lets null mean that no value
 * was set. The other numbers, flags and dates hold only what callers assign, and a new instance
 * reads 0, false or null for each of them.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class CTL_Promos
    {
        private Int64 _PK_Promo { get; set; }
        private string _Nombre { get; set; }
        private string _Nombre_corto { get; set; }
        private Int64 _FK_Tipo_Promo { get; set; }
        private DateTime _Fecha_registro { get; set; }
        /// <summary>
        /// Neither date is nullable, so an unset one reads DateTime.MinValue. No check keeps
        /// _Fecha_inicio at or before _Fecha_fin, so an end date earlier than the start date is
        /// stored as given.
        /// </summary>
        private DateTime _Fecha_inicio { get; set; }
        private DateTime _Fecha_fin { get; set; }
        /// <summary>
        /// This is returned exactly as stored, so whitespace, null or malformed text reaches
        /// whatever code parses it.
        /// </summary>
        private string _Json_Horarios { get; set; }
        private string _Instrucciones { get; set; }
        /// <summary>
        /// Both image arrays are null until set and are shared by reference, not copied, through
        /// their properties.
        /// </summary>
        private byte[] _Imagen_boton { get; set; }
        private byte[] _Imagen_promocional { get; set; }
        private string _InfoImagenes { get; set; }
        private bool _Aplica_auto { get; set; }
        private bool _Aplica_todas_sucursales { get; set; }
        /// <summary>
        /// This is a plain int with no bounds, as is _MaxpTicket, so 0 and negative values are
        /// stored as given.
        /// </summary>
        private int _Prioridad { get; set; }
        private bool _Aplica_otras { get; set; }
        private int _MaxpTicket { get; set; }
        /// <summary>
        /// Int64 is the same type as long, so this can hold up to 9,223,372,036,854,775,807;
        /// nothing in this class increments it.
        /// </summary>
        private Int64 _Hits { get; set; }
        /// <summary>
        /// Both values are nullable doubles, so null stays distinct from 0.0, and a record with a
        /// zero discount can be told apart from one with no discount set.
        /// </summary>
        private double? _Descuento { get; set; }
        private double? _Nuevo_Precio { get; set; }
        private string _Json_Requeridos { get; set; }
        private string _Json_Afectados { get; set; }
        private bool _Activo { get; set; }

        public long PK_Promo
        {
            get
            {
                return _PK_Promo;
            }

            set
            {
                _PK_Promo = value;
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

        public string Nombre_corto
        {
            get
            {
                return _Nombre_corto;
            }

            set
            {
                _Nombre_corto = value;
            }
        }

        public long FK_Tipo_Promo
        {
            get
            {
                return _FK_Tipo_Promo;
            }

            set
            {
                _FK_Tipo_Promo = value;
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

        public DateTime Fecha_inicio
        {
            get
            {
                return _Fecha_inicio;
            }

            set
            {
                _Fecha_inicio = value;
            }
        }

        public DateTime Fecha_fin
        {
            get
            {
                return _Fecha_fin;
            }

            set
            {
                _Fecha_fin = value;
            }
        }

        public string Json_Horarios
        {
            get
            {
                return _Json_Horarios;
            }

            set
            {
                _Json_Horarios = value;
            }
        }

        public string Instrucciones
        {
            get
            {
                return _Instrucciones;
            }

            set
            {
                _Instrucciones = value;
            }
        }

        public byte[] Imagen_boton
        {
            get
            {
                return _Imagen_boton;
            }

            set
            {
                _Imagen_boton = value;
            }
        }

        public byte[] Imagen_promocional
        {
            get
            {
                return _Imagen_promocional;
            }

            set
            {
                _Imagen_promocional = value;
            }
        }

        public string InfoImagenes
        {
            get
            {
                return _InfoImagenes;
            }

            set
            {
                _InfoImagenes = value;
            }
        }

        public bool Aplica_auto
        {
            get
            {
                return _Aplica_auto;
            }

            set
            {
                _Aplica_auto = value;
            }
        }

        public bool Aplica_todas_sucursales
        {
            get
            {
                return _Aplica_todas_sucursales;
            }

            set
            {
                _Aplica_todas_sucursales = value;
            }
        }

        public int Prioridad
        {
            get
            {
                return _Prioridad;
            }

            set
            {
                _Prioridad = value;
            }
        }

        public bool Aplica_otras
        {
            get
            {
                return _Aplica_otras;
            }

            set
            {
                _Aplica_otras = value;
            }
        }

        public int MaxpTicket
        {
            get
            {
                return _MaxpTicket;
            }

            set
            {
                _MaxpTicket = value;
            }
        }

        /// <summary>
        /// This is declared with Int64 where the other properties use long; both name the same
        /// type, so callers see no difference.
        /// </summary>
        public Int64 Hits
        {
            get
            {
                return _Hits;
            }

            set
            {
                _Hits = value;
            }
        }

        /// <summary>
        /// This returns null when nothing was set, and reading .Value on that null result throws
        /// InvalidOperationException.
        /// </summary>
        public double? Descuento
        {
            get
            {
                return _Descuento;
            }

            set
            {
                _Descuento = value;
            }
        }

        public double? Nuevo_Precio
        {
            get
            {
                return _Nuevo_Precio;
            }

            set
            {
                _Nuevo_Precio = value;
            }
        }

        /// <summary>
        /// This raw text, like Json_Afectados, is returned exactly as stored, and is null when
        /// unset.
        /// </summary>
        public string Json_Requeridos
        {
            get
            {
                return _Json_Requeridos;
            }

            set
            {
                _Json_Requeridos = value;
            }
        }

        public string Json_Afectados
        {
            get
            {
                return _Json_Afectados;
            }

            set
            {
                _Json_Afectados = value;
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
