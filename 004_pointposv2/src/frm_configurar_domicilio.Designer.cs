using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_configurar_domicilio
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
            this.lbl_producto = new MetroLabel { Name = "lbl_producto", Text = "Producto que se cobra por servicio a domicilio", Location = new Point(23, 65), Size = new Size(414, 25) };
            this.cmb_producto = new MetroComboBox { Name = "cmb_producto", Location = new Point(23, 95), Size = new Size(414, 29), DropDownStyle = ComboBoxStyle.DropDownList, Style = color.Default.MetroStyle };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 150), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnGuardar = new MetroButton
            {
                Name = "btnGuardar", Text = "Guardar", Location = new Point(230, 150), Size = new Size(230, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new Size(460, 200);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.lbl_producto, this.cmb_producto, this.btnCancelar, this.btnGuardar });
            this.Name = "frm_configurar_domicilio";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Servicio a domicilio";
            this.Load += new System.EventHandler(this.frm_configurar_domicilio_Load);
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroLabel lbl_producto;
        private MetroComboBox cmb_producto;
        private MetroButton btnCancelar;
        private MetroButton btnGuardar;
    }
}
