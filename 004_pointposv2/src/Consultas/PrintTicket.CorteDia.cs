/*
 * Draws receipt pages through PrintPage handlers: a day-close report in a wide layout (250 units
 * across), the same report in a narrow layout (190 units, the 57m handler), and single slips for a
 * cash withdrawal and a cash payment. Each handler reads its id and the reprint and is_57 flags
 * from the shared class state, so the caller must set those before printing starts. A zero id
 * draws nothing. Each handler opens its own DB_Querys, fetches the rows and draws from top to
 * bottom by advancing one y1 cursor. Labels sit at x1, and amounts go into fixed rectangles drawn
 * with dToI. HasMorePages is never set, so all output lands on a single page however long the
 * lists are.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
/*
 * Esta clase se encarga de hacer la impresión de un ticket de venta y de corte de pedidos. 
 */

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /* ** CORTE DE DÍA POR TICKET ** */
        public void corte_dia_2_print(object sender, PrintPageEventArgs e)
        {
            // Day-close handler for the wide layout. With id_dia at 0 the method draws nothing and
            // the page comes out blank.
            if (id_dia != 0)
            {
                Graphics g;
                g = e.Graphics;
                RectangleF rect;
                DB_Querys q = new DB_Querys();

                float x1 = 0;
                float y1 = 0;
                // The branch name is drawn into a 250-wide rectangle rather than at a point, so a
                // long name wraps inside the ticket width instead of running past its edge.
                rect = new RectangleF(x1, y1, 250, 30);

                string Sucursal = welretec.Repository.Settings.NombreSucursal;
                g.DrawString(Sucursal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect);

                // The vertical steps throughout are fixed spacings matched to the font sizes, so
                // changing a font means retuning the increments that follow it.
                y1 += 25;
                g.DrawString(PrintTicketLang.lang_fin_dia_laboral, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, x1, y1);
                y1 += 20;

                // If getDia returns no row, the folio, start and close lines are skipped, but the
                // rest of the report is still drawn.
                DataTable dt_dia = q.getDia(id_dia);
                if (dt_dia.Rows.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_folio + " " + dt_dia.Rows[0]["PK_DIA"], normal, brocha, x1, y1);
                    y1 += 16;

                    g.DrawString(PrintTicketLang.lang_inicio + " " + dt_dia.Rows[0]["FECHA_HORA"], normal, brocha, x1, y1);
                    y1 += 16;

                    // No advance follows the close line; the += 20 below supplies the gap. The
                    // next section therefore starts at the same height whether or not the day row
                    // was found.
                    g.DrawString(PrintTicketLang.lang_cierre + " " + dt_dia.Rows[0]["FECHA_HORA_CIERRE"], normal, brocha, x1, y1);
                    
                }

                y1 += 20;
                // The reprint banner is centered with the center format in a rectangle as wide as
                // the ticket. It takes 16 units only when reprint is set.
                if (reprint)
                {
                    rect = new RectangleF(x1, y1, 250, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rect, center);
                    y1 += 16;
                }

                g.DrawString(PrintTicketLang.lang_venta_familia, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), x1, y1);
                y1 += 17;

                //Venta x Familia
                List<Resultados.VentasXFamilia> resV_XFamilia = q.getVentasXFamiliaDia(id_dia);
                // SubTotalVentas adds up only the family rows. The category rows below are printed
                // but not added. For example, families of 1200.50 and 300 give a subtotal of
                // 1500.50, whatever the categories show.
                double SubTotalVentas = 0;
                if (resV_XFamilia.Count > 0)
                {
                    for (int i = 0; i < resV_XFamilia.Count; i++)
                    {
                        // Each family takes two lines: the name, then the tab-indented quantity
                        // with the amount on that same line. The amount rectangle starts at x 160
                        // and is 90 wide, so it ends at 250, the same right edge as the header.
                        double importe = Convert.ToDouble(resV_XFamilia[i].Venta);
                        SubTotalVentas += importe;
                        g.DrawString(resV_XFamilia[i].Familia, normal, brocha, x1, y1);
                        y1 += 16;
                        g.DrawString("\t" + resV_XFamilia[i].Cantidad, normal, brocha, x1, y1);
                        rect = new RectangleF(160, y1, 90, 30);
                        // ToString("c") formats with the current culture's currency symbol and
                        // decimals, so the printed amounts follow the machine's regional settings.
                        g.DrawString(importe.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 16;
                    }
                }

                y1 += 17;
                g.DrawString("VENTA POR CATEGORÍA", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), x1, y1);
                y1 += 17;
                //Venta x Categoria
                List<Resultados.VentasXCategoria> resV_XCategoria = q.getVentasXCategoriaDia(id_dia);

                if (resV_XCategoria.Count > 0)
                {
                    for (int i = 0; i < resV_XCategoria.Count; i++)
                    {
                        // Category rows use the same two-line layout and column as families but do
                        // not touch SubTotalVentas.
                        double importe = Convert.ToDouble(resV_XCategoria[i].Venta);
                        g.DrawString(resV_XCategoria[i].Categoria, normal, brocha, x1, y1);
                        y1 += 16;
                        g.DrawString("\t" + resV_XCategoria[i].Cantidad, normal, brocha, x1, y1);
                        rect = new RectangleF(160, y1, 90, 30);
                        g.DrawString(importe.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 16;
                    }
                }

                y1 += 17;
                //Subtotal
                g.DrawString(PrintTicketLang.lang_subtotal, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                g.DrawString(SubTotalVentas.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                y1 += 30;
                //Descuentos

                g.DrawString(PrintTicketLang.lang_descuentos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                double TotalDescuentos;
                try
                {
                    // Any exception leaves the discount at 0. That covers a result with no rows
                    // (Rows[0] throws IndexOutOfRangeException), a DBNull or non-double value (the
                    // cast throws InvalidCastException), and a failing query. The discount is only
                    // printed; it is subtracted neither from SubTotalVentas nor from the cash
                    // figure.
                    TotalDescuentos = (double)q.getDescuentosDia(id_dia).Rows[0]["Descuento"];
                }
                catch (Exception crap)
                {
                    TotalDescuentos = 0;
                }
                g.DrawString(PrintTicketLang.lang_descuentos, normal, brocha, x1, y1);
                g.DrawString(TotalDescuentos.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                y1 += 16;

                y1 += 30;
                //Total Ventas
                g.DrawString(PrintTicketLang.lang_ventas_totales, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                // Each note type gets one line, with its label at the left and its amount in the
                // right column at the same height.
                List<Resultados.VentasTotales> resV_totales = q.getVentasTotalesDia(id_dia);
                if (resV_totales.Count > 0)
                {
                    for (int i = 0; i < resV_totales.Count; i++)
                    {
                        Double venta = resV_totales[i].Venta;
                        g.DrawString(resV_totales[i].Tipo_nota, normal, brocha, x1, y1);
                        g.DrawString(venta.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                        y1 += 16;
                    }
                }

                y1 += 30;
                //Ingresos
                double ingreso_efectivo = 0;
                g.DrawString(PrintTicketLang.lang_pagos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                // Every payment row is printed. Only those whose FK_TIPO_PAGO equals 1 are also
                // added to ingreso_efectivo.
                List<Resultados.Pagos> resV_pagos = q.getPagosDia(id_dia);
                if (resV_pagos.Count > 0)
                {
                    for (int i = 0; i < resV_pagos.Count; i++)
                    {
                        float venta = resV_pagos[i].Importe;
                        g.DrawString(resV_pagos[i].Tipo_pago, normal, brocha, x1, y1);
                        g.DrawString(venta.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                        y1 += 16;
                        if (resV_pagos[i].FK_TIPO_PAGO == 1)
                        {
                            ingreso_efectivo += venta;
                        }
                    }
                }
                
                y1 += 30;
                //Anticipos
                g.DrawString(PrintTicketLang.lang_anticipos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                // Advances come back as the same Pagos type and pass through the same FK_TIPO_PAGO
                // == 1 filter, so payments and advances feed one cash total.
                List<Resultados.Pagos> resV_anticipos = q.getAnticiposDia(id_dia);
                if (resV_anticipos.Count > 0)
                {
                    for (int i = 0; i < resV_anticipos.Count; i++)
                    {
                        float venta = resV_anticipos[i].Importe;
                        g.DrawString(resV_anticipos[i].Tipo_pago, normal, brocha, x1, y1);
                        g.DrawString(venta.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                        y1 += 16;
                        if (resV_anticipos[i].FK_TIPO_PAGO == 1)
                        {
                            ingreso_efectivo += venta;
                        }
                    }
                }

                y1 += 30;

                g.DrawString("+ " + PrintTicketLang.lang_efectivo_generado, normal, brocha, x1, y1);
                g.DrawString(ingreso_efectivo.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                y1 += 16;

                double retiros = 0;
                // Withdrawals print their time as HH:mm on a 24-hour clock and are added into
                // retiros. An empty list prints nothing and leaves retiros at 0.
                List<Resultados.RETRetiroTicket> retiroTicket = q.getRetirosTicketPorDia(id_dia);
                for (int i = 0; i < retiroTicket.Count; i++)
                {
                    g.DrawString("- " + PrintTicketLang.lang_retiro + " (" + retiroTicket[i].Fecha_hora.ToString("HH:mm") + ")", normal, brocha, x1, y1);
                    g.DrawString(retiroTicket[i].Importe.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                    retiros += retiroTicket[i].Importe;
                    y1 += 17;
                }

                double egresos = 0;
                // Cash payments out are labelled with their Referencia and added into egresos,
                // which starts at 0 when the list is empty.
                List<Resultados.RETPagosEfectivoTicket> pagoTicket = q.getPagosEfectivoTicketPorDia(id_dia);
                for (int i = 0; i < pagoTicket.Count; i++)
                {
                    g.DrawString("- " + PrintTicketLang.lang_pago + " (" + pagoTicket[i].Referencia + ")", normal, brocha, x1, y1);
                    g.DrawString(pagoTicket[i].Importe.ToString("c"), normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                    egresos += pagoTicket[i].Importe;
                    y1 += 17;
                }

                // The rule is drawn in the amount column just above the result line.
                g.DrawString("___________", normal, brocha, new RectangleF(160, y1, 90, 30), dToI);
                y1 += 14;

                // Example: payments of 1500 plus advances of 200, both counted as cash, give 1700.
                // Withdrawals of 300 and 200 and a payment of 100 leave 1100. Nothing clamps the
                // result, so it can print as a negative amount.
                double ingreso_efectivo_real = ingreso_efectivo - retiros - egresos;
                g.DrawString("= " + PrintTicketLang.lang_efectivo_dia, normal, brocha, x1, y1);
                g.DrawString(ingreso_efectivo_real.ToString("c"), new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, new RectangleF(160, y1, 90, 30), dToI);
                y1 += 25;

                // The footer text starts at x 100 rather than at the margin.
                g.DrawString(PrintTicketLang.lang_fin_dia, normal, brocha, 100, y1);
                

            }

        }

        /* ** CORTE DE DÍA POR TICKET ** */
        public void corte_dia_2_print_57m(object sender, PrintPageEventArgs e)
        {
            // Narrow-layout version of the day close. It makes the same queries in the same order
            // and computes the same totals. The differences are a 190-wide header, an amount
            // column from x 115 that is 75 wide, and most amounts moved to their own line under
            // the label. Its title uses lang_fin_dia where the wide layout uses
            // lang_fin_dia_laboral.
            if (id_dia != 0)
            {
                Graphics g;
                g = e.Graphics;
                RectangleF rect;
                DB_Querys q = new DB_Querys();

                float x1 = 0;
                float y1 = 0;
                rect = new RectangleF(x1, y1, 190, 30);

                string Sucursal = welretec.Repository.Settings.NombreSucursal;
                g.DrawString(Sucursal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect);

                y1 += 25;
                g.DrawString(PrintTicketLang.lang_fin_dia, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, x1, y1);
                y1 += 20;

                DataTable dt_dia = q.getDia(id_dia);
                if (dt_dia.Rows.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_folio + " " + dt_dia.Rows[0]["PK_DIA"], normal, brocha, x1, y1);
                    y1 += 16;

                    g.DrawString(PrintTicketLang.lang_inicio + " " + dt_dia.Rows[0]["FECHA_HORA"], normal, brocha, x1, y1);
                    y1 += 16;

                    g.DrawString(PrintTicketLang.lang_cierre + " " + dt_dia.Rows[0]["FECHA_HORA_CIERRE"], normal, brocha, x1, y1);

                }
                y1 += 20;
                if (reprint)
                {
                    rect = new RectangleF(x1, y1, 190, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rect, center);
                    y1 += 16;
                }
                g.DrawString(PrintTicketLang.lang_venta_familia, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), x1, y1);
                y1 += 17;

                //Venta x Familia
                List<Resultados.VentasXFamilia> resV_XFamilia = q.getVentasXFamiliaDia(id_dia);
                StringFormat dToI2 = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                double SubTotalVentas = 0;
                if (resV_XFamilia.Count > 0)
                {
                    for (int i = 0; i < resV_XFamilia.Count; i++)
                    {
                        float importe = resV_XFamilia[i].Venta;
                        SubTotalVentas += importe;
                        g.DrawString(resV_XFamilia[i].Familia, normal, brocha, x1, y1);
                        y1 += 16;
                        g.DrawString("\t" + resV_XFamilia[i].Cantidad, normal, brocha, x1, y1);
                        rect = new RectangleF(115, y1, 75, 30);
                        g.DrawString(importe.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 20;
                    }
                }

                y1 += 17;
                // The heading text differs from the wide layout's, which is shortened to fit 190
                // units.
                g.DrawString("VENTA / CATEGORÍA", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                //Venta x Categoria
                List<Resultados.VentasXCategoria> resV_XCategoria = q.getVentasXCategoriaDia(id_dia);

                if (resV_XCategoria.Count > 0)
                {
                    for (int i = 0; i < resV_XCategoria.Count; i++)
                    {
                        float importe = resV_XCategoria[i].Venta;
                        g.DrawString(resV_XCategoria[i].Categoria, normal, brocha, x1, y1);
                        y1 += 16;
                        g.DrawString("\t" + resV_XCategoria[i].Cantidad, normal, brocha, x1, y1);
                        rect = new RectangleF(115, y1, 75, 30);
                        g.DrawString(importe.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 20;
                    }
                }

                y1 += 17;
                //Subtotal
                g.DrawString(PrintTicketLang.lang_subtotal, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 16;
                // The subtotal moves to its own line in a rectangle from x 95 to 185,
                // right-aligned through dToI.
                rect = new RectangleF(95, y1, 90, 15);
                g.DrawString(SubTotalVentas.ToString("c"), normal, brocha, rect, dToI);
                y1 += 30;
                //Descuentos

                g.DrawString(PrintTicketLang.lang_descuentos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                double TotalDescuentos;
                try
                {
                    // Same fallback as the wide layout: any exception, including an empty table or
                    // a DBNull value, prints a discount of 0.
                    TotalDescuentos = (double)q.getDescuentosDia(id_dia).Rows[0]["Descuento"];
                }
                catch (Exception crap)
                {
                    TotalDescuentos = 0;
                }
                g.DrawString(PrintTicketLang.lang_descuentos, normal, brocha, x1, y1);
                y1 += 16;
                rect = new RectangleF(95, y1, 90, 15);
                g.DrawString(TotalDescuentos.ToString("c"), normal, brocha, rect, dToI);
                y1 += 16;

                y1 += 30;
                //Venta total

                g.DrawString(PrintTicketLang.lang_ventas_totales, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                List<Resultados.VentasTotales> resV_totales = q.getVentasTotalesDia(id_dia);
                if (resV_totales.Count > 0)
                {
                    for (int i = 0; i < resV_totales.Count; i++)
                    {
                        // Each note type takes two lines here, the label and then the amount below
                        // it, 32 units per row.
                        Double venta = resV_totales[i].Venta;
                        g.DrawString(resV_totales[i].Tipo_nota, normal, brocha, x1, y1);
                        y1 += 16;
                        rect = new RectangleF(95, y1, 90, 15);
                        g.DrawString(venta.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 16;
                    }
                }

                y1 += 30;
                //Ingresos
                double ingreso_efectivo = 0;
                g.DrawString(PrintTicketLang.lang_pagos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                List<Resultados.Pagos> resV_pagos = q.getPagosDia(id_dia);
                if (resV_pagos.Count > 0)
                {
                    for (int i = 0; i < resV_pagos.Count; i++)
                    {
                        float venta = resV_pagos[i].Importe;
                        g.DrawString(resV_pagos[i].Tipo_pago, normal, brocha, x1, y1);
                        y1 += 16;
                        rect = new RectangleF(95, y1, 90, 15);
                        g.DrawString(venta.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 16;
                        // Same filter as the wide layout: every payment is printed, and only
                        // FK_TIPO_PAGO == 1 adds to the cash total.
                        if (resV_pagos[i].FK_TIPO_PAGO == 1)
                        {
                            ingreso_efectivo += venta;
                        }
                    }
                }

                y1 += 30;
                //Anticipos
                g.DrawString(PrintTicketLang.lang_anticipos, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 17;
                List<Resultados.Pagos> resV_anticipos = q.getAnticiposDia(id_dia);
                if (resV_anticipos.Count > 0)
                {
                    for (int i = 0; i < resV_anticipos.Count; i++)
                    {
                        float venta = resV_anticipos[i].Importe;
                        g.DrawString(resV_anticipos[i].Tipo_pago, normal, brocha, x1, y1);
                        y1 += 16;
                        rect = new RectangleF(95, y1, 90, 15);
                        g.DrawString(venta.ToString("c"), normal, brocha, rect, dToI);
                        y1 += 16;
                        // Advances share the payment filter and add to the same ingreso_efectivo.
                        if (resV_anticipos[i].FK_TIPO_PAGO == 1)
                        {
                            ingreso_efectivo += venta;
                        }
                    }
                }

                y1 += 30;
                g.DrawString("+ " + PrintTicketLang.lang_efectivo_generado, normal, brocha, x1, y1);
                y1 += 16;
                // The cash figures use a wider rectangle, from x 70 to 185, so larger totals still
                // fit right-aligned.
                rect = new RectangleF(70, y1, 115, 17);
                g.DrawString(ingreso_efectivo.ToString("c"), normal, brocha, rect, dToI);
                y1 += 16;

                double retiros = 0;
                List<Resultados.RETRetiroTicket> retiroTicket = q.getRetirosTicketPorDia(id_dia);
                for (int i = 0; i < retiroTicket.Count; i++)
                {
                    g.DrawString("- " + PrintTicketLang.lang_retiro + " (" + retiroTicket[i].Fecha_hora.ToString("HH:mm") + ")", normal, brocha, x1, y1);
                    // Withdrawal and payment lines keep the label and the amount on one row. The
                    // amount rectangle starts at x 70, so a long label can run under the amount.
                    rect = new RectangleF(70, y1, 115, 17);
                    g.DrawString(retiroTicket[i].Importe.ToString("c"), normal, brocha, rect, dToI);
                    retiros += retiroTicket[i].Importe;
                    y1 += 17;
                }

                double egresos = 0;
                List<Resultados.RETPagosEfectivoTicket> pagoTicket = q.getPagosEfectivoTicketPorDia(id_dia);
                for (int i = 0; i < pagoTicket.Count; i++)
                {
                    g.DrawString("- " + PrintTicketLang.lang_pago + " (" + pagoTicket[i].Referencia + ")", normal, brocha, x1, y1);
                    rect = new RectangleF(70, y1, 115, 17);
                    g.DrawString(pagoTicket[i].Importe.ToString("c"), normal, brocha, rect, dToI);
                    egresos += pagoTicket[i].Importe;
                    y1 += 17;
                }

                // The rule here is drawn at the point x 115 rather than inside the amount
                // rectangle.
                g.DrawString("___________", normal, brocha, 115, y1);
                y1 += 14;

                // Same formula as the wide layout: cash payments plus cash advances, minus
                // withdrawals, minus payments out.
                double ingreso_efectivo_real = ingreso_efectivo - retiros - egresos;
                g.DrawString("= " + PrintTicketLang.lang_efectivo_dia, normal, brocha, x1, y1);
                y1 += 16;
                rect = new RectangleF(70, y1, 115, 17);
                g.DrawString(ingreso_efectivo_real.ToString("c"), new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect, dToI);
                y1 += 25;

                // The footer starts at x 40 so it sits near the middle of the narrower ticket.
                g.DrawString(PrintTicketLang.lang_fin_dia, normal, brocha, 40, y1);
            }
        }

        /* ** IMPRIMIR RETIRO DE EFECTIVO ** */
        public void retiro_efectivo_2_print(object sender, PrintPageEventArgs e)
        {
            // Withdrawal slip. It prints only when id_retiro_efectivo is positive and shares one
            // layout for both widths, chosen by is_57.
            if (id_retiro_efectivo > 0)
            {
                Graphics g;
                g = e.Graphics;
                DataTable dt_retiros = new DataTable();
                DB_Querys q = new DB_Querys();
                RectangleF rect;

                float x1 = 0;
                float y1 = 0;

                // is_57 selects the geometry: ticket width 190 or 250, and a name column width of
                // 140 or 200 starting at x 50, so it ends at 190 or 250. The amount is drawn at x
                // 60 or x 160.
                int width_ticket = is_57 ? 190 : 250;
                int pos_cajero = is_57 ? 140 : 200;
                int pos_retiro = is_57 ? 60: 160;

                // The title, the signature line and the employee caption come first, above the
                // branch name. The 50-unit gap after the title leaves room to sign.
                g.DrawString(PrintTicketLang.lang_retiro_efectivo, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, x1, y1);
                y1 += 50;
                g.DrawString(PrintTicketLang.lang_firma + " ________________", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 16;
                g.DrawString("              " + PrintTicketLang.lang_empleado + "      ", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 32;
                rect = new RectangleF(x1, y1, width_ticket, 30);
                string Sucursal = welretec.Repository.Settings.NombreSucursal;
                g.DrawString(Sucursal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect, center);
                y1 += 25;

                if(reprint)
                {
                    rect = new RectangleF(x1, y1, width_ticket, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rect, center);
                    y1 += 16;
                }

                // Only the first row returned is used. With no rows, only the end banner is
                // printed after the header.
                List<Resultados.RETRetiros> retiro = q.getRetirosbyID(id_retiro_efectivo);
                if (retiro.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_folio + " " + retiro[0].PK_Retiro, normal, brocha, x1, y1);
                    y1 += 16;

                    //Fecha
                    string now = System.DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
                    rect = new RectangleF(x1, y1, width_ticket, 30);
                    g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + now, normal, brocha, rect);
                    y1 += 16;

                    g.DrawString(PrintTicketLang.lang_fecha + " " + retiro[0].Fecha_hora.ToString("dd/MMM/yyyy hh:mm tt"), normal, brocha, x1, y1);
                    y1 += 16;


                    // The cashier label is limited to 50 units so the employee name starts at x
                    // 50. A long name wraps within pos_cajero instead of overrunning the ticket.
                    rect = new RectangleF(x1, y1, 50, 30);
                    g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, rect);
                    rect = new RectangleF(50, y1, pos_cajero, 30);
                    g.DrawString(retiro[0].Empleado, normal, brocha, rect);
                    y1 += 16;

                    // Adds a blank line before the amount.
                    y1 += 16;
                    double retiro_imp = retiro[0].Importe;
                    g.DrawString(PrintTicketLang.lang_retiro + ": ", normal, brocha, x1, y1);
                    // The amount is drawn at pos_retiro in a 14-point underlined font. The 35-unit
                    // step afterwards makes room for its larger height.
                    g.DrawString(retiro_imp.ToString("c"), new Font("Microsoft Sans Serif", 14, FontStyle.Underline), brocha, pos_retiro, y1);
                    y1 += 35;

                    g.DrawString(PrintTicketLang.lang_comprobante_retiro, normal, brocha, x1, y1);

                }
                // The end banner is drawn even when no row was found, so the slip always has a
                // closing line.
                y1 += 32;
                rect = new RectangleF(x1, y1, width_ticket, 30);
                g.DrawString("--- " + PrintTicketLang.lang_fin_ticket + " ---", normal, brocha, rect, center);
            }
        }

        /* ** IMPRIMIR PAGO DE EFECTIVO ** */
        public void pago_efectivo_2_print(object sender, PrintPageEventArgs e)
        {
            // Cash-payment slip. It prints only when id_pago_efectivo is positive and follows the
            // withdrawal slip's layout, adding a reference line and using the payment labels.
            if (id_pago_efectivo > 0)
            {
                Graphics g;
                g = e.Graphics;
                DataTable dt_pago_efectivo = new DataTable();
                DB_Querys q = new DB_Querys();
                RectangleF rect;

                float x1 = 0;
                float y1 = 0;

                // Same is_57 geometry as the withdrawal slip: width, name column width and amount
                // x-position.
                int width_ticket = is_57 ? 190 : 250;
                int pos_cajero = is_57 ? 140 : 200;
                int pos_retiro = is_57 ? 60 : 160;

                g.DrawString(PrintTicketLang.lang_pago_efectivo, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, x1, y1);
                y1 += 50;
                g.DrawString(PrintTicketLang.lang_firma + " ________________", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 16;
                g.DrawString("              " + PrintTicketLang.lang_empleado + "      ", new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x1, y1);
                y1 += 32;
                rect = new RectangleF(x1, y1, width_ticket, 30);
                string Sucursal = welretec.Repository.Settings.NombreSucursal;
                g.DrawString(Sucursal, new Font("Microsoft Sans Serif", 12, FontStyle.Bold), brocha, rect, center);
                y1 += 25;

                if (reprint)
                {
                    rect = new RectangleF(x1, y1, width_ticket, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", new Font("Microsoft Sans Serif", 10, FontStyle.Regular), brocha, rect, center);
                    y1 += 16;
                }

                // The first row from getRetirosPagosEfectivobyID fills the slip. An empty list
                // skips straight to the end banner.
                List<Resultados.RETPagosEfectivo> pagos = q.getRetirosPagosEfectivobyID(id_pago_efectivo);
                if (pagos.Count > 0)
                {
                    g.DrawString(PrintTicketLang.lang_folio + " " + pagos[0].PK_Pago_Efectivo, normal, brocha, x1, y1);
                    y1 += 16;

                    //Fecha
                    string now = System.DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt");
                    rect = new RectangleF(x1, y1, width_ticket, 30);
                    g.DrawString(PrintTicketLang.lang_fecha_impresion + " " + now, normal, brocha, rect);
                    y1 += 16;

                    g.DrawString(PrintTicketLang.lang_fecha + " " + pagos[0].Fecha_hora.ToString("dd/MMM/yyyy hh:mm tt"), normal, brocha, x1, y1);
                    y1 += 16;


                    rect = new RectangleF(x1, y1, 50, 30);
                    g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, rect);
                    rect = new RectangleF(50, y1, pos_cajero, 30);
                    g.DrawString(pagos[0].Empleado, normal, brocha, rect);
                    y1 += 16;

                    // The Ref prefix is a fixed literal, unlike the other labels, which come from
                    // PrintTicketLang.
                    g.DrawString("Ref: " + pagos[0].Referencia, normal, brocha, x1, y1);
                    y1 += 16;

                    y1 += 16;
                    double importe = pagos[0].Importe;
                    g.DrawString(PrintTicketLang.lang_pago + " ", normal, brocha, x1, y1);
                    // The amount is drawn at pos_retiro in the same 14-point underlined font as
                    // the withdrawal amount.
                    g.DrawString(importe.ToString("c"), new Font("Microsoft Sans Serif", 14, FontStyle.Underline), brocha, pos_retiro, y1);
                    y1 += 35;
                    // The receipt text is drawn into a rectangle as wide as the ticket so it wraps
                    // instead of being cut off at the edge.
                    rect = new RectangleF(x1, y1, width_ticket, 30);
                    g.DrawString(PrintTicketLang.lang_comprobante_pago, normal, brocha, rect);

                }
                // The two 16-unit steps give the same 32-unit gap before the end banner as the
                // withdrawal slip.
                y1 += 16;
                y1 += 16;
                rect = new RectangleF(x1, y1, width_ticket, 30);
                g.DrawString("--- " + PrintTicketLang.lang_fin_ticket + " ---", normal, brocha, rect, center);
            }
        }

        
    }
}
