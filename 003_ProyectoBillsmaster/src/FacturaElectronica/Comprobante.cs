/*
 * XmlSerializer turns this object model into a version 3.3 CFDI document. Comprobante is the root
 * element. Emisor, Receptor, Conceptos and Impuestos become child elements, and the scalar members
 * become attributes. Decimal members are value types, so they are written every time, even when
 * zero. String members are left out of the XML while they are null. Facturacion.GeneraComprobante
 * serializes this tree with the cfdi and xsi prefixes.
 */
using System.Xml.Serialization;

namespace FacturaElectronica
{
    // Comprobante Fiscal Digital por Internet versión 3.3 (los nodos que lee cadenaoriginal_3_3.xslt).
    // Los atributos opcionales son string: si quedan en null no se escriben.
    [XmlRoot(Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante
    {
        /// <summary>
        /// A public field with an attribute in the XML Schema instance namespace, so it is written
        /// as xsi:schemaLocation on the root. It carries its initial value unless the caller
        /// changes it.
        /// </summary>
        [XmlAttribute(Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv33.xsd";

        /// <summary>
        /// Child elements are written in declaration order: Emisor, then Receptor, Conceptos and
        /// Impuestos. Reordering these properties reorders the XML.
        /// </summary>
        public ComprobanteEmisor Emisor { get; set; }
        public ComprobanteReceptor Receptor { get; set; }
        /// <summary>
        /// The array is written as a Conceptos wrapper element with one Concepto child per item.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }
        public ComprobanteImpuestos Impuestos { get; set; }

        /// <summary>
        /// The version is filled in by default, so a freshly built Comprobante already carries
        /// Version="3.3".
        /// </summary>
        [XmlAttribute] public string Version { get; set; } = "3.3";
        [XmlAttribute] public string Serie { get; set; }
        [XmlAttribute] public string Folio { get; set; }
        [XmlAttribute] public string Fecha { get; set; }
        [XmlAttribute] public string Sello { get; set; }
        [XmlAttribute] public string FormaPago { get; set; }
        [XmlAttribute] public string NoCertificado { get; set; }
        [XmlAttribute] public string Certificado { get; set; }
        [XmlAttribute] public string CondicionesDePago { get; set; }
        /// <summary>
        /// SubTotal and Total are decimals, so they are always written, and they are never omitted
        /// the way the optional string attributes are.
        /// </summary>
        [XmlAttribute] public decimal SubTotal { get; set; }
        /// <summary>
        /// Descuento is a string so that it can be left out: with null there is no attribute at
        /// all, while a value such as "0.00" is written as given.
        /// </summary>
        [XmlAttribute] public string Descuento { get; set; }
        [XmlAttribute] public string Moneda { get; set; }
        [XmlAttribute] public string TipoCambio { get; set; }
        [XmlAttribute] public decimal Total { get; set; }
        [XmlAttribute] public string TipoDeComprobante { get; set; }
        [XmlAttribute] public string MetodoPago { get; set; }
        [XmlAttribute] public string LugarExpedicion { get; set; }
        [XmlAttribute] public string Confirmacion { get; set; }
    }

    public class ComprobanteEmisor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string RegimenFiscal { get; set; }
    }

    public class ComprobanteReceptor
    {
        [XmlAttribute] public string Rfc { get; set; }
        [XmlAttribute] public string Nombre { get; set; }
        [XmlAttribute] public string ResidenciaFiscal { get; set; }
        [XmlAttribute] public string NumRegIdTrib { get; set; }
        [XmlAttribute] public string UsoCFDI { get; set; }
    }

    public class ComprobanteConcepto
    {
        public ComprobanteConceptoImpuestos Impuestos { get; set; }

        [XmlAttribute] public string ClaveProdServ { get; set; }
        [XmlAttribute] public string NoIdentificacion { get; set; }
        /// <summary>
        /// Cantidad, ValorUnitario and Importe are decimals, so every Concepto carries all three,
        /// and 0 is written as "0".
        /// </summary>
        [XmlAttribute] public decimal Cantidad { get; set; }
        [XmlAttribute] public string ClaveUnidad { get; set; }
        [XmlAttribute] public string Unidad { get; set; }
        [XmlAttribute] public string Descripcion { get; set; }
        [XmlAttribute] public decimal ValorUnitario { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
        [XmlAttribute] public string Descuento { get; set; }
    }

    public class ComprobanteConceptoImpuestos
    {
        /// <summary>
        /// Retenciones reuses the traslado type; only the item element name differs, with Traslado
        /// here and Retencion on the next array.
        /// </summary>
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Traslados { get; set; }
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteConceptoImpuestosTraslado[] Retenciones { get; set; }
    }

    // Traslado o retención de un concepto (TasaOCuota e Importe faltan sólo en un traslado Exento).
    public class ComprobanteConceptoImpuestosTraslado
    {
        /// <summary>
        /// Base is always written. TasaOCuota and Importe are strings, so a line marked Exento can
        /// leave them null and omit them.
        /// </summary>
        [XmlAttribute] public decimal Base { get; set; }
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public string Importe { get; set; }
    }

    public class ComprobanteImpuestos
    {
        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosImpuesto[] Retenciones { get; set; }
        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosImpuesto[] Traslados { get; set; }

        /// <summary>
        /// The totals are strings, so each is written only when the matching tax list applies.
        /// </summary>
        [XmlAttribute] public string TotalImpuestosRetenidos { get; set; }
        [XmlAttribute] public string TotalImpuestosTrasladados { get; set; }
    }

    // Retención (Impuesto, Importe) o traslado (con TipoFactor y TasaOCuota) del comprobante.
    public class ComprobanteImpuestosImpuesto
    {
        /// <summary>
        /// For a retention, TipoFactor and TasaOCuota stay null and drop out, while Importe is a
        /// decimal and is always written.
        /// </summary>
        [XmlAttribute] public string Impuesto { get; set; }
        [XmlAttribute] public string TipoFactor { get; set; }
        [XmlAttribute] public string TasaOCuota { get; set; }
        [XmlAttribute] public decimal Importe { get; set; }
    }
}
