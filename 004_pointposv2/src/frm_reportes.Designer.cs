namespace welretec
{
    partial class frm_reportes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_reportes));
            this.btn_update = new System.Windows.Forms.Button();
            this.cmb_tipo_nota = new MetroFramework.Controls.MetroComboBox();
            this.metroLabelDel = new MetroFramework.Controls.MetroLabel();
            this.lbl_al = new MetroFramework.Controls.MetroLabel();
            this.lbl_tipo_nota = new MetroFramework.Controls.MetroLabel();
            this.toolTipReportes = new MetroFramework.Components.MetroToolTip();
            this.rptViewerGeneral = new Microsoft.Reporting.WinForms.ReportViewer();
            this.dtp_to = new System.Windows.Forms.DateTimePicker();
            this.dtp_from = new System.Windows.Forms.DateTimePicker();
            this.btn_close = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btn_update
            // 
            this.btn_update.BackColor = color.Default.Primary;
            this.btn_update.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_update.FlatAppearance.BorderSize = 0;
            this.btn_update.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_update.Font = new System.Drawing.Font("Segoe MDL2 Assets", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_update.ForeColor = System.Drawing.Color.White;
            this.btn_update.Location = new System.Drawing.Point(894, 52);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(49, 40);
            this.btn_update.TabIndex = 1;
            this.btn_update.Text = "\uE149";
            this.btn_update.UseVisualStyleBackColor = false;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // cmb_tipo_nota
            // 
            this.cmb_tipo_nota.FormattingEnabled = true;
            this.cmb_tipo_nota.ItemHeight = 23;
            this.cmb_tipo_nota.Items.AddRange(new object[] {
            "TODAS",
            "CONTADO",
            "CRÉDITO"});
            this.cmb_tipo_nota.Location = new System.Drawing.Point(727, 60);
            this.cmb_tipo_nota.Name = "cmb_tipo_nota";
            this.cmb_tipo_nota.Size = new System.Drawing.Size(149, 29);
            this.cmb_tipo_nota.Style = color.Default.MetroStyle;
            this.cmb_tipo_nota.TabIndex = 4;
            this.cmb_tipo_nota.UseSelectable = true;
            // 
            // metroLabelDel
            // 
            this.metroLabelDel.AutoSize = true;
            this.metroLabelDel.Location = new System.Drawing.Point(11, 65);
            this.metroLabelDel.Name = "metroLabelDel";
            this.metroLabelDel.Size = new System.Drawing.Size(31, 19);
            this.metroLabelDel.TabIndex = 5;
            this.metroLabelDel.Text = "DEL";
            // 
            // lbl_al
            // 
            this.lbl_al.AutoSize = true;
            this.lbl_al.Location = new System.Drawing.Point(331, 65);
            this.lbl_al.Name = "lbl_al";
            this.lbl_al.Size = new System.Drawing.Size(24, 19);
            this.lbl_al.TabIndex = 6;
            this.lbl_al.Text = "AL";
            // 
            // lbl_tipo_nota
            // 
            this.lbl_tipo_nota.AutoSize = true;
            this.lbl_tipo_nota.Location = new System.Drawing.Point(639, 65);
            this.lbl_tipo_nota.Name = "lbl_tipo_nota";
            this.lbl_tipo_nota.Size = new System.Drawing.Size(76, 19);
            this.lbl_tipo_nota.TabIndex = 7;
            this.lbl_tipo_nota.Text = "TIPO NOTA";
            // 
            // toolTipReportes
            // 
            this.toolTipReportes.Style = MetroFramework.MetroColorStyle.Blue;
            this.toolTipReportes.StyleManager = null;
            this.toolTipReportes.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // rptViewerGeneral
            // 
            this.rptViewerGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rptViewerGeneral.Location = new System.Drawing.Point(0, 98);
            this.rptViewerGeneral.Name = "rptViewerGeneral";
            this.rptViewerGeneral.Size = new System.Drawing.Size(958, 489);
            this.rptViewerGeneral.TabIndex = 9;
            this.rptViewerGeneral.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
            // 
            // dtp_to
            // 
            this.dtp_to.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_to.Location = new System.Drawing.Point(361, 60);
            this.dtp_to.MaxDate = new System.DateTime(2130, 12, 30, 0, 0, 0, 0);
            this.dtp_to.Name = "dtp_to";
            this.dtp_to.Size = new System.Drawing.Size(270, 27);
            this.dtp_to.TabIndex = 145;
            this.dtp_to.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            // 
            // dtp_from
            // 
            this.dtp_from.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtp_from.Location = new System.Drawing.Point(56, 60);
            this.dtp_from.MaxDate = new System.DateTime(2130, 12, 30, 0, 0, 0, 0);
            this.dtp_from.Name = "dtp_from";
            this.dtp_from.Size = new System.Drawing.Size(270, 27);
            this.dtp_from.TabIndex = 146;
            this.dtp_from.Value = new System.DateTime(2017, 1, 25, 0, 0, 0, 0);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_close.BackgroundImage")));
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(895, 7);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(40, 39);
            this.btn_close.TabIndex = 147;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 8);
            this.panel1.TabIndex = 148;
            // 
            // frm_reportes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.dtp_from);
            this.Controls.Add(this.dtp_to);
            this.Controls.Add(this.rptViewerGeneral);
            this.Controls.Add(this.lbl_tipo_nota);
            this.Controls.Add(this.lbl_al);
            this.Controls.Add(this.metroLabelDel);
            this.Controls.Add(this.cmb_tipo_nota);
            this.Controls.Add(this.btn_update);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_reportes";
            this.Style = color.Default.MetroStyle;
            this.Text = "Reporte de ";
            this.Load += new System.EventHandler(this.frm_reportes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_update;
        private MetroFramework.Controls.MetroComboBox cmb_tipo_nota;
        private MetroFramework.Controls.MetroLabel metroLabelDel;
        private MetroFramework.Controls.MetroLabel lbl_al;
        private MetroFramework.Controls.MetroLabel lbl_tipo_nota;
        private MetroFramework.Components.MetroToolTip toolTipReportes;
        private Microsoft.Reporting.WinForms.ReportViewer rptViewerGeneral;
        private System.Windows.Forms.DateTimePicker dtp_to;
        private System.Windows.Forms.DateTimePicker dtp_from;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Panel panel1;
    }
}
