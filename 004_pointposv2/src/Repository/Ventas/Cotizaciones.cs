// Escrito para la compilación: Repository.Ventas.Cotizaciones (cotizaciones, VTS_Cotizaciones y sus tablas de detalle)
// lo llama DB_Querys en el primer commit pero no está en él. Los totales siguen las reglas de Notas.GetTotal.
using static welretec.Consultas.Resultados;
using welretec.Repository.Catalogos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Mail;

namespace welretec.Repository.Ventas
{
    /// <summary>
    /// Handles the life of a quote. New creates it, GetbyText and GetbyId list it, GetTotales adds
    /// it up, and Send mails it. Transformar finally turns it into a note and hides it.
    /// </summary>
    public static class Cotizaciones
    {
        /// <summary>
        /// Expirado is worked out in SQL against the local clock. The left join keeps quotes that
        /// have no customer, and their Cliente becomes empty.
        /// </summary>
        private const string selectCotizacion = @"select c.PK_Cotizacion, c.Fecha_hora as Fecha, c.FK_Cliente, IFNULL(cl.Nombre || ' ' || IFNULL(cl.Apellidos,''),'') as Cliente, c.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado, 
                         case when c.expiracion < datetime('now','localtime') then 1 else 0 end as Expirado, c.expiracion as Fecha_expiracion, IFNULL(c.Comentarios,'') as Comentarios 
                  from VTS_Cotizaciones c 
                      inner join CTL_Empleados e on e.PK_Empleado = c.FK_Empleado 
                      left join CLT_Clientes cl on cl.PK_Cliente = c.FK_Cliente ";

        /// <summary>
        /// Transformar takes the first row of this list.
        /// </summary>
        public static List<Consultas.Resultados.Cotizaciones> GetbyId(long pkCotizacion)
        {
            return Database.getQueryResult<Consultas.Resultados.Cotizaciones>(selectCotizacion + "where c.PK_Cotizacion = " + pkCotizacion);
        }

        public static List<Consultas.Resultados.Cotizaciones> GetbyText(DateTime? fechaInicio, DateTime? fechaFin, string text)
        {
            string condicion = string.Empty;
            // Every word must match the joined folio, names and comments. Quotes are removed from
            // the words, not escaped.
            foreach (string it in (text ?? string.Empty).Split(' '))
            {
                if (!string.IsNullOrEmpty(it))
                    condicion += "((c.PK_Cotizacion || ' ' || IFNULL(cl.Nombre,'') || ' ' || IFNULL(cl.Apellidos,'') || ' ' || e.Nombre || ' ' || e.Apellidos || ' ' || IFNULL(c.Comentarios,'')) like '%" + it.Replace("'", "") + "%') AND ";
            }
            // The date limits compare only the date part and include both ends.
            if (fechaInicio.HasValue) condicion += "date(c.Fecha_hora) >= '" + fechaInicio.Value.ToString("yyyy-MM-dd") + "' AND ";
            if (fechaFin.HasValue) condicion += "date(c.Fecha_hora) <= '" + fechaFin.Value.ToString("yyyy-MM-dd") + "' AND ";
            // Each piece ends with AND, so the final 1=1 closes the chain. Only visible quotes are
            // listed, which leaves out quotes that Transformar has already turned into notes.
            return Database.getQueryResult<Consultas.Resultados.Cotizaciones>(selectCotizacion + "where c.visible = 1 and " + condicion + "1=1 order by c.PK_Cotizacion desc");
        }

        /// <summary>Renglón de cotización (JSON de un NotaDetalle) con el precio y los impuestos vigentes del producto.</summary>
        public static string GetInfoDetalle(long pkProducto, float cantidad)
        {
            var producto = Productos.GetbyText(pkProducto).FirstOrDefault();
            // Returns null when the product lookup finds nothing. Otherwise the price comes from
            // Productos.GetPrecio for that quantity.
            if (producto == null) return null;
            return JsonConvert.SerializeObject(new NotaDetalle
            {
                PK_Producto = pkProducto,
                Nombre = "[" + producto.Codigo + "] " + producto.Nombre,
                Cantidad = cantidad,
                Precio_venta = Productos.GetPrecio(pkProducto, cantidad),
                Impuesto = Productos.GetImpuestos(pkProducto),
                Descuento = 0,
                Editable = true
            });
        }

