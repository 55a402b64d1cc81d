/*
 * Builds an electronic invoice for selected cash-register notes and delivers it. getFactura turns
 * the note ids into a comma list, and getInfo fills a payload from local data: the receptor, the
 * concepts, the taxes grouped by kind and rate, the totals and the credit terms. That payload goes
 * to the cloud web service, which answers with the stamped XML and invoice key or with an error.
 * Callers then use setNombreFactura, marcaFacturado, getTicket, getPDF and EnviaFactura.
 * getFactura stores the client email and setNombreFactura stores the file name, and EnviaFactura
 * reads both, so both must run before it.
 */
using FacturacionElectronica_33;
using MetroFramework;
using Newtonsoft.Json;
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using System.Xml;

namespace welretec.Consultas
{
    class FacturacionElectronica
    {
        /// <summary>
        /// Set once in the constructor from InternalFunctions and passed to the invoicing call;
        /// getPDF asks InternalFunctions again.
        /// </summary>
        private string dbCLoud { get; set; }
        /// <summary>
        /// The constructor throws if the idSucursal setting is not a valid long.
        /// </summary>
        private long fkSucursal { get; set; }
        /// <summary>
        /// Serie and folio joined by a dash, e.g. serie A and folio 15 give "A-15". EnviaFactura
        /// uses it as the base name of both attachments.
        /// </summary>
        public string nombreFactura { get; set; }

