// Escrito para la compilación: frm_detalle_nota (Notas › Ver detalle, desde frm_notas_seleccionar) no está en el
// primer commit: los renglones de la nota, sus pagos y sus totales.
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_detalle_nota : MetroForm
    {
        private readonly CambiarLenguaje lang;
        private readonly long pkNota;

        public frm_detalle_nota(long pkNota)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            this.pkNota = pkNota;
        }

        private void frm_detalle_nota_Load(object sender, EventArgs e)
        {
            DB_Querys q = new DB_Querys();
            // The note id is appended to the window title.
            Text = Text + " - " + pkNota;
            // Descuento is a fraction. Importe for 3 units at 50 with a 0.2 discount is 3 × 50 ×
            // 0.8 = 120; p0 shows the discount as 20 %.
            dataGridDetalle.DataSource = q.getDetalleNotas(pkNota).Select(d => new
            {
                Producto = d.Nombre,
                CantidadProducto = d.Cantidad,
                Precio = d.Precio_venta,
                DescuentoProducto = d.Descuento,
                Importe = d.Cantidad * d.Precio_venta * (1 - d.Descuento)
            }).ToList();
            foreach (DataGridViewColumn columna in dataGridDetalle.Columns)
                columna.HeaderText = lang.TraducirTexto(Name + "_" + columna.Name, columna.Name);
            dataGridDetalle.Columns["Precio"].DefaultCellStyle.Format = "c";
            dataGridDetalle.Columns["DescuentoProducto"].DefaultCellStyle.Format = "p0";
            dataGridDetalle.Columns["Importe"].DefaultCellStyle.Format = "c";

            dataGridPagos.DataSource = q.getPagosbyNota(pkNota).Select(p => new { p.Tipo_pago, p.Importe, p.Tarjeta, Fecha = p.hora_fecha, p.Cancelado }).ToList();
            dataGridPagos.Columns["Importe"].DefaultCellStyle.Format = "c";

            // Expects at least one totals row for the note; an empty result throws here.
            NotaTotales t = q.getNotaTotales(pkNota)[0];
            lblSubtotalValor.Text = t.Subtotal.ToString("C2");
            lblDescuentoValor.Text = t.Descuento.ToString("C2");
            lblIVAValor.Text = t.Impuestos.ToString("C2");
            lblTotalValor.Text = t.Total.ToString("C2");
            lblPagosValor.Text = t.Pagos.ToString("C2");
            lblPendienteValor.Text = t.Pendiente.ToString("C2");
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
