/*
 * Draws receipt pages for a print job: products sold during a shift, products sold during a day,
 * and a return slip, plus helpers for a separator line, text styled from a CSS-like string, and a
 * logo. Each page handler is a PrintPageEventArgs callback that draws from the top down and moves
 * a running y coordinate after each line. Column widths depend on the shared is_57 flag, which
 * selects a 190-unit layout instead of a 250-unit one. The handlers read state set elsewhere in
 * the partial class (id_jornada, id_dia, id_devolucion, corte_current, reprint) and share its
 * fonts, brush and string formats. When corte_current is true, the shift and day handlers first
 * replace their id with the one currently open in the database, and a zero id leaves the page
 * blank.
 */
using welretec.Repository.Catalogos.Inventario;
using PointSyncFunctions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// A private record of a text item with an id, the column it belongs to and a style string.
        /// </summary>
        private class EncabezadoPieTicket
        {
            public string id { get; set; }
            public string text { get; set; }
            public int column { get; set; }
            public string style { get; set; }
        }

        /// <summary>
        /// A fixed line of dashes with space padding on both ends; printSeparator draws it in a
        /// 190-wide box.
        /// </summary>
        static string separador = "   -------------------------------------   ";

        /// <summary>
        /// Prints the per-product sales of one shift: a centered title and branch name, then the
        /// shift details, an optional reprint banner, one entry per product, and a grand total
        /// summed from the entries. Only y changes between steps, so reordering a block means
        /// moving its y increments with it.
        /// </summary>
        private void productos_vendidos_turno(object sender, PrintPageEventArgs e)
        {
            DB_Querys dB_Querys = new DB_Querys();

            // The title text depends on the layout width, so the narrow layout gets its own
            // string.
            string lang_corte_prod_chico = is_57 ? PrintTicketLang.lang_corte_prod_chico : PrintTicketLang.lang_corte_prod_grande;

            // With corte_current set, the shift currently open replaces whatever id_jornada held,
            // so the ticket always shows the live shift; otherwise the id set by the caller is
            // printed.
            if (corte_current == true)
            {
                id_jornada = dB_Querys.getOpenJornada();
            }

            // Zero is read as "no shift", and nothing is drawn at all, not even the header.
            if (id_jornada != 0)
            {
                #region Header
                Graphics g = e.Graphics;
                RectangleF rect;

                float x = 0;
                float y = 0;

                // The full printable width. Every centered line and the total row span exactly
                // this width, 190 or 250.
                int medida = is_57 ? 190 : 250;

                string Sucursal = Repository.Settings.NombreSucursal;

                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(lang_corte_prod_chico, font_titulo, brocha, rect, center);
                y += 30;
                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(Sucursal, font_titulo, brocha, rect, center);
                // The larger step of 40 leaves a blank gap between the header and the details.
                y += 40;

                #endregion

                #region details
                // If no detail record is found, the details block is skipped, but the sales list
                // and the total below it are still printed.
                Resultados.JornadaDetail jorndes = dB_Querys.getJornadaDetail(id_jornada);
                if (jorndes != null)
                {
                    var jornada = jorndes;

                    g.DrawString(PrintTicketLang.lang_corte_no + " " + jornada.n_jornada_dia, normal, brocha, x, y);
                    y += 16;
                    g.DrawString(PrintTicketLang.lang_folio + " " + jornada.PK_Jornada, normal, brocha, x, y);
                    y += 16;
                    // The narrow layout puts each label on its own line with the value in bold
                    // beneath it. The wide layout puts the cashier label in a 50-wide column with
                    // the name starting at x=50, and prints the dates inline after their labels.
                    if (is_57)
                    {
                        g.DrawString(PrintTicketLang.lang_cajero, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(jornada.Empleado, negritas, brocha, x, y);
                        y += 16;

                        g.DrawString(PrintTicketLang.lang_fecha_inicio, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(jornada.fecha_hora_inicio.ToString(), negritas, brocha, x, y);
                        y += 16;
                        g.DrawString(PrintTicketLang.lang_fecha_cierre, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(jornada.fecha_hora_cierre.ToString(), negritas, brocha, x, y);
                    }
                    else
                    {
                        rect = new RectangleF(x, y, 50, 30);
                        g.DrawString(PrintTicketLang.lang_cajero + " ", normal, brocha, rect);
                        rect = new RectangleF(50, y, 200, 30);
                        g.DrawString(jornada.Empleado, normal, brocha, rect);
                        y += 16;
                        g.DrawString(PrintTicketLang.lang_inicio + " " + jornada.fecha_hora_inicio, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(PrintTicketLang.lang_cierre + " " + jornada.fecha_hora_cierre, normal, brocha, x, y);
                    }

                    // This step follows the last date line in both layouts, so the cash fund line
                    // never overlaps it.
                    y += 16;
                    g.DrawString(PrintTicketLang.lang_fondo_caja + " " + jornada.fondo_caja.ToString("c"), normal, brocha, x, y);
                }
                #endregion

                y += 30;

                // On a reprint a centered banner sits above the sales heading and pushes the list
                // down 17 units.
                if (reprint)
                {
                    var fuente = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", fuente, brocha, rect, center);
                    y += 17;
                }
                g.DrawString(PrintTicketLang.lang_venta_producto, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x, y);
                y += 17;
                #region printing
                // Each entry supplies a quantity, a product name and a line total. The totals are
                // added into a float, so the grand total is computed in single precision.
                var prod = dB_Querys.getVentasXProductoJornada(id_jornada);
                float total_general = 0;

                if (prod.Count > 0)
                {
                    // In the narrow layout each product takes two rows: quantity in the left half
                    // (0–95) and amount in the right half (95–190), then the name centered 14
                    // units lower. The wide layout uses a single row with three columns: 0–50,
                    // 50–185 and 185–250.
                    for (int i = 0; i < prod.Count; i++)
                    {
                        var totali = prod[i].total;
                        total_general += totali;
                        if (is_57)
                        {
                            rect = new RectangleF(x, y, 95, 30);
                            g.DrawString(prod[i].cantidad.ToString(), normal, brocha, rect);
                            rect = new RectangleF(95, y, 95, 30);
                            g.DrawString(totali.ToString("c"), normal, brocha, rect, dToI);
                            y += 14;
                            rect = new RectangleF(x, y, medida, 30);
                            g.DrawString(prod[i].producto, normal, brocha, rect, center);
                        }
                        else
                        {
                            rect = new RectangleF(x, y, 50, 30);
                            g.DrawString(prod[i].cantidad.ToString(), normal, brocha, rect);
                            rect = new RectangleF(50, y, 135, 30);
                            g.DrawString(prod[i].producto, normal, brocha, rect);
                            rect = new RectangleF(185, y, 65, 30);
                            g.DrawString(totali.ToString("c"), normal, brocha, rect, dToI);

                            // The 135-wide name box is 30 high, so a long name can wrap onto a
                            // second line. Names over 21 characters get an extra 16 units: a
                            // 25-character name moves y by 32 instead of 16.
                            if (prod[i].producto.Length > 21)
                            {
                                y += 16;
                            }
                        }

                        y += 16;
                    }
                }

                // The total row is placed 40 units below the last product, or below the heading
                // when the list is empty, in which case it prints zero.
                y += 40;

                // The label and value boxes split the full width, 85+105 in the narrow layout and
                // 100+150 in the wide one, with the amount drawn using the dToI format.
                if (is_57)
                {
                    rect = new RectangleF(x, y, 85, 30);
                    g.DrawString(PrintTicketLang.lang_total, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, rect);
                    rect = new RectangleF(85, y, 105, 30);
                    g.DrawString(total_general.ToString("c"), font_bold_u, brocha, rect, dToI);
                }
                else
                {
                    rect = new RectangleF(x, y, 100, 30);
                    g.DrawString(PrintTicketLang.lang_total, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, rect);
                    rect = new RectangleF(100, y, 150, 30);
                    g.DrawString(total_general.ToString("c"), font_bold_u, brocha, rect, dToI);
                }


                y += 30;
                #endregion
            }
        }
        /// <summary>
        /// Prints the per-product sales of one day. The flow matches the shift ticket, but the
        /// header has an extra summary line, the details come from the first row of a DataTable,
        /// and there is no cashier or cash fund line.
        /// </summary>
        private void productos_vendidos_dia(object sender, PrintPageEventArgs e)
        {
            DB_Querys dB_Querys = new DB_Querys();

            string lang_ventas_productos_chico = is_57 ? PrintTicketLang.lang_ventas_productos_chico : PrintTicketLang.lang_ventas_productos_grande;
            // The wide variant gets a leading space added before it is centered.
            string lang_resumen_del_dia = is_57 ? PrintTicketLang.lang_resumen_dia_chico : " " + PrintTicketLang.lang_resumen_dia_grande;


            // As for shifts: when printing the current cut, the day that is open replaces id_dia.
            if (corte_current == true)
            {
                id_dia = dB_Querys.getOpenDia();
            }
            
            
            // A zero day id leaves the page blank.
            if (id_dia != 0)
            {
                #region Header
                Graphics g = e.Graphics;
                RectangleF rect;

                float x = 0;
                float y = 0;
                
                int medida = is_57 ? 190 : 250;

                string Sucursal = Repository.Settings.NombreSucursal;

                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(lang_ventas_productos_chico, font_titulo, brocha, rect, center);
                // The step here is 19 instead of 30, so the two title lines sit closer together
                // than the title and the branch name.
                y += 19;
                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(lang_resumen_del_dia, font_titulo, brocha, rect, center);
                y += 30;
                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(Sucursal, font_titulo, brocha, rect, center);
                y += 40;

                #endregion


                #region details
                // Only row 0 is read, through the columns PK_DIA, FECHA_HORA and
                // FECHA_HORA_CIERRE. With zero rows the details are skipped and the sales list
                // still prints.
                DataTable dia_det = dB_Querys.getDia(id_dia);

                if (dia_det.Rows.Count > 0)
                {
                    var dia = dia_det;

                    // The row values are objects, so string concatenation formats them with their
                    // own ToString. A DBNull closing date therefore prints as an empty text.
                    g.DrawString(PrintTicketLang.lang_folio + " " + dia.Rows[0]["PK_DIA"], normal, brocha, x, y);
                    y += 16;
                    if (is_57)
                    {
                        g.DrawString(PrintTicketLang.lang_fecha_inicio, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(dia.Rows[0]["FECHA_HORA"].ToString(), negritas, brocha, x, y);
                        y += 16;
                        g.DrawString(PrintTicketLang.lang_fecha_cierre, normal, brocha, x, y);
                        y += 16;
                        g.DrawString(dia.Rows[0]["FECHA_HORA_CIERRE"].ToString(), negritas, brocha, x, y);
                    }
                    else
                    {

                        g.DrawString(PrintTicketLang.lang_inicio + " " + dia.Rows[0]["FECHA_HORA"], normal, brocha, x, y);
                        y += 16;
                        g.DrawString(PrintTicketLang.lang_cierre + " " + dia.Rows[0]["FECHA_HORA_CIERRE"], normal, brocha, x, y);
                    }


                }
                #endregion

                // This step is the only spacing after the closing-date line, because that line has
                // no increment of its own in either layout.
                y += 30;

                if (reprint)
                {
                    var fuente = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", fuente, brocha, rect, center);
                    y += 17;
                }
                g.DrawString(PrintTicketLang.lang_venta_producto, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, x, y);
                y += 17;
                #region printing
                // The rows are laid out exactly like the shift list, including the extra row for
                // wide-layout names over 21 characters.
                var prod = dB_Querys.getVentasXProductoDia(id_dia);
                float total_general = 0;

                if (prod.Count > 0)
                {
                    for (int i = 0; i < prod.Count; i++)
                    {
                        var totali = prod[i].total;
                        total_general += totali;
                        if (is_57)
                        {
                            rect = new RectangleF(x, y, 95, 30);
                            g.DrawString(prod[i].cantidad.ToString(), normal, brocha, rect);
                            rect = new RectangleF(95, y, 95, 30);
                            g.DrawString(totali.ToString("c"), normal, brocha, rect, dToI);
                            y += 14;
                            rect = new RectangleF(x, y, medida, 30);
                            g.DrawString(prod[i].producto, normal, brocha, rect, center);
                        }
                        else
                        {
                            rect = new RectangleF(x, y, 50, 30);
                            g.DrawString(prod[i].cantidad.ToString(), normal, brocha, rect);
                            rect = new RectangleF(50, y, 135, 30);
                            g.DrawString(prod[i].producto, normal, brocha, rect);
                            rect = new RectangleF(185, y, 65, 30);
                            g.DrawString(totali.ToString("c"), normal, brocha, rect, dToI);

                            if (prod[i].producto.Length > 21)
                            {
                                y += 16;
                            }
                        }

                        y += 16;
                    }
                }

                y += 40;

                if (is_57)
                {
                    rect = new RectangleF(x, y, 85, 30);
                    g.DrawString(PrintTicketLang.lang_total, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, rect);
                    rect = new RectangleF(85, y, 105, 30);
                    g.DrawString(total_general.ToString("c"), font_bold_u, brocha, rect, dToI);
                }
                else
                {
                    rect = new RectangleF(x, y, 100, 30);
                    g.DrawString(PrintTicketLang.lang_total, new Font("Microsoft Sans Serif", 10, FontStyle.Bold), brocha, rect);
                    rect = new RectangleF(100, y, 150, 30);
                    g.DrawString(total_general.ToString("c"), font_bold_u, brocha, rect, dToI);
                }


                y += 30;
                #endregion
            }
        }

        /// <summary>
        /// Prints a return slip when id_devolucion is positive. The sections come in this order:
        /// title, signature line, reprint banner, return header, item table, item and money totals,
        /// linked credit note, and observations. The totals are printed even when the return has no
        /// items.
        /// </summary>
        private void devolucion_print(object sender, PrintPageEventArgs e)
        {
            if (id_devolucion > 0)
            {
                Graphics g = e.Graphics;

                DB_Querys dB_Querys = new DB_Querys();

                RectangleF rect;

                float x = 0;
                float y = 0;


                // Starts at 0 and is only set to the product column offset when there are items to
                // list.
                int med = new int();

                int medida = is_57 ? 190 : 250;
                int med_titulo_td = is_57 ? 140 : 200;

                
                

                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(PrintTicketLang.lang_devolucion, font_titulo, brocha, rect, center);
                y += 50;

                // A signature blank with the employee caption padded below it, so the caption
                // falls roughly under the underline.
                g.DrawString(PrintTicketLang.lang_firma + " ________________", font_subtitulo, brocha, x, y);
                y += 16;
                g.DrawString("              " + PrintTicketLang.lang_empleado + "      ", font_subtitulo, brocha, x, y);
                y += 32;


                if (reprint)
                {
                    var fuente = new Font("Microsoft Sans Serif", 10, FontStyle.Regular);
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString("--- " + PrintTicketLang.lang_reimpresion + " ---", fuente, brocha, rect, center);
                    y += 16;
                }

                #region encabezado
                // The header object is kept in res and checked again in the observations section.
                // When it is null, both the header lines and the observations text are left out.
                var res = dB_Querys.getDevolucionEncabezado(id_devolucion);

                if (res != null)
                {
                    var enc = res;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_folio + " " + enc.PK_Devolucion, normal, brocha, rect);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_fecha + " " + enc.Fecha_hora.ToString("dd/MMM/yyyy hh:mm tt"), normal, brocha, rect);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_empleado + " " + enc.Empleado, normal, brocha, rect);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_cliente + " " + enc.Cliente, normal, brocha, rect);
                    y += 16;
                    // The customer's current balance is shown from the first record that the
                    // catalog returns for the return's customer key. It is formatted as currency
                    // with two decimals.
                    var cliente = Repository.Catalogos.Cliente.Clientes.GetInfo(enc.FK_Cliente).FirstOrDefault();
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_cliente_saldo + " " + cliente.saldo.ToString("C2"), normal, brocha, rect);
                    y += 32;
                }
                #endregion



                float total = 0;
                float cantidad = 0;

                List<Resultados.Devoluciones_detalle_ticket> lista = dB_Querys.getDevolucionById(id_devolucion);

                // Column starts: quantity at 0, product at 50 or 60, amount at 130 or 200. Each
                // box is as wide as the page, so longer texts can run into the next column.
                if (lista.Count > 0)
                {
                    med = is_57 ? 50 : 60;
                    var med_importe = is_57 ? 130 : 200;

                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_titulo_cant, normal, brocha, rect);
                    rect = new RectangleF(med, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_titulo_prod, normal, brocha, rect);
                    rect = new RectangleF(med_importe, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_titulo_total, normal, brocha, rect);
                    // The row height comes from the caption length with integer division. A
                    // caption under 30 characters gives (0+1)*15 = 15; one of 30–59 characters
                    // gives 30.
                    y += (PrintTicketLang.lang_titulo_total.Length / 30 + 1) * 15;

                    foreach (var i in lista)
                    {
                        rect = new RectangleF(x, y, medida, 30);
                        g.DrawString(i.Cantidad.ToString(), normal, brocha, rect);
                        rect = new RectangleF(med_importe, y, medida, 30);
                        g.DrawString(i.Importe.ToString("c"), normal, brocha, rect);

                        // In the narrow layout the product name drops 15 units under the quantity
                        // and amount row. In the wide layout the step is 0, so the name shares
                        // that row.
                        y += is_57 ? 15 : 0;

                        // The name is pulled 10 units left of its column start, to x=40 or x=50,
                        // to give it more room.
                        rect = new RectangleF(med - 10, y, medida, 30);
                        g.DrawString(i.Producto, normal, brocha, rect);

                        y += 16;



                        // total sums the quantities and cantidad sums the amounts. Below, total is
                        // printed beside the articles label with n2, and cantidad is printed as
                        // the currency total.
                        total += i.Cantidad;
                        cantidad += i.Importe;
                    }
                    y += 16;
                }


                // Each label box is half the width plus 20 and is centered. The value box starts
                // at half the width, so in the narrow layout the label spans 0–115 and the value
                // 95–190, drawn with the dToI format.
                rect = new RectangleF(x, y, medida / 2 + 20, 30);
                g.DrawString(PrintTicketLang.lang_articulos, normal, brocha, rect, center);
                rect = new RectangleF(medida / 2, y, medida / 2, 30);
                g.DrawString(total.ToString("n2"), normal, brocha, rect, dToI);
                y += 16;
                rect = new RectangleF(x, y, medida / 2 + 20, 30);
                g.DrawString(PrintTicketLang.lang_total, font_subtitulo, brocha, rect, center);
                rect = new RectangleF(medida / 2, y, medida / 2, 30);
                g.DrawString(cantidad.ToString("c"), font_bold_u, brocha, rect, dToI);
                y += 38;

                #region notas credito
                // Only the first credit note tied to this return is printed. With none, the
                // section is skipped and the observations follow the totals directly.
                var note = dB_Querys.getNotaByDevolucion(id_devolucion);
                if (note.Any())
                {
                    var nota = note.FirstOrDefault();
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_informacion_nota, font_subtitulo, brocha, rect, center);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_folio + " " + nota.PK_Nota, normal, brocha, rect);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_fecha + " " + nota.Fecha_hora.ToString("dd/MMM/yyyy hh:mm tt"), normal, brocha, rect);
                    y += 16;
                    rect = new RectangleF(x, y, medida, 30);
                    g.DrawString(PrintTicketLang.lang_empleado + " " + nota.Empleado, normal, brocha, rect);
                    y += 32;
                }
                #endregion

                #region observaciones
                // The observations heading is always printed. The text follows only when a header
                // exists and its Observaciones value is non-empty, and in that case a second
                // heading line is drawn above it.
                rect = new RectangleF(x, y, medida, 30);
                g.DrawString(PrintTicketLang.lang_observaciones, font_subtitulo, brocha, rect);
                y += 16;
                if (res != null)
                {
                    if (!string.IsNullOrEmpty(res.Observaciones))
                    {
                        rect = new RectangleF(x, y, medida, 30);
                        g.DrawString(PrintTicketLang.lang_observaciones, font_subtitulo, brocha, rect);
                        y += 16;
                        rect = new RectangleF(x, y, medida, 30);
                        g.DrawString(res.Observaciones, normal, brocha, rect);
                        y += 16;
                    }
                }

                

                #endregion

            }

        }

        /// <summary>
        /// Draws the dash line at the given y from x=0 in a fixed 190-wide box, whatever the
        /// layout. The caller must move its own y past it.
        /// </summary>
        private void printSeparator(Graphics gfx, float y)
        {
         
            RectangleF rect;

            float x = 0;
            
            rect = new RectangleF(x, y, 190, 30);
            gfx.DrawString(separador, normal, brocha, rect);

        }


        /// <summary>
        /// Draws text with a font built from a name and size, and with styles read from a CSS-like
        /// string. The string holds key:value pairs separated by semicolons; for example
        /// "font-weight: bold; text-align: center" gives bold, centered text. Keys it does not
        /// know, and values other than the ones handled, are ignored, and a null or empty string
        /// gives regular, left-aligned text.
        /// </summary>
        public void cssFont(Graphics gfx, RectangleF rect, string texto, string nombre_font, int size, string css)
        {
            // The default is left alignment with NoClip, so text may draw outside the box.
            var formato = new StringFormat(StringFormatFlags.NoClip);
            var subrayado = FontStyle.Regular;
            var negrita = FontStyle.Regular;
            var cursiva = FontStyle.Regular;
            if (!string.IsNullOrEmpty(css))
            {
                string[] z = css.Split(';');
                foreach (string i in z)
                {
                    // A trailing semicolon leaves an empty last entry, and it is skipped here.
                    // Every other entry must contain a colon, or indexing [1] below throws
                    // IndexOutOfRangeException.
                    if (i != "")
                    {
                        // Keys and values are trimmed, so spaces around the colon do not matter.
                        // Matching is case-sensitive.
                        var key = i.Split(':')[0].Trim();
                        if (key != "undefined")
                        {
                            var valor = i.Split(':')[1].Trim();
                            switch (key)
                            {
                                case "text-align":
                                    switch (valor)
                                    {
                                        case "center":
                                            formato = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center };
                                            break;
                                        case "right":
                                            // Right alignment here means right-to-left text
                                            // direction rather than a far alignment, and it drops
                                            // the NoClip flag that the other choices keep.
                                            formato = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                                            break;
                                        case "left":
                                            formato = new StringFormat(StringFormatFlags.NoClip);
                                            break;
                                    }
                                    break;
                                case "text-decoration":
                                    switch (valor)
                                    {
                                        case "underline":
                                            subrayado = FontStyle.Underline;
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                case "font-weight":
                                    switch (valor)
                                    {
                                        case "bold":
                                            negrita = FontStyle.Bold;
                                            break;
                                        default:
                                            break;
                                    }

                                    break;
                                case "font-style":
                                    switch (valor)
                                    {
                                        case "italic":
                                            cursiva = FontStyle.Italic;
                                            break;
                                        default:
                                            break;
                                    }

                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }

            // FontStyle.Regular is zero, so styles left unset add nothing when combined. Underline
            // with italic, for example, yields Underline|Italic. A new Font is created on every
            // call.
            var medium = new Font(nombre_font, size, subrayado | negrita | cursiva);
            gfx.DrawString(texto, medium, brocha, rect, formato);
        }

        /// <summary>
        /// Draws the logo stored in the first row of the ticket settings, centered at the top with
        /// a fixed height of 50. It returns true only when an image was drawn, so the caller can
        /// tell whether space was taken. The is_57 parameter hides the field of the same name
        /// within this method.
        /// </summary>
        private bool printLogo(bool is_57, Graphics gfx)
        {
            RectangleF img_rect = new RectangleF();

            DB_Querys dB_Querys = new DB_Querys();

            var t_print = dB_Querys.getTicketConfiguracion();
            if (t_print.Rows.Count > 0)
            {
                // A DBNull column, or a settings table with no rows, means there is no logo, and
                // false is returned.
                var logo = t_print.Rows[0]["Logo"] != DBNull.Value ? (byte[])t_print.Rows[0]["Logo"] : null;
                if (logo != null)
                {
                    var img = logo.bytesToImage();
                    int medida = is_57 ? 190 : 250;
                    // The image width is capped at the page width and centered with integer
                    // division before the result becomes a float. A 125-wide image on 190 gives
                    // (190-125)/2 = 32; a 300-wide image on 250 gives 0 and is scaled down to 250.
                    float img_width = (medida - (img.Width > medida ? medida : img.Width)) / 2;
                    img_rect = new RectangleF(img_width, 0, img.Width > medida ? medida : img.Width, 50);
                    gfx.DrawImage(img, img_rect);
                    return true;
                }
            }
            return false;
        }
    }
}
