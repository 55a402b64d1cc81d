/*
 * Holds one invoice record for a devolucion as a plain mutable object. Every property is a direct
 * get/set over its private field, with no validation and no derived values. Cancellation data is
 * split across Cancelado, FK_Cancelo and Fecha_cancelado, and only the last two are nullable.
 * Strings such as Devolucion_xml, Folio_fiscal and Comentarios stay null until assigned.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class VTS_Devoluciones_Facturas
    {
        private long _PK_Factura_Devolucion;
        private long _FK_Devolucion;
        private string _Devolucion_xml;
        /// <summary>
        /// FK_Emisor is a non-nullable long here, so an unset emisor reads as 0.
        /// </summary>
        private long _FK_Emisor;
        private System.DateTime _Fecha_hora;
        /// <summary>
        /// Subtotal, Impuestos, Descuento and Total are independent, and Total is not computed.
        /// With Subtotal 100, Impuestos 16 and Descuento 0, Total stays 0 until the caller sets it
        /// to 116.
        /// </summary>
        private double _Subtotal;
        private double _Impuestos;
        private double _Descuento;
        private double _Total;
        /// <summary>
        /// Forma_pago is stored as free text, and the class accepts any string, including null.
        /// </summary>
        private string _Forma_pago;
        private string _Folio_fiscal;
        private long _FK_Sucursal;
        private string _Folio;
        private bool _Cancelado;
        /// <summary>
        /// FK_Cancelo is a nullable Guid here, not a long like the other keys. Values from
        /// long-keyed records cannot be assigned to it without conversion.
        /// </summary>
        private Nullable<Guid> _FK_Cancelo;
        private Nullable<DateTime> _Fecha_cancelado;
        private string _Comentarios;

        public long PK_Factura_Devolucion
        {
            get { return _PK_Factura_Devolucion; }
            set { _PK_Factura_Devolucion = value; }
        }

        public long FK_Devolucion
        {
            get { return _FK_Devolucion; }
            set { _FK_Devolucion = value; }
        }

        public string Devolucion_xml
        {
            get { return _Devolucion_xml; }
            set { _Devolucion_xml = value; }
        }

        public long FK_Emisor
        {
            get { return _FK_Emisor; }
            set { _FK_Emisor = value; }
        }

        public System.DateTime Fecha_hora
        {
            get { return _Fecha_hora; }
            set { _Fecha_hora = value; }
        }

        public double Subtotal
        {
            get { return _Subtotal; }
            set { _Subtotal = value; }
        }

        public double Impuestos
        {
            get { return _Impuestos; }
            set { _Impuestos = value; }
        }

        public double Descuento
        {
            get { return _Descuento; }
            set { _Descuento = value; }
        }

        public double Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        public string Forma_pago
        {
            get { return _Forma_pago; }
            set { _Forma_pago = value; }
        }

        public string Folio_fiscal
        {
            get { return _Folio_fiscal; }
            set { _Folio_fiscal = value; }
        }

        public long FK_Sucursal
        {
            get { return _FK_Sucursal; }
            set { _FK_Sucursal = value; }
        }

        public string Folio
        {
            get { return _Folio; }
            set { _Folio = value; }
        }

        public bool Cancelado
        {
            get { return _Cancelado; }
            set { _Cancelado = value; }
        }

        public Nullable<Guid> FK_Cancelo
        {
            get { return _FK_Cancelo; }
            set { _FK_Cancelo = value; }
        }

        public Nullable<DateTime> Fecha_cancelado
        {
            get { return _Fecha_cancelado; }
            set { _Fecha_cancelado = value; }
        }

        public string Comentarios
        {
            get { return _Comentarios; }
            set { _Comentarios = value; }
        }
    }
}
