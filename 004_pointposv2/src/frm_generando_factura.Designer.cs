namespace welretec
{
    partial class frm_generando_factura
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
            this.lbl_status = new MetroFramework.Controls.MetroLabel();
            this.spiner = new MetroFramework.Controls.MetroProgressSpinner();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_status
            // 
            this.lbl_status.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_status.Location = new System.Drawing.Point(23, 85);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(536, 31);
            this.lbl_status.TabIndex = 0;
            this.lbl_status.Text = "Esperando acción";
            // 
            // spiner
            // 
            this.spiner.Location = new System.Drawing.Point(586, 16);
            this.spiner.Maximum = 100;
            this.spiner.Name = "spiner";
            this.spiner.Size = new System.Drawing.Size(38, 37);
            this.spiner.Speed = 2.5F;
            this.spiner.Style = MetroFramework.MetroColorStyle.Black;
            this.spiner.TabIndex = 2;
            this.spiner.UseSelectable = true;
            this.spiner.Value = 75;
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 8);
            this.panel1.TabIndex = 113;
            // 
            // frm_generando_factura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 204);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.spiner);
            this.Controls.Add(this.lbl_status);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(638, 204);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(638, 204);
            this.Name = "frm_generando_factura";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Generando factura electrónica";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_generando_factura_FormClosing);
            this.Load += new System.EventHandler(this.frm_generando_factura_Load);
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroLabel lbl_status;
        private MetroFramework.Controls.MetroProgressSpinner spiner;
        private System.Windows.Forms.Panel panel1;
    }
}
