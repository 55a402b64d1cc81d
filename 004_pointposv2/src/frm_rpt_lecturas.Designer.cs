namespace welretec
{
    partial class frm_rpt_lecturas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rptViewerReporteLecturas = new Microsoft.Reporting.WinForms.ReportViewer();
            this.metroLblDel = new MetroFramework.Controls.MetroLabel();
            this.cmb_dia = new MetroFramework.Controls.MetroDateTime();
            this.btn_update = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rptViewerReporteLecturas
            // 
            this.rptViewerReporteLecturas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerReporteLecturas.Location = new System.Drawing.Point(0, 96);
            this.rptViewerReporteLecturas.Name = "rptViewerReporteLecturas";
            this.rptViewerReporteLecturas.Size = new System.Drawing.Size(958, 489);
            this.rptViewerReporteLecturas.TabIndex = 10;
            this.rptViewerReporteLecturas.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.FullPage;
            // 
            // metroLblDel
            // 
            this.metroLblDel.AutoSize = true;
            this.metroLblDel.Location = new System.Drawing.Point(25, 68);
            this.metroLblDel.Name = "metroLblDel";
            this.metroLblDel.Size = new System.Drawing.Size(31, 19);
            this.metroLblDel.TabIndex = 12;
            this.metroLblDel.Text = "DEL";
            // 
            // cmb_dia
            // 
            this.cmb_dia.Location = new System.Drawing.Point(60, 63);
            this.cmb_dia.MinimumSize = new System.Drawing.Size(0, 29);
            this.cmb_dia.Name = "cmb_dia";
            this.cmb_dia.Size = new System.Drawing.Size(270, 29);
            this.cmb_dia.Style = color.Default.MetroStyle;
            this.cmb_dia.TabIndex = 11;
            // 
            // btn_update
            // 
            this.btn_update.BackColor = color.Default.Primary;
            this.btn_update.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_update.FlatAppearance.BorderSize = 0;
            this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update.Font = new System.Drawing.Font("Segoe MDL2 Assets", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_update.ForeColor = System.Drawing.Color.White;
            this.btn_update.Location = new System.Drawing.Point(895, 52);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(49, 40);
            this.btn_update.TabIndex = 13;
            this.btn_update.Text = "\uE149";
            this.btn_update.UseVisualStyleBackColor = false;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Font = new System.Drawing.Font("Segoe MDL2 Assets", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.Red;
            this.btn_close.Location = new System.Drawing.Point(895, 8);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(49, 38);
            this.btn_close.TabIndex = 14;
            this.btn_close.Text = "\uEB90";
            this.btn_close.UseVisualStyleBackColor = true;
            // 
            // frm_rpt_lecturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.metroLblDel);
            this.Controls.Add(this.cmb_dia);
            this.Controls.Add(this.rptViewerReporteLecturas);
            this.Name = "frm_rpt_lecturas";
            this.Style = color.Default.MetroStyle;
            this.Text = "Reporte de lecturas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private global::Microsoft.Reporting.WinForms.ReportViewer rptViewerReporteLecturas;
        private global::MetroFramework.Controls.MetroLabel metroLblDel;
        private global::MetroFramework.Controls.MetroDateTime cmb_dia;
        private global::System.Windows.Forms.Button btn_update;
        private global::System.Windows.Forms.Button btn_close;
    }
}
