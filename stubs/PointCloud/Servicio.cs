// STAND-IN for the maker's cloud web service "PointCloud": the operations Point.exe (004) calls, computed from
// what it is sent. Licences are always refused (no licence server here). Invoices are kept in facturas.json of
// the data folder, as unstamped CFDI 3.3 built with 003's Facturacion.GeneraComprobante (no PAC here);
// conversions are kept in conversiones.json. The branches' stock is read, at each call, from existencias.json of the
// data folder (written by whoever keeps it): rows of Db, FK_Producto, PK_Sucursal, Sucursal, Cantidad, Unidad, Costo_U.
// Transfers of products sent to a branch are read from transferencias.json of the data folder (written by whoever
// sends them); receiving one marks it received there.
using FacturaElectronica;
using FacturacionElectronica_33;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using System.Xml;

namespace PointCloud
{
    /// <summary>
    /// Servicio.Ejecutar sends each operation name to a handler, which reads its string parameters
    /// under the names that operation's callers use (dbCloud, db_cloud or db). A required parameter
    /// that is missing throws, and Atender turns that into a fault. The constructor loads invoices,
    /// conversions and transfers once and keeps them in memory, and after each change the whole
    /// list is written back to its file; existencias.json is read again on every call. Factura is
    /// the stored invoice record: Facturar builds it with its CFDI text, the single-invoice
    /// operations find it by Db and PK_Factura, and Lineas with Pdf render it as a one-page PDF of
    /// at most 64 lines.
    /// </summary>
    class Factura
    {
        public long PK_Factura { get; set; }
        public string Db { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_Direccion { get; set; }
        public List<long> Notas { get; set; }
        public string Folio { get; set; }
        public string XML { get; set; }
        public string Receptor { get; set; }
        public string Rfc { get; set; }
        public string Correo { get; set; }
        public decimal Total { get; set; }
        public DateTime EmisionUtc { get; set; }
        public DateTime? VencimientoUtc { get; set; }
        public string FormaPago { get; set; }
        public bool Credito { get; set; }
        public bool Cancelado { get; set; }
    }

    class Servicio
    {
        readonly string carpeta;
        readonly List<Factura> facturas;
        readonly List<JObject> conversiones;
        readonly List<JObject> transferencias;
        static string Config(string clave) => ConfigurationManager.AppSettings[clave] ?? "";

        public Servicio(string carpeta)
        {
            this.carpeta = carpeta;
            Directory.CreateDirectory(carpeta);
            facturas = Leer<List<Factura>>("facturas.json");
            conversiones = Leer<List<JObject>>("conversiones.json");
            transferencias = Leer<List<JObject>>("transferencias.json");
        }

        T Leer<T>(string archivo) where T : new()
        {
            string ruta = Path.Combine(carpeta, archivo);
            return File.Exists(ruta) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(ruta)) : new T();
        }

        void Guardar(string archivo, object datos) =>
            File.WriteAllText(Path.Combine(carpeta, archivo), JsonConvert.SerializeObject(datos, Newtonsoft.Json.Formatting.Indented));

