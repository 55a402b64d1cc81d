namespace welretec
{
    partial class frm_recordatorio_retiro_notificacion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_mensaje = new MetroFramework.Controls.MetroLabel();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_mensaje
            // 
            this.lbl_mensaje.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_mensaje.Location = new System.Drawing.Point(23, 65);
            this.lbl_mensaje.Name = "lbl_mensaje";
            this.lbl_mensaje.Size = new System.Drawing.Size(334, 100);
            this.lbl_mensaje.Text = "Efectivo en caja: {0:C2}\nLímite de efectivo: {1:C2}\nRealice un retiro de efectivo.";
            // 
            // btnAceptar
            // 
            this.btnAceptar.BackColor = color.Default.Primary;
            this.btnAceptar.ForeColor = System.Drawing.Color.White;
            this.btnAceptar.Location = new System.Drawing.Point(0, 180);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(380, 50);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseCustomBackColor = true;
            this.btnAceptar.UseCustomForeColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 8);
            // 
            // frm_recordatorio_retiro_notificacion
            // 
            this.ClientSize = new System.Drawing.Size(380, 230);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_mensaje);
            this.Controls.Add(this.btnAceptar);
            this.Name = "frm_recordatorio_retiro_notificacion";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Recordatorio de retiro";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lbl_mensaje;
        private MetroFramework.Controls.MetroButton btnAceptar;
        private System.Windows.Forms.Panel panel1;
    }
}