        PointCloud.Ipoint_webapp_wsClient _obj = new PointCloud.Ipoint_webapp_wsClient();
        Facturacion Factura = new Facturacion();
        /// <summary>
        /// Filled by getFactura from the receptor data and used as the only recipient in
        /// EnviaFactura.
        /// </summary>
        private string client_email = string.Empty;
        /// <summary>
        /// Used in the mail subject, the sender display name and the default body.
        /// </summary>
        private string razonSocial_emisor = string.Empty;
        public FacturacionElectronica()
        {
            dbCLoud = InternalFunctions.getCloudDataBase();
            fkSucursal = long.Parse(Properties.Settings.Default["idSucursal"].ToString());
        }
        /// <summary>
        /// notas is JSON with a Notas list of PK_Nota. Notes 5 and 9 build "5,9," and trimming the
        /// last comma gives "5,9". An empty list leaves n empty, so LastIndexOf gives -1 and Remove
        /// throws.
        /// </summary>
        public JsonXml getFactura(string notas, long pkDireccion, List<string> notasSelected)
        {
            //Deserealiza las notas
            NotasAFacturar notasFactura = JsonConvert.DeserializeObject<NotasAFacturar>(notas);
            List<DesNotas> listaNotas = notasFactura.Notas;
            string n = string.Empty;
            listaNotas.ForEach(nota => n += nota.PK_Nota + ",");
            n = n.Remove(n.LastIndexOf(','));
            Info info = getInfo(n, pkDireccion);
            // The receptor is read back from the JSON that getInfo produced, to take its payment
            // method and email.
            Receptor r = JsonConvert.DeserializeObject<Receptor>(info.Receptor);
            string conceptos = info.Conceptos;
            string impuestos = info.Impuestos;
            info.MetodoDePago = (r.metodoPago);
            info.Receptor = JsonConvert.SerializeObject(r);
            client_email = r.email;//Correo del cliente
            // Conceptos and Impuestos already hold JSON text, so serializing them again wraps each
            // one as an escaped string. The Replace below removes every backslash in the whole
            // payload, including any in the data.
            info.Conceptos = JsonConvert.SerializeObject(conceptos);
            info.Impuestos = JsonConvert.SerializeObject(impuestos);
            string json = JsonConvert.SerializeObject(info);
            json = json.Replace("\\", "");
            // Sends the original notes JSON, the address key and the built payload. A null or
            // empty reply is reported as a connection problem.
            string values = _obj.VTS_Facturar_NotaCaja(dbCLoud, fkSucursal, notas, pkDireccion, json);

            if (string.IsNullOrEmpty(values))
                throw new Exception("Ocurrió un error al intentar facturar.\nVerifique la conexión a internet e inténtelo de nuevo.");
            try
            {
                // A reply that parses is returned as the XML plus the invoice key.
                return JsonConvert.DeserializeObject<JsonXml>(values);
            }
            catch (JsonException)
            {
                // Reached only when parsing as JsonXml throws a JsonException. The reply is then
                // read as an error with a code, a message and one line per detail.
                try
                {
                    Error_SAT error = JsonConvert.DeserializeObject<Error_SAT>(values);
                    // A null detail list makes Select throw. That exception is caught below, and
                    // its message is rethrown like any other.
                    var adicionalError = String.Concat(error.comp_error_details.Select(x => x.ToString()).ToArray());
                    string mensaje = "Código: " + error.code + "\n" + "Mensaje: " + error.message + "\nDetalle:\n" + adicionalError;
                    throw new Exception(mensaje);
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }

        }
        public void setNombreFactura(XmlDocument xml)
        {
            this.nombreFactura = Factura.getSerie(xml) + "-" + Factura.getFolio(xml);
        }
        /// <summary>
        /// The ids are joined with commas, e.g. ["5","9"] gives "5,9". A failed local update
        /// becomes an exception.
        /// </summary>
        public void marcaFacturado(List<string> notasSelected)
        {
            string facturas = string.Join(",", notasSelected);
            DB_Querys qCon = new DB_Querys();
            if (!qCon.marcaFacturado(facturas))
                throw new Exception("No se pudo actualizar el registro de facturado en la base de datos local.");
        }
        /// <summary>
        /// int.Parse throws if the impresoraTicketSize setting is not numeric. The print goes
        /// through a new Facturacion instance.
        /// </summary>
        public void getTicket(XmlDocument XML, string impresora)
        {
            string version;
            version = Factura.getVersion(XML);
            int ticketSize = int.Parse(Properties.Settings.Default["impresoraTicketSize"].ToString());
            Facturacion facturaTicket = new Facturacion();
            facturaTicket.PrintTicket(XML, impresora, ticketSize);
        }
        /// <summary>
        /// pkFactura is the key returned in JsonXml.PK_Factura.
        /// </summary>
        public byte[] getPDF(long pkFactura)
        {
            return _obj.VTS_FacturaCaja_getPDF(InternalFunctions.getCloudDataBase(), pkFactura);
        }
        /// <summary>
        /// Every failure, from building the message to sending it, is caught and returned as false,
        /// so the caller learns no reason. With no SMTP user set, no credentials are attached.
        /// </summary>
        public bool EnviaFactura(byte[] PDF, XmlDocument XML, string titulo = null, string cuerpo = null)
        {
            try
            {
                client_email = client_email.Trim();
                SmtpClient smtp = new SmtpClient
                {
                    Credentials = string.IsNullOrEmpty(Properties.Settings.Default.smtpUsuario) ? null : new NetworkCredential(Properties.Settings.Default.smtpUsuario, Properties.Settings.Default.smtpPassword),
                    Port = Properties.Settings.Default.smtpPuerto,
                    Host = Properties.Settings.Default.smtpServidor,
                    EnableSsl = Properties.Settings.Default.smtpSsl,
                };
                // titulo, when given, goes before the emitter name. cuerpo, when given, replaces
                // the default body, which is sent as HTML.
                string subject = titulo == null ? razonSocial_emisor : titulo + razonSocial_emisor;
                string text = cuerpo == null ? "Ha recibido una factura de " + razonSocial_emisor : cuerpo;
                MailMessage message = new MailMessage
                {
                    IsBodyHtml = true,
                    BodyEncoding = System.Text.Encoding.UTF8,
                    From = new MailAddress(Properties.Settings.Default.smtpRemitente, "CFDI " + razonSocial_emisor),
                    Subject = subject,
                    Body = text
                };
                // MailAddress parsing happens here. An empty or malformed client_email throws, so
                // the method returns false.
                message.To.Add(client_email);

                //PDF
                MemoryStream stream;
                StreamWriter writer;
                ContentType type;
                Attachment attach;
                // The PDF attachment is read straight from the byte array and named nombreFactura
                // plus ".pdf".
                stream = new MemoryStream(PDF);
                writer = new StreamWriter(stream);
                type = new ContentType("application/pdf");
                attach = new Attachment(stream, type);
                attach.ContentDisposition.FileName = nombreFactura + ".pdf";
                message.Attachments.Add(attach);

                //XML
                byte[] xmlInBytes = System.Text.Encoding.UTF8.GetBytes(XML.OuterXml);
                stream = new MemoryStream(xmlInBytes);
                writer = new StreamWriter(stream);
                type = new ContentType("text/xml");
                attach = new Attachment(stream, type);
                attach.ContentDisposition.FileName = nombreFactura + ".xml";
                message.Attachments.Add(attach);

                smtp.Send(message);
                return true;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Sets a fixed payment form, currency MXP and exchange rate 1, then sums the totals over
        /// the concepts. When the receptor retains IVA, each concept's tax amount is also summed
        /// and taken off Total. Example: Importe 116 and 58 with taxes 16 and 8 give a Total of 174
        /// - 24 = 150.
        /// </summary>
        private Info getInfo(string notas, long fkDireccion)
        {
            Receptor r = getReceptor(fkDireccion);
            // Must be set before the loop below reads it.
            retieneIva = r.retiene_iva;
            Info info = new Info();
            info.Receptor = JsonConvert.SerializeObject(r);
            info.FormaDePago = "PAGO EN UNA SOLA EXHIBICION";
            info.Moneda = "MXP";
            info.TipoCambio = "1";
            List<Conceptos> conceptos = getConceptos(notas);
            info.Conceptos = JsonConvert.SerializeObject(conceptos);
            info.Impuestos = JsonConvert.SerializeObject(getImpuestos(conceptos));
            decimal ivaRetenido = 0;
            conceptos.ForEach(
                c =>
                    {
                        ivaRetenido += retieneIva ? c.Impuesto_Num : 0;
                        info.Subtotal += c.Subtotal;
                        info.Total += c.Importe;
                        info.Descuento += c.Descuento;
                    }
            );
            // A null result is treated as notes of different kinds and aborts the invoice.
            bool? esCredito = new DB_Querys().getIsCredito(notas);
            if (esCredito == null)
            {
                throw new Exception("Los tipos de notas no son iguales");
            }
            // Only credit notes get terms. For example, diasCredito 30 gives "30 DÍA(S) CRÉDITO.
            // VENCIMIENTO AL " followed by today plus 30 days as an upper-cased long date in the
            // current culture.
            info.CondicionesDePago = esCredito == false ? null : r.diasCredito + " DÍA(S) CRÉDITO. VENCIMIENTO AL " + DateTime.Now.AddDays(r.diasCredito).ToLongDateString().ToUpper();
            info.Total -= ivaRetenido;
            return info;
        }
        /// <summary>
        /// Uses only the first row and throws when there is none. The address fields are
        /// upper-cased, so a null one throws. retIva is parsed through its text, so it must read as
        /// true or false.
        /// </summary>
        private Receptor getReceptor(long fkDireccion)
        {
            List<ClienteDataFactura> data = new DB_Querys().getClienteFactura(fkDireccion);
            if (data.Count == 0)
            {
                throw new Exception("No se ha encontrado la información del receptor");
            }
            ClienteDataFactura c = data[0];
            Receptor r = new Receptor
            {
                Nombre = c.razonSocial,
                RFC = c.rfc,
                Domicilio = c.direccion.ToUpper(),
                Municipio = c.municipio.ToUpper(),
                Estado = c.estado.ToUpper(),
                Pais = c.pais.ToUpper(),
                CP = c.cp,
                email = c.email,
                metodoPago = c.pago,
                retiene_iva = Boolean.Parse(c.retIva.ToString()),
                Num_cuenta = c.Num_cuenta,
                diasCredito = c.diasCredito
            };
            return r;
        }
        /// <summary>
        /// Each numeric field is converted through ToString and decimal.Parse, which use the
        /// current culture. No detail rows throws.
        /// </summary>
        private List<Conceptos> getConceptos(string notas)
        {
            List<Conceptos> conceptos = new List<Conceptos>();
            List<DetalleNotaFactura> detalle = new DB_Querys().getDetalleNotaFactura(notas);
            if (detalle.Count == 0) { throw new Exception("No se han encontrado conceptos para facturar."); }
            detalle.ForEach(
                d =>
                {
                    Conceptos c = new Conceptos
                    {
                        Cantidad = decimal.Parse((d.Cantidad).ToString()),
                        Producto = d.Producto,
                        Costo_unitario = decimal.Parse(d.costoUnitario.ToString()),
                        Impuesto_Letra = d.impuestoLetra,
                        Tasa_Impuesto = decimal.Parse(d.tasaImpuesto.ToString()),
                        Impuesto_Num = decimal.Parse(d.impuestoNum.ToString()),
                        Subtotal = decimal.Parse(d.subtotal.ToString()),
                        Importe = decimal.Parse(d.importe.ToString()),
                        Unidad = d.unidad,
                        Descuento = decimal.Parse(d.descuento.ToString())
                    };
                    conceptos.Add(c);
                }
            );
            return conceptos;
        }
        /// <summary>
        /// Groups concepts by tax letter and rate and sums their tax amounts. Example: two IVA 0.16
        /// concepts with 16 and 8 give one entry of 24, while an IVA 0 concept gets its own entry.
        /// </summary>
        private List<Impuestos> getImpuestos(List<Conceptos> conceptos)
        {
            List<Impuestos> impuestos = new List<Impuestos>();
            conceptos.ForEach(
                c =>
                    {
                        int index = impuestoIndex(impuestos, c.Impuesto_Letra, c.Tasa_Impuesto);
                        if (index == -1)
                        {
                            Impuestos i = new Impuestos
                            {
                                Impuesto = c.Impuesto_Letra,
                                Importe = c.Impuesto_Num,
                                Tasa = c.Tasa_Impuesto
                            };
                            impuestos.Add(i);
                        }
                        else
                        {
                            impuestos[index].Importe += c.Impuesto_Num;
                        }
                    }
            );
            return impuestos;
        }
        /// <summary>
        /// Linear search on both letter and rate, returning -1 when nothing matches.
        /// </summary>
        private int impuestoIndex(List<Impuestos> impuestos, string impuesto, decimal tasa_impuesto)
        {
            for (int i = 0; i < impuestos.Count; i++)
            {
                if (impuestos[i].Tasa == tasa_impuesto && impuestos[i].Impuesto == impuesto)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Set by getInfo from the receptor and read only within that call.
        /// </summary>
        private bool retieneIva { get; set; }
        /// <summary>
        /// Shape of each item in the notes JSON.
        /// </summary>
        class DesNotas
        {
            public long PK_Nota { get; set; }
        }
        class NotasAFacturar
        {
            public List<DesNotas> Notas { get; set; }
        }
        /// <summary>
        /// Shape of the error reply the web service can send instead of JsonXml.
        /// </summary>
        class Error_SAT
        {
            public string stage { get; set; }
            public string message { get; set; }
            public int level { get; set; }
            public long error_id { get; set; }
            public List<Error_SAT_Detalle> comp_error_details { get; set; }
            public int code { get; set; }
        }
        class Error_SAT_Detalle
        {
            public string sat_error_message { get; set; }
            public string sat_error_code { get; set; }
            public string message { get; set; }
            public string field { get; set; }
            public int code { get; set; }
            /// <summary>
            /// One tab-indented bullet per detail, e.g. "\t*message [code]\n".
            /// </summary>
            public override string ToString()
            {
                return "\t*" + this.sat_error_message + " [" + this.sat_error_code + "]" + "\n";
            }
        }
        class PlantillaDetalle
        {
            public string Plantilla { get; set; }
            public byte[] Logo { get; set; }
        }
        /// <summary>
        /// Reply of a successful invoice. PK_Factura is the key getPDF needs.
        /// </summary>
        public class JsonXml
        {
            public string XML { get; set; }
            public long PK_Factura { get; set; }
        }
        /// <summary>
        /// Payload sent to the web service. Receptor, Conceptos and Impuestos hold JSON text, not
        /// objects.
        /// </summary>
        class Info
        {
            public string Receptor { get; set; }
            public string Conceptos { get; set; }
            public string Impuestos { get; set; }
            public string FormaDePago { get; set; }
            public string CondicionesDePago { get; set; }
            public decimal Subtotal { get; set; }
            public decimal Descuento { get; set; }
            public decimal Total { get; set; }
            public string MotivoDescuento { get; set; }
            public string TipoCambio { get; set; }
            public string Moneda { get; set; }
            public string MetodoDePago { get; set; }
            public string numCtaPago { get; set; }

        }
        /// <summary>
        /// getReceptor does not fill noExterior, noInterior, Colonia, Localidad or referencia, so
        /// they are serialized as null.
        /// </summary>
        class Receptor
        {
            public string Nombre { get; set; }
            public string RFC { get; set; }
            public string Domicilio { get; set; }
            public string Municipio { get; set; }
            public string Estado { get; set; }
            public string Pais { get; set; }
            public string CP { get; set; }
            public string noExterior { get; set; }
            public string noInterior { get; set; }
            public string Colonia { get; set; }
            public string Localidad { get; set; }
            public string referencia { get; set; }
            public string metodoPago { get; set; }
            public string email { get; set; }
            public bool retiene_iva { get; set; }
            public int diasCredito { get; set; }
            public string Num_cuenta { get; set; }
        }
        class Conceptos
        {
            public decimal Cantidad { get; set; }
            public string Producto { get; set; }
            public decimal Costo_unitario { get; set; }
            public string Impuesto_Letra { get; set; }
            public decimal Tasa_Impuesto { get; set; }
            public decimal Impuesto_Num { get; set; }
            public decimal Subtotal { get; set; }
            public decimal Importe { get; set; }
            public string Unidad { get; set; }
            public decimal Descuento { get; set; }
        }
        /// <summary>
        /// One entry per distinct tax letter and rate, holding the summed amount.
        /// </summary>
        class Impuestos
        {
            public string Impuesto { get; set; }
            public decimal Tasa { get; set; }
            public decimal Importe { get; set; }
        }
    };
}
