namespace welretec.Views.Configuraciones
{
    partial class uc_Impresoras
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
            this.pnl_Impresoras = new MetroFramework.Controls.MetroPanel();
            this.pnl_ticketComandera = new System.Windows.Forms.Panel();
            this.lblImpComandas = new MetroFramework.Controls.MetroLabel();
            this.cbo_TicketComanderaSize = new MetroFramework.Controls.MetroComboBox();
            this.lblSizeComanda = new MetroFramework.Controls.MetroLabel();
            this.cbo_ticketComandera = new MetroFramework.Controls.MetroComboBox();
            this.metroLabel34 = new MetroFramework.Controls.MetroLabel();
            this.cbo_TicketSize = new MetroFramework.Controls.MetroComboBox();
            this.cbo_standarPrinter = new MetroFramework.Controls.MetroComboBox();
            this.cbo_ticketPrinter = new MetroFramework.Controls.MetroComboBox();
            this.lblImpEstandar = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.lblSizeTicket = new MetroFramework.Controls.MetroLabel();
            this.lblImpTicket = new MetroFramework.Controls.MetroLabel();
            this.pnl_Impresoras.SuspendLayout();
            this.pnl_ticketComandera.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Impresoras
            // 
            this.pnl_Impresoras.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnl_Impresoras.Controls.Add(this.pnl_ticketComandera);
            this.pnl_Impresoras.Controls.Add(this.cbo_TicketSize);
            this.pnl_Impresoras.Controls.Add(this.cbo_standarPrinter);
            this.pnl_Impresoras.Controls.Add(this.cbo_ticketPrinter);
            this.pnl_Impresoras.Controls.Add(this.lblImpEstandar);
            this.pnl_Impresoras.Controls.Add(this.metroLabel6);
            this.pnl_Impresoras.Controls.Add(this.lblSizeTicket);
            this.pnl_Impresoras.Controls.Add(this.lblImpTicket);
            this.pnl_Impresoras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Impresoras.HorizontalScrollbarBarColor = true;
            this.pnl_Impresoras.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_Impresoras.HorizontalScrollbarSize = 10;
            this.pnl_Impresoras.Location = new System.Drawing.Point(0, 0);
            this.pnl_Impresoras.Name = "pnl_Impresoras";
            this.pnl_Impresoras.Size = new System.Drawing.Size(676, 490);
            this.pnl_Impresoras.TabIndex = 87;
            this.pnl_Impresoras.UseCustomBackColor = true;
            this.pnl_Impresoras.VerticalScrollbarBarColor = true;
            this.pnl_Impresoras.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_Impresoras.VerticalScrollbarSize = 10;
            // 
            // pnl_ticketComandera
            // 
            this.pnl_ticketComandera.Controls.Add(this.lblImpComandas);
            this.pnl_ticketComandera.Controls.Add(this.cbo_TicketComanderaSize);
            this.pnl_ticketComandera.Controls.Add(this.lblSizeComanda);
            this.pnl_ticketComandera.Controls.Add(this.cbo_ticketComandera);
            this.pnl_ticketComandera.Controls.Add(this.metroLabel34);
            this.pnl_ticketComandera.Location = new System.Drawing.Point(32, 150);
            this.pnl_ticketComandera.Name = "pnl_ticketComandera";
            this.pnl_ticketComandera.Size = new System.Drawing.Size(605, 154);
            this.pnl_ticketComandera.TabIndex = 106;
            // 
            // lblImpComandas
            // 
            this.lblImpComandas.AutoSize = true;
            this.lblImpComandas.BackColor = System.Drawing.Color.Transparent;
            this.lblImpComandas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblImpComandas.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblImpComandas.ForeColor = System.Drawing.Color.White;
            this.lblImpComandas.Location = new System.Drawing.Point(10, 16);
            this.lblImpComandas.Name = "lblImpComandas";
            this.lblImpComandas.Size = new System.Drawing.Size(332, 25);
            this.lblImpComandas.TabIndex = 103;
            this.lblImpComandas.Text = "Seleccione impresora para las comandas";
            this.lblImpComandas.UseCustomBackColor = true;
            this.lblImpComandas.UseCustomForeColor = true;
            // 
            // cbo_TicketComanderaSize
            // 
            this.cbo_TicketComanderaSize.FormattingEnabled = true;
            this.cbo_TicketComanderaSize.ItemHeight = 23;
            this.cbo_TicketComanderaSize.Items.AddRange(new object[] {
            "57",
            "76"});
            this.cbo_TicketComanderaSize.Location = new System.Drawing.Point(159, 100);
            this.cbo_TicketComanderaSize.Name = "cbo_TicketComanderaSize";
            this.cbo_TicketComanderaSize.Size = new System.Drawing.Size(73, 29);
            this.cbo_TicketComanderaSize.TabIndex = 105;
            this.cbo_TicketComanderaSize.UseSelectable = true;
            this.cbo_TicketComanderaSize.SelectionChangeCommitted += new System.EventHandler(this.cbo_TicketComanderaSize_SelectionChangeCommitted);
            // 
            // lblSizeComanda
            // 
            this.lblSizeComanda.AutoSize = true;
            this.lblSizeComanda.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeComanda.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSizeComanda.ForeColor = System.Drawing.Color.White;
            this.lblSizeComanda.Location = new System.Drawing.Point(7, 104);
            this.lblSizeComanda.Name = "lblSizeComanda";
            this.lblSizeComanda.Size = new System.Drawing.Size(143, 25);
            this.lblSizeComanda.TabIndex = 102;
            this.lblSizeComanda.Text = "Tamaño del ticket";
            this.lblSizeComanda.UseCustomBackColor = true;
            this.lblSizeComanda.UseCustomForeColor = true;
            // 
            // cbo_ticketComandera
            // 
            this.cbo_ticketComandera.DropDownHeight = 200;
            this.cbo_ticketComandera.FormattingEnabled = true;
            this.cbo_ticketComandera.IntegralHeight = false;
            this.cbo_ticketComandera.ItemHeight = 23;
            this.cbo_ticketComandera.Location = new System.Drawing.Point(9, 54);
            this.cbo_ticketComandera.MaxDropDownItems = 50;
            this.cbo_ticketComandera.Name = "cbo_ticketComandera";
            this.cbo_ticketComandera.Size = new System.Drawing.Size(592, 29);
            this.cbo_ticketComandera.TabIndex = 104;
            this.cbo_ticketComandera.UseSelectable = true;
            this.cbo_ticketComandera.SelectionChangeCommitted += new System.EventHandler(this.cbo_ticketComandera_SelectionChangeCommitted);
            // 
            // metroLabel34
            // 
            this.metroLabel34.AutoSize = true;
            this.metroLabel34.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel34.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel34.ForeColor = System.Drawing.Color.White;
            this.metroLabel34.Location = new System.Drawing.Point(238, 104);
            this.metroLabel34.Name = "metroLabel34";
            this.metroLabel34.Size = new System.Drawing.Size(46, 25);
            this.metroLabel34.TabIndex = 101;
            this.metroLabel34.Text = "mm.";
            this.metroLabel34.UseCustomBackColor = true;
            this.metroLabel34.UseCustomForeColor = true;
            // 
            // cbo_TicketSize
            // 
            this.cbo_TicketSize.FormattingEnabled = true;
            this.cbo_TicketSize.ItemHeight = 23;
            this.cbo_TicketSize.Items.AddRange(new object[] {
            "57",
            "76"});
            this.cbo_TicketSize.Location = new System.Drawing.Point(192, 112);
            this.cbo_TicketSize.Name = "cbo_TicketSize";
            this.cbo_TicketSize.Size = new System.Drawing.Size(73, 29);
            this.cbo_TicketSize.TabIndex = 100;
            this.cbo_TicketSize.UseSelectable = true;
            this.cbo_TicketSize.SelectionChangeCommitted += new System.EventHandler(this.cbo_TicketSize_SelectionChangeCommitted);
            // 
            // cbo_standarPrinter
            // 
            this.cbo_standarPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_standarPrinter.DropDownHeight = 200;
            this.cbo_standarPrinter.FormattingEnabled = true;
            this.cbo_standarPrinter.IntegralHeight = false;
            this.cbo_standarPrinter.ItemHeight = 23;
            this.cbo_standarPrinter.Location = new System.Drawing.Point(43, 360);
            this.cbo_standarPrinter.MaxDropDownItems = 50;
            this.cbo_standarPrinter.Name = "cbo_standarPrinter";
            this.cbo_standarPrinter.Size = new System.Drawing.Size(591, 29);
            this.cbo_standarPrinter.TabIndex = 99;
            this.cbo_standarPrinter.UseSelectable = true;
            this.cbo_standarPrinter.SelectionChangeCommitted += new System.EventHandler(this.cbo_standarPrinter_SelectionChangeCommitted);
            // 
            // cbo_ticketPrinter
            // 
            this.cbo_ticketPrinter.DropDownHeight = 200;
            this.cbo_ticketPrinter.FormattingEnabled = true;
            this.cbo_ticketPrinter.IntegralHeight = false;
            this.cbo_ticketPrinter.ItemHeight = 23;
            this.cbo_ticketPrinter.Location = new System.Drawing.Point(42, 66);
            this.cbo_ticketPrinter.MaxDropDownItems = 50;
            this.cbo_ticketPrinter.Name = "cbo_ticketPrinter";
            this.cbo_ticketPrinter.Size = new System.Drawing.Size(592, 29);
            this.cbo_ticketPrinter.TabIndex = 99;
            this.cbo_ticketPrinter.UseSelectable = true;
            this.cbo_ticketPrinter.SelectionChangeCommitted += new System.EventHandler(this.cbo_ticketPrinter_SelectionChangeCommitted);
            // 
            // lblImpEstandar
            // 
            this.lblImpEstandar.AutoSize = true;
            this.lblImpEstandar.BackColor = System.Drawing.Color.Transparent;
            this.lblImpEstandar.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblImpEstandar.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblImpEstandar.ForeColor = System.Drawing.Color.White;
            this.lblImpEstandar.Location = new System.Drawing.Point(43, 319);
            this.lblImpEstandar.Name = "lblImpEstandar";
            this.lblImpEstandar.Size = new System.Drawing.Size(393, 25);
            this.lblImpEstandar.TabIndex = 98;
            this.lblImpEstandar.Text = "Seleccione impresora para impresiones estándar";
            this.lblImpEstandar.UseCustomBackColor = true;
            this.lblImpEstandar.UseCustomForeColor = true;
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel6.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel6.ForeColor = System.Drawing.Color.White;
            this.metroLabel6.Location = new System.Drawing.Point(271, 116);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(46, 25);
            this.metroLabel6.TabIndex = 98;
            this.metroLabel6.Text = "mm.";
            this.metroLabel6.UseCustomBackColor = true;
            this.metroLabel6.UseCustomForeColor = true;
            // 
            // lblSizeTicket
            // 
            this.lblSizeTicket.AutoSize = true;
            this.lblSizeTicket.BackColor = System.Drawing.Color.Transparent;
            this.lblSizeTicket.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSizeTicket.ForeColor = System.Drawing.Color.White;
            this.lblSizeTicket.Location = new System.Drawing.Point(40, 116);
            this.lblSizeTicket.Name = "lblSizeTicket";
            this.lblSizeTicket.Size = new System.Drawing.Size(143, 25);
            this.lblSizeTicket.TabIndex = 98;
            this.lblSizeTicket.Text = "Tamaño del ticket";
            this.lblSizeTicket.UseCustomBackColor = true;
            this.lblSizeTicket.UseCustomForeColor = true;
            // 
            // lblImpTicket
            // 
            this.lblImpTicket.AutoSize = true;
            this.lblImpTicket.BackColor = System.Drawing.Color.Transparent;
            this.lblImpTicket.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblImpTicket.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblImpTicket.ForeColor = System.Drawing.Color.White;
            this.lblImpTicket.Location = new System.Drawing.Point(43, 28);
            this.lblImpTicket.Name = "lblImpTicket";
            this.lblImpTicket.Size = new System.Drawing.Size(274, 25);
            this.lblImpTicket.TabIndex = 98;
            this.lblImpTicket.Text = "Seleccione impresora para tickets";
            this.lblImpTicket.UseCustomBackColor = true;
            this.lblImpTicket.UseCustomForeColor = true;
            // 
            // uc_Impresoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Impresoras);
            this.Name = "uc_Impresoras";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Impresoras_Load);
            this.pnl_Impresoras.ResumeLayout(false);
            this.pnl_Impresoras.PerformLayout();
            this.pnl_ticketComandera.ResumeLayout(false);
            this.pnl_ticketComandera.PerformLayout();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel pnl_Impresoras;
        private System.Windows.Forms.Panel pnl_ticketComandera;
        private MetroFramework.Controls.MetroLabel lblImpComandas;
        private MetroFramework.Controls.MetroComboBox cbo_TicketComanderaSize;
        private MetroFramework.Controls.MetroLabel lblSizeComanda;
        private MetroFramework.Controls.MetroComboBox cbo_ticketComandera;
        private MetroFramework.Controls.MetroLabel metroLabel34;
        private MetroFramework.Controls.MetroComboBox cbo_TicketSize;
        private MetroFramework.Controls.MetroComboBox cbo_standarPrinter;
        private MetroFramework.Controls.MetroComboBox cbo_ticketPrinter;
        private MetroFramework.Controls.MetroLabel lblImpEstandar;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel lblSizeTicket;
        private MetroFramework.Controls.MetroLabel lblImpTicket;
    }
}