        public object Ejecutar(string op, Dictionary<string, string> p)
        {
            switch (op)
            {
                case "accnt_lcing_verify":
                case "accnt_lcing_activate":
                    return null;
                case "VTS_Facturar_NotaCaja":
                    return Facturar(p["dbCloud"], long.Parse(p["fkSucursal"]), p["notas"], long.Parse(p["fkDireccion"]), p["infoFacturar"]);
                case "VTS_ventas_getAllFacturasCaja_byText":
                    return Buscar(p["dbCloud"], p["texto"], Fecha(p["fecha_inicio"]), Fecha(p["fecha_fin"]), long.Parse(p["id_sucursal"]), int.Parse(p["horasZona"]));
                case "VTS_FacturaCaja_cancelar":
                    return Cancelar(p["db_cloud"], long.Parse(p["pkFactura"]));
                case "VTS_FacturaCaja_enviaCliente":
                    return Enviar(p["db_cloud"], long.Parse(p["pkFactura"]));
                case "VTS_FacturaCaja_getXML":
                    Factura f = Buscar(p["db_cloud"], long.Parse(p["pkFactura"]));
                    return JsonConvert.SerializeObject(f == null ? new object[0] : new object[] { new {
                        f.XML, f.Folio, Emisor = Config("emisorNombre"), f.Receptor, Correo_receptor = f.Correo, Plantilla = (string)null } });
                case "VTS_FacturaCaja_getPDF":
                    Factura fp = Buscar(p["dbCloud"], long.Parse(p["pkFactura"]));
                    return fp == null ? null : Pdf(Lineas(fp));
                case "INV_Existencias_Productos_Caja":
                    return JsonConvert.SerializeObject(Leer<List<JObject>>("existencias.json").Where(x => (string)x["Db"] == p["DB_Cloud"] && (long)x["FK_Producto"] == long.Parse(p["pkProducto"]))
                        .Select(x => new { PK_Sucursal = (long)x["PK_Sucursal"], Sucursal = (string)x["Sucursal"], Cantidad = x.Value<float>("Cantidad"), Unidad = (string)x["Unidad"],
                            Costo_U = x.Value<float>("Costo_U"), Costo_T = x.Value<float>("Cantidad") * x.Value<float>("Costo_U") }));
                case "INV_Conversion_New":
                    conversiones.Add(new JObject {
                        ["Db"] = p["db_cloud"], ["FK_Sucursal"] = long.Parse(p["FK_Sucursal"]), ["FK_Empleado"] = long.Parse(p["FK_Empleado"]),
                        ["FK_Jornada"] = long.Parse(p["LFK_Jornada"]), ["Producto_Origen"] = JToken.Parse(p["Producto_Origen"]),
                        ["Productos_Resultado"] = JToken.Parse(p["Productos_Resultado"]), ["Fecha"] = Fecha(p["Fecha_Info"]) });
                    Guardar("conversiones.json", conversiones);
                    return true;
                case "INV_TransfCaja_getbyEstatus":
                    return JsonConvert.SerializeObject(transferencias.Where(t => (string)t["Db"] == p["db"]
                        && Cumple(p, "fkSolicita", v => (long)t["FK_Solicita"] == long.Parse(v)) && Cumple(p, "cancelado", v => (bool)t["Cancelado"] == bool.Parse(v))
                        && Cumple(p, "recibido", v => (bool)t["Recibido"] == bool.Parse(v)) && Cumple(p, "fechaInicio", v => (DateTime)t["Fecha"] >= Fecha(v))
                        && Cumple(p, "fechaFinal", v => (DateTime)t["Fecha"] <= Fecha(v)))
                        .Select(t => new { PK_Transferencia = (long)t["PK_Transferencia"], Fecha = (DateTime)t["Fecha"], Origen = (string)t["Origen"], Comentarios = (string)t["Comentarios"] }));
                case "INV_TransfCaja_getDetallebyId":
                    return (Transferencia(p["db"], long.Parse(p["fkTransferencia"]))?["Detalle"] ?? new JArray()).ToString(Newtonsoft.Json.Formatting.None);
                case "INV_TransfCaja_Recibir":
                    JObject tr = Transferencia(p["db"], long.Parse(p["fkTransferencia"]));
                    if (tr == null || (bool)tr["Recibido"] || (bool)tr["Cancelado"]) return false;
                    tr["Recibido"] = true;
                    tr["FK_Recibe"] = long.Parse(p["fkEmpleado"]);
                    tr["Detalle_recibido"] = JToken.Parse(p["jsonDet"]);
                    Guardar("transferencias.json", transferencias);
                    return true;
            }
            throw new NotSupportedException("La operación " + op + " no la atiende este servicio.");
        }

        // A filter the caller left empty (a null parameter) lets everything pass.
        static bool Cumple(Dictionary<string, string> p, string clave, Func<string, bool> prueba) =>
            !p.TryGetValue(clave, out string v) || string.IsNullOrEmpty(v) || prueba(v);

        JObject Transferencia(string db, long pk) => transferencias.FirstOrDefault(t => (string)t["Db"] == db && (long)t["PK_Transferencia"] == pk);

