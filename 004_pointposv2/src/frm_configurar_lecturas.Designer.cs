namespace welretec
{
    partial class frm_configurar_lecturas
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
            this.lblTipoLectura = new MetroFramework.Controls.MetroLabel();
            this.cmb_tipo_lectura = new MetroFramework.Controls.MetroComboBox();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnGuardar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblTipoLectura
            // 
            this.lblTipoLectura.AutoSize = true;
            this.lblTipoLectura.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTipoLectura.Location = new System.Drawing.Point(23, 70);
            this.lblTipoLectura.Name = "lblTipoLectura";
            this.lblTipoLectura.Text = "Tipo de lectura";
            // 
            // cmb_tipo_lectura
            // 
            this.cmb_tipo_lectura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tipo_lectura.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmb_tipo_lectura.Location = new System.Drawing.Point(23, 105);
            this.cmb_tipo_lectura.Name = "cmb_tipo_lectura";
            this.cmb_tipo_lectura.Size = new System.Drawing.Size(334, 35);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 170);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(190, 50);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackColor = color.Default.Primary;
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.Location = new System.Drawing.Point(190, 170);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(190, 50);
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.UseCustomBackColor = true;
            this.btnGuardar.UseCustomForeColor = true;
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 8);
            // 
            // frm_configurar_lecturas
            // 
            this.ClientSize = new System.Drawing.Size(380, 220);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblTipoLectura);
            this.Controls.Add(this.cmb_tipo_lectura);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnGuardar);
            this.Name = "frm_configurar_lecturas";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Configurar lecturas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblTipoLectura;
        private MetroFramework.Controls.MetroComboBox cmb_tipo_lectura;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private System.Windows.Forms.Panel panel1;
    }
}
