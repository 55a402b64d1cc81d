/*
 * Tests the electronic invoicing library: catalogue lookups by key, sealing a CFDI's original
 * string with a CSD made on the fly by openssl, reading Serie, Folio and Version back from a
 * stamped XML, and printing the invoice ticket at two paper widths. The sealing test needs the
 * openssl command on the path and deletes its temporary folder whether it passes or fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using FacturaElectronica;
using FacturacionElectronica_33;
using FacturacionElectronica_33.Catalogos;
using Xunit;

namespace Point.Tests
{
    public class Part003Tests
    {
        [Fact]
        public void CatalogosDanLaClaveYSuDescripcion()
        {
            // Each catalogue turns a key into its enum member, and getCompleto adds the
            // description after the bracketed key. RegimenFiscal takes its key as a number.
            Assert.Equal(c_FormaPago.Item01, FormaPago.getFormaPago("01"));
            Assert.Equal("[01] EFECTIVO", FormaPago.getCompleto("01"));
            Assert.Equal(c_RegimenFiscal.Item601, RegimenFiscal.getRegimen(601));
            Assert.Equal("(601) GENERAL DE LEY PERSONAS MORALES", RegimenFiscal.getCompleto(601));
            Assert.Equal(c_Pais.MEX, Pais.getPais("MEX"));
            Assert.Throws<Exception>(() => ClaveUnidad.getClaveUnidad("10"));   // not in the catalog

            // The two tax lookups differ on an unknown code: getCompleto still answers, while
            // getImpuestos throws.
            Assert.Equal("009 DESCONOCIDO", Impuesto.getCompleto("009"));
            Assert.Equal("No se encontró el impuesto especificado", Assert.Throws<Exception>(() => Impuesto.getImpuestos("009")).Message);
            Assert.Throws<Exception>(() => Moneda.getMoneda("XYZ"));
        }

        static void Openssl(string dir, string args)
        {
            // Standard error is read to the end before waiting, so a full pipe can't stall the
            // child process. A nonzero exit fails the test with that text.
            var p = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
            string error = p.StandardError.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, error);
        }

        /// <summary>
        /// This is the smallest comprobante the seal is checked on. One concept of 100.00 plus
        /// 16.00 of tax 002 gives the 116.00 total, and the issuer name holds an ampersand.
        /// </summary>
        static Comprobante Pequeno(string noCertificado) => new Comprobante
        {
            Serie = "A", Folio = "15", Fecha = "2019-05-01T10:00:00", FormaPago = "01", NoCertificado = noCertificado,
            SubTotal = 100.00m, Moneda = "MXN", Total = 116.00m, TipoDeComprobante = "I", MetodoPago = "PUE", LugarExpedicion = "64000",
            Emisor = new ComprobanteEmisor { Rfc = "AAA010101AAA", Nombre = "Abarrotes & Cía", RegimenFiscal = "601" },
            Receptor = new ComprobanteReceptor { Rfc = "XAXX010101000", UsoCFDI = "G03" },
            Conceptos = new[] { new ComprobanteConcepto {
                ClaveProdServ = "01010101", Cantidad = 1, ClaveUnidad = "H87", Descripcion = "Agua", ValorUnitario = 100.00m, Importe = 100.00m,
                Impuestos = new ComprobanteConceptoImpuestos { Traslados = new[] { new ComprobanteConceptoImpuestosTraslado {
                    Base = 100.00m, Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = "0.160000", Importe = "16.00" } } } } },
            Impuestos = new ComprobanteImpuestos { TotalImpuestosTrasladados = "16.00", Traslados = new[] { new ComprobanteImpuestosImpuesto {
                Impuesto = "002", TipoFactor = "Tasa", TasaOCuota = "0.160000", Importe = 16.00m } } }
        };

        [Fact]
        public void SellaLaCadenaOriginalConLaLlaveDelCsd()
        {
            // A fresh folder per run, removed in the finally block below.
            string dir = Path.Combine(Path.GetTempPath(), "p003-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Makes a self-signed 2048-bit RSA certificate in DER, with its key left
                // unencrypted for the next step. The fixed serial makes noCertificado known in
                // advance.
                Openssl(dir, "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -outform DER -out c.cer -days 1 -subj /CN=Prueba -set_serial 0x3330303031303030303030333030303233373038");
                // The key is rewritten as password-protected PKCS#8 DER, and these bytes and the
                // password are what Certificados is given.
                Openssl(dir, "pkcs8 -topk8 -v2 des3 -in k.pem -outform DER -out k.key -passout pass:12345678a");
                byte[] cer = File.ReadAllBytes(Path.Combine(dir, "c.cer")), key = File.ReadAllBytes(Path.Combine(dir, "k.key"));

                var certificados = new Certificados(cer, key, "12345678a");
                CertificadosResult info = certificados.getCertificadosInfo();
                Assert.Equal("30001000000300023708", info.noCertificado);
                // Certificado is the base64 of the .cer bytes as read from disk.
                Assert.Equal(Convert.ToBase64String(cer), info.Certificado);

                string sello = certificados.signOriginalString(Pequeno(info.noCertificado));
                // This is the expected cadena original: each value in a fixed order, joined by |,
                // between || and ||, with amounts and rates written exactly as in the comprobante.
                // The seal must verify against these exact bytes, so any change in field order or
                // number format fails the test.
                string cadena = "||3.3|A|15|2019-05-01T10:00:00|01|30001000000300023708|100.00|MXN|116.00|I|PUE|64000|AAA010101AAA|Abarrotes & Cía|601"
                    + "|XAXX010101000|G03|01010101|1|H87|Agua|100.00|100.00|100.00|002|Tasa|0.160000|16.00|002|Tasa|0.160000|16.00|16.00||";
                // The seal is verified with the certificate's own public key, SHA-256 and PKCS#1
                // v1.5 padding.
                Assert.True(new X509Certificate2(cer).GetRSAPublicKey().VerifyData(Encoding.UTF8.GetBytes(cadena), Convert.FromBase64String(sello),
                    HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));

                // A wrong password isn't rejected when the object is built. Signing then throws a
                // plain Exception with this message.
                var malaContrasena = new Certificados(cer, key, "otra");
                Assert.Equal("No se pudo calcular el sello del CFDi",
                    Assert.Throws<Exception>(() => malaContrasena.signOriginalString(Pequeno(info.noCertificado))).Message);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LeeSerieFolioYVersionDeUnCfdi()
        {
            var xml = new XmlDocument();
            // A minimal stamped CFDI 3.3: the three attributes read back sit on the root, and the
            // UUID is inside the tfd complement.
            xml.LoadXml(@"<?xml version=""1.0"" encoding=""UTF-8""?><cfdi:Comprobante xmlns:cfdi=""http://www.sat.gob.mx/cfd/3"" Version=""3.3"" Serie=""B"" Folio=""204"" Total=""116.00"">
                <cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd=""http://www.sat.gob.mx/TimbreFiscalDigital"" UUID=""5FB2822E-396D-4725-8521-CDC4BDD20CCF""/></cfdi:Complemento></cfdi:Comprobante>");
            var factura = new Facturacion();
            Assert.Equal("B", factura.getSerie(xml));
            Assert.Equal("204", factura.getFolio(xml));
            Assert.Equal("3.3", factura.getVersion(xml));
        }

        [Fact]
        public void ElTicketDeLaFacturaSaleCompletoEnLaImpresoraA57Y80mm()
        {
            var xml = new XmlDocument();
            xml.LoadXml(@"<?xml version=""1.0"" encoding=""UTF-8""?><cfdi:Comprobante xmlns:cfdi=""http://www.sat.gob.mx/cfd/3"" Version=""3.3"" Serie=""A"" Folio=""15""
                Fecha=""2019-05-01T10:00:00"" FormaPago=""01"" NoCertificado=""30001000000300023708"" SubTotal=""100.00"" Moneda=""MXN"" Total=""116.00"" TipoDeComprobante=""I"" MetodoPago=""PUE"" LugarExpedicion=""64000"">
                <cfdi:Emisor Rfc=""AAA010101AAA"" Nombre=""Abarrotes Luna"" RegimenFiscal=""601""/><cfdi:Receptor Rfc=""XAXX010101000"" Nombre=""Luis Paz"" UsoCFDI=""G03""/>
                <cfdi:Conceptos><cfdi:Concepto ClaveProdServ=""01010101"" Cantidad=""1"" ClaveUnidad=""H87"" Descripcion=""Agua"" ValorUnitario=""100.00"" Importe=""100.00""/></cfdi:Conceptos>
                <cfdi:Impuestos TotalImpuestosTrasladados=""16.00""><cfdi:Traslados><cfdi:Traslado Impuesto=""002"" TipoFactor=""Tasa"" TasaOCuota=""0.160000"" Importe=""16.00""/></cfdi:Traslados></cfdi:Impuestos>
                <cfdi:Complemento><tfd:TimbreFiscalDigital xmlns:tfd=""http://www.sat.gob.mx/TimbreFiscalDigital"" UUID=""5FB2822E-396D-4725-8521-CDC4BDD20CCF"" FechaTimbrado=""2019-05-01T10:01:00""/></cfdi:Complemento></cfdi:Comprobante>");
            // At each width the print must produce exactly one ticket, and every expected line
            // must come out whole in its text.
            foreach (int mm in new[] { 57, 80 })
            {
                string ticket = ColaPdf.Imprime(1, () => new Facturacion().PrintTicket(xml, ColaPdf.Impresora, mm)).Single();
                // Among the expected lines are the total in words, the payment method with its
                // catalogue description, and the start of the folio fiscal taken from the stamp's
                // UUID.
                foreach (string linea in new[] { "Abarrotes Luna", "1 H87 Agua $100.00 $100.00", "TRASLADO 002 IVA 0.160000: $16.00", "TOTAL: $116.00", "CIENTO DIECISEIS PESOS", "FORMA DE PAGO: [01] EFECTIVO", "FOLIO FISCAL: 5FB2822E" })
                    Assert.True(ticket.Contains(linea), mm + " mm: '" + linea + "' not printed in\n" + ticket);
            }
            // a thousand million is "mil millones" in Spanish ("billon" is a million million)
            Assert.StartsWith("UN MIL MILLONES PESOS", new CfdiComprobante { Total = "1000000000.00" }.TotalLetra);
        }
    }
}
