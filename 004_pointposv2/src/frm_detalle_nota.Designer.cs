using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_detalle_nota
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static MetroGrid Grid(string name, int y, int height)
        {
            return new MetroGrid
            {
                Name = name, Location = new Point(23, y), Size = new Size(774, height),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                BackgroundColor = Color.White, Style = color.Default.MetroStyle,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }

        private static MetroLabel Etiqueta(string name, string text, int x, int y, bool bold)
        {
            return new MetroLabel { Name = name, Text = text, Location = new Point(x, y), Size = new Size(120, 25), TextAlign = ContentAlignment.MiddleRight, FontWeight = bold ? MetroFramework.MetroLabelWeight.Bold : MetroFramework.MetroLabelWeight.Regular };
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(820, 8) };
            this.dataGridDetalle = Grid("dataGridDetalle", 63, 230);
            this.lblPagos = Etiqueta("lblPagos", "Pagos:", 23, 300, false);
            this.dataGridPagos = Grid("dataGridPagos", 328, 120);
            this.lblSubtotal = Etiqueta("lblSubtotal", "Subtotal:", 23, 460, false);
            this.lblSubtotalValor = Etiqueta("lblSubtotalValor", "", 143, 460, true);
            this.lblDescuento = Etiqueta("lblDescuento", "Descuento:", 23, 488, false);
            this.lblDescuentoValor = Etiqueta("lblDescuentoValor", "", 143, 488, true);
            this.lblIVA = Etiqueta("lblIVA", "IVA:", 283, 460, false);
            this.lblIVAValor = Etiqueta("lblIVAValor", "", 403, 460, true);
            this.lblTotal = Etiqueta("lblTotal", "Total:", 283, 488, false);
            this.lblTotalValor = Etiqueta("lblTotalValor", "", 403, 488, true);
            this.lblPagosTotal = Etiqueta("lblPagosTotal", "Pagos:", 543, 460, false);
            this.lblPagosValor = Etiqueta("lblPagosValor", "", 663, 460, true);
            this.lblPendiente = Etiqueta("lblPendiente", "Pendiente:", 543, 488, false);
            this.lblPendienteValor = Etiqueta("lblPendienteValor", "", 663, 488, true);
            this.btnCerrar = new MetroButton
            {
                Name = "btnCerrar", Text = "Cerrar", Location = new Point(0, 525), Size = new Size(820, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPagos)).BeginInit();
            this.SuspendLayout();
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.AcceptButton = this.btnCerrar;
            this.ClientSize = new Size(820, 575);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.dataGridDetalle, this.lblPagos, this.dataGridPagos, this.lblSubtotal, this.lblSubtotalValor,
                this.lblDescuento, this.lblDescuentoValor, this.lblIVA, this.lblIVAValor, this.lblTotal, this.lblTotalValor, this.lblPagosTotal, this.lblPagosValor,
                this.lblPendiente, this.lblPendienteValor, this.btnCerrar });
            this.Name = "frm_detalle_nota";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Detalle de la nota";
            this.Load += new System.EventHandler(this.frm_detalle_nota_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPagos)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroGrid dataGridDetalle;
        private MetroLabel lblPagos;
        private MetroGrid dataGridPagos;
        private MetroLabel lblSubtotal;
        private MetroLabel lblSubtotalValor;
        private MetroLabel lblDescuento;
        private MetroLabel lblDescuentoValor;
        private MetroLabel lblIVA;
        private MetroLabel lblIVAValor;
        private MetroLabel lblTotal;
        private MetroLabel lblTotalValor;
        private MetroLabel lblPagosTotal;
        private MetroLabel lblPagosValor;
        private MetroLabel lblPendiente;
        private MetroLabel lblPendienteValor;
        private MetroButton btnCerrar;
    }
}