        public static long New(long? pkCliente, long fkEmpleado, List<NotaDetalle> detalle, int diasVencimiento, string comentarios)
        {
            try
            {
                // A missing or empty list of lines creates nothing and returns 0.
                if (detalle == null || detalle.Count == 0) return 0;
                DateTime ahora = DateTime.Now;
                // The expiry date is the creation time plus diasVencimiento days. A missing
                // customer and empty comments are stored as SQL null, and quotes in the comments
                // are doubled.
                long pkCotizacion = Database.executeScalar(string.Format("Insert into VTS_Cotizaciones(Fecha_hora,visible,FK_Cliente,FK_Empleado,agrupar_conceptos,expiracion,Comentarios) values('{0:yyyy-MM-dd HH:mm:ss}',1,{1},{2},0,'{3:yyyy-MM-dd HH:mm:ss}',{4}); select last_insert_rowid();",
                    ahora, pkCliente.HasValue ? pkCliente.Value.ToString() : "null", fkEmpleado, ahora.AddDays(diasVencimiento),
                    string.IsNullOrEmpty(comentarios) ? "null" : "'" + comentarios.Replace("'", "''") + "'"));
                if (pkCotizacion == 0) return 0;
                foreach (NotaDetalle d in detalle)
                {
                    // Placeholder {3} appears twice, so Costo_unitario is stored equal to
                    // Precio_venta.
                    long pkDetalle = Database.executeScalar(string.Format(CultureInfo.InvariantCulture, "Insert into VTS_Cotizaciones_detalle(FK_Cotizacion,FK_Producto,Cantidad,Precio_venta,Impuesto,Costo_unitario,Cancelado,fecha_hora) values({0},{1},{2},{3},{4},{3},0,'{5:yyyy-MM-dd HH:mm:ss}'); select last_insert_rowid();",
                        pkCotizacion, d.PK_Producto, d.Cantidad, d.Precio_venta, d.Impuesto, ahora));
                    // Descuento is a fraction. Example: 2 units at 100 with 0.1 store Descuento_p
                    // 0.1 and Descuento_i 20, with the creating employee as the one who authorised
                    // it.
                    if (d.Descuento > 0)
                        Database.executeQuery(string.Format(CultureInfo.InvariantCulture, "Insert into VTS_Cotizaciones_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},0,{1},{2},{3})",
                            pkDetalle, d.Descuento, d.Cantidad * d.Precio_venta * d.Descuento, fkEmpleado));
                }
                return pkCotizacion;
            }
            catch
            {
                return 0;
            }
        }

        public static List<NotaDetalle> GetDetalle(long pkCotizacion)
        {
            // total() adds up every discount row of a line and gives 0.0 when there are none.
            // Cancelled lines are left out, and every row comes back as editable and not sent.
            string query = $@"select dd.PK_Detalle,dd.FK_Producto as PK_Producto,'['||p.Codigo||'] '||p.Nombre as Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, IFNULL(total(d.Descuento_p),0.0) as Descuento,1 as Editable,0 as Enviado 
                  from VTS_Cotizaciones_detalle dd 
                  inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                  left join VTS_Cotizaciones_detalle_descuentos d on d.FK_Detalle=dd.PK_Detalle 
                  where dd.FK_Cotizacion={pkCotizacion} and dd.Cancelado=0 
                  group by dd.PK_Detalle,dd.FK_Producto,p.Codigo,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto";
            return Database.getQueryResult<NotaDetalle>(query);
        }

