// STAND-IN for the maker's cloud web service "PointCloud" (WCF, basicHttpBinding, SOAP 1.1), which cannot be had.
// A small SOAP responder on 127.0.0.1: it reads the operation from the body element of the envelope, answers
// <OpResponse xmlns="http://tempuri.org/"><OpResult>...</OpResult></OpResponse> as the generated WCF clients of
// Point.exe expect (DataContractSerializer, wrapped), and a SOAP fault when an operation fails or is not served.
// A plain GET answers the caller's address as text (the public-IP lookup of Point.exe can be pointed here).
// Start: mono PointCloud.exe [url] [data folder]; it serves until killed.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace PointCloud
{
    /// <summary>
    /// Main takes the listening prefix and the data folder from the command line, else from the app
    /// settings url and carpetaDatos, else from fixed defaults, and then serves requests one at a
    /// time on its own thread. Atender turns each child element of the body's operation into a
    /// name-to-text entry (an xsi:nil one gives null) and hands them to Servicio.Ejecutar.
    /// Respuesta writes a null result as nil, bytes as Base64, a bool as true or false and anything
    /// else through ToString. Sobre wraps that result, or a Falla fault, in the envelope.
    /// </summary>
    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["url"];
            if (string.IsNullOrEmpty(url)) url = "http://127.0.0.1:8733/";
            if (!url.EndsWith("/")) url += "/";
            string carpeta = args.Length > 1 ? args[1] : ConfigurationManager.AppSettings["carpetaDatos"];
            if (string.IsNullOrEmpty(carpeta)) carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PointCloudData");

            var servicio = new Servicio(carpeta);
            var listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            Console.WriteLine("PointCloud (stand-in) escuchando en " + url + " ; datos en " + Path.GetFullPath(carpeta));
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try { Atender(ctx, servicio); }
                catch (Exception ex) { Console.Error.WriteLine(ex); }
                finally { ctx.Response.Close(); }
            }
        }

        static void Atender(HttpListenerContext ctx, Servicio servicio)
        {
            if (ctx.Request.HttpMethod == "GET")
            {
                Escribir(ctx.Response, 200, "text/plain", ctx.Request.RemoteEndPoint.Address.ToString());
                return;
            }
            string operacion = null;
            try
            {
                var doc = new XmlDocument();
                doc.Load(ctx.Request.InputStream);
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("s", Soap);
                XmlElement cuerpo = (XmlElement)doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                operacion = cuerpo.LocalName;
                var parametros = new Dictionary<string, string>();
                foreach (XmlNode n in cuerpo.ChildNodes)
                    if (n is XmlElement e)
                        parametros[e.LocalName] = e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true" ? null : e.InnerText;
                object resultado = servicio.Ejecutar(operacion, parametros);
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + operacion);
                Escribir(ctx.Response, 200, "text/xml; charset=utf-8", Respuesta(operacion, resultado));
            }
            catch (Exception ex)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + operacion + " -> falla: " + ex.Message);
                Escribir(ctx.Response, 500, "text/xml; charset=utf-8", Falla(ex.Message));
            }
        }

        static string Respuesta(string operacion, object resultado)
        {
            return Sobre(w =>
            {
                w.WriteStartElement(operacion + "Response", "http://tempuri.org/");
                w.WriteStartElement(operacion + "Result");
                if (resultado == null)
                    w.WriteAttributeString("i", "nil", "http://www.w3.org/2001/XMLSchema-instance", "true");
                else if (resultado is byte[] bytes)
                    w.WriteString(Convert.ToBase64String(bytes));
                else if (resultado is bool b)
                    w.WriteString(XmlConvert.ToString(b));
                else
                    w.WriteString(resultado.ToString());
                w.WriteEndElement();
                w.WriteEndElement();
            });
        }

        static string Falla(string mensaje)
        {
            return Sobre(w =>
            {
                w.WriteStartElement("s", "Fault", Soap);
                w.WriteElementString("faultcode", "s:Server");
                w.WriteElementString("faultstring", mensaje);
                w.WriteEndElement();
            });
        }

        static string Sobre(Action<XmlWriter> cuerpo)
        {
            var sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", Soap);
                w.WriteStartElement("s", "Body", Soap);
                cuerpo(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return sb.ToString();
        }

        static void Escribir(HttpListenerResponse r, int estado, string tipo, string texto)
        {
            byte[] bytes = new UTF8Encoding(false).GetBytes(texto);
            r.StatusCode = estado;
            r.ContentType = tipo;
            r.ContentLength64 = bytes.Length;
            r.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
