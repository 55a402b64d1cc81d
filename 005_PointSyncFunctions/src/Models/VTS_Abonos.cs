/*
 * Holds one abono record as a plain mutable object. Each public property reads and writes its
 * private field directly, with no validation, conversion or side effects. Non-nullable members
 * start at 0, false or DateTime.MinValue until set. Members declared nullable (fecha_info,
 * FK_cancelo, fecha_cancelado, FK_NC, FK_Emisor) can hold a missing value as null. No member
 * depends on another, so callers must keep related values consistent themselves.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class VTS_Abonos
    {
        private long _PK_abono;
        private long _FK_tipo_pago;
        /// <summary>
        /// Stored as double, so an amount such as 0.1 + 0.2 is held as 0.30000000000000004 rather
        /// than exactly 0.3. Any rounding happens outside this class.
        /// </summary>
        private double _pago;
        private DateTime _fecha_hora;
        private DateTime? _fecha_info;
        private string _Folio_referencia;
        private string _folio;
        private long _FK_empleado;
        private string _RFC;
        private string _Razon_social;
        /// <summary>
        /// cancelado, FK_cancelo and fecha_cancelado are set independently. Changing this flag does
        /// not clear or fill the other two.
        /// </summary>
        private bool _cancelado;
        private long? _FK_cancelo;
        private DateTime? _fecha_cancelado;
        private string _comentario;
        private string _serie;
        private long? _FK_NC;
        private long? _FK_Emisor;
        private string _CtaOrdenante;
        private string _RfcEmisorCtaOrd;
        private string _CadPago;
        /// <summary>
        /// Abono_xml, CadPago and Folio_fiscal are plain strings. The class does not parse or check
        /// their content, and they stay null until assigned.
        /// </summary>
        private string _Abono_xml;
        private string _Folio_fiscal;

        /// <summary>
        /// Each property name is its field name without the leading underscore, keeping the same
        /// case: folio is lowercase while Folio_referencia is capitalised. Code that maps columns
        /// by exact name, such as ToTypedList in Shared.cs, depends on this spelling.
        /// </summary>
        public long PK_abono
        {
            get { return _PK_abono; }
            set { _PK_abono = value; }
        }

        public long FK_tipo_pago
        {
            get { return _FK_tipo_pago; }
            set { _FK_tipo_pago = value; }
        }

        public double pago
        {
            get { return _pago; }
            set { _pago = value; }
        }

        public DateTime fecha_hora
        {
            get { return _fecha_hora; }
            set { _fecha_hora = value; }
        }

        public DateTime? fecha_info
        {
            get { return _fecha_info; }
            set { _fecha_info = value; }
        }

        public string Folio_referencia
        {
            get { return _Folio_referencia; }
            set { _Folio_referencia = value; }
        }

        public string folio
        {
            get { return _folio; }
            set { _folio = value; }
        }

        public long FK_empleado
        {
            get { return _FK_empleado; }
            set { _FK_empleado = value; }
        }

        public string RFC
        {
            get { return _RFC; }
            set { _RFC = value; }
        }

        public string Razon_social
        {
            get { return _Razon_social; }
            set { _Razon_social = value; }
        }

        public bool cancelado
        {
            get { return _cancelado; }
            set { _cancelado = value; }
        }

        public long? FK_cancelo
        {
            get { return _FK_cancelo; }
            set { _FK_cancelo = value; }
        }

        public DateTime? fecha_cancelado
        {
            get { return _fecha_cancelado; }
            set { _fecha_cancelado = value; }
        }

        public string comentario
        {
            get { return _comentario; }
            set { _comentario = value; }
        }

        public string serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        public long? FK_NC
        {
            get { return _FK_NC; }
            set { _FK_NC = value; }
        }

        public long? FK_Emisor
        {
            get { return _FK_Emisor; }
            set { _FK_Emisor = value; }
        }

        public string CtaOrdenante
        {
            get { return _CtaOrdenante; }
            set { _CtaOrdenante = value; }
        }

        public string RfcEmisorCtaOrd
        {
            get { return _RfcEmisorCtaOrd; }
            set { _RfcEmisorCtaOrd = value; }
        }

        public string CadPago
        {
            get { return _CadPago; }
            set { _CadPago = value; }
        }

        public string Abono_xml
        {
            get { return _Abono_xml; }
            set { _Abono_xml = value; }
        }

        public string Folio_fiscal
        {
            get { return _Folio_fiscal; }
            set { _Folio_fiscal = value; }
        }

    }
}
