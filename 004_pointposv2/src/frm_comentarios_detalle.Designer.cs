using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_comentarios_detalle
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
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(460, 8) };
            this.lbl_producto = new MetroLabel { Name = "lbl_producto", Location = new Point(23, 65), Size = new Size(414, 30), FontSize = MetroFramework.MetroLabelSize.Tall, FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.txt_comentarios = new MetroTextBox { Name = "txt_comentarios", Location = new Point(23, 100), Size = new Size(414, 120), Multiline = true, MaxLength = 250, Font = new Font("Segoe UI", 12F) };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 240), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btn_guardar = new MetroButton
            {
                Name = "btn_guardar", Text = "Guardar", Location = new Point(230, 240), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            this.ClientSize = new Size(460, 290);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.lbl_producto, this.txt_comentarios, this.btnCancelar, this.btn_guardar });
            this.Name = "frm_comentarios_detalle";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Comentarios";
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroLabel lbl_producto;
        private MetroTextBox txt_comentarios;
        private MetroButton btnCancelar;
        private MetroButton btn_guardar;
    }
}
