/*
 * Page handlers that draw receipts onto the Graphics surface of a PrintPageEventArgs: an own-use
 * sale note, an advance-payment receipt, and kitchen orders in a 190-wide layout, a 250-wide
 * layout, and a manual 190-wide variant. Each handler keeps a running vertical position y. It
 * draws a string or a box at y, then moves y down by a fixed step or by a step computed from the
 * text length. The handlers read class members that must be set before printing starts: id_nota,
 * id_anticipo, reprint, DetalleComanda, Mesa and Pedido for the data, and brocha, normal,
 * negritas, center, trap and dToI for drawing. The note and receipt handlers load their rows
 * through a new DB_Querys on every call, so each page render queries the database again.
 */
using Newtonsoft.Json;
using welretec.Repository;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Draws the own-use note for id_nota in a 190-wide layout. The title, the signature block
        /// and the branch name always print. Everything that depends on the note (folio, dates,
        /// product lines, totals, amount in words, payments and code) prints only when the header
        /// query returns a row. The closing marker always prints at the end.
        /// </summary>
        public void ticket_up_2_Print_57m(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Graphics graphic = e.Graphics;
            DataTable datosTableConfig = new DataTable();
            DB_Querys datos = new DB_Querys();
            float x = 0.0f;
            float y = 0.0f;
            datosTableConfig = datos.getTicketConfiguracion();
            graphic.DrawString(Consultas.PrintTicketLang.lang_nota_uso_propio, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, x, y); //Imprime Nota de Uso Propio
            // The 16 + 34 step leaves 50 units of empty space under the title before the signature
            // line, so there is room to sign.
            y += 16 + 34;
            graphic.DrawString(Consultas.PrintTicketLang.lang_firma + " ________________", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x, y);//Imprime linea de firma
            y += 16;
            // The leading spaces push the employee label to the right so it sits under the
            // underscored blank drawn on the line above.
            graphic.DrawString("              " + Consultas.PrintTicketLang.lang_empleado + "      ", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x, y); // Imprime línea de firma 
            y += 32.0F; //Salto de Línea
            // A 190 by 30 layout box lets a long branch name wrap onto a second line inside the
            // printable width instead of running off the edge.
            RectangleF rectanglePrintGral = new RectangleF(x, y, 190,
            30.0F);
            string sNombreSucursal = Repository.Settings.NombreSucursal;
            graphic.DrawString(sNombreSucursal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rectanglePrintGral);
            y += 25.0F; //Salto de Línea
            DataTable dtEncabezadoNota = new DataTable();
            dtEncabezadoNota = datos.getEncabezadoNota(id_nota); //Encabezado de la nota
            // When the note has no header row, the whole block down to the closing brace is
            // skipped, and the ticket shows only the top block and the end marker.
            if (dtEncabezadoNota.Rows.Count > 0)
            {
                rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_folio + " " + dtEncabezadoNota.Rows[0]["PK_Nota"], normal, brocha, rectanglePrintGral);
                // "TOTAL" has 5 characters and 5 / 30 is 0 in integer division, so the step is (0
                // + 1) * 15 = 15. Every use of this expression is a fixed 15-unit line.
                y += ((("TOTAL").Length / 30) + 1) * 15;
                string printTime = String.Format("{0:dd/MM/yyyy hh:mm tt}", DateTime.Now);
                rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_fecha_impresion + " " + printTime, normal, brocha, rectanglePrintGral);
                y += 16.0F; //Salto de línea
                string s1 = dtEncabezadoNota.Rows[0]["Fecha_hora"].ToString();
                // The stored Fecha_hora comes through ToString, so a DBNull cell arrives as "".
                // Convert.ToDateTime then throws a FormatException and the rest of the page is not
                // drawn.
                DateTime dt1 = Convert.ToDateTime(s1);
                rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_fecha + " " + String.Format("{0:dd/MM/yyyy hh:mm tt}", dt1), normal, brocha, rectanglePrintGral);
                y += ((("TOTAL").Length / 30) + 1) * 15;
                // The type line always shows the own-use text. No note type is read from the
                // header row.
                string tipoNota = Consultas.PrintTicketLang.lang_uso_propio;
                rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_tipo_nota + " " + tipoNota, normal, brocha, rectanglePrintGral);
                y += ((("TOTAL").Length / 30) + 1) * 15;
                string empleado = dtEncabezadoNota.Rows[0]["Empleado"].ToString();
                // A DBNull Empleado also turns into "" through ToString, so the cashier line is
                // left out for both null and empty names. The label box (0 to 50) and the name box
                // (50 to 190) together span the same 190 width.
                if (empleado != "")
                {
                    string emple = empleado;
                    rectanglePrintGral = new RectangleF(x, y, 50, 30.0F);
                    graphic.DrawString(Consultas.PrintTicketLang.lang_cajero + " ", normal, brocha, rectanglePrintGral);
                    rectanglePrintGral = new RectangleF(50.0F, y, 140.0F, 30.0F);
                    graphic.DrawString(emple, normal, brocha, rectanglePrintGral);
                    y += ((("TOTAL").Length / 30) + 1) * 15;
                }
                y += 16.0F; //Salto de línea
                // When reprint is set, a centered banner goes between the header and the product
                // table, and everything below it moves down 16 units.
                if (reprint)
                {
                    rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                    graphic.DrawString("--- " + Consultas.PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular), brocha, rectanglePrintGral, center);
                    y += 16.0F; //Salto de línea
                }
                //Cabecera de productos
                rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                // The column headers sit at x 0, 50 and 130. The detail rows below put the
                // quantity at x 0 and the amount right-aligned in the 95 to 185 box.
                graphic.DrawString(Consultas.PrintTicketLang.lang_titulo_cant, normal, brocha, rectanglePrintGral);// cabecera cantidad
                rectanglePrintGral = new RectangleF(50.0F, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_titulo_prod, normal, brocha, rectanglePrintGral);//cabecera de producto
                rectanglePrintGral = new RectangleF(130.0F, y, 190, 30.0F);
                graphic.DrawString(Consultas.PrintTicketLang.lang_titulo_total, normal, brocha, rectanglePrintGral);//cabecera de total
                y += ((("TOTAL").Length / 30) + 1) * 15;//Salto de línea
                // suma gathers the net amount of the note: each line's Total plus the negated
                // amount of every discount row attached to that line.
                double suma = 0;
                DataTable dtDetalleNota = datos.getDetalleNota(id_nota);
                if (dtDetalleNota.Rows.Count > 0)
                {
                    // Each detail row takes two 15-unit lines: quantity and amount on the first,
                    // product name on the second. Any discount lines for that detail follow below.
                    for (int detalleNota = 0; detalleNota < dtDetalleNota.Rows.Count; detalleNota++)
                    {
                        double totalnota = Convert.ToDouble(
                        dtDetalleNota.Rows[detalleNota]["Total"].ToString());
                        // The DirectionRightToLeft format lays the text out from the right side of
                        // the 95 to 185 box, which keeps amounts of different lengths aligned on
                        // their last character.
                        var position = new RectangleF(95.0f, y, 90, 15);
                        var format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                        rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                        graphic.DrawString(dtDetalleNota.Rows[detalleNota]["Cantidad"].ToString(), normal, brocha, rectanglePrintGral); //Cantidad
                        graphic.DrawString(totalnota.ToString("c"), normal, brocha, position, format);// Total
                        y += 15.0F; //Salto de línea
                        rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                        graphic.DrawString(dtDetalleNota.Rows[detalleNota]["Producto"].ToString(), normal, brocha, rectanglePrintGral);//Producto
                        rectanglePrintGral = new RectangleF(130.0F, y, 190, 30.0F);
                        y += 15.0F; //Salto de línea

                        // The detail key feeds getDescuentoDetalle, which means one extra query
                        // per product line.
                        long pkDetalle = Convert.ToInt64(
                        dtDetalleNota.Rows[detalleNota]["PK_Detalle"].ToString());

                        DataTable dtDesc = datos.getDescuentoDetalle(pkDetalle);

                        double descuentoLinea = 0.0;
                        double descuentoLineaPor = 0.0;
                        // An empty discount table leaves suma untouched for this line. Rows whose
                        // descuento_i is empty are skipped entirely.
                        if (dtDesc.Rows.Count > 0)
                        {
                            for (int desc = 0; desc < dtDesc.Rows.Count; desc++)
                            {
                                // DataTable looks up a column name exactly first and then without
                                // regard to case, so "descuento_i" and "Descuento_i" reach the
                                // same column.
                                if (dtDesc.Rows[desc]["descuento_i"].ToString() != "")
                                {
                                    descuentoLinea = Convert.ToDouble(dtDesc.Rows[desc]["Descuento_i"].ToString());
                                    descuentoLineaPor = Convert.ToDouble(dtDesc.Rows[desc]["Descuento_p"].ToString());
                                    // Every non-empty discount amount is subtracted, whatever its
                                    // sign. Only amounts above zero get printed lines, so a zero
                                    // or negative row still changes suma without showing on the
                                    // ticket.
                                    suma = suma - descuentoLinea;

                                    if (descuentoLinea > 0)
                                    {
                                        var position2 = new RectangleF(95.0f, y, 90, 15);
                                        // The "p" format multiplies by 100. For example, a
                                        // Descuento_p of 0.1 prints as 10 % at x 25, and the
                                        // amount prints right-aligned with a trailing minus.
                                        graphic.DrawString(" - " + descuentoLineaPor.ToString("p"), new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 25.0F, y);
                                        graphic.DrawString(descuentoLinea.ToString("c") + "-", new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), position2, format);
                                        y += 20.0F; //Salto de línea
                                    }
                                }
                            }
                        }
                        // Example: Total 100 with one discount of 10 gives -10 + 100 = 90 added to
                        // the note. The order of subtraction and addition has no effect on the
                        // sum.
                        suma = suma + totalnota;
                    }
                }
                y += 16; //Salto de línea
                y += 16.0F;//Salto de línea
                // Subtotal and tax are both derived from the net sum, not added up per line. For
                // example, suma 116 gives 100 and 16; suma 10 gives 8.62 and 1.38, which still add
                // up to the 10.00 total once rounded.
                var subtotal = (suma / 1.16).ToString("c");//obtener el subtotal
                var tot = suma.ToString("c");//obtener el total
                var iva = (suma - (suma / 1.16)).ToString("c");
                // The amounts go right-to-left in a 70 to 185 box, and the labels go at x 0. The
                // extra spaces before the tax and total labels shift them to the right next to the
                // subtotal label.
                var positionSub = new RectangleF(70.0f, y, 115, 17);
                var formatInv = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                graphic.DrawString(Consultas.PrintTicketLang.lang_subtotal + ":", new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);
                graphic.DrawString(subtotal, new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), positionSub, formatInv);
                y += 17;//Salto de línea
                var positionIva = new RectangleF(70.0f, y, 115, 17);
                graphic.DrawString("     " + Consultas.PrintTicketLang.lang_iva + ":", new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);
                graphic.DrawString(iva, new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), positionIva, formatInv);
                y += 17;//Salto de línea 
                var positionTotal = new RectangleF(70.0f, y, 115, 17);
                graphic.DrawString("   " + Consultas.PrintTicketLang.lang_total + ":", new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);
                graphic.DrawString(tot, new Font("Microsoft Sans Serif", 12.0F, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), positionTotal, formatInv); //Imprime Total
                y += 35.0F; //Salto de línea

                //IMPRIMIR EN LETRAS SOLO SI ES MX

                bool usa = false;
                // bool.TryParse accepts only "True" or "False" in any letter case. Any other text
                // leaves usa false, so the amount in words is printed unless the setting reads
                // true.
                bool.TryParse(welretec.Properties.Settings.Default["USA"].ToString(), out usa);

                if (!usa)
                {
                    NumeroALetra enletras = new NumeroALetra();
                    // The double sum is converted to decimal, turned into words by NumeroALetra,
                    // and upper-cased before it is split into lines below.
                    var impLetter = enletras.Convert(Convert.ToDecimal(suma)).ToUpper();
                    var letterLen = impLetter.Length;
                    // The words are cut into pieces of 24 characters, and everything past 48 goes
                    // into a third line whole. For example, 60 characters print as 24, 24 and 12;
                    // 30 characters print as 24 and 6; 24 or fewer print on one line.
                    if (letterLen > 24)
                    {
                        var txt1 = impLetter.Substring(0, 24);
                        graphic.DrawString(txt1, new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);//Imprime línea 1 total en letra
                        y = y + 15.0F;//Salto de línea
                        // Substring(24, 24) is only reached when the length is above 48, so the
                        // requested range always lies inside the string.
                        if (letterLen > 48)
                        {
                            var txt2 = impLetter.Substring(24, 24);
                            graphic.DrawString(txt2, new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);//Imprime línea 2 total en letra
                            y = y + 15.0F; //Salto de línea
                            var txt3 = impLetter.Substring(48);
                            graphic.DrawString(txt3, new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);//Imprime línea 3 total en letra
                            y = y + 15.0F; //Salto de línea
                        }
                        else
                        {
                            var txt2 = impLetter.Substring(24);
                            graphic.DrawString(txt2, new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);//Imprime línea 2 total en letra
                            y = y + 15.0F; //Salto de línea
                        }
                    }
                    else
                    {
                        graphic.DrawString(impLetter, new Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 0.0F, y);//Imprime línea 1 total en letra
                        y += 15.0F; //Salto de línea
                    }
                    y += 35.0F;//Salto de línea
                }

                // Payment rows with an empty Importe are skipped. Every other row prints its type
                // name with the amount right-aligned in the 70 to 160 box.
                DataTable dtPagosNota = datos.getPagosNota(id_nota); //Pagos de la nota
                if (dtPagosNota.Rows.Count > 0)
                {
                    for (int pagos = 0; pagos < dtPagosNota.Rows.Count; pagos++)
                    {
                        if (dtPagosNota.Rows[pagos]["Importe"].ToString() != "")
                        {
                            string idTipoPago = dtPagosNota.Rows[pagos]["FK_tipo_pago"].ToString();
                            // Payment types "2" and "3" are the only ones checked for card digits.
                            // When digitos_tc has a value, an extra line shows it in brackets.
                            if (idTipoPago == "2" || idTipoPago == "3") //Tipo pago
                            {
                                // "digitos_tc" and "DIGITOS_TC" name the same column through the
                                // DataTable's case-insensitive lookup, and the same applies to
                                // "Importe" and "IMPORTE".
                                if (dtPagosNota.Rows[pagos]["digitos_tc"].ToString() != "")
                                {
                                    graphic.DrawString(dtPagosNota.Rows[pagos]["TIPO_PAGO"] + " :", normal, brocha, 0.0F, y);//Tipo pago
                                    rectanglePrintGral = new RectangleF(70.0F, y, 90, 15);
                                    graphic.DrawString(Convert.ToDouble(dtPagosNota.Rows[pagos]["IMPORTE"]).ToString("c"), normal, brocha, rectanglePrintGral, formatInv);//Total
                                    y += 15.0F;
                                    graphic.DrawString(Consultas.PrintTicketLang.lang_tarjeta + " [" + dtPagosNota.Rows[pagos]["DIGITOS_TC"] + "]", normal, brocha, 0.0F, y); //Digitos                                            
                                    y += 15.0F;
                                }
                                else
                                {
                                    graphic.DrawString(dtPagosNota.Rows[pagos]["TIPO_PAGO"] + " :", normal, brocha, 0.0F, y);//Tipo pago
                                    rectanglePrintGral = new RectangleF(70.0F, y, 90, 15);
                                    graphic.DrawString(Convert.ToDouble(dtPagosNota.Rows[pagos]["IMPORTE"]).ToString("c"), normal, brocha, rectanglePrintGral, formatInv);
                                    y += 15.0F;
                                }
                            }
                            else
                            {
                                graphic.DrawString(dtPagosNota.Rows[pagos]["TIPO_PAGO"] + " :", normal, brocha, 0.0F, y);//Tipo pago
                                rectanglePrintGral = new RectangleF(70.0F, y, 90, 15);
                                graphic.DrawString(Convert.ToDouble(dtPagosNota.Rows[pagos]["IMPORTE"]).ToString("c"), normal, brocha, rectanglePrintGral, formatInv);
                                y += 15.0F;
                            }
                        }
                    }
                } //Pagos de la nota

                y += 20;//Salto de línea
                // The Codigo_Facturacion value from the header row is printed between brackets, 20
                // units below the last payment line.
                graphic.DrawString("COD: [" + dtEncabezadoNota.Rows[0]["Codigo_Facturacion"] + "]", new Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular), brocha, 0.0F, y); //Código de facturación
                y += 16.0F; //Salto de línea
            }
            // This marker is drawn in both cases, whether or not the header block above was
            // printed.
            y += 16.0F; //Salto de línea
            graphic.DrawString("-- " + Consultas.PrintTicketLang.lang_fin_nota + " --", new Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), 10.0F, y);//Nota Fin
        }
        /// <summary>
        /// Draws the advance-payment receipt for id_anticipo. The logo, the header and the footer
        /// come from the ticket configuration row, and the folio, date, cashier, client and amount
        /// come from the advance row.
        /// </summary>
        public void anticipo_2_print(object sender, PrintPageEventArgs e)
        {
            // When id_anticipo is 0, nothing is drawn and the page comes out blank.
            if (id_anticipo != 0)
            {
                System.Drawing.Graphics graphic = e.Graphics;
                DataTable datosTableConfig = new DataTable();
                DB_Querys datos = new DB_Querys();
                float x = 0.0f;
                float y = 0.0f;
                datosTableConfig = datos.getTicketConfiguracion();

                // The header block and the footer block further down each depend on this
                // configuration row. With no row, both are left out and only the advance data and
                // the credit line print.
                if (datosTableConfig.Rows.Count > 0)
                {
                    //Logo
                    bool printing = printLogo(true, graphic);
                    // printLogo reports whether it drew anything. Its result reserves 60 units for
                    // the logo, or none.
                    y += printing ? 60 : 0;
                    var encabezadoObj = datosTableConfig.Rows[0]["Encabezado"].ToString();
                    // The Encabezado cell holds a JSON array of EncabezadoPieTicket items, which
                    // are printed in ascending order of column. An empty or "null" text makes
                    // DeserializeObject return null, and OrderBy then throws.
                    var encabezados = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(encabezadoObj).OrderBy(o => o.column).ToList();
                    y += ((("TOTAL").Length / 30) + 1) * 15;
                    foreach (var encab in encabezados)
                    {
                        EncabezadoPieTicket enc = encab;
                        RectangleF rectanglePrintGral = new RectangleF(x, y, 190.0F, 30.0F);
                        cssFont(graphic, rectanglePrintGral, enc.text, "Microsoft Sans Serif", 10, enc.style);
                        // Each item's height follows its length at 30 characters per line. For
                        // example, 45 characters give (1 + 1) * 15 = 30 and 29 characters give 15,
                        // which matches the 190 by 30 box allowing two lines.
                        y += ((enc.text.Length / 30) + 1) * 15;//Salto de línea
                    }
                    y += ((("TOTAL").Length / 30) + 1) * 15;
                    graphic.DrawString($"{Consultas.PrintTicketLang.lang_nota_anticipo}", new Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), x, y); //Imprime Nota de Anticipo
                    y += 16;
                    y += 20;
                }

                if (reprint)
                {
                    RectangleF rectanglePrintGral = new RectangleF(x, y, 190, 30.0F);
                    graphic.DrawString("--- " + Consultas.PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10.0F, System.Drawing.FontStyle.Regular), brocha, rectanglePrintGral, center);
                    y += 16.0F; //Salto de línea
                }

                DataTable dtEncabezadoNota = new DataTable();
                // The rows for the advance are looked up again here, separately from the
                // configuration row. With no advance row, the receipt goes straight from the
                // banner area to the footer.
                dtEncabezadoNota = datos.getAnticipo(id_anticipo); //Encabezado del anticipo
                if (dtEncabezadoNota.Rows.Count > 0)
                {
                    graphic.DrawString(Consultas.PrintTicketLang.lang_folio + " " + dtEncabezadoNota.Rows[0]["PK_Anticipo"], normal, brocha, x, y);
                    y += 16.0F; //Salto de línea
                    // Fecha_hora prints through the cell's own ToString, so its format follows the
                    // value's type and the current culture, unlike the fixed pattern used on the
                    // sale note.
                    graphic.DrawString(Consultas.PrintTicketLang.lang_fecha + " " + dtEncabezadoNota.Rows[0]["Fecha_hora"], normal, brocha, x, y);
                    y += 16.0F; //Salto de línea
                    RectangleF rectanglePrintGral = new RectangleF(x, y, 50, 30.0F);
                    graphic.DrawString(Consultas.PrintTicketLang.lang_cajero + " ", normal, brocha, rectanglePrintGral);
                    rectanglePrintGral = new RectangleF(50, y, 140.0F, 30.0F);
                    graphic.DrawString(dtEncabezadoNota.Rows[0]["Empleado"].ToString(), normal, brocha, rectanglePrintGral);
                    y += 16.0F; //Salto de línea
                    rectanglePrintGral = new RectangleF(x, y, 50, 30.0F);
                    graphic.DrawString(Consultas.PrintTicketLang.lang_cliente + " ", normal, brocha, rectanglePrintGral);
                    rectanglePrintGral = new RectangleF(50, y, 140.0F, 30.0F);
                    graphic.DrawString(dtEncabezadoNota.Rows[0]["Cliente"].ToString(), normal, brocha, rectanglePrintGral); // Cliente
                    y += 16.0F; //Salto de línea
                    y += 16.0F; //Salto de línea
                    // Monto is parsed as a double through its string form, then shown as currency
                    // in an underlined 14-point font starting at x 60, beside its label.
                    var monto = Convert.ToDouble(dtEncabezadoNota.Rows[0]["Monto"].ToString());
                    graphic.DrawString(Consultas.PrintTicketLang.lang_monto, normal, brocha, x, y); // Monto
                    graphic.DrawString(monto.ToString("c"), new Font("Microsoft Sans Serif", 14.0F, System.Drawing.FontStyle.Underline), brocha, 60, y); // Monto
                    y += 16.0F; //Salto de línea
                }
                y += 16.0F; //Salto de línea

                //Pie de ticket
                if (datosTableConfig.Rows.Count > 0)
                {
                    // The footer uses the same JSON shape, ordering and wrap rule as the header,
                    // but at 9 points.
                    y += ((("TOTAL").Length / 30) + 1) * 15;
                    var pieObj = datosTableConfig.Rows[0]["Pie"].ToString();
                    var pies = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(pieObj).OrderBy(o => o.column).ToList();
                    foreach (var pie in pies)
                    {
                        EncabezadoPieTicket pi = pie;
                        RectangleF rectanglePrintGral = new RectangleF(x, y, 190.0F, 30.0F);
                        cssFont(graphic, rectanglePrintGral, pi.text, "Microsoft Sans Serif", 9, pi.style);
                        y += ((pi.text.Length / 30) + 1) * 15;//Salto de línea
                    }
                }

                y += 16.0F; //Salto de línea

                // The credit line is split into a 0 to 90 box drawn with the dToI format and a
                // bold box from x 90, so the two pieces meet at x 90.
                RectangleF rectangleEscogioPos = new RectangleF(x, y, 90, 30.0F);
                graphic.DrawString("Powered by ", normal, brocha, rectangleEscogioPos, dToI);

                rectangleEscogioPos = new RectangleF(90, y, 100, 30.0F);
                graphic.DrawString("sybero.com", negritas, brocha, rectangleEscogioPos);
            }
        }
        /// <summary>
        /// Draws the kitchen order for id_nota in a 190-wide layout from the items in
        /// DetalleComanda. The order is: folio and table on the first row, then the server and the
        /// print time, then a dash rule, each item with its comments, and a closing rule.
        /// </summary>
        public void comandera_2_print_57m(object sender, PrintPageEventArgs e)
        {

            System.Drawing.Graphics graphic = e.Graphics;
            DB_Querys datos = new DB_Querys();

            Font regular = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Font comentariosF = new Font("Microsoft Sans Serif", 7, FontStyle.Italic);

            // getMesaByNota returns a sequence, and FirstOrDefault gives null when the note has no
            // table, which the table label below turns into "S/A".
            var mesa = datos.getMesaByNota(id_nota).FirstOrDefault();
            var atiende = PrintTicketLang.lang_atiende + " " + datos.getEmpleadobyNota(id_nota);

            String guiones = "------------------------------------------------------------------";
            var comanda = DetalleComanda;

            // The table and server queries above have already run before this check. An empty list
            // leaves the page blank.
            if (comanda.Count == 0)
                return;

            float x = 0.0f;
            float y = 0.0f;
            // Padding with six zeros and keeping the last six characters gives a fixed six-digit
            // folio. For example, 42 becomes "000042", and 1234567 becomes "234567", so only the
            // last six digits of a longer id show.
            string folio = "000000" + id_nota;
            var nt_short = folio.Substring(folio.Length - 6);

            // Box heights use (length / 20 + 1) lines of 17 units. The six-character folio gives
            // 17.
            RectangleF rectangleEscogioPos = new RectangleF(x, y, 190, ((nt_short.Length / 20) + 1) * 17);
            graphic.DrawString(nt_short, new Font("Microsoft Sans Serif", 11, FontStyle.Bold), brocha, rectangleEscogioPos, trap);

            // The table label shares the folio's row, starting at x 95, so y is not moved between
            // the two draws.
            x = 95.0f;
            var td = mesa != null ? PrintTicketLang.lang_mesa_2 + " " + mesa.Tag : PrintTicketLang.lang_mesa_2 + " S/A";

            rectangleEscogioPos = new RectangleF(x, y, 190, ((td.Length / 20) + 1) * 17);
            graphic.DrawString(td, new Font("Microsoft Sans Serif", 11, FontStyle.Bold), brocha, rectangleEscogioPos, trap);

            x = 0.0f;
            // y moves by 20 units for each 20 characters of the table label. For example, 12
            // characters move 20 and 25 characters move 40.
            y = y + (((td.Length / 20) + 1) * 20);
            y += 3.0F;//Salto

            rectangleEscogioPos = new RectangleF(x, y, 190, ((atiende.Length / 20) + 1) * 16);
            graphic.DrawString(atiende, normal, brocha, rectangleEscogioPos, trap);

            y += 17.0F - 3;//Salto
            // "MMM" prints the abbreviated month name of the current culture, so this date reads
            // differently from the numeric dates on the sale note.
            string printTime = PrintTicketLang.lang_fecha + " " + DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");

            rectangleEscogioPos = new RectangleF(x, y, 190, ((printTime.Length / 20) + 1) * 16);
            graphic.DrawString(printTime, normal, brocha, rectangleEscogioPos, trap);
            y += 10.0F; //Salto de línea

            rectangleEscogioPos = new RectangleF(0.0F, y, 190, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
            y += 8.0F; //Salto de línea
            y += 9.0F; //Salto de línea


            //ForEach
            comanda.ForEach(c =>
            {
                // The first line of each item joins its quantity and its PK_Detalle with " // ".
                // The product name goes 25 units lower.
                RectangleF rectanglePrintGral = new RectangleF(0.0F, y, 190.0F, 12.0F);
                graphic.DrawString(c.Cantidad.ToString() + " // " + c.PK_Detalle, normal, brocha, rectanglePrintGral);
                y += 25.0F; //Salto de línea

                rectanglePrintGral = new RectangleF(0.0F, y, 190.0F, 25.0F);
                graphic.DrawString(c.Producto, normal, brocha, rectanglePrintGral);
                // The step after the name is (length / 20 + 1) * 15 - 10 + 3. For example, 10
                // characters move 8 and 25 characters move 23, so a name that runs onto a second
                // line gets more room below it.
                y += ((((c.Producto.Length / 20) + 1) * 15) - 10) + 3;//Salto de línea

                // A null Comentarios skips the comment block. An empty string gives zero chunks
                // and prints nothing.
                if (c.Comentarios != null)
                {

                    string a = c.Comentarios;
                    // This is the ceiling of Length / 32. For example, 70 characters give (70 +
                    // 31) / 32 = 3 chunks, covering 0 to 31, 32 to 63 and 64 to 69.
                    int lastindex = (a.Length + 31) / 32;
                    int ini = 0;

                    for (int comentario = 0; comentario < lastindex; comentario++)
                    {
                        // Math.Min keeps the last chunk inside the string. Each chunk is trimmed
                        // before drawing, so spaces at a cut do not shift the line.
                        var muestraLargoObservaciones = a.Substring(ini, Math.Min(32, a.Length - ini));

                        rectanglePrintGral = new RectangleF(0.0F, y, 190.0F, 12.0F);
                        graphic.DrawString(muestraLargoObservaciones.Trim(), comentariosF, brocha, rectanglePrintGral);
                        // ini is set from the loop counter, not added to, so chunk n always starts
                        // at n * 32.
                        ini = (comentario + 1) * 32;

                        y += 12.0F; //Salto de línea
                    }
                }
                // After each item's comments, 5 units of space separate it from the next item.
                y += 5.0F;//Salto de línea
            });

            rectangleEscogioPos = new RectangleF(0.0F, y, 190, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
        }
        /// <summary>
        /// Same kitchen order as the 190-wide version, laid out 250 wide. The table label sits at x
        /// 125 in 12 points, each quantity prints alone in 7 points, and each product prints in 12
        /// points.
        /// </summary>
        public void comandera_2_print(object sender, PrintPageEventArgs e)
        {

            System.Drawing.Graphics graphic = e.Graphics;
            DB_Querys datos = new DB_Querys();

            Font regular = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Font comentariosF = new Font("Microsoft Sans Serif", 7, FontStyle.Italic);

            var mesa = datos.getMesaByNota(id_nota).FirstOrDefault();
            var atiende = PrintTicketLang.lang_atiende + " " + datos.getEmpleadobyNota(id_nota);
            String guiones = "-----------------------------------------------------------------------";//guiones para divisón de articulos en la comanda

            var comanda = DetalleComanda;
            if (comanda.Count == 0)
                return;

            float x = 0.0f;
            float y = 0.0f;

            string folio = "000000" + id_nota;
            var nt_short = folio.Substring(folio.Length - 6);

            // The folio box uses the same six-digit padding and 17-unit height as the narrow
            // layout, but spans 250 units.
            RectangleF rectangleEscogioPos = new RectangleF(x, y, 250, ((nt_short.Length / 20) + 1) * 17);
            graphic.DrawString(nt_short, new Font("Microsoft Sans Serif", 11, FontStyle.Bold), brocha, rectangleEscogioPos, trap);

            x = 125.0f;
            var td = mesa != null ? PrintTicketLang.lang_mesa_2 + " " + mesa.Tag : PrintTicketLang.lang_mesa_2 + " S/A";

            rectangleEscogioPos = new RectangleF(x, y, 250, ((td.Length / 20) + 1) * 17);
            graphic.DrawString(td, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rectangleEscogioPos, trap);

            x = 0.0f;
            // The step after the header row follows the table label's length, 20 units per 20
            // characters, as in the narrow layout.
            y = y + (((td.Length / 20) + 1) * 20);
            y += 3.0F;//Salto

            rectangleEscogioPos = new RectangleF(x, y, 250, ((atiende.Length / 20) + 1) * 16);
            graphic.DrawString(atiende, normal, brocha, rectangleEscogioPos, trap);

            y += 17.0F - 3;//Salto
            string printTime = PrintTicketLang.lang_fecha + " " + DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");

            rectangleEscogioPos = new RectangleF(x, y, 250, ((printTime.Length / 20) + 1) * 16);
            graphic.DrawString(printTime, normal, brocha, rectangleEscogioPos, trap);
            y += 10.0F; //Salto de línea

            rectangleEscogioPos = new RectangleF(0.0F, y, 250, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
            y += 10.0F; //Salto de línea
            y += 7.0F; //Salto de línea

            // Each item gets its quantity line, then a 20-unit step, then the product name, then
            // the comments cut into 32-character chunks at 12 units each, and finally a 5-unit
            // gap.
            comanda.ForEach(c =>
            {
                RectangleF rectanglePrintGral = new RectangleF(0.0F, y, 250.0F, 12.0F);
                graphic.DrawString(c.Cantidad.ToString(), new Font("Microsoft Sans Serif", 7f, FontStyle.Regular), brocha, rectanglePrintGral);
                y += 20.0F; //Salto de línea

                rectanglePrintGral = new RectangleF(0.0F, y, 250.0F, 25.0F);
                graphic.DrawString(c.Producto, new Font("Microsoft Sans Serif", 12f, FontStyle.Regular), brocha, rectanglePrintGral);
                // With the 12-point product font, the wrap estimate uses 30 characters per line.
                // For example, 45 characters move (1 + 1) * 15 - 10 + 3 = 23 and 20 characters
                // move 8.
                y += ((((c.Producto.Length / 30) + 1) * 15) - 10) + 3;//Salto de línea

                if (c.Comentarios != null)
                {

                    string a = c.Comentarios;
                    int lastindex = (a.Length + 31) / 32;
                    int ini = 0;

                    for (int comentario = 0; comentario < lastindex; comentario++)
                    {
                        var muestraLargoObservaciones = a.Substring(ini, Math.Min(32, a.Length - ini));

                        rectanglePrintGral = new RectangleF(0.0F, y, 250.0F, 12.0F);
                        graphic.DrawString(muestraLargoObservaciones.Trim(), comentariosF, brocha, rectanglePrintGral);
                        ini = (comentario + 1) * 32;

                        y += 12.0F; //Salto de línea
                    }
                }
                y += 5.0F; //Salto de línea
            });

            rectangleEscogioPos = new RectangleF(0.0F, y, 250, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
        }
        /// <summary>
        /// Draws a manual kitchen order from the Pedido and Mesa members rather than database
        /// queries. It prints no folio, only items without a parent detail, and no comments.
        /// </summary>
        public void comandera_manual_2_print_57m(object sender, PrintPageEventArgs e)
        {
            System.Drawing.Graphics graphic = e.Graphics;
            Font regular = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Font comentariosF = new Font("Microsoft Sans Serif", 7, FontStyle.Italic);

            var mesa = Mesa;
            // A null or empty Pedido.Empleado prints "S/A" after the server label.
            var atiende = $"{PrintTicketLang.lang_atiende} {(string.IsNullOrEmpty(Pedido.Empleado) ? "S/A" : Pedido.Empleado)}";
            String guiones = "------------------------------------------------------------------";

            // An empty Pedido.Detalle ends the handler before anything is drawn.
            var datos = Pedido.Detalle;
            if (datos.Count == 0)
                return;

            // With no folio on this layout, the table label starts directly at x 95 on the first
            // row.
            float x = 95.0f;
            float y = 0.0f;
            // When Mesa is null, the label reads the table text followed by " S/A".
            var td = PrintTicketLang.lang_mesa_2 + (mesa != null ? " " + mesa.Tag : " S/A");

            RectangleF rectangleEscogioPos = new RectangleF(x, y, 190, ((td.Length / 20) + 1) * 17);
            graphic.DrawString(td, new Font("Microsoft Sans Serif", 11, FontStyle.Bold), brocha, rectangleEscogioPos, trap);

            x = 0.0f;
            // The step after the table label follows the same rule as the other kitchen layouts:
            // 20 units for each 20 characters of the label.
            y = y + (((td.Length / 20) + 1) * 20);
            y += 3.0F;//Salto

            rectangleEscogioPos = new RectangleF(x, y, 190, ((atiende.Length / 20) + 1) * 16);
            graphic.DrawString(atiende, normal, brocha, rectangleEscogioPos, trap);

            y += 17.0F - 3;//Salto
            string printTime = PrintTicketLang.lang_fecha + " " + DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");

            rectangleEscogioPos = new RectangleF(x, y, 190, ((printTime.Length / 20) + 1) * 16);
            graphic.DrawString(printTime, normal, brocha, rectangleEscogioPos, trap);
            y += 10.0F; //Salto de línea

            rectangleEscogioPos = new RectangleF(0.0F, y, 190, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
            y += 8.0F; //Salto de línea
            y += 9.0F; //Salto de línea

            // Rows with a FK_Detalle_Padre are filtered out, so only top-level items print. Each
            // prints its quantity followed by " // " with no key.
            datos.Where(c => c.FK_Detalle_Padre == null).ToList().ForEach(c =>
            {
                RectangleF rectanglePrintGral = new RectangleF(0.0F, y, 190.0F, 12.0F);
                graphic.DrawString(c.Cantidad.ToString() + " // ", normal, brocha, rectanglePrintGral);
                y += 25.0F; //Salto de línea

                rectanglePrintGral = new RectangleF(0.0F, y, 190.0F, 25.0F);
                graphic.DrawString(c.Producto.ToString(), normal, brocha, rectanglePrintGral);
                // The height estimate matches the 190-wide kitchen order: (length / 20 + 1) * 15 -
                // 10 + 3, then 5 more units before the next item.
                y += ((((c.Producto.Length / 20) + 1) * 15) - 10) + 3;//Salto de línea

                y += 5.0F;//Salto de línea
            });

            rectangleEscogioPos = new RectangleF(0.0F, y, 190, 8.0F);
            graphic.DrawString(guiones, normal, brocha, rectangleEscogioPos, center);
        }
    }
}
