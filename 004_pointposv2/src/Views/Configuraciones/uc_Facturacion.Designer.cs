namespace welretec.Views.Configuraciones
{
    partial class uc_Facturacion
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
            this.pnl_Facturacion = new MetroFramework.Controls.MetroPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPDF = new MetroFramework.Controls.MetroLabel();
            this.lblTicket = new MetroFramework.Controls.MetroLabel();
            this.lblLogoFactura = new MetroFramework.Controls.MetroLabel();
            this.pb_logo = new System.Windows.Forms.PictureBox();
            this.pb_pdf = new System.Windows.Forms.PictureBox();
            this.pb_ticket = new System.Windows.Forms.PictureBox();
            this.lblTipoImpresion = new MetroFramework.Controls.MetroLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btn_buscarCarpeta = new MetroFramework.Controls.MetroButton();
            this.txt_carpetaContenedora = new welretecUserControls.MetroTextBox();
            this.lblCarpetaContenedora = new MetroFramework.Controls.MetroLabel();
            this.lblTituloFacturacion = new MetroFramework.Controls.MetroLabel();
            this.pnl_Facturacion.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pdf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ticket)).BeginInit();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Facturacion
            // 
            this.pnl_Facturacion.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnl_Facturacion.Controls.Add(this.panel6);
            this.pnl_Facturacion.Controls.Add(this.panel9);
            this.pnl_Facturacion.Controls.Add(this.lblTituloFacturacion);
            this.pnl_Facturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Facturacion.HorizontalScrollbarBarColor = true;
            this.pnl_Facturacion.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_Facturacion.HorizontalScrollbarSize = 10;
            this.pnl_Facturacion.Location = new System.Drawing.Point(0, 0);
            this.pnl_Facturacion.Name = "pnl_Facturacion";
            this.pnl_Facturacion.Size = new System.Drawing.Size(676, 490);
            this.pnl_Facturacion.TabIndex = 103;
            this.pnl_Facturacion.UseCustomBackColor = true;
            this.pnl_Facturacion.VerticalScrollbarBarColor = true;
            this.pnl_Facturacion.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_Facturacion.VerticalScrollbarSize = 10;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel6.Controls.Add(this.lblPDF);
            this.panel6.Controls.Add(this.lblTicket);
            this.panel6.Controls.Add(this.lblLogoFactura);
            this.panel6.Controls.Add(this.pb_logo);
            this.panel6.Controls.Add(this.pb_pdf);
            this.panel6.Controls.Add(this.pb_ticket);
            this.panel6.Controls.Add(this.lblTipoImpresion);
            this.panel6.Location = new System.Drawing.Point(49, 172);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(576, 273);
            this.panel6.TabIndex = 102;
            // 
            // lblPDF
            // 
            this.lblPDF.AutoSize = true;
            this.lblPDF.BackColor = System.Drawing.Color.Transparent;
            this.lblPDF.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblPDF.Location = new System.Drawing.Point(183, 193);
            this.lblPDF.Name = "lblPDF";
            this.lblPDF.Size = new System.Drawing.Size(42, 25);
            this.lblPDF.TabIndex = 102;
            this.lblPDF.Text = "PDF";
            this.lblPDF.UseCustomBackColor = true;
            // 
            // lblTicket
            // 
            this.lblTicket.AutoSize = true;
            this.lblTicket.BackColor = System.Drawing.Color.Transparent;
            this.lblTicket.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTicket.Location = new System.Drawing.Point(52, 193);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(55, 25);
            this.lblTicket.TabIndex = 101;
            this.lblTicket.Text = "Ticket";
            this.lblTicket.UseCustomBackColor = true;
            // 
            // lblLogoFactura
            // 
            this.lblLogoFactura.AutoSize = true;
            this.lblLogoFactura.BackColor = System.Drawing.Color.Transparent;
            this.lblLogoFactura.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblLogoFactura.Location = new System.Drawing.Point(307, 13);
            this.lblLogoFactura.Name = "lblLogoFactura";
            this.lblLogoFactura.Size = new System.Drawing.Size(138, 25);
            this.lblLogoFactura.TabIndex = 98;
            this.lblLogoFactura.Text = "Logo en facturas";
            this.lblLogoFactura.UseCustomBackColor = true;
            // 
            // pb_logo
            // 
            this.pb_logo.Location = new System.Drawing.Point(319, 62);
            this.pb_logo.Name = "pb_logo";
            this.pb_logo.Size = new System.Drawing.Size(235, 151);
            this.pb_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_logo.TabIndex = 99;
            this.pb_logo.TabStop = false;
            // 
            // pb_pdf
            // 
            this.pb_pdf.Image = global::welretec.Properties.Resources.ic_description_black_24dp_2x1;
            this.pb_pdf.Location = new System.Drawing.Point(153, 84);
            this.pb_pdf.Name = "pb_pdf";
            this.pb_pdf.Size = new System.Drawing.Size(107, 102);
            this.pb_pdf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_pdf.TabIndex = 100;
            this.pb_pdf.TabStop = false;
            this.pb_pdf.Click += new System.EventHandler(this.pb_pdf_Click);
            // 
            // pb_ticket
            // 
            this.pb_ticket.Image = global::welretec.Properties.Resources.ic_receipt_black_24dp_2x;
            this.pb_ticket.Location = new System.Drawing.Point(31, 82);
            this.pb_ticket.Name = "pb_ticket";
            this.pb_ticket.Size = new System.Drawing.Size(101, 104);
            this.pb_ticket.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_ticket.TabIndex = 99;
            this.pb_ticket.TabStop = false;
            this.pb_ticket.Click += new System.EventHandler(this.pb_ticket_Click);
            // 
            // lblTipoImpresion
            // 
            this.lblTipoImpresion.AutoSize = true;
            this.lblTipoImpresion.BackColor = System.Drawing.Color.Transparent;
            this.lblTipoImpresion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTipoImpresion.Location = new System.Drawing.Point(19, 12);
            this.lblTipoImpresion.Name = "lblTipoImpresion";
            this.lblTipoImpresion.Size = new System.Drawing.Size(237, 25);
            this.lblTipoImpresion.TabIndex = 98;
            this.lblTipoImpresion.Text = "Tipo de impresión de facturas";
            this.lblTipoImpresion.UseCustomBackColor = true;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Controls.Add(this.btn_buscarCarpeta);
            this.panel9.Controls.Add(this.txt_carpetaContenedora);
            this.panel9.Controls.Add(this.lblCarpetaContenedora);
            this.panel9.Location = new System.Drawing.Point(50, 68);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(576, 101);
            this.panel9.TabIndex = 101;
            // 
            // btn_buscarCarpeta
            // 
            this.btn_buscarCarpeta.Location = new System.Drawing.Point(476, 44);
            this.btn_buscarCarpeta.Name = "btn_buscarCarpeta";
            this.btn_buscarCarpeta.Size = new System.Drawing.Size(75, 30);
            this.btn_buscarCarpeta.TabIndex = 100;
            this.btn_buscarCarpeta.Text = "Seleccionar";
            this.btn_buscarCarpeta.UseSelectable = true;
            this.btn_buscarCarpeta.Click += new System.EventHandler(this.btn_buscarCarpeta_Click);
            // 
            // txt_carpetaContenedora
            // 
            this.txt_carpetaContenedora.Location = new System.Drawing.Point(19, 44);
            this.txt_carpetaContenedora.Name = "txt_carpetaContenedora";
            this.txt_carpetaContenedora.Readonly = true;
            this.txt_carpetaContenedora.Size = new System.Drawing.Size(458, 30);
            this.txt_carpetaContenedora.TabIndex = 99;
            this.txt_carpetaContenedora.Texto = "";
            this.txt_carpetaContenedora.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_carpetaContenedora.Texto_BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_carpetaContenedora.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_carpetaContenedora.Texto_FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txt_carpetaContenedora.Texto_ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_carpetaContenedora.Texto_MaxLength = 32767;
            this.txt_carpetaContenedora.Texto_PasswordChar = '\0';
            // 
            // lblCarpetaContenedora
            // 
            this.lblCarpetaContenedora.AutoSize = true;
            this.lblCarpetaContenedora.BackColor = System.Drawing.Color.Transparent;
            this.lblCarpetaContenedora.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCarpetaContenedora.Location = new System.Drawing.Point(19, 12);
            this.lblCarpetaContenedora.Name = "lblCarpetaContenedora";
            this.lblCarpetaContenedora.Size = new System.Drawing.Size(260, 25);
            this.lblCarpetaContenedora.TabIndex = 98;
            this.lblCarpetaContenedora.Text = "Carpeta contenedora de facturas";
            this.lblCarpetaContenedora.UseCustomBackColor = true;
            // 
            // lblTituloFacturacion
            // 
            this.lblTituloFacturacion.AutoSize = true;
            this.lblTituloFacturacion.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloFacturacion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTituloFacturacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblTituloFacturacion.ForeColor = System.Drawing.Color.White;
            this.lblTituloFacturacion.Location = new System.Drawing.Point(40, 25);
            this.lblTituloFacturacion.Name = "lblTituloFacturacion";
            this.lblTituloFacturacion.Size = new System.Drawing.Size(101, 25);
            this.lblTituloFacturacion.TabIndex = 98;
            this.lblTituloFacturacion.Text = "Facturación";
            this.lblTituloFacturacion.UseCustomBackColor = true;
            this.lblTituloFacturacion.UseCustomForeColor = true;
            // 
            // uc_Facturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Facturacion);
            this.Name = "uc_Facturacion";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Facturacion_Load);
            this.pnl_Facturacion.ResumeLayout(false);
            this.pnl_Facturacion.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_pdf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_ticket)).EndInit();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel pnl_Facturacion;
        private System.Windows.Forms.Panel panel6;
        private MetroFramework.Controls.MetroLabel lblPDF;
        private MetroFramework.Controls.MetroLabel lblTicket;
        private MetroFramework.Controls.MetroLabel lblLogoFactura;
        private System.Windows.Forms.PictureBox pb_logo;
        private System.Windows.Forms.PictureBox pb_pdf;
        private System.Windows.Forms.PictureBox pb_ticket;
        private MetroFramework.Controls.MetroLabel lblTipoImpresion;
        private System.Windows.Forms.Panel panel9;
        private MetroFramework.Controls.MetroButton btn_buscarCarpeta;
        private welretecUserControls.MetroTextBox txt_carpetaContenedora;
        private MetroFramework.Controls.MetroLabel lblCarpetaContenedora;
        private MetroFramework.Controls.MetroLabel lblTituloFacturacion;
    }
}
