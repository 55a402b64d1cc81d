/*
 * Produces and reads CFDI XML and prints it as a receipt on narrow ticket paper. GeneraComprobante
 * serializes a Comprobante to an XML string. The get methods read root attributes back from an
 * already loaded XmlDocument. PrintTicket converts the XML to JSON, loads it into the Cfdi classes
 * and builds the text lines with lineasTicket. It then draws those lines page by page through
 * PrintDocument, keeping a line counter that is shared across PrintPage calls.
 */
using FacturaElectronica;
using FacturacionElectronica_33.Catalogos;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace FacturacionElectronica_33
{
    public class Facturacion
    {
        public static string GeneraComprobante(Comprobante comprobante)
        {
            // Without these prefixes the serializer would invent its own, so elements come out as
            // cfdi:Emisor and the schema attribute as xsi:schemaLocation.
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("cfdi", "http://www.sat.gob.mx/cfd/3");
            ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
            using (MemoryStream ms = new MemoryStream())
            {
                // UTF8Encoding(false) writes no byte-order mark, so the returned string has no
                // leading BOM character. The writer is disposed at the end of this statement,
                // which flushes it before ms.ToArray reads the bytes.
                using (XmlWriter writer = XmlWriter.Create(ms, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    new XmlSerializer(typeof(Comprobante)).Serialize(writer, comprobante, ns);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        public string getSerie(XmlDocument xml)
        {
            // XmlElement.GetAttribute returns an empty string, not null, when the root has no
            // Serie attribute; getFolio and getVersion behave the same way.
            return xml.DocumentElement.GetAttribute("Serie");
        }

        public string getFolio(XmlDocument xml)
        {
            return xml.DocumentElement.GetAttribute("Folio");
        }

        public string getVersion(XmlDocument xml)
        {
            return xml.DocumentElement.GetAttribute("Version");
        }

        // Imprime el CFDI como ticket en la impresora dada; ticketSize es el ancho del papel en mm (57 o 76).
        public void PrintTicket(XmlDocument xml, string printer, int ticketSize)
        {
            // Newtonsoft converts the XML to JSON, and that JSON is deserialized into the Cfdi
            // classes, so the fields the ticket prints come from those classes rather than from
            // Comprobante.
            CfdiComprobante cfdi = JsonConvert.DeserializeObject<CfdiRaiz>(JsonConvert.SerializeXmlNode(xml)).Comprobante;
            List<string> lineas = lineasTicket(cfdi);
            // Paper of 57 mm or narrower uses 6 pt text, and anything wider uses 7 pt.
            Font fuente = new Font("Arial", ticketSize <= 57 ? 6f : 7f);
            // The width is in hundredths of an inch, less a 10-unit margin. For 57 mm: 57 / 25.4 *
            // 100 = 224.4, minus 10 gives 214.4. For 76 mm the result is 289.2.
            float ancho = ticketSize / 25.4f * 100f - 10f;
            // The counter lives outside the handler, so each new page resumes at the first line
            // not yet drawn.
            int linea = 0;
            PrintDocument p = new PrintDocument();
            p.PrinterSettings.PrinterName = printer;
            p.PrintPage += (sender, e) =>
            {
                // Bajo Mono (CUPS) la pagina viene en puntos: en puntos escalados a centesimas de pulgada cabe todo el ticket.
                if (System.Type.GetType("Mono.Runtime") != null && e.Graphics.PageUnit == GraphicsUnit.Display)
                {
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // One point is 1/72 inch, so scaling by 0.72 turns hundredths of an inch into
                    // points. For example, the 214.4-unit width becomes about 154 points.
                    e.Graphics.ScaleTransform(0.72f, 0.72f);
                }
                float y = 0;
                for (; linea < lineas.Count; linea++)
                {
                    SizeF tam = e.Graphics.MeasureString(lineas[linea], fuente, (int)ancho);
                    // The y > 0 test always lets at least one line go on each page, so a line
                    // taller than the page cannot request endless pages.
                    if (y > 0 && y + tam.Height > e.PageBounds.Height)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    // The x of 5 plus the 10 units taken off the width leave a 5-unit margin on
                    // each side.
                    e.Graphics.DrawString(lineas[linea], fuente, Brushes.Black, new RectangleF(5, y, ancho, tam.Height));
                    y += tam.Height;
                }
            };
            p.Print();
        }

        /// <summary>
        /// Builds, in print order, the header, the receiver, one line per concept, the totals, the
        /// payment data and the stamp data. Blank strings act as spacer lines. Regime, type, use,
        /// form and method codes are shown in full through their catalog classes.
        /// </summary>
        private static List<string> lineasTicket(CfdiComprobante cfdi)
        {
            List<string> l = new List<string>
            {
                cfdi.Emisor.Nombre, "RFC: " + cfdi.Emisor.Rfc,
                "RÉGIMEN: " + RegimenFiscal.getCompleto(int.Parse(cfdi.Emisor.RegimenFiscal)),
                "LUGAR DE EXPEDICIÓN: " + cfdi.LugarExpedicion,
                "FACTURA: " + cfdi.Serie + "-" + cfdi.Folio, "FECHA: " + cfdi.Fecha.ToString("dd/MM/yyyy HH:mm:ss"),
                "TIPO: " + TipoComprobante.getCompleto(cfdi.TipoDeComprobante), "",
                "RECEPTOR: " + cfdi.Receptor.Nombre, "RFC: " + cfdi.Receptor.Rfc,
                "USO CFDI: " + UsoCfdi.getCompleto(cfdi.Receptor.UsoCFDI), ""
            };
            foreach (CfdiConcepto c in cfdi.Conceptos.Concepto)
                l.Add(c.Cantidad + " " + c.ClaveUnidad + " " + c.Descripcion + "  $" + c.ValorUnitario + "  $" + c.Importe);
            l.Add("");
            l.Add("SUBTOTAL: $" + cfdi.SubTotal);
            if (cfdi.Descuento != null)
                l.Add("DESCUENTO: $" + cfdi.Descuento);
            // Taxes are optional: with no Impuestos node, or no Traslados inside it, no tax lines
            // appear.
            if (cfdi.Impuestos?.Traslados != null)
                foreach (CfdiImpuestosTraslado t in cfdi.Impuestos.Traslados.Traslado)
                    l.Add("TRASLADO " + Impuesto.getCompleto(t.Impuesto) + " " + t.TasaOCuota + ": $" + t.Importe);
            if (cfdi.Impuestos?.Retenciones != null)
                foreach (CfdiImpuestosRetencion r in cfdi.Impuestos.Retenciones.Retencion)
                    l.Add("RETENCIÓN " + Impuesto.getCompleto(r.Impuesto) + ": $" + r.Importe);
            l.Add("TOTAL: $" + cfdi.Total);
            l.Add(cfdi.TotalLetra);
            l.Add("FORMA DE PAGO: " + FormaPago.getCompleto(cfdi.FormaPago));
            l.Add("MÉTODO DE PAGO: " + MetodoPago.getCompleto(cfdi.MetodoPago));
            l.Add("MONEDA: " + cfdi.Moneda);
            l.Add("NO. CERTIFICADO: " + cfdi.NoCertificado);
            // With no complements, an empty list is used. Only complements that carry a
            // TimbreFiscalDigital add the fiscal folio, certification date and seal lines.
            foreach (CfdiComplemento complemento in cfdi.cfdiComplemento ?? new List<CfdiComplemento>())
            {
                TfdTimbreFiscalDigital tfd = complemento.tfdTimbreFiscalDigital;
                if (tfd == null)
                    continue;
                l.Add("FOLIO FISCAL: " + tfd.UUID);
                l.Add("FECHA DE CERTIFICACIÓN: " + tfd.FechaTimbrado.ToString("dd/MM/yyyy HH:mm:ss"));
                l.Add("NO. CERTIFICADO SAT: " + tfd.noCertificadoSAT);
                l.Add("SELLO DIGITAL DEL CFDI: " + tfd.selloCFD);
                l.Add("SELLO DEL SAT: " + tfd.selloSAT);
            }
            l.Add("ESTE DOCUMENTO ES UNA REPRESENTACIÓN IMPRESA DE UN CFDI");
            return l;
        }
    }
}
