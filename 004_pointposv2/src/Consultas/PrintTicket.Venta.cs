/*
 * Draws a whole sale ticket onto the page's Graphics in a single call, top to bottom. It prints
 * the configured header (logo and JSON header lines), an optional reprint banner, the note's
 * folio, dates, staff, table and client, then each product with its discounts, the stored totals,
 * the amount in words outside USA mode, the payments, change and billing code, and finally the
 * configured footer. One float, p, is the vertical cursor: each block draws at p and then moves it
 * down, so the order of the blocks is the order on paper. HasMorePages is never set, so everything
 * lands on one page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using Microsoft.Reporting.WinForms;
using static welretec.Consultas.Resultados;
using welretec.Consultas;
using System.Drawing.Text;
using static welretec.Consultas.DB_Querys;
using Newtonsoft.Json;
using welretec.Properties;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Imprime un ticket simple .
        /// </summary>
        public void ticket_2_Print(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            RectangleF drawRect = new RectangleF(100, 0, 50, 50);
            DataTable obtenernotas = new DataTable();
            welretec.Consultas.DB_Querys consulta = new welretec.Consultas.DB_Querys();

            // n is the left x and is never changed, so it stays 0; p is the running y position
            // shared by every block below.
            RectangleF m;
            float n = 0, p = 0;

            bool isUsa = false;
            // If the setting is not a parsable boolean, TryParse leaves isUsa false, and the
            // ticket prints in the non-USA layout with the note type and the amount in words.
            bool.TryParse(Settings.Default["USA"].ToString(), out isUsa);

            //Todo cosillas de la cabezera
            obtenernotas = consulta.getTicketConfiguracion();
            // The header and footer both depend on this configuration row; with no row, both are
            // skipped, but the note body still prints.
            if (obtenernotas.Rows.Count > 0)
            {
                //Antes de printar el encabezado, hacemos el LOGO
                bool logo = printLogo(false, g);
                // A printed logo reserves 60 units above the header text; without one, the header
                // starts at the top.
                p += logo ? 60 : 0;

                string encabezado = obtenernotas.Rows[0]["Encabezado"].ToString();
                // Header lines are stored as a JSON list and sorted by their column value, so that
                // order, not the stored order, sets the print order.
                var args = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(encabezado).OrderBy(o => o.column).ToList();

                // "TOTAL" has 5 characters, and 5/30 is 0 in integer division, so this step is
                // always (0+1)*15 = 15 units, a fixed blank line.
                p += (("TOTAL".Length / 30) + 1) * 15;

                foreach (var item in args)
                {
                    m = new RectangleF(n, p, 250, 30);
                    cssFont(g, m, item.text, "Microsoft Sans Serif", 10, item.style);
                    // Estimates wrapped height at 30 characters per 15-unit line, e.g. a
                    // 45-character line gives 45/30 = 1, +1 = 2 lines, so 30 units.
                    p += (((item.text.Length / 30) + 1) * 15);
                }

                p += (("TOTAL".Length / 30) + 1) * 15;
            }

            //CUANDO ES REIMPRESION AQUI IMPRIME
            if (reprint ==true)
            {
                m = new RectangleF(n, p, 250, 30);
                g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, m, center);

                p += 16;
            }
            //cosillas que de las notas en la impresion 

            DataTable dotNet = consulta.getEncabezadoNota(id_nota);
            // With no header row for id_nota, the whole note body is skipped, and only the
            // configured header, footer and closing line print.
            if (dotNet.Rows.Count > 0)
            {
                //Folio
                m = new RectangleF(n, p, 190, 30);
                g.DrawString(PrintTicketLang.lang_folio + " " + dotNet.Rows[0]["PK_Nota"], normal, brocha, m);
                p += (((("TOTAL".Length / 30) + 1) * 15));

                //Fecha impresion
                string fecha = DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
                m = new RectangleF(n, p, 190, 30);
                g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + fecha, normal, brocha, m);
                p += 16;

                //Fecha de Venta
                string fecha_h = dotNet.Rows[0]["Fecha_hora"].ToString();
                // Convert.ToDateTime parses the stored text with the current culture before it is
                // reformatted.
                DateTime fecha_n = Convert.ToDateTime(fecha_h);
                m = new RectangleF(n, p, 250, 30);
                g.DrawString(PrintTicketLang.lang_fecha +" " + string.Format("{0:dd/MMM/yyyy hh:mm tt}", fecha_n), normal, brocha, m);
                p += (((("TOTAL".Length / 30) + 1) * 15));

                //Tipo Nota

                if (!isUsa)
                {
                    string tipo_n = dotNet.Rows[0]["Tipo_nota"].ToString();
                    m = new RectangleF(n, p, 190, 30);
                    g.DrawString(PrintTicketLang.lang_tipo_nota + " " + tipo_n, normal, brocha, m);
                    p += (((("TOTAL".Length / 30) + 1) * 15));
                }
                

                string cajero = dotNet.Rows[0]["Empleado"].ToString();
                string mesero = dotNet.Rows[0]["Atendio"].ToString();

                var t = new DB_Querys().getMesaByNota(id_nota);
                // Only the first table entry for the note is used; an empty result leaves mesa
                // empty, and the table line is skipped.
                string mesa = t.Count > 0 ? t[0].Tag : string.Empty;

                //Cajero
                if (cajero != "")
                {
                    string cajerotext = cajero;
                    m = new RectangleF(n, p, 55, 30);
                    g.DrawString(PrintTicketLang.lang_cajero + " " + "", normal, brocha, m);

                    m = new RectangleF(55, p, 195, 30);
                    g.DrawString(cajerotext, normal, brocha, m);
                    p += (((cajerotext.Length / 30) + 1) * 15);
                }
                
                //Mesero
                if (!string.IsNullOrEmpty(mesero))
                {
                    // The server is printed only when the name differs exactly from the cashier's,
                    // so the same person is not listed twice.
                    if (mesero != cajero)
                    {
                        string meserotext = mesero;
                        m = new RectangleF(n, p, 55, 30);
                        g.DrawString(PrintTicketLang.lang_atendio + " ", normal, brocha, m);

                        m = new RectangleF(55, p, 195, 30);
                        g.DrawString(meserotext, normal, brocha, m);
                        p += (((meserotext.Length / 30) + 1) * 15);
                    }

                }

                // Mesa Tag
                if (!string.IsNullOrEmpty(mesa))
                {
                    m = new RectangleF(n, p, 55, 30);
                    g.DrawString(PrintTicketLang.lang_mesa + " ", normal, brocha, m);

                    m = new RectangleF(55, p, 195, 30);
                    g.DrawString(mesa, normal, brocha, m);
                    p += (((mesa.Length / 30) + 1) * 15);
                }

                // Client name and, near the end, the signature line both print only when the note
                // has a client key.
                if (dotNet.Rows[0]["FK_Cliente"].ToString() != "")
                {
                    string cliente = dotNet.Rows[0]["Cliente"].ToString();
                    m = new RectangleF(n, p, 55, 30);
                    g.DrawString(PrintTicketLang.lang_cliente + " ", normal, brocha, m);
                    m = new RectangleF(55, p, 195, 30);
                    g.DrawString(cliente, normal, brocha, m);

                    p += ((("TOTAL".Length / 30) + 1) * 15);
                }

                // Column titles for quantity, product and total follow one blank 15-unit line.
                p += ((("TOTAL".Length / 30) + 1) * 15);
                //CABEZERA
                m = new RectangleF(n, p, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, m);
                m = new RectangleF(60, p, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, m);
                m = new RectangleF(200, p, 190, 30);
                g.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, m);


                p += ((("TOTAL".Length / 30) + 1) * 15);

                //lista de productos
                DataTable detalleNota = consulta.getDetalleNota(id_nota);
                // totalNota adds up each line's Total minus its discounts; it feeds only the
                // amount in words, while the printed totals come from getNotaTotales.
                double totalNota = 0;
                if (detalleNota.Rows.Count > 0)
                {
                    for (int i = 0; i < detalleNota.Rows.Count; i++)
                    {
                        double pro_subtotalImpuestos_D = Convert.ToDouble(detalleNota.Rows[i]["Total"].ToString());

                        RectangleF datosTicket = new RectangleF(165, p, 90, 15);
                        // DirectionRightToLeft makes the amount run from the right edge of the
                        // 90-wide box at x=165, so amounts of different lengths end in the same
                        // place.
                        StringFormat flag = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);
                        m = new RectangleF(n, p, 190, 30);//x,y,width,height
                        g.DrawString(detalleNota.Rows[i]["Cantidad"].ToString(), normal, brocha, m);
                        g.DrawString(pro_subtotalImpuestos_D.ToString("c"), normal, brocha, datosTicket, flag);


                        // Each product takes two 15-unit rows: quantity and amount first, then the
                        // product name indented to x=20.
                        p += 15;
                        m = new RectangleF(20, p, 190, 30);//x,y,width,height
                        g.DrawString(detalleNota.Rows[i]["Producto"].ToString(), normal, brocha, m);
                        m = new RectangleF(130, p, 190, 30);//x,y,width,height
                        p += 15;


                        long idDetalle = Convert.ToInt64(detalleNota.Rows[i]["PK_Detalle"].ToString());
                        // Discounts are fetched per detail line by PK_Detalle, so one note makes
                        // one query per product.
                        DataTable descuentos = consulta.getDescuentoDetalle(idDetalle);

                        double descI = 0;
                        double descP = 0;
                        if (descuentos.Rows.Count > 0)
                        {
                            for (int j=0;j<descuentos.Rows.Count;j++)
                            {
                                // Discount rows with an empty amount are skipped entirely; a zero
                                // amount is subtracted, which changes nothing, and it is not
                                // drawn.
                                if (descuentos.Rows[j]["descuento_i"].ToString() != "")
                                {
                                    descI = Convert.ToDouble(descuentos.Rows[j]["Descuento_i"].ToString());
                                    descP = Convert.ToDouble(descuentos.Rows[j]["Descuento_p"].ToString());
                                    // Worked example: a line with Total 100 and one discount of 10
                                    // moves totalNota by -10 here and +100 at the end of the line,
                                    // a net +90.
                                    totalNota -= descI;

                                    if (descI > 0)
                                    {
                                        RectangleF datosTicket2 = new RectangleF(165, p, 90, 15);
                                        // The percentage is drawn at x=35 and the amount, followed
                                        // by a minus sign, right-aligned like the line total; each
                                        // printed discount adds 20 units.
                                        g.DrawString(" - " + descP.ToString("p"), new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                                            new System.Drawing.SolidBrush(System.Drawing.Color.Black), 35, p);

                                        g.DrawString(descI.ToString("c") + "-", new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                                            new SolidBrush(Color.Black), datosTicket2, flag);
                                        p += 20;
                                    }
                                }
                            }

                        }
                        totalNota += pro_subtotalImpuestos_D;
                    }
                }

                p += 16;
                p += 16;
                // Takes the first entry of the stored totals, so getNotaTotales must return at
                // least one row for this note.
                NotaTotales nota = new DB_Querys().getNotaTotales(id_nota)[0];
                // "N2" gives two decimals with group separators and no currency symbol, e.g.
                // 1234.5 prints as 1,234.50 under an en-US culture.
                string subtotalimport = nota.Subtotal.ToString("N2");
                string totalimport = nota.Total.ToString("N2");
                string ivaimport = nota.Impuestos.ToString("N2");



                // Totals use 12-point text in a 115-wide right-aligned box at x=140, one 17-unit
                // row each; Total alone is bold.
                RectangleF m3 = new RectangleF(140, p, 115, 17);
                StringFormat flag2 = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);

                g.DrawString(PrintTicketLang.lang_subtotal + ":",
                    new Font("Microsoft Sans Serif", 12, FontStyle.Regular),
                    new System.Drawing.SolidBrush(System.Drawing.Color.Black), 0, p);
                g.DrawString(subtotalimport, new Font("Microsoft Sans Serif", 12, FontStyle.Regular),
                    new SolidBrush(Color.Black), m3, flag2);
                p += 17;

                RectangleF m2 = new RectangleF(140, p, 115, 17);
                g.DrawString("     " + PrintTicketLang.lang_iva + ":",
                    new Font("Microsoft Sans Serif", 12, FontStyle.Regular),
                new System.Drawing.SolidBrush(System.Drawing.Color.Black), 0, p);
                g.DrawString(ivaimport, new Font("Microsoft Sans Serif", 12, FontStyle.Regular),
                    new SolidBrush(Color.Black), m2, flag2);
                p += 17;

                RectangleF m1 = new RectangleF(140, p, 115, 17);
                g.DrawString("   " + PrintTicketLang.lang_total + ":",
                    new Font("Microsoft Sans Serif", 12, FontStyle.Bold),
                new System.Drawing.SolidBrush(System.Drawing.Color.Black), 0, p);
                g.DrawString(totalimport, new Font("Microsoft Sans Serif", 12, FontStyle.Bold),
                    new SolidBrush(Color.Black), m1, flag2);
                p += 35;

                //Importe con letra MX

                if (!isUsa)
                {
                    NumeroALetra numeroALetra = new NumeroALetra();
                    // The words come from totalNota converted to decimal and upper-cased, not from
                    // nota.Total.
                    string cantRestanteLetra = numeroALetra.Convert(Convert.ToDecimal(totalNota)).ToUpper();
                    int lenCantLetra = cantRestanteLetra.Length;
                    // Text longer than 24 characters is split at character 24, e.g. 30 characters
                    // become 24 on the first row and 6 on the second.
                    if (lenCantLetra > 24)
                    {
                        string lineaUno = cantRestanteLetra.Substring(0, 24);
                        g.DrawString(lineaUno, new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                        new SolidBrush(Color.Black), 0, p);
                        p += 15;
                        // The second row is drawn 15 units lower; after it, p gets only the 35
                        // added below, whereas the short case adds 15 and then 35.
                        string lineaDos = cantRestanteLetra.Substring(24);
                        g.DrawString(lineaDos, new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                            new SolidBrush(Color.Black), 0, p);
                    }
                    else
                    {
                        g.DrawString(cantRestanteLetra, new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                            new SolidBrush(Color.Black), 0, p);
                        p += 15;
                    }

                    p += 35;
                }                

                //Aqui se imprimen los pagos

                DataTable datapagos = consulta.getPagosNota(id_nota);

                // Each payment row with a non-empty Importe prints its type and amount; rows with
                // an empty Importe print nothing.
                if (datapagos.Rows.Count > 0)
                {
                    for (int i = 0; i < datapagos.Rows.Count; i++)
                    {
                        if (datapagos.Rows[i]["Importe"].ToString() != "")
                        {
                            string tipoPago = datapagos.Rows[i]["FK_tipo_pago"].ToString();
                            // Payment types "2" and "3" with stored card digits get an extra row
                            // showing those digits; any other type prints one row.
                            if ((tipoPago == "2" || tipoPago == "3") && datapagos.Rows[i]["digitos_tc"].ToString() != "")
                            {
                                g.DrawString(datapagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, p);
                                RectangleF datosTicket2 = new RectangleF(165, p, 90, 15);
                                // IMPORTE is converted to double and formatted with "c", the
                                // current culture's currency format.
                                g.DrawString(Convert.ToDouble(datapagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, datosTicket2, flag2);
                                p += 15;
                                g.DrawString(PrintTicketLang.lang_tarjeta + " [" + datapagos.Rows[i]["DIGITOS_TC"] + "]", normal, brocha, 0, p);
                                p += 15;
                            }
                            else
                            {
                                g.DrawString(datapagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, p);
                                RectangleF datosTicket2 = new RectangleF(165, p, 90, 15);
                                g.DrawString(Convert.ToDouble(datapagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, datosTicket2, flag2);
                                p += 15;
                            }
                        }
                    }
                }

                p += 20;

                //Y aqui el cambio y el monto del pago

                List<PagosCambios> pagosAndCambios = consulta.getPagosAndCambios(id_nota);
                // Only the first entry is printed, as the amount paid and the change on two rows;
                // with no entries, both rows are skipped.
                if (pagosAndCambios.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_se_pago +" ", normal, brocha, 0, p);
                    RectangleF datosTicketx2 = new RectangleF(140, p, 115, 17);
                    g.DrawString(pagosAndCambios[0].Cantidad_pago.ToString("c"), normal, brocha, datosTicketx2, flag2);
                    p += 15;

                    g.DrawString(PrintTicketLang.lang_cambio + " ", normal, brocha, 0, p);
                    RectangleF datosTicketx3 = new RectangleF(140, p, 115, 17);
                    g.DrawString(pagosAndCambios[0].Cantidad_cambio.ToString("c"), normal, brocha, datosTicketx3, flag2);
                }
                p += 30;

                // The billing code is printed in brackets as stored, even when empty.
                g.DrawString("COD: [" + (dotNet.Rows[0]["Codigo_Facturacion"]) + "]",
                    new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, 0, p);
                p += 30;

                // The line and caption give the client a place to sign, and print only when the
                // note has a client.
                if (dotNet.Rows[0]["FK_Cliente"].ToString() != "")
                {
                    g.DrawString("____________________________", new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                    new System.Drawing.SolidBrush(System.Drawing.Color.Black), n, p);
                    p += 16;
                    g.DrawString(PrintTicketLang.lang_firma_cliente, new Font("Microsoft Sans Serif", 9, FontStyle.Regular),
                    new System.Drawing.SolidBrush(System.Drawing.Color.Black), n, p);
                    p += 16;
                }
                p += 10;
            }

            p += 16;
            if (obtenernotas.Rows.Count > 0)
            {
                // The footer repeats the header steps with the "Pie" JSON: a blank 15-unit line,
                // then the lines sorted by column with the same wrap estimate.
                p += (("TOTAL".Length / 30) + 1) * 15;

                string pieJson = obtenernotas.Rows[0]["Pie"].ToString();
                var args = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(pieJson).OrderBy(o => o.column).ToList();
                foreach (var item in args)
                {
                    m = new RectangleF(n, p, 250, 30);
                    cssFont(g, m, item.text, "Microsoft Sans Serif", 10, item.style);
                    p += (((item.text.Length / 30) + 1) * 15);

                }


                p += 16;

            }

            //texto de la parte de abajo
            m = new RectangleF(n, p, 125, 30);
            g.DrawString("Powered by ", normal, brocha, m, dToI);
            m = new RectangleF(125, p, 125, 30);
            g.DrawString("posvendor.example", negritas, brocha, m);
        }

    }
}
