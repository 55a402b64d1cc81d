using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_cambio_precio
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
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(460, 8) };
            this.lblProducto = new MetroLabel { Name = "lblProducto", Text = "Producto:", Location = new Point(23, 70), Size = new Size(150, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblProductoValor = new MetroLabel { Name = "lblProductoValor", Location = new Point(180, 70), Size = new Size(257, 30), FontSize = MetroFramework.MetroLabelSize.Tall, FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblPrecioAnterior = new MetroLabel { Name = "lblPrecioAnterior", Text = "Precio anterior:", Location = new Point(23, 110), Size = new Size(150, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblPrecioAnteriorValor = new MetroLabel { Name = "lblPrecioAnteriorValor", Location = new Point(180, 110), Size = new Size(257, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblPrecioNuevo = new MetroLabel { Name = "lblPrecioNuevo", Text = "Precio nuevo:", Location = new Point(23, 155), Size = new Size(150, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.txtPrecioNuevo = new MetroTextBox { Name = "txtPrecioNuevo", Location = new Point(180, 150), Size = new Size(257, 40), Font = new Font("Segoe UI", 20F), TextAlign = System.Windows.Forms.HorizontalAlignment.Right, MaxLength = 10 };
            this.labelMsg4Digitos = new MetroLabel { Name = "labelMsg4Digitos", Text = "Sólo números", Location = new Point(180, 192), Size = new Size(257, 20), FontSize = MetroFramework.MetroLabelSize.Small };
            this.lblDiferencia = new MetroLabel { Name = "lblDiferencia", Text = "Diferencia:", Location = new Point(23, 220), Size = new Size(150, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblDiferenciaValor = new MetroLabel { Name = "lblDiferenciaValor", Location = new Point(180, 220), Size = new Size(257, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 270), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnSeleccionar = new MetroButton
            {
                Name = "btnSeleccionar", Text = "Aceptar", Location = new Point(230, 270), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.txtPrecioNuevo.TextChanged += new System.EventHandler(this.txtPrecioNuevo_TextChanged);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.AcceptButton = this.btnSeleccionar;
            this.ClientSize = new Size(460, 320);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.lblProducto, this.lblProductoValor, this.lblPrecioAnterior, this.lblPrecioAnteriorValor,
                this.lblPrecioNuevo, this.txtPrecioNuevo, this.labelMsg4Digitos, this.lblDiferencia, this.lblDiferenciaValor, this.btnCancelar, this.btnSeleccionar });
            this.Name = "frm_cambio_precio";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Cambio de precio";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroLabel lblProducto;
        private MetroLabel lblProductoValor;
        private MetroLabel lblPrecioAnterior;
        private MetroLabel lblPrecioAnteriorValor;
        private MetroLabel lblPrecioNuevo;
        private MetroTextBox txtPrecioNuevo;
        private MetroLabel labelMsg4Digitos;
        private MetroLabel lblDiferencia;
        private MetroLabel lblDiferenciaValor;
        private MetroButton btnCancelar;
        private MetroButton btnSeleccionar;
    }
}
