using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_anticipo_aplicar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(500, 8) };
            this.lblEncabezadoCliente = new MetroLabel { Name = "lblEncabezadoCliente", Text = "CLIENTE", Location = new Point(23, 70), Size = new Size(200, 25), FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblCliente = new MetroLabel { Name = "lblCliente", Location = new Point(230, 70), Size = new Size(247, 25) };
            this.lblEncabezadoSaldoDisponible = new MetroLabel { Name = "lblEncabezadoSaldoDisponible", Text = "SALDO DISPONIBLE", Location = new Point(23, 105), Size = new Size(200, 25), FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblSaldoDisponible = new MetroLabel { Name = "lblSaldoDisponible", Location = new Point(230, 105), Size = new Size(247, 25) };
            this.lblEncabezadoSaldoPagar = new MetroLabel { Name = "lblEncabezadoSaldoPagar", Text = "SALDO A PAGAR", Location = new Point(23, 140), Size = new Size(200, 25), FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblSaldoPagar = new MetroLabel { Name = "lblSaldoPagar", Location = new Point(230, 140), Size = new Size(247, 25) };
            this.txtCantidad = new MetroTextBox { Name = "txtCantidad", Location = new Point(23, 185), Size = new Size(454, 40), Font = new Font("Segoe UI", 20F), TextAlign = System.Windows.Forms.HorizontalAlignment.Center, MaxLength = 10 };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 250), Size = new Size(250, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnSeleccionar = new MetroButton
            {
                Name = "btnSeleccionar", Text = "Seleccionar", Location = new Point(250, 250), Size = new Size(250, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.AcceptButton = this.btnSeleccionar;
            this.ClientSize = new Size(500, 300);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.lblEncabezadoCliente, this.lblCliente, this.lblEncabezadoSaldoDisponible, this.lblSaldoDisponible,
                this.lblEncabezadoSaldoPagar, this.lblSaldoPagar, this.txtCantidad, this.btnCancelar, this.btnSeleccionar });
            this.Name = "frm_anticipo_aplicar";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Aplicar Saldo a favor";
            this.Load += new System.EventHandler(this.frm_anticipo_aplicar_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroLabel lblEncabezadoCliente;
        private MetroLabel lblCliente;
        private MetroLabel lblEncabezadoSaldoDisponible;
        private MetroLabel lblSaldoDisponible;
        private MetroLabel lblEncabezadoSaldoPagar;
        private MetroLabel lblSaldoPagar;
        private MetroTextBox txtCantidad;
        private MetroButton btnCancelar;
        private MetroButton btnSeleccionar;
    }
}
