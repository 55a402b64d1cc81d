namespace welretec
{
    partial class frm_cotizacion_enviar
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCorreoCliente = new MetroFramework.Controls.MetroLabel();
            this.txt_correo = new welretecUserControls.Email();
            this.btn_cancelar = new MetroFramework.Controls.MetroButton();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 8);
            // lblCorreoCliente
            this.lblCorreoCliente.Location = new System.Drawing.Point(23, 70);
            this.lblCorreoCliente.Name = "lblCorreoCliente";
            this.lblCorreoCliente.Size = new System.Drawing.Size(200, 23);
            this.lblCorreoCliente.Text = "Correo del cliente:";
            // txt_correo
            this.txt_correo.ColorBien = System.Drawing.Color.White;
            this.txt_correo.ColorMal = System.Drawing.Color.FromArgb(255, 220, 220);
            this.txt_correo.Location = new System.Drawing.Point(23, 100);
            this.txt_correo.MaxLength = 100;
            this.txt_correo.Name = "txt_correo";
            this.txt_correo.Size = new System.Drawing.Size(454, 35);
            // btn_cancelar
            this.btn_cancelar.Location = new System.Drawing.Point(0, 165);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(250, 45);
            this.btn_cancelar.Style = color.Default.MetroStyle;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseSelectable = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // btn_aceptar
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(250, 165);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(250, 45);
            this.btn_aceptar.Style = color.Default.MetroStyle;
            this.btn_aceptar.Text = "Enviar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // frm_cotizacion_enviar
            this.ClientSize = new System.Drawing.Size(500, 210);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCorreoCliente);
            this.Controls.Add(this.txt_correo);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_aceptar);
            this.Name = "frm_cotizacion_enviar";
            this.Resizable = false;
            this.Text = "Enviar cotización";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel lblCorreoCliente;
        private welretecUserControls.Email txt_correo;
        private MetroFramework.Controls.MetroButton btn_cancelar;
        private MetroFramework.Controls.MetroButton btn_aceptar;
    }
}
