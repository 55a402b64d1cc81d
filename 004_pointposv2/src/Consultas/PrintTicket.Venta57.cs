/*
 * Draws one sales note as a receipt onto a print page whose content is laid out in a strip about
 * 190 units wide, moving a running vertical cursor y down after each block. The order is: the
 * configured logo and header lines, an optional reprint marker, then the note header, its item
 * lines with discounts, totals, the amount in words, payments and change, and finally the
 * configured footer and a credit line. Data comes from DB_Querys calls keyed by the shared id_nota
 * field. Drawing resources such as normal, brocha, center, dToI and negritas, and the reprint
 * flag, are class members shared with other parts of PrintTicket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;

using Newtonsoft.Json;

using Point_TriPos;

using FacturacionElectronica_33.FacturacionElectronica;
using FacturacionElectronica_33.StringExtensions;
using QRCoder;
using welretec.Properties;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// PrintPage handler that draws the whole ticket on a single page, since e.HasMorePages is
        /// never set, so content past the paper length is not carried onto a second page.
        /// </summary>
        public void ticket_2_Print_57m(object sender, PrintPageEventArgs e)
        {
            Graphics grap = e.Graphics;
            // The logoIcon rectangle is declared but the logo is drawn by printLogo further down,
            // which reserves its own 60 units of height.
            RectangleF logoIcon = new RectangleF(70, 0, 50, 50);

            DataTable ticketconfig = new DataTable();
            DB_Querys db = new DB_Querys();

            RectangleF customerbox;

            // Every block is positioned from x and y; y only grows, so moving or removing a block
            // shifts everything drawn after it.
            float x = 0;
            float y = 0;

            bool usa = false;
            // A missing or unparsable USA setting leaves usa false, which shows the note type and
            // the amount in words.
            bool.TryParse(Settings.Default["USA"].ToString(), out usa);

            ticketconfig = db.getTicketConfiguracion();
            // Header and footer are drawn only when a ticket configuration row exists; the note
            // body below does not depend on it.
            if (ticketconfig.Rows.Count > 0)
            {
                bool result = printLogo(true, grap);
                // printLogo reports whether a logo was drawn; only then is 60 units of space kept
                // above the header text.
                y += result ? 60 : 0; //si se esta imprimiendo logo ocupamos hacer espacio para el texto

                string Encabezado = ticketconfig.Rows[0]["Encabezado"].ToString();

                // The header is stored as JSON; its entries are drawn in ascending column order,
                // whatever order they are saved in.
                var arrEncabezado = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(Encabezado).OrderBy(o => o.column).ToList();

                // "TOTAL".Length is 5 and 5 / 30 is 0 in integer division, so this expression
                // always adds exactly (0 + 1) * 15 = 15 units; the same idiom recurs below as a
                // fixed one-line gap.
                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                foreach (EncabezadoPieTicket eleE in arrEncabezado)
                {
                    var encabezado = eleE;

                    // Each header entry gets a 190-wide, 30-high box, so text long enough to wrap
                    // onto a third line may overlap the next entry.
                    customerbox = new RectangleF(x, y, 190, 30);
                    //fuente del script
                    cssFont(grap, customerbox, encabezado.text, "Microsoft Sans Serif", 10, encabezado.style) ;

                    // Height grows 15 units per started block of 30 characters: a 45-character
                    // line gives (45 / 30 + 1) * 15 = 30 units, a 29-character line gives 15.
                    y += ((encabezado.text.Length / 30) + 1) * 15; //aumt el aumento
                }
                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres
            }

            // The reprint marker is centered across the full width and only appears on reprinted
            // tickets.
            if (reprint)
            {
                customerbox = new RectangleF(x, y, 190, 30);
                grap.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---",
                                     new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, customerbox, center);
                y += 16;
            }

            DataTable datos = new DataTable();
            datos = db.getEncabezadoNota(id_nota);

            // Everything from the folio through the billing code needs the note header row; with
            // no row only the footer and credit line are printed.
            if (datos.Rows.Count > 0)
            {
                customerbox = new RectangleF(x, y, 190, 30);
                //Datos de la nota
                grap.DrawString(PrintTicketLang.lang_folio + " " + datos.Rows[0]["PK_Nota"], normal, brocha, customerbox);
                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                // The print time is taken from the local clock when the page is drawn, unlike the
                // note time below, which comes from the stored note.
                string fecha_imp = DateTime.Now.ToString("dd/MM/yyyy hh:mm tt");
                customerbox = new RectangleF(x, y, 190, 30);
                grap.DrawString(PrintTicketLang.lang_fecha_impresion + " " + fecha_imp, normal, brocha, customerbox);
                y += 16;

                string fecha_nota = datos.Rows[0]["Fecha_hora"].ToString();
                // Convert.ToDateTime parses with the current culture, so the stored value must be
                // readable in that culture's date format.
                DateTime fechaNota = Convert.ToDateTime(fecha_nota);
                customerbox = new RectangleF(x, y, 190, 30);
                grap.DrawString(PrintTicketLang.lang_fecha + " " + string.Format("{0:dd/MM/yyyy hh:mm tt}", fechaNota), normal, brocha, customerbox);
                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                // The note type line is left out when the USA setting is on.
                if (!usa)
                {
                    string tipo = datos.Rows[0]["Tipo_nota"].ToString();
                    customerbox = new RectangleF(x, y, 190, 30);
                    grap.DrawString(PrintTicketLang.lang_tipo_nota + " " + tipo, normal, brocha, customerbox);
                    y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres
                }

                //sacar los datos persona que le realizo la venta y la mesa
                string Cajero = datos.Rows[0]["Empleado"].ToString();
                string Atendio = datos.Rows[0]["Atendio"].ToString();

                List<Resultados.Mesa> mesa = new DB_Querys().getMesaByNota(id_nota);
                // Only the first table linked to the note is shown; with none, tag stays empty and
                // the table line is skipped.
                string tag = mesa.Count > 0 ? mesa[0].Tag : string.Empty;

                //imprimir cajero de la venta
                if (Cajero != "")
                {
                    string n_cajero = Cajero;

                    // Label and value share the row: the label takes the first 55 units and the
                    // value the remaining 135, so 55 + 135 fills the 190 width.
                    customerbox = new RectangleF(x, y, 55, 30);
                    grap.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, customerbox);
                    customerbox = new RectangleF(55, y, 135, 30);

                    grap.DrawString(n_cajero, normal, brocha, customerbox);

                    // The height follows the cashier name length, so a 35-character name takes 30
                    // units.
                    y += ((n_cajero.Length / 30) + 1) * 15; //aum
                }

                //imprimir persona que atendio si 
                if (!string.IsNullOrEmpty(Atendio) && Atendio != Cajero)
                {
                    customerbox = new RectangleF(x, y, 55, 30);
                    grap.DrawString(PrintTicketLang.lang_atendio + " ", normal, brocha, customerbox);
                    customerbox = new RectangleF(55, y, 135, 30);

                    grap.DrawString(Atendio, normal, brocha, customerbox);

                    y += ((Atendio.Length / 30) + 1) * 15; //aum
                }

                //imprimir la mesa de la nota
                if (!string.IsNullOrEmpty(tag))
                {

                    customerbox = new RectangleF(x, y, 55, 30);
                    grap.DrawString(PrintTicketLang.lang_mesa + " ", normal, brocha, customerbox);
                    customerbox = new RectangleF(55, y, 135, 30);

                    grap.DrawString(tag, normal, brocha, customerbox);

                    y += ((tag.Length / 30) + 1) * 15; //aum
                }
                

                //pintar el cliente que se selecciono
                if (datos.Rows[0]["FK_Cliente"].ToString() != "")
                {
                    string Cliente = datos.Rows[0]["Cliente"].ToString();

                    customerbox = new RectangleF(x, y, 55, 30);
                    grap.DrawString(PrintTicketLang.lang_cliente + " ", normal, brocha, customerbox);
                    customerbox = new RectangleF(55, y, 135, 30);

                    grap.DrawString(Cliente, normal, brocha, customerbox);
                    y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                }

                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                customerbox = new RectangleF(x, y, 190, 30);

                // Column titles sit at x = 0, 50 and 130, roughly matching where quantity, product
                // and line total are drawn below.
                grap.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, customerbox);
                customerbox = new RectangleF(50, y, 190, 30);
                grap.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, customerbox);
                customerbox = new RectangleF(130, y, 190, 30);
                grap.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, customerbox);

                y += ((("TOTAL".Length / 30)) + 1) * 15; //aum

                //sumaa de los totales
                double tTotal = 0;

                DataTable detalles = db.getDetalleNota(id_nota);

                if (detalles.Rows.Count > 0)
                {
                    for (int i = 0; i < detalles.Rows.Count; i++)
                    {
                        double total_d = Convert.ToDouble(detalles.Rows[i]["Total"].ToString()); //se pasa a double el valor del total del articulo

                        // RF spans x 95 to 185; with the right-to-left flag the line total is
                        // aligned against the right edge at 185.
                        RectangleF RF = new RectangleF(95, y, 90, 15);
                        StringFormat SF = new StringFormat(StringFormatFlags.DirectionRightToLeft);

                        customerbox = new RectangleF(x, y, 190, 30);
                        grap.DrawString(detalles.Rows[i]["Cantidad"].ToString(), normal, brocha, customerbox);
                        grap.DrawString(total_d.ToString("c"), normal, brocha, RF, SF);

                        // Each item takes two 15-unit rows: quantity and total on the first,
                        // product name on the second, indented to x = 40.
                        y += 15;
                        customerbox = new RectangleF(40, y, 190, 30);
                        grap.DrawString(detalles.Rows[i]["Producto"].ToString(), normal, brocha, customerbox);
                        customerbox = new RectangleF(130, y, 190, 30);
                        y += 15;

                        Int64 id_d = Convert.ToInt64(detalles.Rows[i]["PK_Detalle"].ToString());

                        // An item may have several discount rows; each one with an amount
                        // subtracts from tTotal, but only amounts above zero are printed and take
                        // 20 more units.
                        DataTable descuento = db.getDescuentoDetalle(id_d);
                        double descuento_i = 0;
                        double descuento_p = 0;
                        if (descuento.Rows.Count > 0)
                        {
                            for (int j = 0; j < descuento.Rows.Count; j++)
                            {
                                var d = descuento.Rows[j];

                                if (d["descuento_i"].ToString() != "")
                                {
                                    // Each discount row overwrites descuento_i and descuento_p, so
                                    // only the current row's values are used for that row's line.
                                    descuento_i = Convert.ToDouble(d["Descuento_i"].ToString());
                                    descuento_p = Convert.ToDouble(d["Descuento_p"].ToString());
                                    tTotal -= descuento_i;

                                    if (descuento_i > 0)
                                    {
                                        RectangleF RD = new RectangleF(95, y, 90, 15);
                                        // The percentage uses the "p" format, which multiplies by
                                        // 100, so a stored 0.1 prints as 10 %.
                                        grap.DrawString(" - " + descuento_p.ToString("p"), normal, brocha, 25, y);
                                        grap.DrawString(descuento_i.ToString("c") + "-", normal, new SolidBrush(Color.Black), RD, SF);
                                        y += 20;
                                    }
                                }
                            }
                        }

                        tTotal += total_d;
                    }
                }
                
                // Two 16-unit gaps separate the item list from the totals block.
                y += 16;

                y += 16;

                //Totales 
                Resultados.NotaTotales ntotal = new DB_Querys().getNotaTotales(id_nota)[0];
                string Subtotal = ntotal.Subtotal.ToString("N2");
                string Total = ntotal.Total.ToString("N2"); ;
                string TotalImpuestos = ntotal.Impuestos.ToString("N2");

                // Amount boxes run from x 70 to 185, right aligned through format, so the amounts
                // line up under the item totals.
                RectangleF Rsubtotal = new RectangleF(70, y, 115, 17);
                StringFormat format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                grap.DrawString(PrintTicketLang.lang_subtotal + ":", new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                grap.DrawString(Subtotal, new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), Rsubtotal, format);

                y += 17;

                RectangleF Rimpuesto = new RectangleF(70, y, 115, 17);
                grap.DrawString("     " + PrintTicketLang.lang_iva + ":", new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                grap.DrawString(TotalImpuestos, new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Regular), new SolidBrush(Color.Black), Rimpuesto, format);


                y += 17;

                RectangleF Rtotal = new RectangleF(70, y, 115, 17);
                grap.DrawString("   " + PrintTicketLang.lang_total + ":", new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), 0, y);
                grap.DrawString(Total, new System.Drawing.Font("Microsoft Sans Serif", 12, FontStyle.Bold), new SolidBrush(Color.Black), Rtotal, format);
                // A larger 35-unit gap follows the total before the amount in words or the
                // payments.
                y += 35;



                //numero a letra - CantidadEnLetra
                if (!usa)
                {
                    NumeroALetra convertTotalALetra = new NumeroALetra();
                    // The amount in words is produced from the item-based tTotal and upper-cased,
                    // and is printed only when the USA setting is off.
                    string CantidadEnLetra = convertTotalALetra.Convert(Convert.ToDecimal(tTotal)).ToUpper();


                    int NumeroCaracteres = CantidadEnLetra.Length;
                    // The text is cut into 24-character rows: 30 characters print as 24 then 6;
                    // exactly 48 print as two rows of 24; 60 print as 24, 24 and 12.
                    if (NumeroCaracteres > 24)
                    {
                        string Cantidad24_1 = CantidadEnLetra.Substring(0, 24);
                        grap.DrawString(Cantidad24_1, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                        y += 15;

                        if (NumeroCaracteres > 48)
                        {
                            string Cantidad24_2 = CantidadEnLetra.Substring(24, 24);
                            grap.DrawString(Cantidad24_2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                            y += 15;

                            //entendiende que escribira tres lineas
                            string Cantidad24_3 = CantidadEnLetra.Substring(48);
                            grap.DrawString(Cantidad24_3, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                            y += 15;
                        }
                        else
                        {
                            //entendiende que escribira dos lineas
                            string Cantidad24_2 = CantidadEnLetra.Substring(24);
                            grap.DrawString(Cantidad24_2, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                            y += 15;
                        }
                    }
                    else
                    {
                        grap.DrawString(CantidadEnLetra, new Font("Microsoft Sans Serif", 9, FontStyle.Regular), new SolidBrush(Color.Black), 0, y);
                        y += 15;
                    }

                    y += 15;
                }


                // Each payment row with an amount is printed with its payment type name and the
                // amount right aligned; rows with an empty amount are skipped.
                DataTable pagos = db.getPagosNota(id_nota);

                // Datos de los pagos
                if (pagos.Rows.Count > 0)
                {
                    for (int i = 0; i < pagos.Rows.Count; i++)
                    {

                        if (pagos.Rows[i]["Importe"].ToString() != "")
                        {
                            string tipo_pago = pagos.Rows[i]["FK_tipo_pago"].ToString();

                            // Payment types "2" and "3" that carry card digits get an extra row
                            // showing those digits, so they take 30 units instead of 15.
                            if ((tipo_pago == "2" || tipo_pago == "3") && pagos.Rows[i]["digitos_tc"].ToString() != "")
                            {
                                grap.DrawString(pagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, y);
                                RectangleF Rfila = new RectangleF(70, y, 115, 15);
                                grap.DrawString(Convert.ToDouble(pagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, Rfila, format);

                                y += 15;
                                grap.DrawString(PrintTicketLang.lang_tarjeta + " [" + pagos.Rows[i]["DIGITOS_TC"] + "]", normal, brocha, 0, y);
                                y += 15;
                            }
                            else
                            {
                                grap.DrawString(pagos.Rows[i]["TIPO_PAGO"] + " :", normal, brocha, 0, y);
                                RectangleF Rfila = new RectangleF(70, y, 115, 15);
                                grap.DrawString(Convert.ToDouble(pagos.Rows[i]["IMPORTE"]).ToString("c"), normal, brocha, Rfila, format);

                                y += 15;
                            }
                        }
                    }
                }

                y += 20;

                //Cantidad pagada y cambio
                List<Resultados.PagosCambios> PagosNota = db.getPagosAndCambios(id_nota);

                // Only the first entry of getPagosAndCambios is shown, giving the amount paid and
                // the change.
                if (PagosNota.Count > 0)
                {
                    grap.DrawString(PrintTicketLang.lang_se_pago + " ", normal, brocha, 0, y);
                    RectangleF Rcantidad_pagada = new RectangleF(70, y, 115, 17);
                    grap.DrawString(PagosNota[0].Cantidad_pago.ToString("c"), normal, brocha, Rcantidad_pagada, format);

                    y += 15;

                    grap.DrawString(PrintTicketLang.lang_cambio + " ", normal, brocha, 0, y);
                    RectangleF Rcambio = new RectangleF(70, y, 115, 17);
                    grap.DrawString(PagosNota[0].Cantidad_cambio.ToString("c"), normal, brocha, Rcambio, format);
                }

                y += 30;

                // The billing code is printed with a 30-unit gap before and after it.
                grap.DrawString("COD: [" + datos.Rows[0]["Codigo_Facturacion"] + "]",
                    new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, 0, y);

                y += 30;



            }
            // This gap and the credit line below are drawn even when the note header was not
            // found.
            y += 16;
            if (ticketconfig.Rows.Count > 0)
            {

                y += ((("TOTAL".Length / 30)) + 1) * 15; //aument el tama;o en 15px por cada 30 caracteres

                string Pie = ticketconfig.Rows[0]["Pie"].ToString();

                // The footer comes from the same configuration row as the header, uses the same
                // JSON shape and column ordering, and uses a smaller 9-point font.
                var arrPie = JsonConvert.DeserializeObject<List<EncabezadoPieTicket>>(Pie).OrderBy(o => o.column).ToList();

                foreach (EncabezadoPieTicket eleP in arrPie)
                {
                    var pie = eleP;

                    customerbox = new RectangleF(x, y, 190, 30);
                    cssFont(grap, customerbox, pie.text,
                        "Microsoft Sans Serif", 9, pie.style);
                    y += ((pie.text.Length / 30) + 1) * 15; //aum
                }

                y += 16;
            }
            // The credit line splits the width into a 90-unit box, drawn with dToI, and a 100-unit
            // box at x = 90 for the bold name.
            customerbox = new RectangleF(x, y, 90, 30);
            grap.DrawString("Powered by ", normal, brocha, customerbox, dToI);
            customerbox = new RectangleF(90, y, 100, 30);
            grap.DrawString("ticketvendor.example", negritas, brocha, customerbox);
        }

    }
}
