/*
 * Draws the pre-bill ticket for the note in id_nota as a PrintPage handler, reading everything it
 * prints from DB_Querys at print time. The ticket is built top to bottom: the configured header
 * and optional logo, a reprint marker, the note's header data, product lines with their discounts,
 * stored totals, the amount in words, the billing code, a signature block, the configured footer
 * and a credit line. A single running startY carries the vertical position, and every block
 * advances it by a rough height estimate. The handler relies on id_nota, is_57, reprint, the
 * brushes, fonts and string formats declared in the other parts of the partial class. is_57
 * switches every x position and width to a narrower layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using static welretec.Consultas.Resultados;
using System.Drawing;
using System.Drawing.Printing;
using welretec.Properties;
using PointSyncFunctions;
using welretec.Clases;
using Newtonsoft.Json;
using MetroFramework.Forms;
using System.Windows.Forms;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        #region Print

        /// <summary>
        /// Everything is drawn on one page: the handler never sets HasMorePages, so a long note is
        /// not continued on a further page.
        /// </summary>
        private void nota_check(object sender, PrintPageEventArgs e)
        {
            // When id_nota is 0 the handler draws nothing.
            if (id_nota != 0)
            {
                Graphics graphics = e.Graphics;
                float startX = 0;
                float startY = 0;
                RectangleF rectf;
                // w is the full printable width used by full-row boxes: 190 on the narrow layout,
                // 250 otherwise.
                int w = is_57 ? 190 : 250;

                // impI is used both as the width of the value box that follows a 55-unit label and
                // as the x of the TOTAL column heading.
                int impI = is_57 ? 135 : 195;
                int impP = is_57 ? 60 : 160;


                System.Data.DataTable dtTicketEncabezado = new DataTable();
                DB_Querys query = new DB_Querys();
                dtTicketEncabezado = query.getTicketConfiguracion();


                if (dtTicketEncabezado.Rows.Count > 0)
                {

                    // printLogo reports whether a logo was drawn; if it was, the text starts 60
                    // units lower to clear it.
                    var gprint = printLogo(is_57, graphics);
                    startY += gprint ? 60 : 0;
                    var json = dtTicketEncabezado.Rows[0]["Encabezado"].ToString();
                    // The Encabezado column holds a JSON list of header lines, drawn in column
                    // order and each styled by cssFont from its own style value.
                    var encabezados = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(json).OrderBy(o => o.column).ToList();

                    foreach (var encabeza in encabezados)
                    {
                        EncabezadoPieTicket item = encabeza;
                        rectf = new RectangleF(startX, startY, w, 30);
                        cssFont(graphics, rectf, item.text, "Microsoft Sans Serif", 10, item.style);
                        // Height estimate: one 15-unit row per started block of 30 characters. For
                        // example, a 45-character line gives (45/30 + 1) * 15 = 30.
                        startY += ((item.text.Length / 30) + 1) * 15;
                    }
                    // "TOTAL" has 5 characters, so 5/30 is 0 and this adds exactly one blank
                    // 15-unit row. The same expression is used below as a fixed spacer.
                    startY += (("TOTAL".Length / 30) + 1) * 15;
                }

                if (reprint)
                {
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString($"--- {PrintTicketLang.lang_reimpresion} ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rectf, center);
                    startY += 16;
                }

                DataTable temp_enc = new DataTable();

                temp_enc = query.getEncabezadoNota(id_nota);

                if (temp_enc.Rows.Count >= 0)
                {
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString($"{PrintTicketLang.lang_folio} " + temp_enc.Rows[0]["PK_Nota"], normal, brocha, rectf);
                    // The height is measured on the literal "Folio: " prefix rather than on the
                    // localized label that is drawn.
                    startY += (("Folio: " + temp_enc.Rows[0]["PK_Nota"]).Length / 30 + 1) * 15;

                    // The print date is the current time. The note's own date comes from
                    // Fecha_hora below and is parsed with the current culture.
                    var fecha = DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString($"{PrintTicketLang.lang_fecha_impresion} " + fecha, normal, brocha, rectf);
                    startY += 16;

                    var fechaHora = temp_enc.Rows[0]["Fecha_hora"].ToString();
                    DateTime now = Convert.ToDateTime(fechaHora);
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString($"{PrintTicketLang.lang_fecha} " + string.Format("{0:dd/MMM/yyyy hh:mm tt}", now), normal, brocha, rectf);
                    startY += ((("Fecha: " + string.Format("{0:dd/MMM/yyyy hh:mm tt}", now)).Length / 30) + 1) * 15;

                    var usuario = temp_enc.Rows[0]["Empleado"].ToString();
                    var waitress = temp_enc.Rows[0]["Atendio"].ToString();
                    // The table tag comes from the first table linked to the note. When there is
                    // none the tag is empty and the table row is skipped.
                    List<Mesa> mesas = new DB_Querys().getMesaByNota(id_nota);
                    string table = mesas.Count > 0 ? mesas[0].Tag : string.Empty;

                    // Label rows put the label in a 55-wide box at x 0 and the value in a box that
                    // starts at x 55.
                    if (usuario != "")
                    {
                        var user = usuario;
                        rectf = new RectangleF(startX, startY, 55, 30);
                        graphics.DrawString($"{PrintTicketLang.lang_cajero} ", normal, brocha, rectf);
                        rectf = new RectangleF(55, startY, impI, 30);
                        graphics.DrawString(user, normal, brocha, rectf);
                        startY += ((user.Length / 30) + 1) * 15;
                    }

                    if (!string.IsNullOrEmpty(waitress))
                    {

                        // The waiter row is drawn only when the waiter differs from the cashier,
                        // so the same name is not printed twice.
                        if (waitress != usuario)
                        {
                            rectf = new RectangleF(startX, startY, 55, 30);
                            graphics.DrawString($"{PrintTicketLang.lang_atendio} ", normal, brocha, rectf);
                            rectf = new RectangleF(55, startY, impI, 30);
                            graphics.DrawString(waitress, normal, brocha, rectf);
                            startY += ((waitress.Length / 30) + 1) * 15;
                        }
                    }

                    if (!string.IsNullOrEmpty(table))
                    {
                        rectf = new RectangleF(startX, startY, 55, 30);
                        graphics.DrawString($"{PrintTicketLang.lang_mesa} ", normal, brocha, rectf);
                        rectf = new RectangleF(55, startY, impI, 30);
                        graphics.DrawString(table, normal, brocha, rectf);
                        startY += ((table.Length / 30) + 1) * 15;
                    }

                    // A NULL FK_Cliente reads as an empty string, so the customer row appears only
                    // for notes that have a customer.
                    if (temp_enc.Rows[0]["FK_Cliente"].ToString() != "")
                    {
                        var customer = temp_enc.Rows[0]["Cliente"].ToString();
                        rectf = new RectangleF(startX, startY, 55, 30);
                        graphics.DrawString($"{PrintTicketLang.lang_cliente} ", normal, brocha, rectf);
                        rectf = new RectangleF(55, startY, impI, 30);
                        graphics.DrawString(customer, normal, brocha, rectf);
                        startY += ((customer.Length / 30) + 1) * 15;

                    }


                    //encabezado productos
                    startY += (("TOTAL".Length / 30) + 1) * 15;

                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, rectf);

                    rectf = new RectangleF(60, startY, w, 30);
                    graphics.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, rectf);

                    rectf = new RectangleF(impI, startY, w, 30);
                    graphics.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, rectf);

                    startY += (("TOTAL".Length / 30) + 1) * 15;

                    // nota_temp adds up each line total minus its discount amounts. It feeds only
                    // the amount in words below.
                    var nota_temp = 0.00;

                    //detalle productos
                    DataTable detalles = new DataTable();
                    detalles = query.getDetalleNota(id_nota);
                    if (detalles.Rows.Count > 0)
                    {
                        for (int i = 0; i < detalles.Rows.Count; i++)
                        {
                            var total = Convert.ToDouble(detalles.Rows[i]["Total"].ToString());
                            // Amounts go in a 90-wide box starting at x 95 or 165. The
                            // right-to-left StringFormat pushes the text to the right edge of that
                            // box.
                            int descuentoPosicion = is_57 ? 95 : 165;
                            var descuentototWidth = new RectangleF(descuentoPosicion, startY, 90, 15);
                            StringFormat s = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                            rectf = new RectangleF(startX, startY, w, 30);
                            graphics.DrawString(detalles.Rows[i]["Cantidad"].ToString(), normal, brocha, rectf);
                            graphics.DrawString(total.ToString("c"), normal, brocha, descuentototWidth, s);
                            startY += 15;

                            // Each product takes two 15-unit rows: the quantity and amount on the
                            // first, and the name, indented by 20 or 40, on the second.
                            int posicion = is_57 ? 20 : 40;
                            rectf = new RectangleF(posicion, startY, w, 30);
                            graphics.DrawString(detalles.Rows[i]["Producto"].ToString(), normal, brocha, rectf);
                            startY += 15;

                            var id_detalle = Convert.ToInt64(detalles.Rows[i]["PK_Detalle"].ToString());

                            DataTable Descuento = query.getDescuentoDetalle(id_detalle);

                            var temp = 0.00;
                            var ptemp = 0.00;

                            if (Descuento.Rows.Count > 0)
                            {
                                for (int j = 0; j < Descuento.Rows.Count; j++)
                                {
                                    // Discount rows with an empty value are skipped entirely.
                                    if (Descuento.Rows[j]["descuento_i"].ToString() != "")
                                    {
                                        temp = Convert.ToDouble(Descuento.Rows[j]["Descuento_i"].ToString());
                                        ptemp = Convert.ToDouble(Descuento.Rows[j]["Descuento_p"].ToString());
                                        // Every parsed discount is subtracted, but only amounts
                                        // above zero are printed. For example, a line total of 100
                                        // with a discount of 10 adds 90 to nota_temp.
                                        nota_temp -= temp;
                                        if (temp > 0.00)
                                        {
                                            var descuentoWidth = new RectangleF(descuentoPosicion, startY, 90, 15);
                                            int posicionCantidad = is_57 ? 25 : 35;
                                            // Format "p" multiplies by 100, so a stored
                                            // Descuento_p of 0.1 prints as a 10 percent figure.
                                            graphics.DrawString(" - " + ptemp.ToString("p"), new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), posicionCantidad, startY);
                                            graphics.DrawString(temp.ToString("c") + "-", new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), descuentoWidth, s);
                                            startY += 20;
                                        }

                                    }

                                }

                            }

                            nota_temp = nota_temp + total;
                        }
                    }


                    startY += 16;

                    startY += 16;

                    // The subtotal, tax and total come from the stored note totals (the first
                    // element returned), not from the line sum computed above.
                    var nota = new DB_Querys().getNotaTotales(id_nota)[0];

                    // "N2" gives two decimals with group separators and no currency symbol.
                    string impsSubtotal = nota.Subtotal.ToString("N2");
                    string impsTotal = nota.Total.ToString("N2");
                    string impsImpuesto = nota.Impuestos.ToString("N2");

                    // Labels are drawn at x 0. Amounts are right-aligned in a 115-wide box that
                    // starts at x 70 or 140.
                    int impsCbXPos = is_57 ? 70 : 140;
                    var rectText = new RectangleF(impsCbXPos, startY, 115, 17);
                    StringFormat sdr = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                    graphics.DrawString(PrintTicketLang.lang_subtotal, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 0, startY);
                    graphics.DrawString(impsSubtotal, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectText, sdr);

                    startY += 17;


                    var rectIVA = new RectangleF(impsCbXPos, startY, 115, 17);

                    graphics.DrawString($"     {PrintTicketLang.lang_iva}:", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 0, startY);
                    graphics.DrawString(impsImpuesto, new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), rectIVA, sdr);

                    startY += 17;

                    var rectTotal = new RectangleF(impsCbXPos, startY, 115, 17);

                    graphics.DrawString($"   {PrintTicketLang.lang_total}:", new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), 0, startY);
                    graphics.DrawString(impsTotal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), rectTotal, sdr);

                    startY += 35;

                    var usa = false;
                    // If the USA setting does not parse, usa stays false and the amount in words
                    // is printed.
                    bool.TryParse(Settings.Default["USA"].ToString(), out usa);

                    if (!usa)
                    {
                        var pdfRemaing = new NumeroALetra();
                        // The amount in words is NumeroALetra's conversion of nota_temp, in upper
                        // case.
                        string res = pdfRemaing.Convert(Convert.ToDecimal(nota_temp)).ToUpper();
                        int longitud = res.Length;
                        // Text longer than 24 or 31 characters is split at exactly that character,
                        // not at a word break. For example, 40 characters at 31 print as 31
                        // characters followed by 9.
                        int lengnote = is_57 ? 24 : 31;
                        if (longitud > lengnote)
                        {
                            string cadena1 = res.Substring(0, lengnote);
                            graphics.DrawString(cadena1, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, startY);
                            startY += 15;
                            string cadena2 = res.Substring(lengnote);
                            graphics.DrawString(cadena2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, startY);

                        }
                        else
                        {
                            graphics.DrawString(res, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, startY);
                            startY += 15;
                        }
                        startY += 35;
                    }

                    // The note's billing code is printed in square brackets below the totals.
                    graphics.DrawString($"COD: [{temp_enc.Rows[0]["Codigo_Facturacion"]}]", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, 0, startY);
                }

                startY += 16;

                // The signature line and the customer-signature caption appear only on notes that
                // have a customer.
                if (temp_enc.Rows[0]["FK_Cliente"].ToString() != "")
                {
                    startY += 16;
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString("____________________________", normal, brocha, rectf, center);
                    startY += 16;
                    rectf = new RectangleF(startX, startY, w, 30);
                    graphics.DrawString(PrintTicketLang.lang_firma_cliente, normal, brocha, rectf, center);
                    startY += 16;
                }

                // The gap before the footer is 26 units plus one 15-unit spacer row.
                startY += 26;
                if (dtTicketEncabezado.Rows.Count > 0)
                {
                    startY += ((("TOTAL".Length / 30) + 1) * 15);

                    var json = dtTicketEncabezado.Rows[0]["Pie"].ToString();
                    // The Pie column holds the footer lines as a JSON list, drawn the same way as
                    // the header.
                    var encabezados = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(json).OrderBy(o => o.column).ToList();

                    foreach (var encabeza in encabezados)
                    {
                        EncabezadoPieTicket item = encabeza;
                        rectf = new RectangleF(startX, startY, w, 30);
                        cssFont(graphics, rectf, item.text, "Microsoft Sans Serif", 10, item.style);
                        startY += ((item.text.Length / 30) + 1) * 15;
                    }
                    startY += 16;
                }

                // fromAltoPos is both the width of the first box and the x of the second, so the
                // two parts of the credit line meet at that point.
                int fromAltoPos = is_57 ? 90 : 125;
                int loveSubwidth = is_57 ? 100 : 125;

                rectf = new RectangleF(startX, startY, fromAltoPos, 30);
                graphics.DrawString("Powered by ", normal, brocha, rectf, dToI);
                rectf = new RectangleF(fromAltoPos, startY, loveSubwidth, 30);
                graphics.DrawString("vendor.example", negritas, brocha, rectf);
            }
        }

        #endregion

    }
}
