/*
 * Holds one cotizacion record as a plain mutable object whose properties pass values straight to
 * and from private fields without validation. FK_Cliente is the only nullable member, so a record
 * may exist with no client. Every other key is a long that reads 0 when unset.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class VTS_Cotizaciones
    {
        private long _PK_Cotizacion;
        private long _LPK_Cotizacion;
        private DateTime _Fecha_hora;
        private bool _Visible;
        private Nullable<long> _FK_Cliente;
        private long _FK_Empleado;
        /// <summary>
        /// agrupar_conceptos and grupo_conceptos are stored separately. The string is neither
        /// cleared nor required when the flag changes.
        /// </summary>
        private bool _agrupar_conceptos;
        private string _grupo_conceptos;
        /// <summary>
        /// Expiracion is set independently of Fecha_hora, and nothing here ensures it falls after
        /// Fecha_hora. An unset value is DateTime.MinValue.
        /// </summary>
        private DateTime _Expiracion;
        private string _Comentarios;
        private long _FK_Sucursal;

        public long PK_Cotizacion
        {
            get { return _PK_Cotizacion; }
            set { _PK_Cotizacion = value; } 
        }

        public long LPK_Cotizacion
        {
            get { return _LPK_Cotizacion; }
            set { _LPK_Cotizacion = value; } 
        }

        public DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; } 
        }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; } 
        }

        public Nullable<long> FK_Cliente
        {
            get { return _FK_Cliente; }
            set { _FK_Cliente = value; } 
        }

        public long FK_Empleado
        {
            get { return _FK_Empleado; }
            set { _FK_Empleado = value; } 
        }

        public bool agrupar_conceptos
        {
            get { return _agrupar_conceptos; }
            set { _agrupar_conceptos = value; }
        }

        public string grupo_conceptos
        {
            get { return _grupo_conceptos; }
            set { _grupo_conceptos = value; }
        }

        public DateTime Expiracion
        {
            get { return _Expiracion; }
            set { _Expiracion = value; } 
        }

        public string Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; } 
        }

        public long FK_Sucursal
        {
            get { return _FK_Sucursal; }
            set { _FK_Sucursal = value; }
        }
    }
}
