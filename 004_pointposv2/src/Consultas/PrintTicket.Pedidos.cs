/*
 * Prints an order's lines on a narrow receipt page with System.Drawing printing, in three layouts:
 * a product list, a kitchen order with the table and the current time, and a worker list that
 * prints every note. Each public method builds a PrintDocument for the named printer and attaches
 * a PrintPage handler that walks the lines from top to bottom with a running y offset. It then
 * sets a 290 by 688 paper size and calls Print. Lines with no FK_Detalle_Padre print as main
 * items, and the lines whose FK_Detalle_Padre equals that item's PK_Detalle follow it with a ">>"
 * prefix. All three layouts draw with the class's brocha brush, and the printerFrom setting only
 * chooses between branches that differ at most in column positions and widths.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Sockets;


namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        /// <summary>
        /// Prints a "Productos:" heading, then each main item with its quantity, its complements
        /// and at most its first note; the drawing itself happens inside pd.Print when PrintPage is
        /// raised.
        /// </summary>
        public void PrintRawStringToPrinter(Resultados.Ticket datos, List<Resultados.DetallePedido> datoss, double Total, decimal Iva, string printerName)
        {
            // Both branches draw the same layout; only an exact, case-sensitive match on "RW420"
            // takes the first one, and any other value takes the second.
            if (welretec.Properties.Settings.Default.printerFrom == "RW420")
            {
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                // DisplayFormatControl makes GDI+ show control characters as visible glyphs; it is
                // used for single-line text such as headings and quantities.
                System.Drawing.StringFormat dToI = new StringFormat(StringFormatFlags.DisplayFormatControl);
                // LineLimit lays out only whole lines that fit in the layout rectangle, so wrapped
                // text taller than the computed height is cut at the last complete line.
                System.Drawing.StringFormat trap = new StringFormat(StringFormatFlags.LineLimit);
                // PaperSize is in hundredths of an inch, so the page is 2.9 by 6.88 inches;
                // because HasMorePages is set to false, anything drawn below y = 688 is lost, not
                // continued.
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = printerName;
                // The handler restarts x and y at zero each time it runs, and gfx is a captured
                // local taken from the event's Graphics.
                pd.PrintPage += (sender, e) =>
                {
                    float x = 0, y = 0;
                    gfx = e.Graphics;
                    gfx.DrawString("Productos:", regular, brocha, 0, 0, dToI);
                    y += 16;
                    // Main items are lines with a null FK_Detalle_Padre, and each is followed by
                    // the lines pointing at its PK_Detalle; a line whose parent is itself a child
                    // matches neither filter and is not printed.
                    datoss.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c => {
                        List<Resultados.DetallePedido> subproductos = datoss.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                        // The quantity sits in a 20 by 30 box at the left edge; x stays 0
                        // throughout.
                        RectangleF rect = new RectangleF(x, y, 20, 30);
                        gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                        // The height assumes about 30 characters per line: a 45-character name
                        // gives 45 / 30 + 1 = 2 lines, a 32-unit box, and y then moves down the
                        // same 32.
                        RectangleF prod = new RectangleF(30, y, 250, ((c.Producto.Length / 30) + 1) * 16);
                        gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                        y += ((c.Producto.Length / 30) + 1) * 16;
                        subproductos.ForEach(complemento =>
                        {
                            // The box height counts 30 characters per line, while the advance
                            // below counts 52 for the smaller font: ">>" plus 58 characters (60 in
                            // all) gets a 48-unit box, but y moves only 32.
                            RectangleF sub = new RectangleF(20, y, 260, ((">>" + complemento.Producto).Length / 30 + 1) * 16);
                            //EmergencyBreak trapea largas palabras
                            gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, sub, trap);
                            y += (((">>" + complemento.Producto).Length) / 52 + 1) * 16;
                        });
                        // Only the first comment prints, prefixed with "Nota: "; a null or empty
                        // Comentarios list prints nothing.
                        if (c.Comentarios != null)
                        if (c.Comentarios.Count > 0)
                        {
                                // The height uses 38 characters per line and the advance uses 52:
                                // a 40-character note text gets a 32-unit box and a 16-unit step.
                                RectangleF rect2 = new RectangleF(20, y, 260, (("Nota: " + c.Comentarios.First().comentarios).Length / 38 + 1) * 16);
                                gfx.DrawString("Nota: " + c.Comentarios.First().comentarios, comentariosF, brocha, rect2, trap);
                                y += (("Nota: " + c.Comentarios.First().comentarios).Length / 52 + 1) * 16;
                        }
                        
                    });
                    // Stops after a single page, so the whole order has to fit within the 688-unit
                    // height.
                    e.HasMorePages = false;
                };


                // The paper size must be set before pd.Print for the page to use it.
                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
            else
            {
                // Same objects and layout as the RW420 branch.
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                System.Drawing.StringFormat dToI = new StringFormat(StringFormatFlags.DisplayFormatControl);
                System.Drawing.StringFormat trap = new StringFormat(StringFormatFlags.LineLimit);
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = printerName;
                pd.PrintPage += (sender, e) =>
                    {
                        float x = 0, y = 0;
                        gfx = e.Graphics;
                        gfx.DrawString("Productos:", regular, brocha, 0, 0, dToI);
                        y += 16;
                        datoss.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c => {
                            List<Resultados.DetallePedido> subproductos = datoss.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                            RectangleF rect = new RectangleF(x, y, 20, 30);
                            gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                            RectangleF prod = new RectangleF(30, y, 250, ((c.Producto.Length / 30) + 1) * 16);
                            gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                            y += ((c.Producto.Length / 30) + 1) * 16;
                            subproductos.ForEach(complemento =>
                            {
                                RectangleF sub = new RectangleF(20, y, 260, ((">>" + complemento.Producto).Length / 30 + 1) * 16);
                                //EmergencyBreak trapea largas palabras
                                gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, sub, trap);
                                y += (((">>" + complemento.Producto).Length) / 52 + 1) * 16;
                            });
                            // The && short-circuits, so Count is never read on a null list.
                            if (c.Comentarios != null && c.Comentarios.Count > 0)
                            {
                                RectangleF rect2 = new RectangleF(20, y, 260, (("Nota: " + c.Comentarios.First().comentarios).Length / 38 + 1) * 16);
                                gfx.DrawString("Nota: " + c.Comentarios.First().comentarios, comentariosF, brocha, rect2, trap);
                                y += (("Nota: " + c.Comentarios.First().comentarios).Length / 52 + 1) * 16;
                            }
                        });
                        e.HasMorePages = false;
                    };


                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
        }


        /// <summary>
        /// Prints a kitchen order: a "Para:" line with datos.Mesa, the current date and time, a
        /// "Productos:" heading, then the same item, complement and first-note layout as
        /// PrintRawStringToPrinter.
        /// </summary>
        public void PrintRawStringToPrinterComanda(Resultados.Ticket datos, List<Resultados.DetallePedido> datoss, string printerName)
        {
            if (welretec.Properties.Settings.Default.printerFrom == "RW420")
            {
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                System.Drawing.StringFormat dToI = new StringFormat(StringFormatFlags.DisplayFormatControl);
                System.Drawing.StringFormat trap = new StringFormat(StringFormatFlags.LineLimit);
                PrintDocument pd = new PrintDocument();
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);
                pd.PrinterSettings.PrinterName = printerName;
                pd.PrintPage += (sender, e) =>
                {
                    float x = 0, y = 0;
                    gfx = e.Graphics;
                    // Header rows sit at y 0 and 16, then a 20-unit gap puts "Productos:" at 36
                    // and the first item at 52.
                    gfx.DrawString("Para:" + datos.Mesa, regular, brocha, 0, 0, dToI);
                    // DateTime.Now is read when the page is drawn and formatted with the current
                    // culture's default pattern.
                    y += 16; gfx.DrawString("Fecha:" + DateTime.Now.ToString(), regular, brocha, 0, y, dToI);
                    y += 20;
                    gfx.DrawString("Productos:", regular, brocha, 0, y, dToI);
                    y += 16;
                    datoss.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c =>
                    {
                        // Complements are gathered per main item by matching FK_Detalle_Padre to
                        // its PK_Detalle, in the list's original order.
                        var complementos = datoss.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                        RectangleF rect = new RectangleF(x, y, 20, 30);
                        gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                        RectangleF prod = new RectangleF(30, y, 250, ((c.Producto.Length / 30) + 1) * 16);
                        gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                        // y moves by the same line estimate used for the box height, so the next
                        // row starts below the reserved space.
                        y += ((c.Producto.Length / 30) + 1) * 16;
                        complementos.ForEach(complemento => {
                            RectangleF compl = new RectangleF(20, y, 260, ((">>" + complemento.Producto).Length / 30 + 1) * 16);
                            //EmergencyBreak trapea largas palabras
                            gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, compl, trap);
                            y += (((">>" + complemento.Producto).Length) / 52 + 1) * 16;
                        });
                        // As in the product list, only the first comment prints; further comments
                        // on the item are not shown.
                        if (c.Comentarios != null && c.Comentarios.Count > 0)
                        {
                            
                            RectangleF rect2 = new RectangleF(20, y,260, (("Nota: " + c.Comentarios.First().comentarios).Length / 38 + 1) * 16);
                            gfx.DrawString("Nota: "+c.Comentarios.First().comentarios, comentariosF, brocha, rect2, trap);
                            y += (("Nota: " + c.Comentarios.First().comentarios).Length / 52 + 1) * 16;
                        }
                    });
                    e.HasMorePages = false;
                };


                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
            else
            {
                // Same layout as the RW420 branch, except the product box starts at x 20 instead
                // of 30, and the product, complement and note boxes are 270 wide instead of 250 or
                // 260.
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                System.Drawing.StringFormat dToI = new StringFormat(StringFormatFlags.DisplayFormatControl);
                System.Drawing.StringFormat trap = new StringFormat(StringFormatFlags.LineLimit);
                PrintDocument pd = new PrintDocument();
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);

                pd.PrinterSettings.PrinterName = printerName;
                pd.PrintPage += (sender, e) =>
                {
                    float x = 0, y = 0;
                    gfx = e.Graphics;
                    gfx.DrawString("Para:" + datos.Mesa, regular, brocha, 0, 0, dToI);
                    y += 16; gfx.DrawString("Fecha:" + DateTime.Now.ToString(), regular, brocha, 0, y, dToI);
                    y += 20;
                    gfx.DrawString("Productos:", regular, brocha, 0, y, dToI);
                    y += 16;
                    datoss.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c =>
                    {
                        var complementos = datoss.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                        RectangleF rect = new RectangleF(x, y, 20, 30);
                        gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                        // The name box starts where the 20-wide quantity box ends.
                        RectangleF prod = new RectangleF(20, y, 270, ((c.Producto.Length / 30) + 1) * 16);
                        gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                        y += ((c.Producto.Length / 30) + 1) * 16;
                        complementos.ForEach(complemento =>
                        {
                            RectangleF compl = new RectangleF(20, y, 270, ((">>" + complemento.Producto).Length / 30 + 1) * 16);
                            //EmergencyBreak trapea largas palabras
                            gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, compl, trap);
                            y += (((">>" + complemento.Producto).Length) / 52 + 1) * 16;
                        });
                        // The && short-circuits, so Count is never read on a null list.
                        if (c.Comentarios != null && c.Comentarios.Count > 0)
                        {
                            RectangleF rect2 = new RectangleF(20, y, 270, (("Nota: " + c.Comentarios.First().comentarios).Length / 38 + 1) * 16);
                            gfx.DrawString("Nota: " + c.Comentarios.First().comentarios, comentariosF, brocha, rect2, trap);
                            y += (("Nota: " + c.Comentarios.First().comentarios).Length / 52 + 1) * 16;
                        }
                    });
                    // Single page only, as in the other layouts.
                    e.HasMorePages = false;
                };


                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
        }


        /// <summary>
        /// Prints a worker list with only a "Productos:" heading, narrower wrapping estimates (20
        /// characters per line for box heights, 42 for the advance) and every comment of each item,
        /// each with a "&gt;&gt;" prefix like a complement.
        /// </summary>
        public void PrintRawStringToPrinterTrabajadores(List<Resultados.DetallePedido> datos, string printerName)
        {
            if (welretec.Properties.Settings.Default.printerFrom == "RW420")
            {
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = printerName;
                pd.PrintPage += (sender, e) =>
                {
                    float x = 0, y = 0;
                    gfx = e.Graphics;
                    // dToI and trap are not declared in this method, so these calls use the class
                    // members of those names.
                    gfx.DrawString("Productos:", regular, brocha, 0, 0, dToI);
                    y += 16;
                    datos.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c => {
                        List<Resultados.DetallePedido> complementos = datos.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                        RectangleF rect = new RectangleF(x, y, 20, 30);
                        gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                        // At 20 characters per line, a 45-character name gives 45 / 20 + 1 = 3
                        // lines, a 48-unit box in a 160-wide column.
                        RectangleF prod = new RectangleF(30, y, 160, ((c.Producto.Length / 20) + 1) * 16);
                        gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                        y += ((c.Producto.Length / 20) + 1) * 16;
                        complementos.ForEach(complemento =>
                        {
                            // The box height counts 20 characters per line and the advance counts
                            // 42: ">>" plus 38 characters (40 in all) gets a 48-unit box but only
                            // a 16-unit step.
                            RectangleF compl = new RectangleF(20, y, 170, ((">>" + complemento.Producto).Length / 20 + 1) * 16);
                            //EmergencyBreak trapea largas palabras
                            gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, compl, trap);
                            y += (((">>" + complemento.Producto).Length) / 42 + 1) * 16;
                        });
                        if (c.Comentarios != null)
                        if (c.Comentarios.Count > 0)
                        {
                                // Unlike the other layouts, every comment prints, each on its own
                                // ">>" row with the same size rules as the complements.
                                c.Comentarios.ForEach(comentario =>
                                {
                                    RectangleF rect2 = new RectangleF(20, y, 170, ((">>" + comentario.comentarios).Length / 20 + 1) * 16);
                                    gfx.DrawString(">>" + comentario.comentarios, comentariosF, brocha, rect2, trap);
                                    y += ((">>" + comentario.comentarios).Length / 42 + 1) * 16;
                                });
                        }
                    });
                    // One page only, so long lists past the 688-unit height are not printed.
                    e.HasMorePages = false;
                };


                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
            else
            {
                // Same as the RW420 branch except wider columns: the name box starts at x 40 and
                // is 228 wide, and the complement and comment boxes are 230 wide instead of 170;
                // the character counts per line stay the same.
                System.Drawing.Font regular = new Font("Calibri", 10);
                System.Drawing.Graphics gfx;
                System.Drawing.Font comentariosF = new Font("Calibri", 8);
                PaperSize paperS = new PaperSize("NT5890L", 290, 688);
                PrintDocument pd = new PrintDocument();
                pd.PrinterSettings.PrinterName = printerName;
                pd.PrintPage += (sender, e) =>
                {
                    float x = 0, y = 0;
                    gfx = e.Graphics;
                    gfx.DrawString("Productos:", regular, brocha, 0, 0, dToI);
                    y += 16;
                    datos.Where(T => T.FK_Detalle_Padre == null).ToList().ForEach(c => {
                        List<Resultados.DetallePedido> complementos = datos.Where(T => T.FK_Detalle_Padre == c.PK_Detalle).ToList();
                        RectangleF rect = new RectangleF(x, y, 20, 30);
                        gfx.DrawString("" + c.Cantidad, regular, brocha, rect, dToI);

                        // Starting at x 40 leaves a 20-unit gap after the quantity box.
                        RectangleF prod = new RectangleF(40, y, 228, ((c.Producto.Length / 20) + 1) * 16);
                        gfx.DrawString(c.Producto, regular, brocha, prod, trap);
                        y += ((c.Producto.Length / 20) + 1) * 16;
                        complementos.ForEach(complemento =>
                        {
                            RectangleF compl = new RectangleF(20, y, 230, ((">>" + complemento.Producto).Length / 20 + 1) * 16);
                            //EmergencyBreak trapea largas palabras
                            gfx.DrawString(">>" + complemento.Producto, comentariosF, brocha, compl, trap);
                            y += (((">>" + complemento.Producto).Length) / 42 + 1) * 16;
                        });
                        // The && short-circuits, so ForEach is never called on a null list.
                        if (c.Comentarios != null && c.Comentarios.Count > 0)
                        {
                            c.Comentarios.ForEach(comentario =>
                            {
                                RectangleF rect2 = new RectangleF(20, y, 230, ((">>" + comentario.comentarios).Length / 20 + 1) * 16);
                                gfx.DrawString(">>" + comentario.comentarios, comentariosF, brocha, rect2, trap);
                                // Each comment pushes y down before the next one, so rows never
                                // overlap as long as the advance estimate covers the wrapped text.
                                y += ((">>" + comentario.comentarios).Length / 42 + 1) * 16;
                            });
                        }
                    });
                    e.HasMorePages = false;
                };


                // The paper size has to be in place before Print for the page to take it.
                pd.DefaultPageSettings.PaperSize = paperS;
                pd.Print();
            }
        }
    }
}
