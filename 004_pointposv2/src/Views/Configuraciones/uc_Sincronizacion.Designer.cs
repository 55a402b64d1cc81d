namespace welretec.Views.Configuraciones
{
    partial class uc_Sincronizacion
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pnl_Sync = new MetroFramework.Controls.MetroPanel();
            this.lbl_cambios = new MetroFramework.Controls.MetroLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.spinner_ventas = new MetroFramework.Controls.MetroProgressSpinner();
            this.cbo_TickVentas = new MetroFramework.Controls.MetroComboBox();
            this.btn_ventas = new MetroFramework.Controls.MetroButton();
            this.lblVentasRegistradas = new MetroFramework.Controls.MetroLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.spinner_inventarios = new MetroFramework.Controls.MetroProgressSpinner();
            this.btn_inventarios = new MetroFramework.Controls.MetroButton();
            this.tgl_Precios = new MetroFramework.Controls.MetroToggle();
            this.cbo_TickInventarios = new MetroFramework.Controls.MetroComboBox();
            this.lblSyncInicioInventarios = new MetroFramework.Controls.MetroLabel();
            this.lblInventarios = new MetroFramework.Controls.MetroLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.spinner_catalogos = new MetroFramework.Controls.MetroProgressSpinner();
            this.tgl_Productos = new MetroFramework.Controls.MetroToggle();
            this.btn_catalogos = new MetroFramework.Controls.MetroButton();
            this.cbo_TickCatalogos = new MetroFramework.Controls.MetroComboBox();
            this.lblSyncInicioSistema = new MetroFramework.Controls.MetroLabel();
            this.lblCatalogoSistema = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.spinner_clientes = new MetroFramework.Controls.MetroProgressSpinner();
            this.btn_clientes = new MetroFramework.Controls.MetroButton();
            this.tgl_Clientes = new MetroFramework.Controls.MetroToggle();
            this.cbo_TickClientes = new MetroFramework.Controls.MetroComboBox();
            this.lblSyncInicioPrograma = new MetroFramework.Controls.MetroLabel();
            this.lblCatalogoClientes = new MetroFramework.Controls.MetroLabel();
            this.lblSyncTitulo = new MetroFramework.Controls.MetroLabel();
            this.pnl_Sync.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Sync
            // 
            this.pnl_Sync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnl_Sync.Controls.Add(this.lbl_cambios);
            this.pnl_Sync.Controls.Add(this.panel4);
            this.pnl_Sync.Controls.Add(this.panel3);
            this.pnl_Sync.Controls.Add(this.panel2);
            this.pnl_Sync.Controls.Add(this.panel1);
            this.pnl_Sync.Controls.Add(this.lblSyncTitulo);
            this.pnl_Sync.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Sync.HorizontalScrollbarBarColor = true;
            this.pnl_Sync.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_Sync.HorizontalScrollbarSize = 10;
            this.pnl_Sync.Location = new System.Drawing.Point(0, 0);
            this.pnl_Sync.Name = "pnl_Sync";
            this.pnl_Sync.Size = new System.Drawing.Size(676, 490);
            this.pnl_Sync.TabIndex = 87;
            this.pnl_Sync.UseCustomBackColor = true;
            this.pnl_Sync.VerticalScrollbarBarColor = true;
            this.pnl_Sync.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_Sync.VerticalScrollbarSize = 10;
            // 
            // lbl_cambios
            // 
            this.lbl_cambios.AutoSize = true;
            this.lbl_cambios.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cambios.ForeColor = System.Drawing.Color.White;
            this.lbl_cambios.Location = new System.Drawing.Point(279, 40);
            this.lbl_cambios.Name = "lbl_cambios";
            this.lbl_cambios.Size = new System.Drawing.Size(347, 19);
            this.lbl_cambios.TabIndex = 102;
            this.lbl_cambios.Text = "Los cambios tomarán efecto cuando se reinicie el sistema.";
            this.lbl_cambios.UseCustomBackColor = true;
            this.lbl_cambios.UseCustomForeColor = true;
            this.lbl_cambios.Visible = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.spinner_ventas);
            this.panel4.Controls.Add(this.cbo_TickVentas);
            this.panel4.Controls.Add(this.btn_ventas);
            this.panel4.Controls.Add(this.lblVentasRegistradas);
            this.panel4.Location = new System.Drawing.Point(50, 359);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(576, 91);
            this.panel4.TabIndex = 101;
            // 
            // spinner_ventas
            // 
            this.spinner_ventas.Location = new System.Drawing.Point(155, 55);
            this.spinner_ventas.Maximum = 100;
            this.spinner_ventas.Name = "spinner_ventas";
            this.spinner_ventas.Size = new System.Drawing.Size(25, 25);
            this.spinner_ventas.Speed = 2.5F;
            this.spinner_ventas.Style = MetroFramework.MetroColorStyle.Black;
            this.spinner_ventas.TabIndex = 108;
            this.spinner_ventas.UseSelectable = true;
            this.spinner_ventas.Value = 75;
            this.spinner_ventas.Visible = false;
            // 
            // cbo_TickVentas
            // 
            this.cbo_TickVentas.FormattingEnabled = true;
            this.cbo_TickVentas.ItemHeight = 23;
            this.cbo_TickVentas.Location = new System.Drawing.Point(347, 11);
            this.cbo_TickVentas.Name = "cbo_TickVentas";
            this.cbo_TickVentas.Size = new System.Drawing.Size(217, 29);
            this.cbo_TickVentas.TabIndex = 99;
            this.cbo_TickVentas.UseSelectable = true;
            this.cbo_TickVentas.SelectionChangeCommitted += new System.EventHandler(this.cbo_TickVentas_SelectionChangeCommitted);
            // 
            // btn_ventas
            // 
            this.btn_ventas.Location = new System.Drawing.Point(19, 52);
            this.btn_ventas.Name = "btn_ventas";
            this.btn_ventas.Size = new System.Drawing.Size(132, 31);
            this.btn_ventas.TabIndex = 107;
            this.btn_ventas.Text = "Sincronizar ahora";
            this.btn_ventas.UseSelectable = true;
            this.btn_ventas.Click += new System.EventHandler(this.btn_ventas_Click);
            // 
            // lblVentasRegistradas
            // 
            this.lblVentasRegistradas.AutoSize = true;
            this.lblVentasRegistradas.BackColor = System.Drawing.Color.Transparent;
            this.lblVentasRegistradas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblVentasRegistradas.Location = new System.Drawing.Point(19, 12);
            this.lblVentasRegistradas.Name = "lblVentasRegistradas";
            this.lblVentasRegistradas.Size = new System.Drawing.Size(148, 25);
            this.lblVentasRegistradas.TabIndex = 98;
            this.lblVentasRegistradas.Text = "Ventas registradas";
            this.lblVentasRegistradas.UseCustomBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.spinner_inventarios);
            this.panel3.Controls.Add(this.btn_inventarios);
            this.panel3.Controls.Add(this.tgl_Precios);
            this.panel3.Controls.Add(this.cbo_TickInventarios);
            this.panel3.Controls.Add(this.lblSyncInicioInventarios);
            this.panel3.Controls.Add(this.lblInventarios);
            this.panel3.Location = new System.Drawing.Point(50, 262);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(576, 91);
            this.panel3.TabIndex = 101;
            // 
            // spinner_inventarios
            // 
            this.spinner_inventarios.Location = new System.Drawing.Point(155, 48);
            this.spinner_inventarios.Maximum = 100;
            this.spinner_inventarios.Name = "spinner_inventarios";
            this.spinner_inventarios.Size = new System.Drawing.Size(25, 25);
            this.spinner_inventarios.Speed = 2.5F;
            this.spinner_inventarios.Style = MetroFramework.MetroColorStyle.Black;
            this.spinner_inventarios.TabIndex = 106;
            this.spinner_inventarios.UseSelectable = true;
            this.spinner_inventarios.Value = 75;
            this.spinner_inventarios.Visible = false;
            // 
            // btn_inventarios
            // 
            this.btn_inventarios.Location = new System.Drawing.Point(19, 45);
            this.btn_inventarios.Name = "btn_inventarios";
            this.btn_inventarios.Size = new System.Drawing.Size(132, 31);
            this.btn_inventarios.TabIndex = 105;
            this.btn_inventarios.Text = "Sincronizar ahora";
            this.btn_inventarios.UseSelectable = true;
            this.btn_inventarios.Click += new System.EventHandler(this.btn_inventarios_Click);
            // 
            // tgl_Precios
            // 
            this.tgl_Precios.AutoSize = true;
            this.tgl_Precios.Location = new System.Drawing.Point(484, 59);
            this.tgl_Precios.Name = "tgl_Precios";
            this.tgl_Precios.Size = new System.Drawing.Size(80, 17);
            this.tgl_Precios.TabIndex = 101;
            this.tgl_Precios.Text = "Off";
            this.tgl_Precios.UseSelectable = true;
            this.tgl_Precios.Visible = false;
            this.tgl_Precios.CheckedChanged += new System.EventHandler(this.tgl_Precios_CheckedChanged);
            // 
            // cbo_TickInventarios
            // 
            this.cbo_TickInventarios.FormattingEnabled = true;
            this.cbo_TickInventarios.ItemHeight = 23;
            this.cbo_TickInventarios.Location = new System.Drawing.Point(347, 11);
            this.cbo_TickInventarios.Name = "cbo_TickInventarios";
            this.cbo_TickInventarios.Size = new System.Drawing.Size(217, 29);
            this.cbo_TickInventarios.TabIndex = 99;
            this.cbo_TickInventarios.UseSelectable = true;
            this.cbo_TickInventarios.SelectionChangeCommitted += new System.EventHandler(this.cbo_TickPrecios_SelectionChangeCommitted);
            // 
            // lblSyncInicioInventarios
            // 
            this.lblSyncInicioInventarios.AutoSize = true;
            this.lblSyncInicioInventarios.BackColor = System.Drawing.Color.Transparent;
            this.lblSyncInicioInventarios.Location = new System.Drawing.Point(263, 57);
            this.lblSyncInicioInventarios.Name = "lblSyncInicioInventarios";
            this.lblSyncInicioInventarios.Size = new System.Drawing.Size(215, 19);
            this.lblSyncInicioInventarios.TabIndex = 98;
            this.lblSyncInicioInventarios.Text = "¿Sincronizar al iniciar el programa?";
            this.lblSyncInicioInventarios.UseCustomBackColor = true;
            this.lblSyncInicioInventarios.Visible = false;
            // 
            // lblInventarios
            // 
            this.lblInventarios.AutoSize = true;
            this.lblInventarios.BackColor = System.Drawing.Color.Transparent;
            this.lblInventarios.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblInventarios.Location = new System.Drawing.Point(19, 12);
            this.lblInventarios.Name = "lblInventarios";
            this.lblInventarios.Size = new System.Drawing.Size(94, 25);
            this.lblInventarios.TabIndex = 98;
            this.lblInventarios.Text = "Inventarios";
            this.lblInventarios.UseCustomBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.spinner_catalogos);
            this.panel2.Controls.Add(this.tgl_Productos);
            this.panel2.Controls.Add(this.btn_catalogos);
            this.panel2.Controls.Add(this.cbo_TickCatalogos);
            this.panel2.Controls.Add(this.lblSyncInicioSistema);
            this.panel2.Controls.Add(this.lblCatalogoSistema);
            this.panel2.Location = new System.Drawing.Point(50, 165);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(576, 91);
            this.panel2.TabIndex = 101;
            // 
            // spinner_catalogos
            // 
            this.spinner_catalogos.Location = new System.Drawing.Point(155, 48);
            this.spinner_catalogos.Maximum = 100;
            this.spinner_catalogos.Name = "spinner_catalogos";
            this.spinner_catalogos.Size = new System.Drawing.Size(25, 25);
            this.spinner_catalogos.Speed = 2.5F;
            this.spinner_catalogos.Style = MetroFramework.MetroColorStyle.Black;
            this.spinner_catalogos.TabIndex = 106;
            this.spinner_catalogos.UseSelectable = true;
            this.spinner_catalogos.Value = 75;
            this.spinner_catalogos.Visible = false;
            // 
            // tgl_Productos
            // 
            this.tgl_Productos.AutoSize = true;
            this.tgl_Productos.Location = new System.Drawing.Point(484, 59);
            this.tgl_Productos.Name = "tgl_Productos";
            this.tgl_Productos.Size = new System.Drawing.Size(80, 17);
            this.tgl_Productos.TabIndex = 101;
            this.tgl_Productos.Text = "Off";
            this.tgl_Productos.UseSelectable = true;
            this.tgl_Productos.Visible = false;
            this.tgl_Productos.CheckedChanged += new System.EventHandler(this.tgl_Productos_CheckedChanged);
            // 
            // btn_catalogos
            // 
            this.btn_catalogos.Location = new System.Drawing.Point(19, 45);
            this.btn_catalogos.Name = "btn_catalogos";
            this.btn_catalogos.Size = new System.Drawing.Size(132, 31);
            this.btn_catalogos.TabIndex = 105;
            this.btn_catalogos.Text = "Sincronizar ahora";
            this.btn_catalogos.UseSelectable = true;
            this.btn_catalogos.Click += new System.EventHandler(this.btn_catalogos_Click);
            // 
            // cbo_TickCatalogos
            // 
            this.cbo_TickCatalogos.FormattingEnabled = true;
            this.cbo_TickCatalogos.ItemHeight = 23;
            this.cbo_TickCatalogos.Location = new System.Drawing.Point(347, 11);
            this.cbo_TickCatalogos.Name = "cbo_TickCatalogos";
            this.cbo_TickCatalogos.Size = new System.Drawing.Size(217, 29);
            this.cbo_TickCatalogos.TabIndex = 99;
            this.cbo_TickCatalogos.UseSelectable = true;
            this.cbo_TickCatalogos.SelectionChangeCommitted += new System.EventHandler(this.cbo_TickProductos_SelectionChangeCommitted);
            // 
            // lblSyncInicioSistema
            // 
            this.lblSyncInicioSistema.AutoSize = true;
            this.lblSyncInicioSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblSyncInicioSistema.Location = new System.Drawing.Point(263, 57);
            this.lblSyncInicioSistema.Name = "lblSyncInicioSistema";
            this.lblSyncInicioSistema.Size = new System.Drawing.Size(215, 19);
            this.lblSyncInicioSistema.TabIndex = 98;
            this.lblSyncInicioSistema.Text = "¿Sincronizar al iniciar el programa?";
            this.lblSyncInicioSistema.UseCustomBackColor = true;
            this.lblSyncInicioSistema.Visible = false;
            // 
            // lblCatalogoSistema
            // 
            this.lblCatalogoSistema.AutoSize = true;
            this.lblCatalogoSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblCatalogoSistema.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCatalogoSistema.Location = new System.Drawing.Point(19, 12);
            this.lblCatalogoSistema.Name = "lblCatalogoSistema";
            this.lblCatalogoSistema.Size = new System.Drawing.Size(176, 25);
            this.lblCatalogoSistema.TabIndex = 98;
            this.lblCatalogoSistema.Text = "Catálogos del sistema";
            this.lblCatalogoSistema.UseCustomBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.spinner_clientes);
            this.panel1.Controls.Add(this.btn_clientes);
            this.panel1.Controls.Add(this.tgl_Clientes);
            this.panel1.Controls.Add(this.cbo_TickClientes);
            this.panel1.Controls.Add(this.lblSyncInicioPrograma);
            this.panel1.Controls.Add(this.lblCatalogoClientes);
            this.panel1.Location = new System.Drawing.Point(50, 68);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 91);
            this.panel1.TabIndex = 101;
            // 
            // spinner_clientes
            // 
            this.spinner_clientes.Location = new System.Drawing.Point(155, 48);
            this.spinner_clientes.Maximum = 100;
            this.spinner_clientes.Name = "spinner_clientes";
            this.spinner_clientes.Size = new System.Drawing.Size(25, 25);
            this.spinner_clientes.Speed = 2.5F;
            this.spinner_clientes.Style = MetroFramework.MetroColorStyle.Black;
            this.spinner_clientes.TabIndex = 104;
            this.spinner_clientes.UseSelectable = true;
            this.spinner_clientes.Value = 75;
            this.spinner_clientes.Visible = false;
            // 
            // btn_clientes
            // 
            this.btn_clientes.Location = new System.Drawing.Point(19, 45);
            this.btn_clientes.Name = "btn_clientes";
            this.btn_clientes.Size = new System.Drawing.Size(132, 31);
            this.btn_clientes.TabIndex = 103;
            this.btn_clientes.Text = "Sincronizar ahora";
            this.btn_clientes.UseSelectable = true;
            this.btn_clientes.Click += new System.EventHandler(this.btn_clientes_Click);
            // 
            // tgl_Clientes
            // 
            this.tgl_Clientes.AutoSize = true;
            this.tgl_Clientes.Location = new System.Drawing.Point(484, 59);
            this.tgl_Clientes.Name = "tgl_Clientes";
            this.tgl_Clientes.Size = new System.Drawing.Size(80, 17);
            this.tgl_Clientes.TabIndex = 101;
            this.tgl_Clientes.Text = "Off";
            this.tgl_Clientes.UseSelectable = true;
            this.tgl_Clientes.Visible = false;
            this.tgl_Clientes.CheckedChanged += new System.EventHandler(this.tgl_Clientes_CheckedChanged);
            // 
            // cbo_TickClientes
            // 
            this.cbo_TickClientes.FormattingEnabled = true;
            this.cbo_TickClientes.ItemHeight = 23;
            this.cbo_TickClientes.Location = new System.Drawing.Point(347, 11);
            this.cbo_TickClientes.Name = "cbo_TickClientes";
            this.cbo_TickClientes.Size = new System.Drawing.Size(217, 29);
            this.cbo_TickClientes.TabIndex = 99;
            this.cbo_TickClientes.UseSelectable = true;
            this.cbo_TickClientes.SelectionChangeCommitted += new System.EventHandler(this.cbo_TickClientes_SelectionChangeCommitted);
            // 
            // lblSyncInicioPrograma
            // 
            this.lblSyncInicioPrograma.AutoSize = true;
            this.lblSyncInicioPrograma.BackColor = System.Drawing.Color.Transparent;
            this.lblSyncInicioPrograma.Location = new System.Drawing.Point(263, 57);
            this.lblSyncInicioPrograma.Name = "lblSyncInicioPrograma";
            this.lblSyncInicioPrograma.Size = new System.Drawing.Size(215, 19);
            this.lblSyncInicioPrograma.TabIndex = 98;
            this.lblSyncInicioPrograma.Text = "¿Sincronizar al iniciar el programa?";
            this.lblSyncInicioPrograma.UseCustomBackColor = true;
            this.lblSyncInicioPrograma.Visible = false;
            // 
            // lblCatalogoClientes
            // 
            this.lblCatalogoClientes.AutoSize = true;
            this.lblCatalogoClientes.BackColor = System.Drawing.Color.Transparent;
            this.lblCatalogoClientes.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCatalogoClientes.Location = new System.Drawing.Point(19, 12);
            this.lblCatalogoClientes.Name = "lblCatalogoClientes";
            this.lblCatalogoClientes.Size = new System.Drawing.Size(168, 25);
            this.lblCatalogoClientes.TabIndex = 98;
            this.lblCatalogoClientes.Text = "Catálogo de Clientes";
            this.lblCatalogoClientes.UseCustomBackColor = true;
            // 
            // lblSyncTitulo
            // 
            this.lblSyncTitulo.AutoSize = true;
            this.lblSyncTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblSyncTitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSyncTitulo.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblSyncTitulo.ForeColor = System.Drawing.Color.White;
            this.lblSyncTitulo.Location = new System.Drawing.Point(40, 25);
            this.lblSyncTitulo.Name = "lblSyncTitulo";
            this.lblSyncTitulo.Size = new System.Drawing.Size(125, 25);
            this.lblSyncTitulo.TabIndex = 98;
            this.lblSyncTitulo.Text = "Sincronización";
            this.lblSyncTitulo.UseCustomBackColor = true;
            this.lblSyncTitulo.UseCustomForeColor = true;
            // 
            // uc_Sincronizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Sync);
            this.Name = "uc_Sincronizacion";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Sincronizacion_Load);
            this.pnl_Sync.ResumeLayout(false);
            this.pnl_Sync.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnl_Sync;
        private MetroFramework.Controls.MetroLabel lbl_cambios;
        private System.Windows.Forms.Panel panel4;
        private MetroFramework.Controls.MetroProgressSpinner spinner_ventas;
        private MetroFramework.Controls.MetroComboBox cbo_TickVentas;
        private MetroFramework.Controls.MetroButton btn_ventas;
        private MetroFramework.Controls.MetroLabel lblVentasRegistradas;
        private System.Windows.Forms.Panel panel3;
        private MetroFramework.Controls.MetroProgressSpinner spinner_inventarios;
        private MetroFramework.Controls.MetroButton btn_inventarios;
        private MetroFramework.Controls.MetroToggle tgl_Precios;
        private MetroFramework.Controls.MetroComboBox cbo_TickInventarios;
        private MetroFramework.Controls.MetroLabel lblSyncInicioInventarios;
        private MetroFramework.Controls.MetroLabel lblInventarios;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroProgressSpinner spinner_catalogos;
        private MetroFramework.Controls.MetroToggle tgl_Productos;
        private MetroFramework.Controls.MetroButton btn_catalogos;
        private MetroFramework.Controls.MetroComboBox cbo_TickCatalogos;
        private MetroFramework.Controls.MetroLabel lblSyncInicioSistema;
        private MetroFramework.Controls.MetroLabel lblCatalogoSistema;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroProgressSpinner spinner_clientes;
        private MetroFramework.Controls.MetroButton btn_clientes;
        private MetroFramework.Controls.MetroToggle tgl_Clientes;
        private MetroFramework.Controls.MetroComboBox cbo_TickClientes;
        private MetroFramework.Controls.MetroLabel lblSyncInicioPrograma;
        private MetroFramework.Controls.MetroLabel lblCatalogoClientes;
        private MetroFramework.Controls.MetroLabel lblSyncTitulo;
    }
}
