// Escrito para la compilación: frm_cotizacion_reporte (la cotización como hoja imprimible, tras crearla en
// frm_cotizaciones o desde frm_seleccionar_cotizacion) no está en el primer commit. La misma hoja se imprime, se
// muestra y, como PDF, se envía por correo (frm_cotizacion_enviar).
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    public partial class frm_cotizacion_reporte : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Every sheet boundary comes from these two values. Hoja makes its bitmap Ancho wide and a
        /// whole multiple of Alto tall, and Pagina, Pdf, the print handler and Cabe all cut or test
        /// positions by Alto.
        /// </summary>
        private const int Ancho = 850, Alto = 1100; // carta a 100 ppp
        /// <summary>
        /// Kept so btn_enviar_Click can read the quote again for its customer.
        /// </summary>
        private readonly long pkCotizacion;
        private CambiarLenguaje lang;

        public frm_cotizacion_reporte(long pkCotizacion)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            this.pkCotizacion = pkCotizacion;
            // The sheet is drawn once, when the form is built. Printing and paging read
            // pb_hoja.Image, so they show the quote as it was at that moment.
            pb_hoja.Image = Hoja(pkCotizacion);
        }

        /// <summary>La cotización en una imagen de una o más hojas carta, una bajo otra.</summary>
        public static Bitmap Hoja(long pkCotizacion)
        {
            // Draws in two passes. The first, on a 1×1 bitmap, only measures where Dibujar ends,
            // and that end y gives the sheet count as whole sheets passed plus one. For example, y
            // = 1194 gives 1194 / 1100 = 1, so 2 sheets; y = 0, for a quote that isn't found,
            // gives 1 blank sheet.
            int hojas;
            using (var medida = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(medida))
                hojas = (int)(Dibujar(g, pkCotizacion) / Alto) + 1;
            // The real bitmap is tall enough for every sheet, laid one under another. The second
            // Dibujar call runs the same queries again to draw onto it.
            var bmp = new Bitmap(Ancho, Alto * hojas);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // A new bitmap starts with every pixel zero, so the page is painted white before
                // any text.
                g.Clear(Color.White);
                Dibujar(g, pkCotizacion);
            }
            return bmp;
        }

        /// <summary>La hoja número i (desde 0) de la imagen de la cotización.</summary>
        private static Bitmap Pagina(Image hoja, int i) => ((Bitmap)hoja).Clone(new Rectangle(0, i * Alto, Ancho, Alto), hoja.PixelFormat);

        /// <summary>La cotización como PDF, una página por hoja.</summary>
        public static byte[] Pdf(long pkCotizacion)
        {
            // Each sheet becomes one letter page. It is cut out of the tall image, encoded as PNG,
            // and stretched over the full 8.5 × 11 inch page, so 850 × 1100 pixels map at 100 per
            // inch.
            var doc = new PdfDocument();
            using (Bitmap hoja = Hoja(pkCotizacion))
                for (int i = 0; i < hoja.Height / Alto; i++)
                {
                    var png = new MemoryStream();
                    using (Bitmap pagina = Pagina(hoja, i))
                        pagina.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromInch(8.5);
                    page.Height = XUnit.FromInch(11);
                    // XImage.FromStream is given a factory, so each call gets a new stream over
                    // the same PNG bytes.
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                        gfx.DrawImage(XImage.FromStream(() => new MemoryStream(png.ToArray())), 0, 0, page.Width, page.Height);
                }
            var salida = new MemoryStream();
            // The PDF is written to memory and returned as bytes; no file is created.
            doc.Save(salida, false);
            return salida.ToArray();
        }

        /// <summary>Dibuja la cotización y da hasta dónde llega; un renglón que no cabe en la hoja pasa a la siguiente.</summary>
        private static float Dibujar(Graphics g, long pkCotizacion)
        {
            // Reads the quote header, its lines and its totals. With no header it draws nothing
            // and reports 0; with no totals row, the totals block is skipped.
            var db = new DB_Querys();
            Resultados.Cotizaciones cot = db.getCotizacionesById(pkCotizacion).FirstOrDefault();
            if (cot == null) return 0;
            // Cabe moves a block that would cross the bottom margin to the top of the next sheet.
            // y % Alto is the position within the current sheet, and the block must end by Alto -
            // 50. For example, a 22 px row at y = 1040 gives 1040 + 22 = 1062 > 1050, so it goes
            // to 1040 - 1040 + 1100 + 50 = 1150, which is 50 px into sheet two.
            float Cabe(float y, float alto) => y % Alto + alto > Alto - 50 ? y - y % Alto + Alto + 50 : y;
            var detalle = db.getDetalleCotizacion(pkCotizacion);
            Resultados.NotaTotales tot = db.getTotalesCotizacion(pkCotizacion).FirstOrDefault();

            using (var titulo = new Font("DejaVu Sans", 18, FontStyle.Bold))
            using (var negrita = new Font("DejaVu Sans", 10, FontStyle.Bold))
            using (var normal = new Font("DejaVu Sans", 10))
            {
                // y runs down the whole tall image, not per sheet, and Hoja turns its final value
                // into the sheet count.
                float y = 50;
                g.DrawString(Properties.Settings.Default.nombreSucursal, titulo, Brushes.Black, 50, y);
                g.DrawString("COTIZACIÓN No. " + cot.PK_Cotizacion, negrita, Brushes.Black, 560, y + 8);
                y += 50;
                g.DrawString("Fecha: " + cot.Fecha.ToString("dd/MM/yyyy HH:mm"), normal, Brushes.Black, 50, y);
                g.DrawString("Vigente hasta: " + cot.Fecha_expiracion.ToString("dd/MM/yyyy"), normal, Brushes.Black, 560, y);
                y += 22;
                g.DrawString("Cliente: " + (string.IsNullOrEmpty(cot.Cliente) ? "Público en general" : cot.Cliente), normal, Brushes.Black, 50, y);
                y += 22;
                g.DrawString("Atendió: " + cot.Empleado, normal, Brushes.Black, 50, y);
                y += 40;
                // Column left edges, matched by index to the headings in enc, so the two arrays
                // must keep the same length and order.
                float[] x = { 50, 130, 520, 620, 700 };
                string[] enc = { "Cantidad", "Producto", "Precio", "Desc.", "Importe" };
                g.FillRectangle(Brushes.Gainsboro, 45, y - 4, 760, 24);
                for (int i = 0; i < enc.Length; i++) g.DrawString(enc[i], negrita, Brushes.Black, x[i], y);
                y += 28;
                foreach (Resultados.NotaDetalle d in detalle)
                {
                    y = Cabe(y, 22);
                    // Computed in decimal from quantity, price and the fractional discount, e.g. 2
                    // × 58.00 × (1 - 0.10) = 104.40. The same fraction is shown times 100 as a
                    // percentage.
                    decimal importe = (decimal)d.Cantidad * (decimal)d.Precio_venta * (1 - (decimal)d.Descuento);
                    g.DrawString(d.Cantidad.ToString("0.###"), normal, Brushes.Black, x[0], y);
                    // The name is kept inside a 380 × 20 box ending at x 510, so a long name
                    // doesn't run into the price column at 520.
                    g.DrawString(d.Nombre, normal, Brushes.Black, new RectangleF(x[1], y, 380, 20));
                    g.DrawString(d.Precio_venta.ToString("C2"), normal, Brushes.Black, x[2], y);
                    g.DrawString((d.Descuento * 100).ToString("0.##") + " %", normal, Brushes.Black, x[3], y);
                    g.DrawString(importe.ToString("C2"), normal, Brushes.Black, x[4], y);
                    y += 22;
                }
                g.DrawLine(Pens.Black, 45, y + 4, 805, y + 4);
                y += 16;
                if (tot != null)
                    foreach (var (nombre, valor) in new[] { ("Subtotal", tot.Subtotal), ("Descuento", tot.Descuento), ("Impuestos", tot.Impuestos), ("Total", tot.Total) })
                    {
                        y = Cabe(y, 22);
                        g.DrawString(nombre + ":", nombre == "Total" ? negrita : normal, Brushes.Black, 560, y);
                        g.DrawString(valor.ToString("C2"), nombre == "Total" ? negrita : normal, Brushes.Black, x[4], y);
                        y += 22;
                    }
                if (!string.IsNullOrEmpty(cot.Comentarios))
                {
                    // Comments take one 140 px block, with the text starting 20 px into it and
                    // wrapped inside 750 × 120. The block moves whole to the next sheet if it
                    // doesn't fit.
                    y = Cabe(y, 140);
                    g.DrawString("Comentarios: " + cot.Comentarios, normal, Brushes.Black, new RectangleF(50, y + 20, 750, 120));
                    y += 140;
                }
                return y;
            }
        }

        private void btn_imprimir_Click(object sender, EventArgs e)
        {
            var doc = new PrintDocument();
            doc.PrinterSettings.PrinterName = Properties.Settings.Default.impresoraStandar;
            int hoja = 0;
            // hoja counts the sheets already printed. Each PrintPage call draws one sheet scaled
            // to the margin width at the 850:1100 shape; for example, a 650 px margin width gives
            // 650 × 1100 / 850 = 841 tall. It asks for another page until every sheet is out.
            doc.PrintPage += (s, ev) =>
            {
                using (Bitmap pagina = Pagina(pb_hoja.Image, hoja))
                    ev.Graphics.DrawImage(pagina, ev.MarginBounds.Left, ev.MarginBounds.Top, ev.MarginBounds.Width, ev.MarginBounds.Width * Alto / Ancho);
                ev.HasMorePages = ++hoja < pb_hoja.Image.Height / Alto;
            };
            try
            {
                doc.Print();
            }
            catch (Exception ex)
            {
                MetroFramework.MetroMessageBox.Show(this, ex.Message, "Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_enviar_Click(object sender, EventArgs e)
        {
            // The quote is read again for its customer key. With no quote or no customer, the mail
            // form gets an empty string.
            var cot = new DB_Querys().getCotizacionesById(pkCotizacion).FirstOrDefault();
            new frm_cotizacion_enviar(cot?.FK_Cliente?.ToString() ?? "", pkCotizacion) { Owner = this }.ShowDialog();
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
