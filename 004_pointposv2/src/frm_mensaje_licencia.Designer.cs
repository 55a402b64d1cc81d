namespace welretec
{
    partial class frm_mensaje_licencia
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblEstadoLicencia = new MetroFramework.Controls.MetroLabel();
            this.lblInfoAdicional = new MetroFramework.Controls.MetroLabel();
            this.lblNom = new MetroFramework.Controls.MetroLabel();
            this.lblSuc = new MetroFramework.Controls.MetroLabel();
            this.btnReiniciarPoint = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblEstadoLicencia
            // 
            this.lblEstadoLicencia.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblEstadoLicencia.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblEstadoLicencia.Location = new System.Drawing.Point(24, 70);
            this.lblEstadoLicencia.Name = "lblEstadoLicencia";
            this.lblEstadoLicencia.Size = new System.Drawing.Size(552, 50);
            this.lblEstadoLicencia.TabIndex = 1;
            this.lblEstadoLicencia.Text = "Verificando su licencia";
            // 
            // lblInfoAdicional
            // 
            this.lblInfoAdicional.Location = new System.Drawing.Point(24, 125);
            this.lblInfoAdicional.Name = "lblInfoAdicional";
            this.lblInfoAdicional.Size = new System.Drawing.Size(552, 40);
            this.lblInfoAdicional.TabIndex = 2;
            this.lblInfoAdicional.Text = "Espere un momento";
            // 
            // lblNom
            // 
            this.lblNom.Location = new System.Drawing.Point(24, 170);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(552, 20);
            this.lblNom.TabIndex = 3;
            this.lblNom.Text = "Nombre del punto de venta:";
            this.lblNom.Visible = false;
            // 
            // lblSuc
            // 
            this.lblSuc.Location = new System.Drawing.Point(24, 195);
            this.lblSuc.Name = "lblSuc";
            this.lblSuc.Size = new System.Drawing.Size(552, 20);
            this.lblSuc.TabIndex = 4;
            this.lblSuc.Text = "Sucursal:";
            this.lblSuc.Visible = false;
            // 
            // btnReiniciarPoint
            // 
            this.btnReiniciarPoint.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReiniciarPoint.Location = new System.Drawing.Point(406, 235);
            this.btnReiniciarPoint.Name = "btnReiniciarPoint";
            this.btnReiniciarPoint.Size = new System.Drawing.Size(170, 40);
            this.btnReiniciarPoint.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnReiniciarPoint.TabIndex = 0;
            this.btnReiniciarPoint.Text = "Reiniciar Point";
            this.btnReiniciarPoint.UseSelectable = true;
            this.btnReiniciarPoint.Click += new System.EventHandler(this.btnReiniciarPoint_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = welretec.Properties.color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 8);
            this.panel1.TabIndex = 5;
            // 
            // frm_mensaje_licencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnReiniciarPoint);
            this.Controls.Add(this.lblSuc);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.lblInfoAdicional);
            this.Controls.Add(this.lblEstadoLicencia);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "frm_mensaje_licencia";
            this.Resizable = false;
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Informacion licencia";
            this.Load += new System.EventHandler(this.frm_mensaje_licencia_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private MetroFramework.Controls.MetroLabel lblEstadoLicencia;
        private MetroFramework.Controls.MetroLabel lblInfoAdicional;
        private MetroFramework.Controls.MetroLabel lblNom;
        private MetroFramework.Controls.MetroLabel lblSuc;
        private MetroFramework.Controls.MetroButton btnReiniciarPoint;
        private System.Windows.Forms.Panel panel1;
    }
}
