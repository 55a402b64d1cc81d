using MetroFramework.Forms;
using welretecUserControls;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btn_terminal = new welretecUserControls.uc_MenuButton();
            this.btn_Nota_Opciones = new welretecUserControls.uc_MenuButton();
            this.ctx_menuMenu = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.cotizacionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaCotizaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buscarCotizacionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.verDetalleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devoluciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enProcesoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.facturasRecientesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abrirCarpetaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cajeroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reimpresiónToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReimpresionTicket = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReimpresionAnticipo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReimpresionCorte = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReimpresionFinDia = new System.Windows.Forms.ToolStripMenuItem();
            this.menuReimpresionUsoPropio = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasPorProductoDelTurnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasPorProductoDiaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.retirosEfectivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pagosEfectivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoTurnoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarTurnoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.terminarDíaLaboralToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.retiroEfectivoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.pagosEfectivoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.corteDeCajaVtsXProdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.corteDeDíaVtsXProdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.corteDeCajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mapaDeMesasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clientesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoClienteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editarClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datosDeFacturaciónToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevoAnticipoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mermasToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.devolucionesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nuevaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.controlAsistenciaToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.registroDeHuellasEmpleadosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrarEntradaSalidaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inventarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.existenciasDeProductosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transferenciasDeProductosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conversiónDeProductosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.notasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasCreditoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasDeUsoPropioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notasEnProcesoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambioPrecioStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasCategoriaTurnoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasCategoriaDiaToolStripMenuITem = new System.Windows.Forms.ToolStripMenuItem();
            this.lecturasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.facturasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.devolucionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_caja = new MetroFramework.Controls.MetroLabel();
            this.lbl_Sucursal = new MetroFramework.Controls.MetroLabel();
            this.btn_Lock = new welretecUserControls.uc_MenuButton();
            this.lbl_Empleado = new MetroFramework.Controls.MetroLabel();
            this.btn_menuMenu = new welretecUserControls.uc_MenuButton();
            this.btn_menuTools = new welretecUserControls.uc_MenuButton();
            this.btn_menuConfig = new welretecUserControls.uc_MenuButton();
            this.lbl_Turno = new MetroFramework.Controls.MetroLabel();
            this.btn_UnLock = new welretecUserControls.uc_MenuButton();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.btn_cuentasDomicilio = new welretecUserControls.uc_MenuButtonTexto();
            this.btn_menuAddNota = new welretecUserControls.uc_MenuButtonTexto();
            this.btn_menuAddCliente = new welretecUserControls.uc_MenuButtonTexto();
            this.btn_cuentasAbiertas = new welretecUserControls.uc_MenuButtonTexto();
            this.btn_menuSalir = new welretecUserControls.uc_MenuButtonTexto();
            this.btn_menuImpresion = new welretecUserControls.uc_MenuButtonTexto();
            this.metroPanel3 = new MetroFramework.Controls.MetroPanel();
            this.lbl_sincronizando = new MetroFramework.Controls.MetroLabel();
            this.pb_sincronizando = new System.Windows.Forms.PictureBox();
            this.pb_barcode = new System.Windows.Forms.PictureBox();
            this.pb_señal = new System.Windows.Forms.PictureBox();
            this.lblFecha = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.productos_populares = new welretecUserControls.Productos_populares();
            this.metroPanelPrincipal = new MetroFramework.Controls.MetroPanel();
            this.uc_nota_restaurant_contenedor = new welretecUserControls.Nota_restaurant();
            this.uc_nota_estandar_contenedor = new welretecUserControls.uc_nota_estandar_contenedor();
            this.Tip = new MetroFramework.Components.MetroToolTip();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.serialBarcode = new System.IO.Ports.SerialPort(this.components);
            this.ctx_menuNota = new MetroFramework.Controls.MetroContextMenu(this.components);
            this.cancelarPagoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usoPropioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notaEnProcesoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promocionesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.existenciaProductosEnNotaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notification = new System.Windows.Forms.NotifyIcon(this.components);
            this.tmr_cashLockReminder = new System.Windows.Forms.Timer(this.components);
            this.metroPanel2.SuspendLayout();
            this.ctx_menuMenu.SuspendLayout();
            this.metroPanel1.SuspendLayout();
            this.metroPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_sincronizando)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_barcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_señal)).BeginInit();
            this.panel1.SuspendLayout();
            this.metroPanelPrincipal.SuspendLayout();
            this.ctx_menuNota.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel2
            // 
            this.metroPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.metroPanel2.BackColor = global::welretec.Properties.color.Default.Primary;
            this.metroPanel2.Controls.Add(this.btn_terminal);
            this.metroPanel2.Controls.Add(this.btn_Nota_Opciones);
            this.metroPanel2.Controls.Add(this.lbl_caja);
            this.metroPanel2.Controls.Add(this.lbl_Sucursal);
            this.metroPanel2.Controls.Add(this.btn_Lock);
            this.metroPanel2.Controls.Add(this.lbl_Empleado);
            this.metroPanel2.Controls.Add(this.btn_menuMenu);
            this.metroPanel2.Controls.Add(this.btn_menuTools);
            this.metroPanel2.Controls.Add(this.btn_menuConfig);
            this.metroPanel2.Controls.Add(this.lbl_Turno);
            this.metroPanel2.Controls.Add(this.btn_UnLock);
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(0, 0);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(980, 50);
            this.metroPanel2.TabIndex = 2;
            this.metroPanel2.UseCustomBackColor = true;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            this.metroPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.metroPanel2_Paint);
            // 
            // btn_terminal
            // 
            this.btn_terminal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_terminal.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_terminal.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_terminal.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_terminal.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_terminal.Imagen = global::welretec.Properties.Resources.point_of_sale_terminal_pos;
            this.btn_terminal.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_terminal.ImagenSelected")));
            this.btn_terminal.Location = new System.Drawing.Point(776, 0);
            this.btn_terminal.Name = "btn_terminal";
            this.btn_terminal.Selected = false;
            this.btn_terminal.Size = new System.Drawing.Size(50, 50);
            this.btn_terminal.TabIndex = 16;
            this.btn_terminal.Texto = "triPOS";
            this.btn_terminal.onClick += new System.EventHandler(this.btn_terminal_onClick);
            // 
            // btn_Nota_Opciones
            // 
            this.btn_Nota_Opciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Nota_Opciones.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_Nota_Opciones.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_Nota_Opciones.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_Nota_Opciones.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_Nota_Opciones.ContextMenuStrip = this.ctx_menuMenu;
            this.btn_Nota_Opciones.Imagen = global::welretec.Properties.Resources.ic_description_white_24dp_2x;
            this.btn_Nota_Opciones.ImagenSelected = null;
            this.btn_Nota_Opciones.Location = new System.Drawing.Point(59, 0);
            this.btn_Nota_Opciones.Name = "btn_Nota_Opciones";
            this.btn_Nota_Opciones.Selected = false;
            this.btn_Nota_Opciones.Size = new System.Drawing.Size(50, 50);
            this.btn_Nota_Opciones.TabIndex = 15;
            this.btn_Nota_Opciones.Texto = "Menu";
            this.btn_Nota_Opciones.onClick += new System.EventHandler(this.btn_Nota_Opciones_onClick);
            // 
            // ctx_menuMenu
            // 
            this.ctx_menuMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.ctx_menuMenu.Font = new System.Drawing.Font("Segoe UI Light", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ctx_menuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cotizacionesToolStripMenuItem,
            this.notasToolStripMenuItem1,
            this.facturasToolStripMenuItem1,
            this.cajeroToolStripMenuItem,
            this.clientesToolStripMenuItem1,
            this.mermasToolStripMenuItem1,
            this.devolucionesToolStripMenuItem1,
            this.controlAsistenciaToolStripMenuItem1,
            this.inventarioToolStripMenuItem,
            this.reportesToolStripMenuItem1});
            this.ctx_menuMenu.Name = "ctx_menuMenu";
            this.ctx_menuMenu.Size = new System.Drawing.Size(331, 544);
            // 
            // cotizacionesToolStripMenuItem
            // 
            this.cotizacionesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevaCotizaciónToolStripMenuItem,
            this.buscarCotizacionToolStripMenuItem});
            this.cotizacionesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cotizacionesToolStripMenuItem.Image")));
            this.cotizacionesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cotizacionesToolStripMenuItem.Name = "cotizacionesToolStripMenuItem";
            this.cotizacionesToolStripMenuItem.Size = new System.Drawing.Size(330, 54);
            this.cotizacionesToolStripMenuItem.Text = "Cotizaciones";
            // 
            // nuevaCotizaciónToolStripMenuItem
            // 
            this.nuevaCotizaciónToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.nuevaCotizaciónToolStripMenuItem.Name = "nuevaCotizaciónToolStripMenuItem";
            this.nuevaCotizaciónToolStripMenuItem.Size = new System.Drawing.Size(264, 36);
            this.nuevaCotizaciónToolStripMenuItem.Text = "Nueva cotización";
            this.nuevaCotizaciónToolStripMenuItem.Click += new System.EventHandler(this.nuevaCotizaciónToolStripMenuItem_Click);
            // 
            // buscarCotizacionToolStripMenuItem
            // 
            this.buscarCotizacionToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buscarCotizacionToolStripMenuItem.Name = "buscarCotizacionToolStripMenuItem";
            this.buscarCotizacionToolStripMenuItem.Size = new System.Drawing.Size(264, 36);
            this.buscarCotizacionToolStripMenuItem.Text = "Buscar cotización";
            this.buscarCotizacionToolStripMenuItem.Click += new System.EventHandler(this.buscarCotizacionToolStripMenuItem_Click);
            // 
            // notasToolStripMenuItem1
            // 
            this.notasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.verDetalleToolStripMenuItem,
            this.facturarToolStripMenuItem,
            this.devoluciónToolStripMenuItem,
            this.cancelarToolStripMenuItem,
            this.imprimirToolStripMenuItem,
            this.enProcesoToolStripMenuItem});
            this.notasToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("notasToolStripMenuItem1.Image")));
            this.notasToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.notasToolStripMenuItem1.Name = "notasToolStripMenuItem1";
            this.notasToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.notasToolStripMenuItem1.Text = "Notas";
            // 
            // verDetalleToolStripMenuItem
            // 
            this.verDetalleToolStripMenuItem.Name = "verDetalleToolStripMenuItem";
            this.verDetalleToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.verDetalleToolStripMenuItem.Text = "Ver detalle";
            this.verDetalleToolStripMenuItem.Click += new System.EventHandler(this.verDetalleToolStripMenuItem_Click);
            // 
            // facturarToolStripMenuItem
            // 
            this.facturarToolStripMenuItem.Name = "facturarToolStripMenuItem";
            this.facturarToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.facturarToolStripMenuItem.Text = "Facturar";
            this.facturarToolStripMenuItem.Click += new System.EventHandler(this.facturarToolStripMenuItem_Click);
            // 
            // devoluciónToolStripMenuItem
            // 
            this.devoluciónToolStripMenuItem.Name = "devoluciónToolStripMenuItem";
            this.devoluciónToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.devoluciónToolStripMenuItem.Text = "Devolución";
            this.devoluciónToolStripMenuItem.Click += new System.EventHandler(this.devoluciónToolStripMenuItem_Click);
            // 
            // cancelarToolStripMenuItem
            // 
            this.cancelarToolStripMenuItem.Name = "cancelarToolStripMenuItem";
            this.cancelarToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.cancelarToolStripMenuItem.Text = "Cancelar";
            this.cancelarToolStripMenuItem.Click += new System.EventHandler(this.cancelarToolStripMenuItem_Click);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // enProcesoToolStripMenuItem
            // 
            this.enProcesoToolStripMenuItem.Name = "enProcesoToolStripMenuItem";
            this.enProcesoToolStripMenuItem.Size = new System.Drawing.Size(202, 36);
            this.enProcesoToolStripMenuItem.Text = "En proceso";
            this.enProcesoToolStripMenuItem.Click += new System.EventHandler(this.enProcesoToolStripMenuItem_Click);
            // 
            // facturasToolStripMenuItem1
            // 
            this.facturasToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.facturasRecientesToolStripMenuItem,
            this.abrirCarpetaToolStripMenuItem});
            this.facturasToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("facturasToolStripMenuItem1.Image")));
            this.facturasToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.facturasToolStripMenuItem1.Name = "facturasToolStripMenuItem1";
            this.facturasToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.facturasToolStripMenuItem1.Text = "Facturas";
            this.facturasToolStripMenuItem1.Click += new System.EventHandler(this.facturasToolStripMenuItem1_Click);
            // 
            // facturasRecientesToolStripMenuItem
            // 
            this.facturasRecientesToolStripMenuItem.Name = "facturasRecientesToolStripMenuItem";
            this.facturasRecientesToolStripMenuItem.Size = new System.Drawing.Size(268, 36);
            this.facturasRecientesToolStripMenuItem.Text = "Facturas recientes";
            this.facturasRecientesToolStripMenuItem.Click += new System.EventHandler(this.facturasRecientesToolStripMenuItem_Click);
            // 
            // abrirCarpetaToolStripMenuItem
            // 
            this.abrirCarpetaToolStripMenuItem.Name = "abrirCarpetaToolStripMenuItem";
            this.abrirCarpetaToolStripMenuItem.Size = new System.Drawing.Size(268, 36);
            this.abrirCarpetaToolStripMenuItem.Text = "Abrir carpeta";
            this.abrirCarpetaToolStripMenuItem.Click += new System.EventHandler(this.abrirCarpetaToolStripMenuItem_Click);
            // 
            // cajeroToolStripMenuItem
            // 
            this.cajeroToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reimpresiónToolStripMenuItem1,
            this.nuevoTurnoToolStripMenuItem1,
            this.cerrarTurnoToolStripMenuItem1,
            this.terminarDíaLaboralToolStripMenuItem1,
            this.retiroEfectivoToolStripMenuItem1,
            this.pagosEfectivoToolStripMenuItem1,
            this.corteDeCajaVtsXProdToolStripMenuItem,
            this.corteDeDíaVtsXProdToolStripMenuItem,
            this.corteDeCajaToolStripMenuItem,
            this.mapaDeMesasToolStripMenuItem});
            this.cajeroToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cajeroToolStripMenuItem.Image")));
            this.cajeroToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cajeroToolStripMenuItem.Name = "cajeroToolStripMenuItem";
            this.cajeroToolStripMenuItem.Size = new System.Drawing.Size(330, 54);
            this.cajeroToolStripMenuItem.Text = "Cajero";
            // 
            // reimpresiónToolStripMenuItem1
            // 
            this.reimpresiónToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuReimpresionTicket,
            this.menuReimpresionAnticipo,
            this.menuReimpresionCorte,
            this.menuReimpresionFinDia,
            this.menuReimpresionUsoPropio,
            this.ventasPorProductoDelTurnoToolStripMenuItem,
            this.ventasPorProductoDiaToolStripMenuItem,
            this.retirosEfectivoToolStripMenuItem,
            this.pagosEfectivoToolStripMenuItem});
            this.reimpresiónToolStripMenuItem1.Name = "reimpresiónToolStripMenuItem1";
            this.reimpresiónToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.reimpresiónToolStripMenuItem1.Text = "Reimpresión";
            // 
            // menuReimpresionTicket
            // 
            this.menuReimpresionTicket.Name = "menuReimpresionTicket";
            this.menuReimpresionTicket.Size = new System.Drawing.Size(274, 36);
            this.menuReimpresionTicket.Text = "Nota";
            this.menuReimpresionTicket.Click += new System.EventHandler(this.menuReimpresionTicket_Click);
            // 
            // menuReimpresionAnticipo
            // 
            this.menuReimpresionAnticipo.Name = "menuReimpresionAnticipo";
            this.menuReimpresionAnticipo.Size = new System.Drawing.Size(274, 36);
            this.menuReimpresionAnticipo.Text = "Anticipo";
            this.menuReimpresionAnticipo.Click += new System.EventHandler(this.menuReimpresionAnticipo_Click);
            // 
            // menuReimpresionCorte
            // 
            this.menuReimpresionCorte.Name = "menuReimpresionCorte";
            this.menuReimpresionCorte.Size = new System.Drawing.Size(274, 36);
            this.menuReimpresionCorte.Text = "Turno";
            this.menuReimpresionCorte.Click += new System.EventHandler(this.menuReimpresionCorte_Click);
            // 
            // menuReimpresionFinDia
            // 
            this.menuReimpresionFinDia.Name = "menuReimpresionFinDia";
            this.menuReimpresionFinDia.Size = new System.Drawing.Size(274, 36);
            this.menuReimpresionFinDia.Text = "Fin del día";
            this.menuReimpresionFinDia.Click += new System.EventHandler(this.menuReimpresionFinDia_Click);
            // 
            // menuReimpresionUsoPropio
            // 
            this.menuReimpresionUsoPropio.Name = "menuReimpresionUsoPropio";
            this.menuReimpresionUsoPropio.Size = new System.Drawing.Size(274, 36);
            this.menuReimpresionUsoPropio.Text = "Uso Propio";
            this.menuReimpresionUsoPropio.Click += new System.EventHandler(this.menuReimpresionUsoPropio_Click);
            // 
            // ventasPorProductoDelTurnoToolStripMenuItem
            // 
            this.ventasPorProductoDelTurnoToolStripMenuItem.Name = "ventasPorProductoDelTurnoToolStripMenuItem";
            this.ventasPorProductoDelTurnoToolStripMenuItem.Size = new System.Drawing.Size(274, 36);
            this.ventasPorProductoDelTurnoToolStripMenuItem.Text = "Turno / Vts X Prod";
            this.ventasPorProductoDelTurnoToolStripMenuItem.Click += new System.EventHandler(this.ventasPorProductoDelTurnoToolStripMenuItem_Click);
            // 
            // ventasPorProductoDiaToolStripMenuItem
            // 
            this.ventasPorProductoDiaToolStripMenuItem.Name = "ventasPorProductoDiaToolStripMenuItem";
            this.ventasPorProductoDiaToolStripMenuItem.Size = new System.Drawing.Size(274, 36);
            this.ventasPorProductoDiaToolStripMenuItem.Text = "Día / Vts X Prod";
            this.ventasPorProductoDiaToolStripMenuItem.Click += new System.EventHandler(this.ventasPorProductoDiaToolStripMenuItem_Click);
            // 
            // retirosEfectivoToolStripMenuItem
            // 
            this.retirosEfectivoToolStripMenuItem.Name = "retirosEfectivoToolStripMenuItem";
            this.retirosEfectivoToolStripMenuItem.Size = new System.Drawing.Size(274, 36);
            this.retirosEfectivoToolStripMenuItem.Text = "Retiros Efectivo";
            this.retirosEfectivoToolStripMenuItem.Click += new System.EventHandler(this.retirosEfectivoToolStripMenuItem_Click);
            // 
            // pagosEfectivoToolStripMenuItem
            // 
            this.pagosEfectivoToolStripMenuItem.Name = "pagosEfectivoToolStripMenuItem";
            this.pagosEfectivoToolStripMenuItem.Size = new System.Drawing.Size(274, 36);
            this.pagosEfectivoToolStripMenuItem.Text = "Pagos Efectivo";
            this.pagosEfectivoToolStripMenuItem.Click += new System.EventHandler(this.pagosEfectivoToolStripMenuItem_Click);
            // 
            // nuevoTurnoToolStripMenuItem1
            // 
            this.nuevoTurnoToolStripMenuItem1.Name = "nuevoTurnoToolStripMenuItem1";
            this.nuevoTurnoToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.nuevoTurnoToolStripMenuItem1.Text = "Nuevo turno";
            this.nuevoTurnoToolStripMenuItem1.Click += new System.EventHandler(this.nuevoTurnoToolStripMenuItem1_Click);
            // 
            // cerrarTurnoToolStripMenuItem1
            // 
            this.cerrarTurnoToolStripMenuItem1.Name = "cerrarTurnoToolStripMenuItem1";
            this.cerrarTurnoToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.cerrarTurnoToolStripMenuItem1.Text = "Cerrar turno";
            this.cerrarTurnoToolStripMenuItem1.Click += new System.EventHandler(this.cerrarTurnoToolStripMenuItem1_Click);
            // 
            // terminarDíaLaboralToolStripMenuItem1
            // 
            this.terminarDíaLaboralToolStripMenuItem1.Name = "terminarDíaLaboralToolStripMenuItem1";
            this.terminarDíaLaboralToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.terminarDíaLaboralToolStripMenuItem1.Text = "Terminar día laboral";
            this.terminarDíaLaboralToolStripMenuItem1.Click += new System.EventHandler(this.terminarDíaLaboralToolStripMenuItem1_Click);
            // 
            // retiroEfectivoToolStripMenuItem1
            // 
            this.retiroEfectivoToolStripMenuItem1.Name = "retiroEfectivoToolStripMenuItem1";
            this.retiroEfectivoToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.retiroEfectivoToolStripMenuItem1.Text = "Retiro efectivo";
            this.retiroEfectivoToolStripMenuItem1.Click += new System.EventHandler(this.retiroEfectivoToolStripMenuItem1_Click);
            // 
            // pagosEfectivoToolStripMenuItem1
            // 
            this.pagosEfectivoToolStripMenuItem1.Name = "pagosEfectivoToolStripMenuItem1";
            this.pagosEfectivoToolStripMenuItem1.Size = new System.Drawing.Size(341, 36);
            this.pagosEfectivoToolStripMenuItem1.Text = "Pagos efectivo";
            this.pagosEfectivoToolStripMenuItem1.Click += new System.EventHandler(this.pagosEfectivoToolStripMenuItem1_Click);
            // 
            // corteDeCajaVtsXProdToolStripMenuItem
            // 
            this.corteDeCajaVtsXProdToolStripMenuItem.Name = "corteDeCajaVtsXProdToolStripMenuItem";
            this.corteDeCajaVtsXProdToolStripMenuItem.Size = new System.Drawing.Size(341, 36);
            this.corteDeCajaVtsXProdToolStripMenuItem.Text = "Turno actual / Vts X Prod";
            this.corteDeCajaVtsXProdToolStripMenuItem.Click += new System.EventHandler(this.corteDeCajaVtsXProdToolStripMenuItem_Click);
            // 
            // corteDeDíaVtsXProdToolStripMenuItem
            // 
            this.corteDeDíaVtsXProdToolStripMenuItem.Name = "corteDeDíaVtsXProdToolStripMenuItem";
            this.corteDeDíaVtsXProdToolStripMenuItem.Size = new System.Drawing.Size(341, 36);
            this.corteDeDíaVtsXProdToolStripMenuItem.Text = "Día actual / Vts x Prod";
            this.corteDeDíaVtsXProdToolStripMenuItem.Click += new System.EventHandler(this.corteDeDíaVtsXProdToolStripMenuItem_Click);
            // 
            // corteDeCajaToolStripMenuItem
            // 
            this.corteDeCajaToolStripMenuItem.Name = "corteDeCajaToolStripMenuItem";
            this.corteDeCajaToolStripMenuItem.Size = new System.Drawing.Size(341, 36);
            this.corteDeCajaToolStripMenuItem.Text = "Corte de caja";
            this.corteDeCajaToolStripMenuItem.Click += new System.EventHandler(this.corteDeCajaToolStripMenuItem_Click);
            // 
            // mapaDeMesasToolStripMenuItem
            // 
            this.mapaDeMesasToolStripMenuItem.Enabled = false;
            this.mapaDeMesasToolStripMenuItem.Name = "mapaDeMesasToolStripMenuItem";
            this.mapaDeMesasToolStripMenuItem.Size = new System.Drawing.Size(341, 36);
            this.mapaDeMesasToolStripMenuItem.Text = "Mapa de mesas";
            this.mapaDeMesasToolStripMenuItem.Visible = false;
            this.mapaDeMesasToolStripMenuItem.Click += new System.EventHandler(this.mapaDeMesasToolStripMenuItem_Click);
            // 
            // clientesToolStripMenuItem1
            // 
            this.clientesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoClienteToolStripMenuItem1,
            this.editarClienteToolStripMenuItem,
            this.datosDeFacturaciónToolStripMenuItem,
            this.nuevoAnticipoToolStripMenuItem});
            this.clientesToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("clientesToolStripMenuItem1.Image")));
            this.clientesToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.clientesToolStripMenuItem1.Name = "clientesToolStripMenuItem1";
            this.clientesToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.clientesToolStripMenuItem1.Text = "Clientes";
            this.clientesToolStripMenuItem1.Click += new System.EventHandler(this.clientesToolStripMenuItem1_Click);
            // 
            // nuevoClienteToolStripMenuItem1
            // 
            this.nuevoClienteToolStripMenuItem1.Name = "nuevoClienteToolStripMenuItem1";
            this.nuevoClienteToolStripMenuItem1.Size = new System.Drawing.Size(301, 36);
            this.nuevoClienteToolStripMenuItem1.Text = "Nuevo cliente";
            this.nuevoClienteToolStripMenuItem1.Click += new System.EventHandler(this.nuevoClienteToolStripMenuItem1_Click);
            // 
            // editarClienteToolStripMenuItem
            // 
            this.editarClienteToolStripMenuItem.Name = "editarClienteToolStripMenuItem";
            this.editarClienteToolStripMenuItem.Size = new System.Drawing.Size(301, 36);
            this.editarClienteToolStripMenuItem.Text = "Editar Cliente";
            this.editarClienteToolStripMenuItem.Click += new System.EventHandler(this.editarClienteToolStripMenuItem_Click);
            // 
            // datosDeFacturaciónToolStripMenuItem
            // 
            this.datosDeFacturaciónToolStripMenuItem.Name = "datosDeFacturaciónToolStripMenuItem";
            this.datosDeFacturaciónToolStripMenuItem.Size = new System.Drawing.Size(301, 36);
            this.datosDeFacturaciónToolStripMenuItem.Text = "Datos de Facturación";
            this.datosDeFacturaciónToolStripMenuItem.Click += new System.EventHandler(this.datosDeFacturaciónToolStripMenuItem_Click);
            // 
            // nuevoAnticipoToolStripMenuItem
            // 
            this.nuevoAnticipoToolStripMenuItem.Name = "nuevoAnticipoToolStripMenuItem";
            this.nuevoAnticipoToolStripMenuItem.Size = new System.Drawing.Size(301, 36);
            this.nuevoAnticipoToolStripMenuItem.Text = "Nuevo Anticipo";
            this.nuevoAnticipoToolStripMenuItem.Click += new System.EventHandler(this.nuevoAnticipoToolStripMenuItem_Click);
            // 
            // mermasToolStripMenuItem1
            // 
            this.mermasToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("mermasToolStripMenuItem1.Image")));
            this.mermasToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mermasToolStripMenuItem1.Name = "mermasToolStripMenuItem1";
            this.mermasToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.mermasToolStripMenuItem1.Text = "Mermas";
            this.mermasToolStripMenuItem1.Click += new System.EventHandler(this.mermasToolStripMenuItem1_Click);
            // 
            // devolucionesToolStripMenuItem1
            // 
            this.devolucionesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reporteToolStripMenuItem,
            this.nuevaToolStripMenuItem,
            this.cancelarToolStripMenuItem1});
            this.devolucionesToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("devolucionesToolStripMenuItem1.Image")));
            this.devolucionesToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.devolucionesToolStripMenuItem1.Name = "devolucionesToolStripMenuItem1";
            this.devolucionesToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.devolucionesToolStripMenuItem1.Text = "Devoluciones";
            this.devolucionesToolStripMenuItem1.Click += new System.EventHandler(this.devolucionesToolStripMenuItem1_Click);
            // 
            // reporteToolStripMenuItem
            // 
            this.reporteToolStripMenuItem.Name = "reporteToolStripMenuItem";
            this.reporteToolStripMenuItem.Size = new System.Drawing.Size(178, 36);
            this.reporteToolStripMenuItem.Text = "Reporte";
            this.reporteToolStripMenuItem.Visible = false;
            this.reporteToolStripMenuItem.Click += new System.EventHandler(this.reporteToolStripMenuItem_Click);
            // 
            // nuevaToolStripMenuItem
            // 
            this.nuevaToolStripMenuItem.Name = "nuevaToolStripMenuItem";
            this.nuevaToolStripMenuItem.Size = new System.Drawing.Size(178, 36);
            this.nuevaToolStripMenuItem.Text = "Nueva";
            this.nuevaToolStripMenuItem.Click += new System.EventHandler(this.nuevaToolStripMenuItem_Click);
            // 
            // cancelarToolStripMenuItem1
            // 
            this.cancelarToolStripMenuItem1.Name = "cancelarToolStripMenuItem1";
            this.cancelarToolStripMenuItem1.Size = new System.Drawing.Size(178, 36);
            this.cancelarToolStripMenuItem1.Text = "Cancelar";
            this.cancelarToolStripMenuItem1.Click += new System.EventHandler(this.cancelarToolStripMenuItem1_Click_1);
            // 
            // controlAsistenciaToolStripMenuItem1
            // 
            this.controlAsistenciaToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registroDeHuellasEmpleadosToolStripMenuItem,
            this.registrarEntradaSalidaToolStripMenuItem});
            this.controlAsistenciaToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("controlAsistenciaToolStripMenuItem1.Image")));
            this.controlAsistenciaToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.controlAsistenciaToolStripMenuItem1.Name = "controlAsistenciaToolStripMenuItem1";
            this.controlAsistenciaToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.controlAsistenciaToolStripMenuItem1.Text = "Control de asistencia";
            // 
            // registroDeHuellasEmpleadosToolStripMenuItem
            // 
            this.registroDeHuellasEmpleadosToolStripMenuItem.Enabled = false;
            this.registroDeHuellasEmpleadosToolStripMenuItem.Name = "registroDeHuellasEmpleadosToolStripMenuItem";
            this.registroDeHuellasEmpleadosToolStripMenuItem.Size = new System.Drawing.Size(394, 36);
            this.registroDeHuellasEmpleadosToolStripMenuItem.Text = "Registro de huellas empleados";
            this.registroDeHuellasEmpleadosToolStripMenuItem.Visible = false;
            this.registroDeHuellasEmpleadosToolStripMenuItem.Click += new System.EventHandler(this.registroDeHuellasEmpleadosToolStripMenuItem_Click);
            // 
            // registrarEntradaSalidaToolStripMenuItem
            // 
            this.registrarEntradaSalidaToolStripMenuItem.Name = "registrarEntradaSalidaToolStripMenuItem";
            this.registrarEntradaSalidaToolStripMenuItem.Size = new System.Drawing.Size(394, 36);
            this.registrarEntradaSalidaToolStripMenuItem.Text = "Registrar Entrada/Salida";
            this.registrarEntradaSalidaToolStripMenuItem.Click += new System.EventHandler(this.controlAsistenciaToolStripMenuItem1_Click);
            // 
            // inventarioToolStripMenuItem
            // 
            this.inventarioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.existenciasDeProductosToolStripMenuItem,
            this.transferenciasDeProductosToolStripMenuItem,
            this.conversiónDeProductosToolStripMenuItem});
            this.inventarioToolStripMenuItem.Image = global::welretec.Properties.Resources.ic_assessment_black_24dp_2x;
            this.inventarioToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.inventarioToolStripMenuItem.Name = "inventarioToolStripMenuItem";
            this.inventarioToolStripMenuItem.ShowShortcutKeys = false;
            this.inventarioToolStripMenuItem.Size = new System.Drawing.Size(330, 54);
            this.inventarioToolStripMenuItem.Text = "Inventario";
            // 
            // existenciasDeProductosToolStripMenuItem
            // 
            this.existenciasDeProductosToolStripMenuItem.Name = "existenciasDeProductosToolStripMenuItem";
            this.existenciasDeProductosToolStripMenuItem.Size = new System.Drawing.Size(369, 36);
            this.existenciasDeProductosToolStripMenuItem.Text = "Existencias de productos";
            this.existenciasDeProductosToolStripMenuItem.Click += new System.EventHandler(this.existenciasDeProductosToolStripMenuItem_Click);
            // 
            // transferenciasDeProductosToolStripMenuItem
            // 
            this.transferenciasDeProductosToolStripMenuItem.Name = "transferenciasDeProductosToolStripMenuItem";
            this.transferenciasDeProductosToolStripMenuItem.Size = new System.Drawing.Size(369, 36);
            this.transferenciasDeProductosToolStripMenuItem.Text = "Transferencias de productos";
            this.transferenciasDeProductosToolStripMenuItem.Click += new System.EventHandler(this.transferenciasDeProductosToolStripMenuItem_Click);
            // 
            // conversiónDeProductosToolStripMenuItem
            // 
            this.conversiónDeProductosToolStripMenuItem.Name = "conversiónDeProductosToolStripMenuItem";
            this.conversiónDeProductosToolStripMenuItem.Size = new System.Drawing.Size(369, 36);
            this.conversiónDeProductosToolStripMenuItem.Text = "Conversión de productos";
            this.conversiónDeProductosToolStripMenuItem.Click += new System.EventHandler(this.conversiónDeProductosToolStripMenuItem_Click);
            // 
            // reportesToolStripMenuItem1
            // 
            this.reportesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.notasToolStripMenuItem,
            this.notasCreditoToolStripMenuItem,
            this.notasDeUsoPropioToolStripMenuItem,
            this.notasEnProcesoToolStripMenuItem,
            this.cambioPrecioStripMenuItem1,
            this.ventasCategoriaToolStripMenuItem,
            this.ventasCategoriaTurnoToolStripMenuItem,
            this.ventasCategoriaDiaToolStripMenuITem,
            this.lecturasToolStripMenuItem,
            this.facturasToolStripMenuItem,
            this.devolucionesToolStripMenuItem});
            this.reportesToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("reportesToolStripMenuItem1.Image")));
            this.reportesToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportesToolStripMenuItem1.Name = "reportesToolStripMenuItem1";
            this.reportesToolStripMenuItem1.Size = new System.Drawing.Size(330, 54);
            this.reportesToolStripMenuItem1.Text = "Reportes";
            // 
            // notasToolStripMenuItem
            // 
            this.notasToolStripMenuItem.Name = "notasToolStripMenuItem";
            this.notasToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.notasToolStripMenuItem.Text = "Notas";
            this.notasToolStripMenuItem.Click += new System.EventHandler(this.notasToolStripMenuItem_Click);
            // 
            // notasCreditoToolStripMenuItem
            // 
            this.notasCreditoToolStripMenuItem.Name = "notasCreditoToolStripMenuItem";
            this.notasCreditoToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.notasCreditoToolStripMenuItem.Text = "Notas Crédito";
            this.notasCreditoToolStripMenuItem.Click += new System.EventHandler(this.notasCreditoToolStripMenuItem_Click);
            // 
            // notasDeUsoPropioToolStripMenuItem
            // 
            this.notasDeUsoPropioToolStripMenuItem.Name = "notasDeUsoPropioToolStripMenuItem";
            this.notasDeUsoPropioToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.notasDeUsoPropioToolStripMenuItem.Text = "Notas de uso propio";
            this.notasDeUsoPropioToolStripMenuItem.Click += new System.EventHandler(this.notasDeUsoPropioToolStripMenuItem_Click);
            // 
            // notasEnProcesoToolStripMenuItem
            // 
            this.notasEnProcesoToolStripMenuItem.Name = "notasEnProcesoToolStripMenuItem";
            this.notasEnProcesoToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.notasEnProcesoToolStripMenuItem.Text = "Notas en proceso";
            this.notasEnProcesoToolStripMenuItem.Click += new System.EventHandler(this.notasEnProcesoToolStripMenuItem_Click);
            // 
            // cambioPrecioStripMenuItem1
            // 
            this.cambioPrecioStripMenuItem1.Name = "cambioPrecioStripMenuItem1";
            this.cambioPrecioStripMenuItem1.Size = new System.Drawing.Size(338, 36);
            this.cambioPrecioStripMenuItem1.Text = "Cambio Precio";
            this.cambioPrecioStripMenuItem1.Click += new System.EventHandler(this.cambioPrecioStripMenuItem1_Click);
            // 
            // ventasCategoriaToolStripMenuItem
            // 
            this.ventasCategoriaToolStripMenuItem.Name = "ventasCategoriaToolStripMenuItem";
            this.ventasCategoriaToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.ventasCategoriaToolStripMenuItem.Text = "Ventas Categoria";
            this.ventasCategoriaToolStripMenuItem.Click += new System.EventHandler(this.ventasCategoriaToolStripMenuItem_Click);
            // 
            // ventasCategoriaTurnoToolStripMenuItem
            // 
            this.ventasCategoriaTurnoToolStripMenuItem.Name = "ventasCategoriaTurnoToolStripMenuItem";
            this.ventasCategoriaTurnoToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.ventasCategoriaTurnoToolStripMenuItem.Text = "Ventas Categoria / Turno";
            this.ventasCategoriaTurnoToolStripMenuItem.Click += new System.EventHandler(this.ventasCategoriaTurnoToolStripMenuItem_Click);
            // 
            // ventasCategoriaDiaToolStripMenuITem
            // 
            this.ventasCategoriaDiaToolStripMenuITem.Name = "ventasCategoriaDiaToolStripMenuITem";
            this.ventasCategoriaDiaToolStripMenuITem.Size = new System.Drawing.Size(338, 36);
            this.ventasCategoriaDiaToolStripMenuITem.Text = "Ventas Categoría / Día";
            this.ventasCategoriaDiaToolStripMenuITem.Click += new System.EventHandler(this.ventasCategoriaDiaToolStripMenuITem_Click);
            // 
            // lecturasToolStripMenuItem
            // 
            this.lecturasToolStripMenuItem.Name = "lecturasToolStripMenuItem";
            this.lecturasToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.lecturasToolStripMenuItem.Text = "Lecturas";
            this.lecturasToolStripMenuItem.Click += new System.EventHandler(this.lecturasToolStripMenuItem_Click);
            // 
            // facturasToolStripMenuItem
            // 
            this.facturasToolStripMenuItem.Name = "facturasToolStripMenuItem";
            this.facturasToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.facturasToolStripMenuItem.Text = "Facturas";
            this.facturasToolStripMenuItem.Click += new System.EventHandler(this.facturasToolStripMenuItem_Click);
            // 
            // devolucionesToolStripMenuItem
            // 
            this.devolucionesToolStripMenuItem.Name = "devolucionesToolStripMenuItem";
            this.devolucionesToolStripMenuItem.Size = new System.Drawing.Size(338, 36);
            this.devolucionesToolStripMenuItem.Text = "Devoluciones";
            this.devolucionesToolStripMenuItem.Click += new System.EventHandler(this.devolucionesToolStripMenuItem_Click);
            // 
            // lbl_caja
            // 
            this.lbl_caja.BackColor = System.Drawing.Color.Transparent;
            this.lbl_caja.ForeColor = System.Drawing.Color.White;
            this.lbl_caja.Location = new System.Drawing.Point(126, 30);
            this.lbl_caja.Name = "lbl_caja";
            this.lbl_caja.Size = new System.Drawing.Size(264, 19);
            this.lbl_caja.TabIndex = 10;
            this.lbl_caja.Text = "Caja # 1";
            this.lbl_caja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_caja.UseCustomBackColor = true;
            this.lbl_caja.UseCustomForeColor = true;
            // 
            // lbl_Sucursal
            // 
            this.lbl_Sucursal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Sucursal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sucursal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_Sucursal.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl_Sucursal.ForeColor = System.Drawing.Color.White;
            this.lbl_Sucursal.Location = new System.Drawing.Point(120, 7);
            this.lbl_Sucursal.Name = "lbl_Sucursal";
            this.lbl_Sucursal.Size = new System.Drawing.Size(270, 25);
            this.lbl_Sucursal.TabIndex = 10;
            this.lbl_Sucursal.Text = "Nombre de la sucursal";
            this.lbl_Sucursal.UseCustomBackColor = true;
            this.lbl_Sucursal.UseCustomForeColor = true;
            // 
            // btn_Lock
            // 
            this.btn_Lock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Lock.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_Lock.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_Lock.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_Lock.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_Lock.Imagen = ((System.Drawing.Image)(resources.GetObject("btn_Lock.Imagen")));
            this.btn_Lock.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_Lock.ImagenSelected")));
            this.btn_Lock.Location = new System.Drawing.Point(827, 0);
            this.btn_Lock.Name = "btn_Lock";
            this.btn_Lock.Selected = false;
            this.btn_Lock.Size = new System.Drawing.Size(50, 50);
            this.btn_Lock.TabIndex = 9;
            this.btn_Lock.Texto = "Desbloquear la caja";
            this.btn_Lock.onClick += new System.EventHandler(this.btn_UnLock_onClick);
            this.btn_Lock.Load += new System.EventHandler(this.btn_Lock_Load);
            // 
            // lbl_Empleado
            // 
            this.lbl_Empleado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Empleado.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Empleado.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_Empleado.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl_Empleado.ForeColor = System.Drawing.Color.White;
            this.lbl_Empleado.Location = new System.Drawing.Point(506, 4);
            this.lbl_Empleado.Name = "lbl_Empleado";
            this.lbl_Empleado.Size = new System.Drawing.Size(257, 23);
            this.lbl_Empleado.TabIndex = 10;
            this.lbl_Empleado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Empleado.UseCustomBackColor = true;
            this.lbl_Empleado.UseCustomForeColor = true;
            // 
            // btn_menuMenu
            // 
            this.btn_menuMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_menuMenu.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_menuMenu.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_menuMenu.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_menuMenu.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuMenu.ContextMenuStrip = this.ctx_menuMenu;
            this.btn_menuMenu.Imagen = ((System.Drawing.Image)(resources.GetObject("btn_menuMenu.Imagen")));
            this.btn_menuMenu.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_menuMenu.ImagenSelected")));
            this.btn_menuMenu.Location = new System.Drawing.Point(3, 0);
            this.btn_menuMenu.Name = "btn_menuMenu";
            this.btn_menuMenu.Selected = false;
            this.btn_menuMenu.Size = new System.Drawing.Size(50, 50);
            this.btn_menuMenu.TabIndex = 9;
            this.btn_menuMenu.Texto = "Menu";
            this.btn_menuMenu.onClick += new System.EventHandler(this.btn_menuMenu_onClick);
            this.btn_menuMenu.Load += new System.EventHandler(this.btn_menuMenu_Load);
            // 
            // btn_menuTools
            // 
            this.btn_menuTools.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuTools.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_menuTools.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_menuTools.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_menuTools.BackColorSelected = global::welretec.Properties.color.Default.Primary;
            this.btn_menuTools.Imagen = ((System.Drawing.Image)(resources.GetObject("btn_menuTools.Imagen")));
            this.btn_menuTools.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_menuTools.ImagenSelected")));
            this.btn_menuTools.Location = new System.Drawing.Point(877, 0);
            this.btn_menuTools.Name = "btn_menuTools";
            this.btn_menuTools.Selected = false;
            this.btn_menuTools.Size = new System.Drawing.Size(50, 50);
            this.btn_menuTools.TabIndex = 9;
            this.btn_menuTools.Texto = "Herramientas";
            this.btn_menuTools.onClick += new System.EventHandler(this.btn_menuTools_onClick);
            // 
            // btn_menuConfig
            // 
            this.btn_menuConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuConfig.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_menuConfig.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_menuConfig.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_menuConfig.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuConfig.Imagen = ((System.Drawing.Image)(resources.GetObject("btn_menuConfig.Imagen")));
            this.btn_menuConfig.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_menuConfig.ImagenSelected")));
            this.btn_menuConfig.Location = new System.Drawing.Point(927, 0);
            this.btn_menuConfig.Name = "btn_menuConfig";
            this.btn_menuConfig.Selected = false;
            this.btn_menuConfig.Size = new System.Drawing.Size(50, 50);
            this.btn_menuConfig.TabIndex = 9;
            this.btn_menuConfig.Texto = "Configuraciones";
            this.btn_menuConfig.onClick += new System.EventHandler(this.uc_MenuButton1_onClick_1);
            // 
            // lbl_Turno
            // 
            this.lbl_Turno.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Turno.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Turno.ForeColor = System.Drawing.Color.White;
            this.lbl_Turno.Location = new System.Drawing.Point(564, 27);
            this.lbl_Turno.Name = "lbl_Turno";
            this.lbl_Turno.Size = new System.Drawing.Size(199, 19);
            this.lbl_Turno.TabIndex = 10;
            this.lbl_Turno.Text = "No hay un turno abierto";
            this.lbl_Turno.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Turno.UseCustomBackColor = true;
            this.lbl_Turno.UseCustomForeColor = true;
            // 
            // btn_UnLock
            // 
            this.btn_UnLock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_UnLock.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_UnLock.BackColorDefault = global::welretec.Properties.color.Default.Primary;
            this.btn_UnLock.BackColorOver = global::welretec.Properties.color.Default.Primary;
            this.btn_UnLock.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_UnLock.Imagen = ((System.Drawing.Image)(resources.GetObject("btn_UnLock.Imagen")));
            this.btn_UnLock.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("btn_UnLock.ImagenSelected")));
            this.btn_UnLock.Location = new System.Drawing.Point(827, 0);
            this.btn_UnLock.Name = "btn_UnLock";
            this.btn_UnLock.Selected = false;
            this.btn_UnLock.Size = new System.Drawing.Size(50, 50);
            this.btn_UnLock.TabIndex = 9;
            this.btn_UnLock.Texto = "Bloquear la caja";
            this.btn_UnLock.onClick += new System.EventHandler(this.btn_Lock_onClick);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.metroPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.metroPanel1.Controls.Add(this.btn_cuentasDomicilio);
            this.metroPanel1.Controls.Add(this.btn_menuAddNota);
            this.metroPanel1.Controls.Add(this.btn_menuAddCliente);
            this.metroPanel1.Controls.Add(this.btn_cuentasAbiertas);
            this.metroPanel1.Controls.Add(this.btn_menuSalir);
            this.metroPanel1.Controls.Add(this.btn_menuImpresion);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(0, 50);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(65, 550);
            this.metroPanel1.TabIndex = 3;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // btn_cuentasDomicilio
            // 
            this.btn_cuentasDomicilio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cuentasDomicilio.AutoSize = true;
            this.btn_cuentasDomicilio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cuentasDomicilio.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cuentasDomicilio.BackColorOver = System.Drawing.Color.Black;
            this.btn_cuentasDomicilio.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_cuentasDomicilio.FontColorDefault = System.Drawing.Color.White;
            this.btn_cuentasDomicilio.FontColorOver = System.Drawing.Color.White;
            this.btn_cuentasDomicilio.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_cuentasDomicilio.ImagenDefault = global::welretec.Properties.Resources.delivery__4_;
            this.btn_cuentasDomicilio.ImagenOver = global::welretec.Properties.Resources.delivery__4_;
            this.btn_cuentasDomicilio.ImagenSelected = null;
            this.btn_cuentasDomicilio.Location = new System.Drawing.Point(0, 364);
            this.btn_cuentasDomicilio.Name = "btn_cuentasDomicilio";
            this.btn_cuentasDomicilio.Selected = false;
            this.btn_cuentasDomicilio.Size = new System.Drawing.Size(65, 98);
            this.btn_cuentasDomicilio.TabIndex = 15;
            this.btn_cuentasDomicilio.Texto = "Entregas domicilio";
            this.btn_cuentasDomicilio.Visible = false;
            this.btn_cuentasDomicilio.onClick += new System.EventHandler(this.btn_cuentasDomicilio_onClick);
            // 
            // btn_menuAddNota
            // 
            this.btn_menuAddNota.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuAddNota.AutoSize = true;
            this.btn_menuAddNota.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuAddNota.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuAddNota.BackColorOver = System.Drawing.Color.Black;
            this.btn_menuAddNota.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuAddNota.FontColorDefault = System.Drawing.Color.White;
            this.btn_menuAddNota.FontColorOver = System.Drawing.Color.White;
            this.btn_menuAddNota.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_menuAddNota.ImagenDefault = ((System.Drawing.Image)(resources.GetObject("btn_menuAddNota.ImagenDefault")));
            this.btn_menuAddNota.ImagenOver = ((System.Drawing.Image)(resources.GetObject("btn_menuAddNota.ImagenOver")));
            this.btn_menuAddNota.ImagenSelected = null;
            this.btn_menuAddNota.Location = new System.Drawing.Point(0, 1);
            this.btn_menuAddNota.Name = "btn_menuAddNota";
            this.btn_menuAddNota.Selected = false;
            this.btn_menuAddNota.Size = new System.Drawing.Size(65, 102);
            this.btn_menuAddNota.TabIndex = 13;
            this.btn_menuAddNota.Texto = "Nueva nota (F1)";
            this.btn_menuAddNota.onClick += new System.EventHandler(this.btn_menuAddNota_onClick);
            // 
            // btn_menuAddCliente
            // 
            this.btn_menuAddCliente.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuAddCliente.AutoSize = true;
            this.btn_menuAddCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuAddCliente.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuAddCliente.BackColorOver = System.Drawing.Color.Black;
            this.btn_menuAddCliente.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuAddCliente.FontColorDefault = System.Drawing.Color.White;
            this.btn_menuAddCliente.FontColorOver = System.Drawing.Color.White;
            this.btn_menuAddCliente.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_menuAddCliente.ImagenDefault = ((System.Drawing.Image)(resources.GetObject("btn_menuAddCliente.ImagenDefault")));
            this.btn_menuAddCliente.ImagenOver = ((System.Drawing.Image)(resources.GetObject("btn_menuAddCliente.ImagenOver")));
            this.btn_menuAddCliente.ImagenSelected = null;
            this.btn_menuAddCliente.Location = new System.Drawing.Point(0, 97);
            this.btn_menuAddCliente.Name = "btn_menuAddCliente";
            this.btn_menuAddCliente.Selected = false;
            this.btn_menuAddCliente.Size = new System.Drawing.Size(65, 98);
            this.btn_menuAddCliente.TabIndex = 13;
            this.btn_menuAddCliente.Texto = "Nuevo cliente";
            this.btn_menuAddCliente.onClick += new System.EventHandler(this.btn_menuAddCliente_onClick);
            // 
            // btn_cuentasAbiertas
            // 
            this.btn_cuentasAbiertas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cuentasAbiertas.AutoSize = true;
            this.btn_cuentasAbiertas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cuentasAbiertas.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_cuentasAbiertas.BackColorOver = System.Drawing.Color.Black;
            this.btn_cuentasAbiertas.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_cuentasAbiertas.FontColorDefault = System.Drawing.Color.White;
            this.btn_cuentasAbiertas.FontColorOver = System.Drawing.Color.White;
            this.btn_cuentasAbiertas.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_cuentasAbiertas.ImagenDefault = global::welretec.Properties.Resources.ic_class_white_24dp_2x;
            this.btn_cuentasAbiertas.ImagenOver = global::welretec.Properties.Resources.ic_class_white_24dp_2x;
            this.btn_cuentasAbiertas.ImagenSelected = null;
            this.btn_cuentasAbiertas.Location = new System.Drawing.Point(0, 269);
            this.btn_cuentasAbiertas.Name = "btn_cuentasAbiertas";
            this.btn_cuentasAbiertas.Selected = false;
            this.btn_cuentasAbiertas.Size = new System.Drawing.Size(65, 98);
            this.btn_cuentasAbiertas.TabIndex = 14;
            this.btn_cuentasAbiertas.Texto = "Cuentas abiertas";
            this.btn_cuentasAbiertas.Visible = false;
            this.btn_cuentasAbiertas.onClick += new System.EventHandler(this.btn_cuentasAbiertas_onClick);
            // 
            // btn_menuSalir
            // 
            this.btn_menuSalir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuSalir.AutoSize = true;
            this.btn_menuSalir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuSalir.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuSalir.BackColorOver = System.Drawing.Color.Black;
            this.btn_menuSalir.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuSalir.FontColorDefault = System.Drawing.Color.White;
            this.btn_menuSalir.FontColorOver = System.Drawing.Color.White;
            this.btn_menuSalir.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_menuSalir.ImagenDefault = ((System.Drawing.Image)(resources.GetObject("btn_menuSalir.ImagenDefault")));
            this.btn_menuSalir.ImagenOver = ((System.Drawing.Image)(resources.GetObject("btn_menuSalir.ImagenOver")));
            this.btn_menuSalir.ImagenSelected = null;
            this.btn_menuSalir.Location = new System.Drawing.Point(0, 452);
            this.btn_menuSalir.Name = "btn_menuSalir";
            this.btn_menuSalir.Selected = false;
            this.btn_menuSalir.Size = new System.Drawing.Size(65, 98);
            this.btn_menuSalir.TabIndex = 13;
            this.btn_menuSalir.Texto = "Salir (Esc)";
            this.btn_menuSalir.onClick += new System.EventHandler(this.btn_menuSalir_onClick);
            // 
            // btn_menuImpresion
            // 
            this.btn_menuImpresion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_menuImpresion.AutoSize = true;
            this.btn_menuImpresion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuImpresion.BackColorDefault = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_menuImpresion.BackColorOver = System.Drawing.Color.Black;
            this.btn_menuImpresion.BackColorSelected = System.Drawing.Color.Empty;
            this.btn_menuImpresion.FontColorDefault = System.Drawing.Color.White;
            this.btn_menuImpresion.FontColorOver = System.Drawing.Color.White;
            this.btn_menuImpresion.FontColorSelected = System.Drawing.Color.Empty;
            this.btn_menuImpresion.ImagenDefault = global::welretec.Properties.Resources.baseline_print_white_24dp;
            this.btn_menuImpresion.ImagenOver = null;
            this.btn_menuImpresion.ImagenSelected = null;
            this.btn_menuImpresion.Location = new System.Drawing.Point(0, 191);
            this.btn_menuImpresion.Name = "btn_menuImpresion";
            this.btn_menuImpresion.Selected = false;
            this.btn_menuImpresion.Size = new System.Drawing.Size(65, 98);
            this.btn_menuImpresion.TabIndex = 13;
            this.btn_menuImpresion.Texto = "Imprimir";
            this.btn_menuImpresion.onClick += new System.EventHandler(this.btn_menuImpresion_onClick);
            // 
            // metroPanel3
            // 
            this.metroPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel3.BackColor = System.Drawing.Color.LightGray;
            this.metroPanel3.Controls.Add(this.lbl_sincronizando);
            this.metroPanel3.Controls.Add(this.pb_sincronizando);
            this.metroPanel3.Controls.Add(this.pb_barcode);
            this.metroPanel3.Controls.Add(this.pb_señal);
            this.metroPanel3.Controls.Add(this.lblFecha);
            this.metroPanel3.HorizontalScrollbarBarColor = true;
            this.metroPanel3.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel3.HorizontalScrollbarSize = 10;
            this.metroPanel3.Location = new System.Drawing.Point(65, 575);
            this.metroPanel3.Name = "metroPanel3";
            this.metroPanel3.Size = new System.Drawing.Size(915, 25);
            this.metroPanel3.TabIndex = 4;
            this.metroPanel3.UseCustomBackColor = true;
            this.metroPanel3.VerticalScrollbarBarColor = true;
            this.metroPanel3.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel3.VerticalScrollbarSize = 10;
            // 
            // lbl_sincronizando
            // 
            this.lbl_sincronizando.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_sincronizando.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sincronizando.ForeColor = System.Drawing.Color.Black;
            this.lbl_sincronizando.Location = new System.Drawing.Point(557, 4);
            this.lbl_sincronizando.Name = "lbl_sincronizando";
            this.lbl_sincronizando.Size = new System.Drawing.Size(228, 19);
            this.lbl_sincronizando.TabIndex = 11;
            this.lbl_sincronizando.Text = "Esperando";
            this.lbl_sincronizando.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_sincronizando.UseCustomBackColor = true;
            this.lbl_sincronizando.UseCustomForeColor = true;
            // 
            // pb_sincronizando
            // 
            this.pb_sincronizando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_sincronizando.BackColor = System.Drawing.Color.Transparent;
            this.pb_sincronizando.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pb_sincronizando.Image = global::welretec.Properties.Resources.loader;
            this.pb_sincronizando.Location = new System.Drawing.Point(791, 2);
            this.pb_sincronizando.Name = "pb_sincronizando";
            this.pb_sincronizando.Size = new System.Drawing.Size(21, 21);
            this.pb_sincronizando.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_sincronizando.TabIndex = 8;
            this.pb_sincronizando.TabStop = false;
            this.pb_sincronizando.MouseHover += new System.EventHandler(this.pb_sincronizando_MouseHover);
            // 
            // pb_barcode
            // 
            this.pb_barcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_barcode.BackColor = System.Drawing.Color.Transparent;
            this.pb_barcode.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pb_barcode.Location = new System.Drawing.Point(826, 2);
            this.pb_barcode.Name = "pb_barcode";
            this.pb_barcode.Size = new System.Drawing.Size(24, 21);
            this.pb_barcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_barcode.TabIndex = 7;
            this.pb_barcode.TabStop = false;
            this.pb_barcode.MouseHover += new System.EventHandler(this.pb_barcode_MouseHover);
            // 
            // pb_señal
            // 
            this.pb_señal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_señal.BackColor = System.Drawing.Color.Transparent;
            this.pb_señal.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.pb_señal.Location = new System.Drawing.Point(865, 2);
            this.pb_señal.Name = "pb_señal";
            this.pb_señal.Size = new System.Drawing.Size(24, 21);
            this.pb_señal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_señal.TabIndex = 6;
            this.pb_señal.TabStop = false;
            this.pb_señal.MouseHover += new System.EventHandler(this.pb_señal_MouseHover);
            // 
            // lblFecha
            // 
            this.lblFecha.Font = new System.Drawing.Font("Segoe UI Light", 10F);
            this.lblFecha.ForeColor = System.Drawing.Color.Black;
            this.lblFecha.Location = new System.Drawing.Point(3, 2);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(299, 19);
            this.lblFecha.TabIndex = 9;
            this.lblFecha.Text = "Lunes, 14 de noviembre de 2016 12:12:51 PM";
            this.lblFecha.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.panel1.Controls.Add(this.productos_populares);
            this.panel1.Location = new System.Drawing.Point(877, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(103, 526);
            this.panel1.TabIndex = 5;
            // 
            // productos_populares
            // 
            this.productos_populares.Alto_button = 0;
            this.productos_populares.Ancho_button = 0;
            this.productos_populares.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.productos_populares.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.productos_populares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productos_populares.FK_Producto = ((long)(0));
            this.productos_populares.Location = new System.Drawing.Point(0, 0);
            this.productos_populares.Name = "productos_populares";
            this.productos_populares.Producto_Name = null;
            this.productos_populares.Size = new System.Drawing.Size(103, 526);
            this.productos_populares.TabIndex = 0;
            this.productos_populares.ButtonClick += new System.EventHandler(this.productos_populares_ButtonClick);
            // 
            // metroPanelPrincipal
            // 
            this.metroPanelPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanelPrincipal.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroPanelPrincipal.Controls.Add(this.uc_nota_restaurant_contenedor);
            this.metroPanelPrincipal.Controls.Add(this.uc_nota_estandar_contenedor);
            this.metroPanelPrincipal.HorizontalScrollbarBarColor = true;
            this.metroPanelPrincipal.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanelPrincipal.HorizontalScrollbarSize = 10;
            this.metroPanelPrincipal.Location = new System.Drawing.Point(71, 56);
            this.metroPanelPrincipal.Name = "metroPanelPrincipal";
            this.metroPanelPrincipal.Size = new System.Drawing.Size(800, 513);
            this.metroPanelPrincipal.TabIndex = 18;
            this.metroPanelPrincipal.VerticalScrollbarBarColor = true;
            this.metroPanelPrincipal.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanelPrincipal.VerticalScrollbarSize = 10;
            // 
            // uc_nota_restaurant_contenedor
            // 
            this.uc_nota_restaurant_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_nota_restaurant_contenedor.leng = null;
            this.uc_nota_restaurant_contenedor.Location = new System.Drawing.Point(0, 0);
            this.uc_nota_restaurant_contenedor.Mesa = null;
            this.uc_nota_restaurant_contenedor.Name = "uc_nota_restaurant_contenedor";
            this.uc_nota_restaurant_contenedor.Size = new System.Drawing.Size(800, 513);
            this.uc_nota_restaurant_contenedor.TabIndex = 3;
            this.uc_nota_restaurant_contenedor.useComanda = false;
            this.uc_nota_restaurant_contenedor.useEntregaDomicilio = false;
            this.uc_nota_restaurant_contenedor.Visible = false;
            this.uc_nota_restaurant_contenedor.setDomicilio += new System.EventHandler(this.uc_nota_restaurant_contenedor_setDomicilio);
            this.uc_nota_restaurant_contenedor.setRemoveDomicilio += new System.EventHandler(this.uc_nota_restaurant_contenedor_setRemoveDomicilio);
            this.uc_nota_restaurant_contenedor.seleccionoDet += new System.EventHandler(this.uc_nota_restaurant_contenedor_seleccionoDet);
            this.uc_nota_restaurant_contenedor.setComentarios += new System.EventHandler(this.uc_nota_restaurant_contenedor_setComentarios);
            this.uc_nota_restaurant_contenedor.setCambiaAtiende += new System.EventHandler(this.uc_nota_restaurant_contenedor_setCambiaAtiende);
            this.uc_nota_restaurant_contenedor.setCambiaMesa += new System.EventHandler(this.uc_nota_restaurant_contenedor_setCambiaMesa);
            this.uc_nota_restaurant_contenedor.setCambiaCliente += new System.EventHandler(this.uc_nota_restaurant_contenedor_setCambiaCliente);
            this.uc_nota_restaurant_contenedor.setEliminarDetalle += new System.EventHandler(this.uc_nota_restaurant_contenedor_setEliminarDetalle);
            this.uc_nota_restaurant_contenedor.setCantidadCambiar += new System.EventHandler(this.uc_nota_restaurant_contenedor_setCantidadCambiar);
            this.uc_nota_restaurant_contenedor.seleccionoProducto += new System.EventHandler(this.uc_nota_restaurant_contenedor_seleccionoProducto);
            this.uc_nota_restaurant_contenedor.seleccionoCategoria += new System.EventHandler(this.uc_nota_restaurant_contenedor_seleccionoCategoria);
            this.uc_nota_restaurant_contenedor.setPago += new System.EventHandler(this.uc_nota_restaurant_contenedor_setPago);
            this.uc_nota_restaurant_contenedor.setPromos += new System.EventHandler(this.uc_nota_restaurant_contenedor_setPromos);
            this.uc_nota_restaurant_contenedor.setDescuento += new System.EventHandler(this.uc_nota_restaurant_contenedor_setDescuento);
            this.uc_nota_restaurant_contenedor.setcancelarNota += new System.EventHandler(this.uc_nota_restaurant_contenedor_setcancelarNota);
            this.uc_nota_restaurant_contenedor.removerSeleccion += new System.EventHandler(this.uc_nota_restaurant_contenedor_removerSeleccion);
            this.uc_nota_restaurant_contenedor.setComanda += new System.EventHandler(this.uc_nota_restaurant_contenedor_setComanda);
            this.uc_nota_restaurant_contenedor.setPrecorte += new System.EventHandler(this.uc_nota_restaurant_contenedor_setPrecorte);
            this.uc_nota_restaurant_contenedor.setGuardar += new System.EventHandler(this.uc_nota_restaurant_contenedor_setGuardar);
            this.uc_nota_restaurant_contenedor.setAnticipo += new System.EventHandler(this.uc_nota_restaurant_contenedor_setAnticipo);
            this.uc_nota_restaurant_contenedor.setDespachar += new System.EventHandler(this.uc_nota_restaurant_contenedor_setDespachar);
            this.uc_nota_restaurant_contenedor.setRemoveCliente += new System.EventHandler(this.uc_nota_restaurant_contenedor_setRemoveCliente);
            this.uc_nota_restaurant_contenedor.addProducto += new System.EventHandler(this.uc_nota_restaurant_contenedor_addProducto);
            this.uc_nota_restaurant_contenedor.sendList += new System.EventHandler(this.uc_nota_restaurant_contenedor_sendList);
            this.uc_nota_restaurant_contenedor.setMove += new System.EventHandler(this.uc_nota_restaurant_contenedor_setMove);
            // 
            // uc_nota_estandar_contenedor
            // 
            this.uc_nota_estandar_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_nota_estandar_contenedor.leng = null;
            this.uc_nota_estandar_contenedor.Location = new System.Drawing.Point(0, 0);
            this.uc_nota_estandar_contenedor.Name = "uc_nota_estandar_contenedor";
            this.uc_nota_estandar_contenedor.Size = new System.Drawing.Size(800, 513);
            this.uc_nota_estandar_contenedor.TabIndex = 2;
            this.uc_nota_estandar_contenedor.Visible = false;
            this.uc_nota_estandar_contenedor.cancelaNota += new System.EventHandler(this.uc_nota_estandar_contenedor_cancelaNota);
            this.uc_nota_estandar_contenedor.notaCredito += new System.EventHandler(this.uc_nota_estandar_contenedor_notaCredito);
            this.uc_nota_estandar_contenedor.setAnticipo += new System.EventHandler(this.uc_nota_estandar_contenedor_setAnticipo);
            this.uc_nota_estandar_contenedor.setPago += new System.EventHandler(this.uc_nota_estandar_contenedor_setPago);
            this.uc_nota_estandar_contenedor.Productobuscar += new System.EventHandler(this.uc_nota_estandar_contenedor_Productobuscar);
            this.uc_nota_estandar_contenedor.Clientebuscar += new System.EventHandler(this.uc_nota_estandar_contenedor_Clientebuscar);
            this.uc_nota_estandar_contenedor.Clientecambiar += new System.EventHandler(this.uc_nota_estandar_contenedor_Clientecambiar);
            this.uc_nota_estandar_contenedor.cancelaDetalle += new System.EventHandler(this.uc_nota_estandar_contenedor_cancelaDetalle);
            this.uc_nota_estandar_contenedor.setPromociones += new System.EventHandler(this.uc_nota_estandar_contenedor_setPromociones);
            this.uc_nota_estandar_contenedor.setDescuento += new System.EventHandler(this.uc_nota_estandar_contenedor_setDescuento);
            this.uc_nota_estandar_contenedor.cancelPago += new System.EventHandler(this.uc_nota_estandar_contenedor_cancelPago);
            this.uc_nota_estandar_contenedor.CantidadCambiar += new System.EventHandler(this.uc_nota_estandar_contenedor_CantidadCambiar);
            this.uc_nota_estandar_contenedor.ownUse += new System.EventHandler(this.uc_nota_estandar_contenedor_ownUse);
            this.uc_nota_estandar_contenedor.EnProceso += new System.EventHandler(this.uc_nota_estandar_contenedor_EnProceso);
            this.uc_nota_estandar_contenedor.RequiereFacturacion += new System.EventHandler(this.uc_nota_estandar_contenedor_RequiereFacturacion);
            this.uc_nota_estandar_contenedor.cancelarDescuento += new System.EventHandler(this.uc_nota_estandar_contenedor_cancelarDescuento);
            this.uc_nota_estandar_contenedor.cambioTab += new System.EventHandler(this.uc_nota_estandar_contenedor_cambioTab);
            // 
            // Tip
            // 
            this.Tip.Style = MetroFramework.MetroColorStyle.Blue;
            this.Tip.StyleManager = null;
            this.Tip.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // timer1
            // 
            this.timer1.Interval = 1800000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // serialBarcode
            // 
            this.serialBarcode.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialBarcode_ErrorReceived);
            this.serialBarcode.PinChanged += new System.IO.Ports.SerialPinChangedEventHandler(this.serialBarcode_PinChanged);
            this.serialBarcode.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialBarcode_DataReceived);
            // 
            // ctx_menuNota
            // 
            this.ctx_menuNota.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cancelarPagoToolStripMenuItem,
            this.usoPropioToolStripMenuItem,
            this.notaEnProcesoToolStripMenuItem,
            this.promocionesToolStripMenuItem,
            this.existenciaProductosEnNotaToolStripMenuItem});
            this.ctx_menuNota.Name = "ctx_menuNota";
            this.ctx_menuNota.Size = new System.Drawing.Size(434, 274);
            // 
            // cancelarPagoToolStripMenuItem
            // 
            this.cancelarPagoToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.cancelarPagoToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.cancelarPagoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cancelarPagoToolStripMenuItem.Image")));
            this.cancelarPagoToolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelarPagoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cancelarPagoToolStripMenuItem.Name = "cancelarPagoToolStripMenuItem";
            this.cancelarPagoToolStripMenuItem.Size = new System.Drawing.Size(433, 54);
            this.cancelarPagoToolStripMenuItem.Text = "Cancelar pago de la nota";
            this.cancelarPagoToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.cancelarPagoToolStripMenuItem.Click += new System.EventHandler(this.cancelarPagoToolStripMenuItem_Click);
            // 
            // usoPropioToolStripMenuItem
            // 
            this.usoPropioToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.usoPropioToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usoPropioToolStripMenuItem.Image")));
            this.usoPropioToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.usoPropioToolStripMenuItem.Name = "usoPropioToolStripMenuItem";
            this.usoPropioToolStripMenuItem.Size = new System.Drawing.Size(433, 54);
            this.usoPropioToolStripMenuItem.Text = "Guardar como uso propio";
            this.usoPropioToolStripMenuItem.Click += new System.EventHandler(this.usoPropioToolStripMenuItem_Click);
            // 
            // notaEnProcesoToolStripMenuItem
            // 
            this.notaEnProcesoToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.notaEnProcesoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("notaEnProcesoToolStripMenuItem.Image")));
            this.notaEnProcesoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.notaEnProcesoToolStripMenuItem.Name = "notaEnProcesoToolStripMenuItem";
            this.notaEnProcesoToolStripMenuItem.Size = new System.Drawing.Size(433, 54);
            this.notaEnProcesoToolStripMenuItem.Text = "Guardar como nota en proceso";
            this.notaEnProcesoToolStripMenuItem.Click += new System.EventHandler(this.notaEnProcesoToolStripMenuItem_Click);
            // 
            // promocionesToolStripMenuItem
            // 
            this.promocionesToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.promocionesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("promocionesToolStripMenuItem.Image")));
            this.promocionesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.promocionesToolStripMenuItem.Name = "promocionesToolStripMenuItem";
            this.promocionesToolStripMenuItem.Size = new System.Drawing.Size(433, 54);
            this.promocionesToolStripMenuItem.Text = "Promociones";
            this.promocionesToolStripMenuItem.Click += new System.EventHandler(this.promocionesToolStripMenuItem_Click);
            // 
            // existenciaProductosEnNotaToolStripMenuItem
            // 
            this.existenciaProductosEnNotaToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Light", 18F);
            this.existenciaProductosEnNotaToolStripMenuItem.Image = global::welretec.Properties.Resources.ic_assessment_black_24dp_2x;
            this.existenciaProductosEnNotaToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.existenciaProductosEnNotaToolStripMenuItem.Name = "existenciaProductosEnNotaToolStripMenuItem";
            this.existenciaProductosEnNotaToolStripMenuItem.Size = new System.Drawing.Size(433, 54);
            this.existenciaProductosEnNotaToolStripMenuItem.Text = "Existencia de productos en nota";
            this.existenciaProductosEnNotaToolStripMenuItem.Click += new System.EventHandler(this.existenciaProductosEnNotaToolStripMenuItem_Click);
            // 
            // notification
            // 
            this.notification.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notification.Icon = ((System.Drawing.Icon)(resources.GetObject("notification.Icon")));
            this.notification.Text = "Point";
            this.notification.Visible = true;
            this.notification.BalloonTipClicked += new System.EventHandler(this.notification_BalloonTipClicked);
            // 
            // tmr_cashLockReminder
            // 
            this.tmr_cashLockReminder.Tick += new System.EventHandler(this.tmr_cashLockReminder_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(980, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroPanel3);
            this.Controls.Add(this.metroPanel2);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.metroPanelPrincipal);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(0, 60, 0, 0);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.metroPanel2.ResumeLayout(false);
            this.ctx_menuMenu.ResumeLayout(false);
            this.metroPanel1.ResumeLayout(false);
            this.metroPanel1.PerformLayout();
            this.metroPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_sincronizando)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_barcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_señal)).EndInit();
            this.panel1.ResumeLayout(false);
            this.metroPanelPrincipal.ResumeLayout(false);
            this.ctx_menuNota.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel metroPanel2;
        private MetroFramework.Controls.MetroLabel lbl_Empleado;
        private MetroFramework.Controls.MetroPanel metroPanel1;
        private MetroFramework.Controls.MetroLabel lbl_caja;
        private MetroFramework.Controls.MetroLabel lbl_Sucursal;
        private uc_MenuButton btn_Lock;
        private uc_MenuButton btn_menuMenu;
        private uc_MenuButton btn_menuTools;
        private uc_MenuButton btn_menuConfig;
        private MetroFramework.Controls.MetroLabel lbl_Turno;
        private uc_MenuButton btn_UnLock;
        private uc_MenuButtonTexto btn_menuSalir;
        private uc_MenuButtonTexto btn_menuAddNota;
        private uc_MenuButtonTexto btn_menuAddCliente;
        private uc_MenuButtonTexto btn_cuentasAbiertas;
        private MetroFramework.Controls.MetroPanel metroPanel3;
        private uc_MenuButtonTexto btn_cuentasDomicilio;
        private System.Windows.Forms.PictureBox pb_señal;
        private MetroFramework.Controls.MetroLabel lbl_sincronizando;
        private System.Windows.Forms.PictureBox pb_sincronizando;
        private System.Windows.Forms.PictureBox pb_barcode;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroPanel metroPanelPrincipal;
        private Productos_populares productos_populares;
        private uc_MenuButtonTexto btn_menuImpresion;
        private Nota_restaurant uc_nota_restaurant_contenedor;
        private uc_nota_estandar_contenedor uc_nota_estandar_contenedor;
        private uc_MenuButton btn_Nota_Opciones;
        private MetroFramework.Components.MetroToolTip Tip;
        private uc_MenuButton btn_terminal;
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialBarcode;
        private System.Windows.Forms.ToolStripMenuItem datosDeFacturaciónToolStripMenuItem;
        private MetroFramework.Controls.MetroContextMenu ctx_menuNota;
        private System.Windows.Forms.ToolStripMenuItem cancelarPagoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usoPropioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notaEnProcesoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promocionesToolStripMenuItem;
        private MetroFramework.Controls.MetroContextMenu ctx_menuMenu;
        private System.Windows.Forms.ToolStripMenuItem cotizacionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaCotizaciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buscarCotizacionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem verDetalleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devoluciónToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enProcesoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cajeroToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reimpresiónToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuReimpresionTicket;
        private System.Windows.Forms.ToolStripMenuItem menuReimpresionAnticipo;
        private System.Windows.Forms.ToolStripMenuItem menuReimpresionCorte;
        private System.Windows.Forms.ToolStripMenuItem menuReimpresionFinDia;
        private System.Windows.Forms.ToolStripMenuItem menuReimpresionUsoPropio;
        private System.Windows.Forms.ToolStripMenuItem pagosEfectivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoTurnoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cerrarTurnoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem terminarDíaLaboralToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem retiroEfectivoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem pagosEfectivoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem corteDeCajaVtsXProdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem corteDeDíaVtsXProdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem corteDeCajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mapaDeMesasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clientesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nuevoClienteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem editarClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevoAnticipoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mermasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem devolucionesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem reporteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nuevaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cancelarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem controlAsistenciaToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem registroDeHuellasEmpleadosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registrarEntradaSalidaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inventarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem existenciasDeProductosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transferenciasDeProductosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem conversiónDeProductosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem notasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasCreditoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasDeUsoPropioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem notasEnProcesoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cambioPrecioStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ventasCategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasCategoriaTurnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasCategoriaDiaToolStripMenuITem;
        private System.Windows.Forms.ToolStripMenuItem lecturasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem devolucionesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem facturasToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem facturasRecientesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abrirCarpetaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasPorProductoDelTurnoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ventasPorProductoDiaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem retirosEfectivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem existenciaProductosEnNotaToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notification;
        private System.Windows.Forms.Timer tmr_cashLockReminder;
    }
}
