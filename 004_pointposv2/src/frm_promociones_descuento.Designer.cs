using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_promociones_descuento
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
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(420, 8) };
            this.lblDescuento = new MetroLabel { Name = "lblDescuento", Text = "Descuento (%):", Location = new Point(23, 75), Size = new Size(150, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.txtDescuento = new MetroTextBox { Name = "txtDescuento", Location = new Point(180, 70), Size = new Size(217, 40), Font = new Font("Segoe UI", 20F), TextAlign = System.Windows.Forms.HorizontalAlignment.Center, MaxLength = 6 };
            this.btnBorrarTodo = new MetroButton { Name = "btnBorrarTodo", Text = "Borrar todo el texto", Location = new Point(180, 115), Size = new Size(217, 30) };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 170), Size = new Size(210, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnSeleccionar = new MetroButton
            {
                Name = "btnSeleccionar", Text = "Seleccionar", Location = new Point(210, 170), Size = new Size(210, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.AcceptButton = this.btnSeleccionar;
            this.ClientSize = new Size(420, 220);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.lblDescuento, this.txtDescuento, this.btnBorrarTodo, this.btnCancelar, this.btnSeleccionar });
            this.Name = "frm_promociones_descuento";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Descuento";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroLabel lblDescuento;
        private MetroTextBox txtDescuento;
        private MetroButton btnBorrarTodo;
        private MetroButton btnCancelar;
        private MetroButton btnSeleccionar;
    }
}
