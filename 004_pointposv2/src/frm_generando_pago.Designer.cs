using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_generando_pago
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
            this.lblMensaje = new MetroLabel { Name = "lblMensaje", Text = "Devolviendo el pago a la tarjeta, siga las instrucciones de la terminal...", Location = new Point(23, 70), Size = new Size(374, 50) };
            this.lblImporte = new MetroLabel { Name = "lblImporte", Location = new Point(23, 130), Size = new Size(374, 30), FontSize = MetroFramework.MetroLabelSize.Tall, FontWeight = MetroFramework.MetroLabelWeight.Bold, TextAlign = ContentAlignment.MiddleCenter };
            this.spinner = new MetroProgressSpinner { Name = "spinner", Location = new Point(185, 170), Size = new Size(50, 50), Maximum = 100, Value = 20, Speed = 2F };
            this.SuspendLayout();
            this.ClientSize = new Size(420, 240);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.lblMensaje, this.lblImporte, this.spinner });
            this.Name = "frm_generando_pago";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Cancelando pago";
            this.Shown += new System.EventHandler(this.frm_generando_pago_Shown);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroLabel lblMensaje;
        private MetroLabel lblImporte;
        private MetroProgressSpinner spinner;
    }
}
