using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_configurar_cambioPrecio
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
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(420, 8) };
            this.chkBloquearMenor = new MetroCheckBox { Name = "chkBloquearMenor", Text = "No permitir un precio menor al anterior", Location = new Point(23, 80), Size = new Size(374, 30) };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 140), Size = new Size(210, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnGuardar = new MetroButton
            {
                Name = "btnGuardar", Text = "Guardar", Location = new Point(210, 140), Size = new Size(210, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            this.ClientSize = new Size(420, 190);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.chkBloquearMenor, this.btnCancelar, this.btnGuardar });
            this.Name = "frm_configurar_cambioPrecio";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Cambio de precios";
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroCheckBox chkBloquearMenor;
        private MetroButton btnCancelar;
        private MetroButton btnGuardar;
    }
}
