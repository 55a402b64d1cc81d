/*
 * Draws receipt tickets for the note held in id_nota onto a GDI+ print page, as PrintPage handlers
 * that each produce one page, since neither sets e.HasMorePages. Both methods fetch the note
 * header, detail lines, per-line discounts and payments through DB_Querys and draw them top to
 * bottom, keeping the float altura as a running vertical cursor that each block advances after it
 * draws. ticket_2_Print_57m_Domicilio starts with an internal-control banner, adds the delivery
 * address when the note has one, and prints totals read from getNotaTotales. ticket_up_2_Print
 * prints an own-use note with a signature line and the branch name, and derives its subtotal and
 * tax from the summed line totals. Both rely on the fonts, brushes and formats normal, negritas,
 * brocha, center and dToI, and on id_nota and reprint, being set on the instance before printing
 * starts.
 */
using System;                
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Lays out on a strip about 190 units wide, with amounts right-aligned to end at x=185.
        /// Blocks that depend on the note header are drawn only when getEncabezadoNota returns at
        /// least one row; otherwise only the banner and the footer are printed.
        /// </summary>
        public void ticket_2_Print_57m_Domicilio(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF rect = new RectangleF(70, 0, 50, 50);

            DB_Querys queryObj = new DB_Querys();

            RectangleF rect1;

            // X origin for the label column; the value columns of two-part rows start at x=55.
            float left = 00;            // Margen izquierdo
            float altura = 0;           // G()(()) Calculado por for()
            float tamaño = 16;          // Tama()(o de la letra

            // Stays false when the "USA" setting is missing a parseable boolean, because TryParse
            // writes false on failure; when true, the note type and the amount in words are
            // skipped.
            bool USA = false;
            bool.TryParse(welretec.Properties.Settings.Default["USA"].ToString(), out USA);
            //Inicio control interno
            rect1 = new RectangleF(00, altura, 190, 30);
            g.DrawString("--- CONTROL INTERNO ---", normal, brocha, rect1, center);
            // Height rule used for wrapped text: one 15-unit line per started 30 characters, with
            // integer division; this 23-character banner gives (0 + 1) * 15 = 15.
            altura += ("--- CONTROL INTERNO ---".Length / 30 + 1) * 15;
            //Fin control interno
            DataTable dt = new DataTable();
            // Only the first header row is read below; further rows are ignored.
            dt = queryObj.getEncabezadoNota(this.id_nota);
            if (dt.Rows.Count > 0)
            {               
                //nota id
                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_folio + " " + dt.Rows[0]["PK_Nota"].ToString(), normal, brocha, rect1);
                // Precedence makes this 5 / 30 + 15 = 0 + 15, so the cursor always moves 15 units
                // regardless of the text length.
                altura += ("TOTAL").Length / 30 + 1 * 15;

                // Print time comes from the local clock, in a 12-hour format with the current
                // culture's AM/PM designator.
                string tmp_now = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + tmp_now, normal, brocha, rect1);
                altura += tamaño;

                //datetime
                string fechahora = dt.Rows[0]["Fecha_hora"].ToString();
                // Parses the stored date-time text with the current culture, so a value that is
                // not a date throws here and aborts the page.
                DateTime convertido = Convert.ToDateTime(fechahora);
                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_fecha + " " + string.Format("{0:dd/MM/yyyy hh:mm tt}", convertido), normal, brocha, rect1);
                altura += ("TOTAL").Length / 30 + 1 * 15;
                // The note type line is printed only when the USA setting is false.
                if (!USA)
                {
                    //Tipo de nota
                    string tipo = dt.Rows[0]["Tipo_nota"].ToString();
                    rect1 = new RectangleF(left, altura, 190, 30);
                    g.DrawString(PrintTicketLang.lang_tipo_nota + " " + tipo, normal, brocha, rect1);
                    altura += ("TOTAL").Length / 30 + 1 * 15;
                }

                //nota atendio
                string nota_cajero = dt.Rows[0]["Empleado"].ToString();
                string nota_atendio = dt.Rows[0]["Atendio"].ToString();

                //nota mesa
                List<Resultados.Mesa> list_mesa = new DB_Querys().getMesaByNota(this.id_nota);
                // Only the first table linked to the note is shown; with no table the label is
                // skipped by the check further down.
                String nota_mesa = list_mesa.Count>0? list_mesa[0].Tag : String.Empty ;


                // Cashier and attendant rows share a layout: label in a 55-wide box, name in a
                // 135-wide box from x=55, and height from the name length, e.g. a 45-character
                // name gives (1 + 1) * 15 = 30.
                if (nota_cajero != "")
                {
                    string cajero = nota_cajero;
                    rect1 = new RectangleF(left, altura, 55, 30);
                    g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, rect1);
                    rect1 = new RectangleF(55, altura, 135, 30);
                    g.DrawString(cajero, normal, brocha, rect1);
                    altura += (cajero.Length / 30 + 1) * 15;
                }

                // The attendant is printed only when it is non-empty and differs from the cashier,
                // so the same person is never listed twice.
                if (!String.IsNullOrEmpty(nota_atendio) && nota_atendio != nota_cajero)
                {
                    string cajero = nota_atendio;
                    rect1 = new RectangleF(left, altura, 55, 30);
                    g.DrawString(PrintTicketLang.lang_atendio + " ", normal, brocha, rect1);
                    rect1 = new RectangleF(55, altura, 135, 30);
                    g.DrawString(cajero, normal, brocha, rect1);
                    altura += (cajero.Length / 30 + 1) * 15;
                }


                if (!String.IsNullOrEmpty(nota_mesa))
                {
                    string cajero = nota_mesa;
                    rect1 = new RectangleF(left, altura, 55, 30);
                    g.DrawString(PrintTicketLang.lang_mesa + " ", normal, brocha, rect1);
                    rect1 = new RectangleF(55, altura, 135, 30);
                    g.DrawString(cajero, normal, brocha, rect1);
                    altura += (cajero.Length / 30 + 1) * 15;
                }

                // The client line depends on FK_Cliente being non-empty, not on the Cliente name,
                // and always advances 15 units however long the name is.
                if (dt.Rows[0]["FK_Cliente"].ToString() != "")
                {
                    string cliente = dt.Rows[0]["Cliente"].ToString();
                    rect1 = new RectangleF(left, altura, 55, 30);
                    g.DrawString(PrintTicketLang.lang_cliente + " ", normal, brocha, rect1);
                    rect1 = new RectangleF(55, altura, 135, 30);
                    g.DrawString(cliente, normal, brocha, rect1);
                    altura += ("TOTAL").Length / 30 + 1 * 15;
                }

                // The delivery block is drawn only when GetbyNota returns an address; its text
                // fields Calle, NoInterior, Colonia, EntreCalles and Observaciones are
                // dereferenced directly, so they need to be non-null here.
                Resultados.DireccionEntrega direccion = welretec.Repository.Catalogos.Cliente.DireccionEntrega.GetbyNota(this.id_nota);
                if (direccion != null)
                {
                    // Blank 15 units above and below the block set it apart from the header and
                    // the item table.
                    altura += 15;
                    rect1 = new RectangleF(left, altura, 190, 30);
                    g.DrawString("Entrega a domicilio", negritas, brocha, rect1, center);
                    altura += tamaño;

                    // The interior number is appended only when it is not blank after trimming,
                    // e.g. Calle "Reforma", NoExterior "12", NoInterior "B" gives "Reforma #12
                    // Int. B", and with NoInterior "  " gives "Reforma #12".
                    string calleNum = direccion.Calle+" #" + direccion.NoExterior +(string.IsNullOrEmpty( direccion.NoInterior.Trim() )? string.Empty : " Int. "+ direccion.NoInterior );
                    rect1 = new RectangleF(left, altura, 190, 30);
                    g.DrawString(calleNum, normal, brocha, rect1);
                    
                    altura += (calleNum.Length / 30 + 1) * 15;

                    // Removes any "Col." already in the stored value before adding the prefix, so
                    // "Centro" and "Col.Centro" both print as "Col. Centro".
                    string tmpColonia = ("Col. " + direccion.Colonia.Replace("Col.", string.Empty));
                    rect1 = new RectangleF(left, altura, 190, 30);
                    g.DrawString(tmpColonia, normal, brocha, rect1);
                    altura += (tmpColonia.Length / 30 + 1) * 15;

                    // Optional lines are skipped when the trimmed text is empty, so they take no
                    // vertical space.
                    if (!string.IsNullOrEmpty(direccion.EntreCalles.Trim()))
                    {
                        string tmpEntreCalles = "Entre: " + direccion.EntreCalles.Trim();
                        rect1 = new RectangleF(left, altura, 190, 30);
                        g.DrawString(tmpEntreCalles, normal, brocha, rect1);
                        altura += (tmpEntreCalles.Length / 30+ 1) * 15;
                    }
                    if (!string.IsNullOrEmpty(direccion.Observaciones.Trim()))
                    {
                        string tmpObservaciones = "Observaciones: " + direccion.Observaciones.Trim();
                        rect1 = new RectangleF(left, altura, 190, 30);
                        g.DrawString(tmpObservaciones, normal, brocha, rect1);
                        altura += (tmpObservaciones.Length / 30 + 1) * 15;
                    }
                    altura += 15;
                }
                // Column headers at x=0, 50 and 130 line up over the quantity, product and
                // right-aligned amount columns drawn in the loop.
                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, rect1);

                rect1 = new RectangleF(50, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, rect1);

                rect1 = new RectangleF(130, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, rect1);

                altura += ("TOTAL").Length / 30 + 1 * 15;
                // G()(()) Total sin impuestos
                double total_notaSinDescuento = 0;
                DataTable detallenota = queryObj.getDetalleNota(this.id_nota);
                if (detallenota.Rows.Count > 0)
                {
                    // Each detail line takes two 15-unit rows: quantity and line total first, then
                    // the product name indented to x=40, followed by one 20-unit row per positive
                    // discount.
                    for (int i = 0; i < detallenota.Rows.Count; i++)
                    {
                        // The line total goes through its string form and is parsed with the
                        // current culture.
                        double total_det = Convert.ToDouble(detallenota.Rows[i]["Total"].ToString());

                        //Cantidad del Producto
                        RectangleF rect_total = new RectangleF(95, altura, 90, 15);
                        // Right-to-left direction pushes the text against the right edge of the
                        // 90-wide box, so amounts end at x=185 whatever their length.
                        StringFormat drawFormatPrecio = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                        rect1 = new RectangleF(left, altura, 190, 30);
                        g.DrawString(detallenota.Rows[i]["Cantidad"].ToString(), normal, brocha, rect1);
                        //Precio del Producto
                        g.DrawString(total_det.ToString("c"), normal, brocha, rect_total, drawFormatPrecio);

                        altura += 15;
                        //Descripcion del producto
                        rect1 = new RectangleF(40, altura, 190, 30);
                        g.DrawString(detallenota.Rows[i]["Producto"].ToString(), normal, brocha, rect1);

                        // sirve para obtener los descuentos x=190
                        rect1 = new RectangleF(130, altura, 190, 30);

                        altura += 15;

                        // The detail key is read per line so that the line's discount rows can be
                        // fetched; this issues one query per detail line.
                        long pk_detalle = Convert.ToInt64(detallenota.Rows[i]["PK_Detalle"].ToString());
                        DataTable descuentos = queryObj.getDescuentoDetalle(pk_detalle);

                        double descuentoAmt = 0;
                        double descuentoProcentaje = 0;

                        if (descuentos.Rows.Count > 0)
                        {
                            for (int j = 0; j < descuentos.Rows.Count; j++)
                            {

                                // Rows with an empty amount are skipped. DataRow column lookup
                                // ignores case when only one column matches, which is why
                                // "descuento_i" and "Descuento_i" reach the same column.
                                if (descuentos.Rows[j]["descuento_i"].ToString() != "")
                                {
                                    descuentoAmt = Convert.ToDouble(descuentos.Rows[j]["Descuento_i"].ToString());
                                    descuentoProcentaje = Convert.ToDouble(descuentos.Rows[j]["Descuento_p"].ToString());
                                    // Each discount row is subtracted as soon as it is read, so
                                    // several rows on one line all count even though descuentoAmt
                                    // holds only the latest: a line of 100 with discounts 10 and 5
                                    // adds 100 - 10 - 5 = 85 to the sum.
                                    total_notaSinDescuento -= descuentoAmt;

                                    // Zero or negative discounts still change the sum but are not
                                    // printed.
                                    if (descuentoAmt > 0)
                                    {
                                        RectangleF rect_desc_total = new RectangleF(95, altura, 90, 15);
                                        // Shows the percentage at x=25 and the amount with a
                                        // trailing minus, right-aligned like the line totals.
                                        g.DrawString(" - " + descuentoProcentaje.ToString("p"), normal, brocha, 25, altura);
                                        g.DrawString(descuentoAmt.ToString("c") + "-", normal, new SolidBrush(Color.Black), rect_desc_total, drawFormatPrecio);

                                        altura += 20;
                                    }
                                }


                            }
                        }
                        // Line total added after its discounts were subtracted; the order does not
                        // change the sum.
                        total_notaSinDescuento += total_det;


                    }
                }
                altura += 16F;

                altura += 16F;


                // G()(()) Totales
                Resultados.NotaTotales totales = new DB_Querys().getNotaTotales(this.id_nota)[0];

                // "N2" gives two decimals with group separators and no currency symbol, unlike the
                // "c" format used for line amounts.
                string nota_subtotal = totales.Subtotal.ToString("N2");
                string nota_total = totales.Total.ToString("N2");
                string nota_impuestos = totales.Impuestos.ToString("N2");

                // Labels are drawn at x=0 and the values right-aligned inside 70..185, so labels
                // and values share one 17-unit row.
                RectangleF rectsubtotal = new RectangleF(70, altura, 115, 17);
                StringFormat drawFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                g.DrawString(PrintTicketLang.lang_subtotal + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_subtotal, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectsubtotal, drawFormat);
                altura += 17;

                RectangleF rectiva = new RectangleF(70, altura, 115, 17);

                g.DrawString("     " + PrintTicketLang.lang_iva + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_impuestos, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectiva, drawFormat);
                altura += 17;

                RectangleF rect2 = new RectangleF(70, altura, 115, 17);
                g.DrawString("   " + PrintTicketLang.lang_total + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_total, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect2, drawFormat);


                // Extra gap before the amount in words.
                altura += 35F;
                // convierte la cantidad total en español
                if (!USA)
                {
                    NumeroALetra letra = new NumeroALetra();
                    // Spells out the discounted sum of the lines, not totales.Total, and converts
                    // the double to decimal first.
                    string cadena = letra.Convert(Convert.ToDecimal(total_notaSinDescuento)).ToUpper();
                    int tamaño_cadena = cadena.Length;

                    // Splits the upper-cased words into rows of at most 24 characters, up to two
                    // full rows plus the remainder: 30 characters print as 24 + 6, and 60 as 24 +
                    // 24 + 12.
                    if (tamaño_cadena > 24)
                    {
                        string cadena1 = cadena.Substring(0, 24);
                        g.DrawString(cadena1, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                        altura += 15;

                        // Past 48 characters the third row takes everything left, so very long
                        // text is not wrapped further.
                        if (tamaño_cadena > 48)
                        {
                            string cadena2 = cadena.Substring(24, 24);
                            g.DrawString(cadena2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                            altura += 15;

                            string cadena3 = cadena.Substring(48);
                            g.DrawString(cadena3, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                            altura += 15;
                        }
                        else
                        {
                            string cadena2 = cadena.Substring(24);
                            g.DrawString(cadena2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                            altura += 15;
                        }
                    }
                    else
                    {
                        g.DrawString(cadena, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                        altura += 15;
                    }

                    altura += 15F;
                }


                // Each payment with a non-empty Importe prints its type label at x=0 and the
                // amount right-aligned in 70..185.
                DataTable pagos = queryObj.getPagosNota(this.id_nota);

                if (pagos.Rows.Count > 0)
                {
                    for (int j = 0; j < pagos.Rows.Count; j++)
                    {
                        if (pagos.Rows[j]["Importe"].ToString() != "")
                        {
                            string tipoPagoNota = pagos.Rows[j]["FK_tipo_pago"].ToString();

                            // For FK_tipo_pago "2" or "3" with digitos_tc filled, a second row
                            // prints lang_tarjeta with the stored digits in brackets; every other
                            // payment takes a single row.
                            if ((tipoPagoNota == "2" || tipoPagoNota == "3") && (pagos.Rows[j]["digitos_tc"].ToString() != ""))
                            {
                                g.DrawString(pagos.Rows[j]["TIPO_PAGO"] + " :", normal, brocha, 00, altura);
                                rect1 = new RectangleF(70, altura, 115, 15);
                                // IMPORTE is converted from the raw cell value, so a non-numeric
                                // value throws.
                                g.DrawString(Convert.ToDouble(pagos.Rows[j]["IMPORTE"]).ToString("c"), normal, brocha, rect1, drawFormat);
                                altura += 15;

                                g.DrawString(PrintTicketLang.lang_tarjeta + " [" + pagos.Rows[j]["DIGITOS_TC"] + "]", normal, brocha, 00, altura);
                                altura += 15;
                            }
                            else
                            {
                                g.DrawString(pagos.Rows[j]["TIPO_PAGO"] + " :", normal, brocha, 00, altura);
                                rect1 = new RectangleF(70, altura, 115, 15);
                                g.DrawString(Convert.ToDouble(pagos.Rows[j]["IMPORTE"]).ToString("c"), normal, brocha, rect1, drawFormat);
                                altura += 15;
                            }

                        }

                    }

                }
                altura += 20F;

                // Only the first entry is shown; with an empty list the paid and change lines are
                // skipped but the 30-unit gap after them still applies.
                List<Resultados.PagosCambios> pago_cambio = queryObj.getPagosAndCambios(this.id_nota);


                if (pago_cambio.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_se_pago + " ", normal, brocha, 00, altura);
                    RectangleF rectPago = new RectangleF(70, altura, 115, 17);
                    g.DrawString(pago_cambio[0].Cantidad_pago.ToString("c"), normal, brocha, rectPago, drawFormat);
                    altura += 15;

                    g.DrawString(PrintTicketLang.lang_cambio + " ", normal, brocha, 00, altura);
                    RectangleF rectCambio = new RectangleF(70, altura, 115, 17);
                    g.DrawString(pago_cambio[0].Cantidad_cambio.ToString("c"), normal, brocha, rectCambio, drawFormat);

                }
                altura += 30F;

                // Draws the Codigo_Facturacion value from the header row inside brackets.
                g.DrawString("COD: [" + dt.Rows[0]["Codigo_Facturacion"] + "]", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, 00, altura);

                altura += 30F;
            }

            // Footer is drawn whether or not the header was found.
            altura += 16F;
            rect1 = new RectangleF(left, altura, 90, 30);
            // The first part sits in the 0..90 box with dToI and the second, in negritas, starts
            // at x=90 right after it.
            g.DrawString("Powered by ", normal, brocha, rect1, dToI);

            rect1 = new RectangleF(90, altura, 100, 30);
            g.DrawString("sybero.com", negritas, brocha, rect1);
        }

        /// <summary>
        /// Draws an own-use copy of the note: title, signature line, branch name, header, items
        /// with discounts, totals derived from the line sums, amount in words, payments and code.
        /// Its columns sit further right than in ticket_2_Print_57m_Domicilio, with amounts ending
        /// at x=255.
        /// </summary>
        public void ticket_up_2_Print(object sender, PrintPageEventArgs e)
        {
            //Create new graphics object using handle to window.
            Graphics g = e.Graphics;
            // dt_records receives the ticket configuration but is not read anywhere in the method.
            DataTable dt_records = new DataTable();

            DB_Querys queryObj = new DB_Querys();

            RectangleF rect1;

            float left = 00;            // Margen izquierdo
            float altura = 0;           // G()(()) Calculado por for()
            float tamaño = 16;          // Tama()(o de la letra

            //Traemos logo del negocio y configuraci()(()) de la impresi()(()) de los tickets
            dt_records = queryObj.getTicketConfiguracion();

            //letrero uso_propio
            g.DrawString(PrintTicketLang.lang_nota_uso_propio, new Font("Microsoft Sans Serif", 16, FontStyle.Bold), new SolidBrush(Color.Black), 20, altura);
            // 50 units give room below the 16-point bold title.
            altura += 50;

            //firma
            g.DrawString(PrintTicketLang.lang_firma + " ____________________", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), new SolidBrush(Color.Black), 20, altura);
            // The employee caption is padded with spaces so that it sits under the blank of the
            // signature line.
            altura += tamaño;
            g.DrawString("              " + PrintTicketLang.lang_empleado + "      ", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), new SolidBrush(Color.Black), 20, altura);
            altura += 32F;
            //Sucursal
            rect1 = new RectangleF(left, altura, 190, 30);
            // tmp_rfc holds the branch name from Repository.Settings and is drawn in 12-point
            // bold.
            string tmp_rfc = welretec.Repository.Settings.NombreSucursal;
            g.DrawString(tmp_rfc, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect1);

            altura += 25F;

            DataTable dt = new DataTable();
            dt = queryObj.getEncabezadoNota(this.id_nota);
            // Everything from the folio to the billing code depends on the header row; the closing
            // line is printed in any case.
            if (dt.Rows.Count > 0)
            {
                //nota id
                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_folio + " " + dt.Rows[0]["PK_Nota"].ToString(), normal, brocha, rect1);
                // Same fixed step as the other method: 5 / 30 + 1 * 15 evaluates to 15.
                altura += ("TOTAL").Length / 30 + 1 * 15;

                // "MMM" prints the culture's abbreviated month name instead of the month number
                // used by the delivery ticket.
                string tmp_now = DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
                rect1 = new RectangleF(left, altura, 250, 30);
                g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + tmp_now, normal, brocha, rect1);
                altura += tamaño;

                //datetime
                string fechahora = dt.Rows[0]["Fecha_hora"].ToString();
                DateTime convertido = Convert.ToDateTime(fechahora);
                rect1 = new RectangleF(left, altura, 250, 30);
                g.DrawString(PrintTicketLang.lang_fecha + " " + string.Format("{0:dd/MMM/yyyy hh:mm tt}", convertido), normal, brocha, rect1);
                altura += ("TOTAL").Length / 30 + 1 * 15;

                //Tipo de nota
                string tipo = PrintTicketLang.lang_uso_propio;
                rect1 = new RectangleF(left, altura, 250, 30);
                g.DrawString(PrintTicketLang.lang_tipo_nota + " " + tipo, normal, brocha, rect1);
                altura += ("TOTAL").Length / 30 + 1 * 15;

                string nota_cajero = dt.Rows[0]["Empleado"].ToString();

                // Unlike the delivery ticket, the cashier row advances a fixed 15 whatever the
                // name length, and no attendant, table or client is printed.
                if (nota_cajero != "")
                {
                    string cajero = nota_cajero;
                    rect1 = new RectangleF(left, altura, 50, 30);
                    g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, rect1);
                    rect1 = new RectangleF(50, altura, 200, 30);
                    g.DrawString(cajero, normal, brocha, rect1);
                    altura += ("TOTAL").Length / 30 + 1 * 15;
                }

                altura += tamaño;

                // The reprint banner is added only when reprint is true, centered in a 250-wide
                // box.
                if (reprint == true)
                {
                    rect1 = new RectangleF(left, altura, 250, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rect1, center);
                    altura += tamaño;
                }

                rect1 = new RectangleF(left, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, rect1);

                rect1 = new RectangleF(60, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, rect1);

                // The total header sits at x=200, over the amounts that end at x=255.
                rect1 = new RectangleF(200, altura, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, rect1);
                altura += ("TOTAL").Length / 30 + 1 * 15;

                // G()(()) Total sin impuestos
                double total_sin_impuestos = 0;

                // Same two-row layout per line as the delivery ticket, shifted: amounts in
                // 165..255, product name at x=20, discount percentage at x=35.
                DataTable detallenota = queryObj.getDetalleNota(this.id_nota);
                if (detallenota.Rows.Count > 0)
                {
                    for (int i = 0; i < detallenota.Rows.Count; i++)
                    {
                        double total_det = Convert.ToDouble(detallenota.Rows[i]["Total"].ToString());

                        //Cantidad del Producto
                        RectangleF rect_total = new RectangleF(165, altura, 90, 15);
                        StringFormat drawFormatPrecio = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                        rect1 = new RectangleF(left, altura, 190, 30);
                        g.DrawString(detallenota.Rows[i]["Cantidad"].ToString(), normal, brocha, rect1);
                        //Precio del Producto
                        g.DrawString(total_det.ToString("c"), normal, brocha, rect_total, drawFormatPrecio);

                        altura += 15;
                        //Descripcion del producto
                        rect1 = new RectangleF(20, altura, 190, 30);
                        g.DrawString(detallenota.Rows[i]["Producto"].ToString(), normal, brocha, rect1);

                        // sirve para obtener los descuentos x=190
                        rect1 = new RectangleF(130, altura, 190, 30);

                        altura += 15;

                        long pk_detalle = Convert.ToInt64(detallenota.Rows[i]["PK_Detalle"].ToString());
                        DataTable descuentos = queryObj.getDescuentoDetalle(pk_detalle);

                        // descuentoAmt is reset for each detail line and sums all its discount
                        // rows.
                        double descuentoAmt = 0;
                        double descuentoProcentaje = 0;

                        if (descuentos.Rows.Count > 0)
                        {
                            for (int j = 0; j < descuentos.Rows.Count; j++)
                            {

                                if (descuentos.Rows[j]["descuento_i"].ToString() != "")
                                {

                                    double descuentoFila = Convert.ToDouble(descuentos.Rows[j]["Descuento_i"].ToString());
                                    descuentoProcentaje = Convert.ToDouble(descuentos.Rows[j]["Descuento_p"].ToString());
                                    // Accumulated here and subtracted once per line further down,
                                    // rather than row by row.
                                    descuentoAmt += descuentoFila;

                                    // Only positive discount rows are drawn, each taking 20 units.
                                    if (descuentoFila > 0)
                                    {
                                        RectangleF rect_desc_total = new RectangleF(165, altura, 90, 15);
                                        g.DrawString(" - " + descuentoProcentaje.ToString("p"), new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 35, altura);
                                        g.DrawString(descuentoFila.ToString("c") + "-", new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), rect_desc_total, drawFormatPrecio);

                                        altura += 20;
                                    }
                                }


                            }
                        }
                        // Adds the line net of all its discounts: a line of 100 with discounts 10
                        // and 5 adds 85.
                        total_sin_impuestos = total_sin_impuestos + (total_det - descuentoAmt);
                    }
                }


                altura += 16F;


                altura += 16F;

                // G()(()) Totales
                string nota_total_sin_impuestos = (total_sin_impuestos / 1.16).ToString("c");
                string nota_total = (total_sin_impuestos).ToString("c");
                string nota_total_impuestos = (total_sin_impuestos - (total_sin_impuestos / 1.16)).ToString("c");

                // Values are right-aligned in 140..255, matching the wider column layout of this
                // ticket.
                RectangleF rectsubtotal = new RectangleF(140, altura, 115, 17);
                StringFormat drawFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                g.DrawString(PrintTicketLang.lang_subtotal + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_total_sin_impuestos, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectsubtotal, drawFormat);
                altura += 17;

                RectangleF rectiva = new RectangleF(140, altura, 115, 17);

                g.DrawString("     " + PrintTicketLang.lang_iva + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_total_impuestos, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectiva, drawFormat);
                altura += 17;

                RectangleF rect2 = new RectangleF(140, altura, 115, 17);
                g.DrawString("   " + PrintTicketLang.lang_total + ":", new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), 00, altura);
                g.DrawString(nota_total, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), rect2, drawFormat);

                altura += 35F;

                // convierte la cantidad total en español

                bool USA_ = false;
                // The USA setting is read here rather than at the top; when it is true or
                // unparseable the words are skipped.
                bool.TryParse(welretec.Properties.Settings.Default["USA"].ToString(), out USA_);
                if (!USA_)
                {
                    NumeroALetra letra = new NumeroALetra();
                    string cadena = letra.Convert(Convert.ToDecimal(total_sin_impuestos)).ToUpper();
                    int tamaño_cadena = cadena.Length;

                    // Wraps at 24 characters into at most two rows, the second taking the whole
                    // remainder, e.g. 60 characters print as 24 + 36.
                    if (tamaño_cadena > 24)
                    {
                        string cadena1 = cadena.Substring(0, 24);
                        g.DrawString(cadena1, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                        altura += 15;

                        string cadena2 = cadena.Substring(24);
                        // No cursor step after the second row; the 35-unit gap below follows
                        // immediately.
                        g.DrawString(cadena2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                    }
                    else
                    {
                        g.DrawString(cadena, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 00, altura);
                        altura += 15;
                    }

                    // A larger gap than on the delivery ticket before the payments.
                    altura += 35F;
                }

                DataTable pagos = queryObj.getPagosNota(this.id_nota);

                // Same payment rules as the delivery ticket, with amounts right-aligned in
                // 165..255.
                if (pagos.Rows.Count > 0)
                {
                    for (int j = 0; j < pagos.Rows.Count; j++)
                    {
                        if (pagos.Rows[j]["Importe"].ToString() != "")
                        {
                            string tipoPagoNota = pagos.Rows[j]["FK_tipo_pago"].ToString();

                            // For FK_tipo_pago "2" or "3" with stored digits, lang_tarjeta and the
                            // digits take an extra row.
                            if ((tipoPagoNota == "2" || tipoPagoNota == "3") && (pagos.Rows[j]["digitos_tc"].ToString() != ""))
                            {
                                g.DrawString(pagos.Rows[j]["TIPO_PAGO"] + " :", normal, brocha, 00, altura);
                                rect1 = new RectangleF(165, altura, 90, 15);
                                g.DrawString(Convert.ToDouble(pagos.Rows[j]["IMPORTE"]).ToString("c"), normal, brocha, rect1, drawFormat);
                                altura += 15;

                                g.DrawString(PrintTicketLang.lang_tarjeta + " [" + pagos.Rows[j]["DIGITOS_TC"] + "]", normal, brocha, 00, altura);
                                altura += 15;
                            }
                            else
                            {
                                g.DrawString(pagos.Rows[j]["TIPO_PAGO"] + " :", normal, brocha, 00, altura);
                                rect1 = new RectangleF(165, altura, 90, 15);
                                g.DrawString(Convert.ToDouble(pagos.Rows[j]["IMPORTE"]).ToString("c"), normal, brocha, rect1, drawFormat);
                                altura += 15;
                            }

                        }

                    }

                }

                // No paid and change block on this ticket; the billing code follows the payments
                // directly.
                altura += 20F;

                // Drawn from the same header row that was checked for existence above.
                g.DrawString("COD: [" + dt.Rows[0]["Codigo_Facturacion"] + "]", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, 00, altura);

            }

            altura += 16F;
            // Closing line is drawn even when no header row was found, starting at x=70.
            g.DrawString("-- " + PrintTicketLang.lang_fin_nota + " --", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), new SolidBrush(Color.Black), 70, altura);
        }
    }
}
