/*
 * Holds certificate bytes, private-key bytes and a password, and uses them to sign a Comprobante.
 * The sign methods serialize the Comprobante through Facturacion.GeneraComprobante, run the result
 * through cadenaoriginal_3_3.xslt in the XSLT folder under the application base directory, and
 * undo the XML escaping in the output. They then pass the trimmed text, the key and the password
 * to opensslkey.SignString. getCertificadosInfo reads the certificate bytes through
 * opensslkey.CertificateData and returns the certificate text and serial number.
 */
using FacturaElectronica;
using FacturacionElectronica_33;
using System;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using FacturacionElectronica_33.Catalogos;

namespace FacturacionElectronica_33
{
    public class Certificados
    {
        public byte[] CER { get; set; }

        public byte[] Key { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// Stores the arrays by reference, so later changes the caller makes to them show up in
        /// signing.
        /// </summary>
        public Certificados(byte[] CER, byte[] Key, string Password)
        {
            this.CER = CER;
            this.Key = Key;
            this.Password = Password;
        }

        private static string GeneraCadenaOriginal(string xmlString)
        {
            XmlDocument doc = new XmlDocument();
            // With the resolver cleared, loading the input does not fetch external DTDs or
            // entities.
            doc.XmlResolver = null;
            doc.LoadXml(xmlString);
            XslCompiledTransform xslt = new XslCompiledTransform();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XSLT");
            // The stylesheet is read from disk on every call. TrustedXslt enables document() and
            // embedded script, and the XmlUrlResolver resolves the stylesheet's imports and
            // includes.
            xslt.Load(Path.Combine(folder, "cadenaoriginal_3_3.xslt"), XsltSettings.TrustedXslt, new XmlUrlResolver());
            StringWriter writer = new StringWriter();
            XmlTextWriter xml = new XmlTextWriter(writer);
            xslt.Transform(doc, null, xml);
            string cadenaOriginal = writer.ToString();
            
            // The XmlTextWriter escapes ampersands in text output, so this step turns "&amp;" back
            // into "&".
            return cadenaOriginal.Replace("&amp;", "&");
        }

        private static string GeneraCadenaOriginalPago(string xmlString)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlString);
            XslCompiledTransform xslt = new XslCompiledTransform();
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XSLT");
            // Loads the same stylesheet as GeneraCadenaOriginal, so both sign methods build the
            // string the same way.
            xslt.Load(Path.Combine(folder, "cadenaoriginal_3_3.xslt"), XsltSettings.TrustedXslt, new XmlUrlResolver());
            StringWriter writer = new StringWriter();
            XmlTextWriter xml = new XmlTextWriter(writer);
            xslt.Transform(doc, null, xml);
            string cadenaOriginal = writer.ToString();

            return cadenaOriginal.Replace("&amp;", "&");
        }

        public string signOriginalString(Comprobante comprobante)
        {
            // After the helper's own replacement, "&gt;" and "&lt;" are also turned back into ">"
            // and "<".
            string cadenaOriginal = Certificados.GeneraCadenaOriginal(Facturacion.GeneraComprobante(comprobante)).Replace("&amp;", "&").Replace("&gt;", ">").Replace("&lt;", "<");
            opensslkey opensslkey = new opensslkey();
            // Leading and trailing whitespace is trimmed before signing, and a null or empty
            // signature counts as failure.
            string sello = opensslkey.SignString(this.Key, this.Password, cadenaOriginal.Trim());
            if (string.IsNullOrEmpty(sello))
            {
                throw new Exception("No se pudo calcular el sello del CFDi");
            }
            return sello;
        }

        public string signOriginalStringPago(Comprobante comprobante)
        {
            string cadenaOriginal = Certificados.GeneraCadenaOriginalPago(Facturacion.GeneraComprobante(comprobante)).Replace("&amp;", "&").Replace("&gt;", ">").Replace("&lt;", "<");
            opensslkey opensslkey = new opensslkey();
            string sello = opensslkey.SignString(this.Key, this.Password, cadenaOriginal.Trim());
            if (string.IsNullOrEmpty(sello))
            {
                throw new Exception("No se pudo calcular el sello para la factura");
            }
            return sello;
        }

        public CertificadosResult getCertificadosInfo()
        {
            opensslkey opensslkey = new opensslkey();
            string certificado = "";
            string noSerie = "";
            opensslkey.CertificateData(this.CER, out certificado, out noSerie);
            // Only the serial number and the certificate text are filled in; sello is left unset.
            return new CertificadosResult()
            {
                noCertificado = noSerie,
                Certificado = certificado
            };
        }
    }

    public class CertificadosResult
    {
        public string sello { get; set; }
        public string noCertificado { get; set; }
        public string Certificado { get; set; }
    }
}