        /// <summary>Totales de la cotización con las reglas de Notas.GetTotal (México: precios con impuesto; USA: impuesto aparte).</summary>
        public static List<NotaTotales> GetTotales(long pkCotizacion)
        {
            decimal descuento = 0, impuestos = 0, total = 0;
            foreach (NotaDetalle d in GetDetalle(pkCotizacion))
            {
                // The casts to decimal keep float error out of the sums. Each line is rounded to 4
                // places, and its discount and tax are rounded to cents before being added.
                decimal importe = Math.Round((decimal)d.Cantidad * (decimal)d.Precio_venta, 4);
                decimal desc = Math.Round(importe * (decimal)d.Descuento, 4);
                decimal neto = importe - desc;
                descuento += Math.Round(desc, 2);
                if (Settings.USA)
                {
                    // In USA mode prices leave out tax, so tax is added on top. For example, a net
                    // of 100 at 0.0825 gives a tax of 8.25.
                    impuestos += Math.Round(neto * (decimal)d.Impuesto, 2);
                    total += Math.Round(neto, 2);
                }
                else
                {
                    // In Mexico mode prices include tax. For example, 2 × 58 at 0.16 gives a net
                    // of 116 and a tax of 116 − 116/1.16 = 16.
                    impuestos += Math.Round(neto - neto / (1 + (decimal)d.Impuesto), 2);
                    total += Math.Round(neto, 2);
                }
            }
            // The subtotal is before tax in both modes, so the two examples give 100/116 and
            // 100/108.25. Pagos is always 0, so Pendiente equals Total.
            decimal subtotal = Settings.USA ? total : total - impuestos;
            if (Settings.USA) total += impuestos;
            return new List<NotaTotales> { new NotaTotales { Pagos = 0, Descuento = descuento, Impuestos = impuestos, Subtotal = subtotal, Total = total, Pendiente = total } };
        }

        /// <summary>Convierte la cotización en una nota del turno abierto con los renglones elegidos, a los precios cotizados.</summary>
        public static long Transformar(long pkCotizacion, List<NotaDetalle> detalle)
        {
            try
            {
                var cotizacion = GetbyId(pkCotizacion).FirstOrDefault();
                long jornada = Jornadas.Current;
                // This needs the quote, an open shift and at least one line. If any is missing it
                // returns 0 without creating a note.
                if (cotizacion == null || jornada == 0 || detalle == null || detalle.Count == 0) return 0;
                // The folio is the next number within the current shift, e.g. 8 after notes 1 to
                // 7, or 1 when the shift has no notes yet.
                long folio = Database.executeScalar("select IFNULL(max(Folio),0)+1 from VTS_Notas where FK_Jornada=" + jornada);
                long pkNota = Notas.New(jornada, folio);
                if (pkNota == 0) return 0;
                if (cotizacion.FK_Cliente.HasValue) Notas.SetCliente(pkNota, cotizacion.FK_Cliente.Value);
                foreach (NotaDetalle d in detalle)
                {
                    NotaDetalle nuevo = Notas.AddProducto(pkNota, d.PK_Producto, d.Cantidad);
                    // The product is added the usual way, then its price and tax are replaced with
                    // the quoted values and saved by ActualizarPrecioDetalle. This means current
                    // catalog prices are not used.
                    nuevo.Precio_venta = d.Precio_venta;
                    nuevo.Impuesto = d.Impuesto;
                    Notas.ActualizarPrecioDetalle(nuevo);
                    if (d.Descuento > 0)
                        Notas.SetDescuento(nuevo.PK_Detalle, 0, (decimal)d.Descuento * 100, nuevo, cotizacion.FK_Empleado);
                }
                // The quote is hidden only after every line has been added, which removes it from
                // GetbyText results.
                Database.executeQuery("Update VTS_Cotizaciones set visible=0 where PK_Cotizacion=" + pkCotizacion);
                return pkNota;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>Envía el PDF de la cotización por correo (servidor SMTP de la configuración).</summary>
        public static bool Send(long pkCotizacion, byte[] pdf, string correo)
        {
            try
            {
                // The sender, server, port, SSL choice, credentials and branch name all come from
                // the user settings.
                var s = Properties.Settings.Default;
                using (var mensaje = new MailMessage(s.smtpRemitente, correo))
                using (var adjunto = new System.IO.MemoryStream(pdf))
                using (var smtp = new SmtpClient(s.smtpServidor, s.smtpPuerto) { EnableSsl = s.smtpSsl })
                {
                    mensaje.Subject = "Cotización " + pkCotizacion + " - " + s.nombreSucursal;
                    mensaje.Body = "Se adjunta la cotización " + pkCotizacion + ".";
                    mensaje.Attachments.Add(new Attachment(adjunto, "Cotizacion_" + pkCotizacion + ".pdf", "application/pdf"));
                    // Credentials are set only when a user name is configured; otherwise the
                    // message is sent without them.
                    if (!string.IsNullOrEmpty(s.smtpUsuario))
                        smtp.Credentials = new System.Net.NetworkCredential(s.smtpUsuario, s.smtpPassword);
                    smtp.Send(mensaje);
                }
                return true;
            }
            catch
            {
                // Any failure gives false, including an address that MailMessage cannot parse.
                return false;
            }
        }
    }
}