        // The wall-clock date and time as the caller wrote it (its offset, if any, is not applied).
        static DateTime Fecha(string s) => DateTime.ParseExact(s.Substring(0, 19), "yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);

        Factura Buscar(string db, long pk) => facturas.FirstOrDefault(x => x.Db == db && x.PK_Factura == pk);

        // The caller sends Receptor, Conceptos and Impuestos as JSON text inside the JSON (with its backslashes removed).
        static JToken Valor(JToken t)
        {
            while (t.Type == JTokenType.String) t = JToken.Parse((string)t);
            return t;
        }

        static JObject LeerInfo(string info)
        {
            try { return JObject.Parse(info); }
            catch (JsonReaderException)
            {
                return JObject.Parse(info.Replace("\"{", "{").Replace("}\"", "}").Replace("\"\"[", "[").Replace("]\"\"", "]"));
            }
        }

        static decimal R2(decimal d) => Math.Round(d, 2, MidpointRounding.AwayFromZero);
        static string Tasa(decimal porcentaje) => (porcentaje / 100m).ToString("0.000000", CultureInfo.InvariantCulture);
        static string Clave(string impuesto) => impuesto == "ISR" ? "001" : impuesto == "IVA" ? "002" : impuesto == "IEPS" ? "003" : impuesto;

        string Facturar(string db, long fkSucursal, string notas, long fkDireccion, string infoFacturar)
        {
            List<long> pkNotas = JObject.Parse(notas)["Notas"].Select(n => (long)n["PK_Nota"]).ToList();
            JObject info = LeerInfo(infoFacturar);
            JObject r = (JObject)Valor(info["Receptor"]);
            var conceptos = new List<ComprobanteConcepto>();
            var traslados = new List<ComprobanteImpuestosImpuesto>();
            foreach (JObject c in (JArray)Valor(info["Conceptos"]))
            {
                decimal cantidad = (decimal)c["Cantidad"], porcentaje = (decimal)c["Tasa_Impuesto"];
                decimal valorUnitario = Math.Round((decimal)c["Costo_unitario"] / (1 + porcentaje / 100m), 6);
                decimal importe = R2(cantidad * valorUnitario), baseImpuesto = R2((decimal)c["Subtotal"]), iva = R2((decimal)c["Impuesto_Num"]);
                var traslado = new ComprobanteConceptoImpuestosTraslado
                {
                    Base = baseImpuesto, Impuesto = Clave((string)c["Impuesto_Letra"]), TipoFactor = "Tasa",
                    TasaOCuota = Tasa(porcentaje), Importe = iva.ToString(CultureInfo.InvariantCulture)
                };
                conceptos.Add(new ComprobanteConcepto
                {
                    ClaveProdServ = "01010101", ClaveUnidad = "H87", Unidad = (string)c["Unidad"], Descripcion = (string)c["Producto"],
                    Cantidad = cantidad, ValorUnitario = valorUnitario, Importe = importe,
                    Descuento = importe > baseImpuesto ? (importe - baseImpuesto).ToString(CultureInfo.InvariantCulture) : null,
                    Impuestos = new ComprobanteConceptoImpuestos { Traslados = new[] { traslado } }
                });
                var t = traslados.FirstOrDefault(x => x.Impuesto == traslado.Impuesto && x.TasaOCuota == traslado.TasaOCuota);
                if (t == null)
                    traslados.Add(new ComprobanteImpuestosImpuesto { Impuesto = traslado.Impuesto, TipoFactor = "Tasa", TasaOCuota = traslado.TasaOCuota, Importe = iva });
                else
                    t.Importe += iva;
            }
            if (conceptos.Count == 0) throw new Exception("No hay conceptos que facturar.");

            decimal subTotal = conceptos.Sum(c => c.Importe);
            decimal descuento = conceptos.Sum(c => c.Descuento == null ? 0 : decimal.Parse(c.Descuento, CultureInfo.InvariantCulture));
            decimal trasladado = traslados.Sum(t => t.Importe);
            string condiciones = (string)info["CondicionesDePago"];
            string serie = Config("serie");
            DateTime ahora = DateTime.Now;
            var f = new Factura
            {
                PK_Factura = facturas.Count == 0 ? 1 : facturas.Max(x => x.PK_Factura) + 1,
                Db = db, FK_Sucursal = fkSucursal, FK_Direccion = fkDireccion, Notas = pkNotas,
                Folio = serie + "-" + (facturas.Count(x => x.Db == db) + 1),
                Receptor = (string)r["Nombre"], Rfc = (string)r["RFC"], Correo = (string)r["email"],
                Total = subTotal - descuento + trasladado, EmisionUtc = ahora.ToUniversalTime(),
                VencimientoUtc = condiciones == null ? (DateTime?)null : ahora.ToUniversalTime().AddDays((int?)r["diasCredito"] ?? 0),
                FormaPago = (string)r["metodoPago"], Credito = condiciones != null
            };
            string moneda = (string)info["Moneda"];
            f.XML = Facturacion.GeneraComprobante(new Comprobante
            {
                Serie = serie, Folio = f.Folio.Substring(serie.Length + 1), Fecha = ahora.ToString("yyyy-MM-ddTHH:mm:ss"),
                FormaPago = f.FormaPago, CondicionesDePago = condiciones, SubTotal = subTotal,
                Descuento = descuento > 0 ? descuento.ToString(CultureInfo.InvariantCulture) : null,
                Moneda = moneda == "MXP" ? "MXN" : moneda, TipoCambio = (string)info["TipoCambio"], Total = f.Total,
                TipoDeComprobante = "I", MetodoPago = f.Credito ? "PPD" : "PUE", LugarExpedicion = Config("lugarExpedicion"),
                Emisor = new ComprobanteEmisor { Rfc = Config("emisorRfc"), Nombre = Config("emisorNombre"), RegimenFiscal = Config("emisorRegimen") },
                Receptor = new ComprobanteReceptor { Rfc = f.Rfc, Nombre = f.Receptor, UsoCFDI = Config("usoCfdi") },
                Conceptos = conceptos.ToArray(),
                Impuestos = new ComprobanteImpuestos
                {
                    Traslados = traslados.ToArray(), TotalImpuestosTrasladados = trasladado.ToString(CultureInfo.InvariantCulture)
                }
            });
            facturas.Add(f);
            Guardar("facturas.json", facturas);
            return JsonConvert.SerializeObject(new { f.XML, f.PK_Factura });
        }

        // Dates come and go in the caller's wall-clock time; horasZona is its offset from UTC.
        string Buscar(string db, string texto, DateTime desde, DateTime hasta, long sucursal, int horasZona)
        {
            texto = (texto ?? "").Trim().ToUpperInvariant();
            return JsonConvert.SerializeObject(facturas
                .Where(f => f.Db == db && f.FK_Sucursal == sucursal)
                .Where(f => f.EmisionUtc.AddHours(horasZona) >= desde && f.EmisionUtc.AddHours(horasZona) < hasta)
                .Where(f => texto.Length == 0 || (f.Folio + " " + f.Receptor + " " + f.Rfc).ToUpperInvariant().Contains(texto))
                .Select(f => new
                {
                    pkFactura = f.PK_Factura, f.Folio, nombrearchivo = f.Folio, empresa = f.Receptor, total = f.Total, rfc = f.Rfc,
                    emision = DateTime.SpecifyKind(f.EmisionUtc.AddHours(horasZona), DateTimeKind.Unspecified),
                    vencimiento = f.VencimientoUtc.HasValue ? DateTime.SpecifyKind(f.VencimientoUtc.Value.AddHours(horasZona), DateTimeKind.Unspecified) : (DateTime?)null,
                    forma_pago = f.FormaPago, isCredito = f.Credito, isCancelado = f.Cancelado
                }));
        }

        string Cancelar(string db, long pk)
        {
            Factura f = Buscar(db, pk);
            string error = f == null ? "La factura no existe." : f.Cancelado ? "La factura ya se encuentra cancelada." : null;
            if (error == null)
            {
                f.Cancelado = true;
                Guardar("facturas.json", facturas);
            }
            return JsonConvert.SerializeObject(new
            {
                Has_Error = error != null, PK_Facturacion = pk,
                Error = error == null ? null : JsonConvert.SerializeObject(new { message = error, code = 0, comp_error_details = new object[0] })
            });
        }

        // Sends the XML and PDF to the customer: to the SMTP host of the settings, or as .eml files into "correo".
        string Enviar(string db, long pk)
        {
            Factura f = Buscar(db, pk);
            if (f == null || f.Cancelado || string.IsNullOrWhiteSpace(f.Correo)) return "False";
            try
            {
                using (var mensaje = new MailMessage(Config("correoRemitente"), f.Correo.Trim(), "Factura " + f.Folio, "Ha recibido una factura de " + Config("emisorNombre")))
                using (var smtp = new SmtpClient())
                {
                    mensaje.Attachments.Add(new Attachment(new MemoryStream(Encoding.UTF8.GetBytes(f.XML)), f.Folio + ".xml", "text/xml"));
                    mensaje.Attachments.Add(new Attachment(new MemoryStream(Pdf(Lineas(f))), f.Folio + ".pdf", "application/pdf"));
                    if (Config("smtpHost") != "")
                    {
                        smtp.Host = Config("smtpHost");
                        smtp.Port = int.Parse(Config("smtpPuerto"));
                    }
                    else
                    {
                        smtp.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                        smtp.PickupDirectoryLocation = Path.GetFullPath(Path.Combine(carpeta, "correo"));
                        Directory.CreateDirectory(smtp.PickupDirectoryLocation);
                    }
                    smtp.Send(mensaje);
                }
                return "True";
            }
            catch (Exception ex)
            {
                Console.WriteLine("envío de " + f.Folio + ": " + ex.Message);
                return "False";
            }
        }

        // The printed invoice: the lines of its CFDI.
        static List<string> Lineas(Factura f)
        {
            var xml = new XmlDocument();
            xml.LoadXml(f.XML);
            XmlElement c = xml.DocumentElement;
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("cfdi", "http://www.sat.gob.mx/cfd/3");
            Func<string, string, string> a = (ruta, atributo) => ((XmlElement)c.SelectSingleNode(ruta, ns))?.GetAttribute(atributo);
            var l = new List<string>
            {
                a("cfdi:Emisor", "Nombre"), "RFC: " + a("cfdi:Emisor", "Rfc") + "   REGIMEN: " + a("cfdi:Emisor", "RegimenFiscal"),
                "FACTURA " + f.Folio + (f.Cancelado ? "   CANCELADA" : ""), "FECHA: " + c.GetAttribute("Fecha") + "   LUGAR: " + c.GetAttribute("LugarExpedicion"),
                "", "RECEPTOR: " + f.Receptor, "RFC: " + f.Rfc + "   USO CFDI: " + a("cfdi:Receptor", "UsoCFDI"), "", "CANTIDAD  DESCRIPCION  P. UNITARIO  IMPORTE"
            };
            foreach (XmlElement k in c.SelectNodes("cfdi:Conceptos/cfdi:Concepto", ns))
                l.Add(k.GetAttribute("Cantidad") + " " + k.GetAttribute("Unidad") + "  " + k.GetAttribute("Descripcion") + "  $" + k.GetAttribute("ValorUnitario") + "  $" + k.GetAttribute("Importe"));
            l.Add("");
            l.Add("SUBTOTAL: $" + c.GetAttribute("SubTotal"));
            if (c.HasAttribute("Descuento")) l.Add("DESCUENTO: $" + c.GetAttribute("Descuento"));
            foreach (XmlElement t in c.SelectNodes("cfdi:Impuestos/cfdi:Traslados/cfdi:Traslado", ns))
                l.Add("TRASLADO " + t.GetAttribute("Impuesto") + " " + t.GetAttribute("TasaOCuota") + ": $" + t.GetAttribute("Importe"));
            l.Add("TOTAL: $" + c.GetAttribute("Total") + " " + c.GetAttribute("Moneda"));
            l.Add("FORMA DE PAGO: " + c.GetAttribute("FormaPago") + "   METODO DE PAGO: " + c.GetAttribute("MetodoPago"));
            if (c.HasAttribute("CondicionesDePago")) l.Add(c.GetAttribute("CondicionesDePago"));
            l.Add("");
            l.Add("COMPROBANTE SIN TIMBRAR (sin PAC)");
            return l;
        }

        // A one-page PDF 1.4 of text lines (Helvetica, WinAnsi/Latin-1).
        static byte[] Pdf(List<string> lineas)
        {
            Encoding latin1 = Encoding.GetEncoding(28591);
            var texto = new StringBuilder("BT /F1 9 Tf 40 800 Td 12 TL\n");
            foreach (string l in lineas.Take(64))
                texto.Append('(').Append((l ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
            texto.Append("ET");
            string[] objetos =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
                "<< /Length " + latin1.GetByteCount(texto.ToString()) + " >>\nstream\n" + texto + "\nendstream"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var posiciones = new List<int>();
            for (int i = 0; i < objetos.Length; i++)
            {
                posiciones.Add(latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objetos[i]).Append("\nendobj\n");
            }
            int xref = latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objetos.Length + 1).Append("\n0000000000 65535 f \n");
            posiciones.ForEach(p => pdf.Append(p.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objetos.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return latin1.GetBytes(pdf.ToString());
        }
    }
}
