/*
 * Restaurant order screen as a WinForms user control. A tab control on the left holds one
 * Nota_restaurant_resumen per open order, a body panel on the right shows either the product and
 * category picker or a navigation control, and a footer row of buttons acts on the selected order.
 * Most handlers only re-raise a child's or button's event, and subscribers then read state back
 * through properties such as nota, detalle or Folio. Footer enabled, visible and colour state is
 * recomputed from the selected order by the verifica and compruebaSeleccionado methods, which
 * tabs_SelectedIndexChanged runs in sequence. The control makes itself visible when a tab is added
 * and hides when the last tab is removed or when no order can be read from the selected tab.
 */
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace welretecUserControls
{
    public class Nota_restaurant : UserControl
    {
        #region Lenguaje
        private string lenguaje;
        public string leng
        {
            get { return lenguaje; }
            // The setter stores the language and then constructs Lang.CambiarLenguaje with the
            // value and this control; the created object is not kept, only its construction is
            // used.
            set { lenguaje = value;  new Lang.CambiarLenguaje(value, this); }
        }
        #endregion
        #region Eventos

        #region Eventos Públicos
        #region Eventos De Navegación
        public event EventHandler addProducto;
        /// <summary>
        /// The navigation events pass the original sender through unchanged, while the other
        /// forwarders below substitute this control as sender.
        /// </summary>
        private void Nav_AddProducto(object sender, EventArgs e)
        {
            if (addProducto != null) addProducto(sender, e);
        }
        public event EventHandler sendList;
        private void Nav_SendList(object sender, EventArgs e)
        {
            if (sendList != null) sendList(sender, e);
        }
        #endregion
        #region Eventos de Detalle
        public event EventHandler setCantidadCambiar;
        /// <summary>
        /// The raising ticket is not passed on; subscribers reach the selected order's state
        /// through nota, detalle or PK_Detalle_toDelete on this control instead.
        /// </summary>
        private void cambiarCantidad(object sender, EventArgs e) { if (setCantidadCambiar != null) setCantidadCambiar(this, e);   }
        public event EventHandler setEliminarDetalle;
        private void eliminaDetalle(Object sender, EventArgs e) { if (setEliminarDetalle != null) setEliminarDetalle(this, e); }
        #endregion
        #region Eventos de Selección
        public event EventHandler seleccionoProducto;
        private void nota_restaurant_Seleccion1_NuevoProductoClick(object sender, EventArgs e)
        {
            if (seleccionoProducto != null) seleccionoProducto(this, e);
        }
        public event EventHandler seleccionoCategoria;
        private void nota_restaurant_Seleccion_seleccionoCategoria(object sender, EventArgs e)
        {
            if (seleccionoCategoria != null) seleccionoCategoria(this, e);
        }
        #endregion
        #region Eventos Cabeceros de Nota
        public event EventHandler setCambiaCliente;
        private void cambiaCliente(object sender, EventArgs e)
        {
            if (setCambiaCliente != null) setCambiaCliente(this, e);
        }
        public event EventHandler setCambiaAtiende;
        private void cambiaAtiende(object sender, EventArgs e)
        {
            if (setCambiaAtiende != null) setCambiaAtiende(this, e);
        }
        public event EventHandler setCambiaMesa;
        private void cambiaMesa(object sender, EventArgs e)
        {
            if (setCambiaMesa != null) setCambiaMesa(this, e);
        }
        public event EventHandler setDomicilio;
        private void _setDomicilio(object sender, EventArgs e)
        {
            if (setDomicilio != null) setDomicilio(this, e);
        }
        public event EventHandler setRemoveDomicilio;
        private void _removeDomicilio(object sender, EventArgs e)
        {
            if (setRemoveDomicilio != null) setRemoveDomicilio(this, e);
        }
        #endregion
        #region Eventos de Footer
        public event EventHandler setPago;
        private void btn_pagar_Click(object sender, EventArgs e)
        {
            // Returns without raising anything while the button is disabled, i.e. while the
            // selected order has no lines (see verificaHasConceptos).
            if (!btn_pagar.Enabled) return;
            // When comandas are enabled and the selected order has pending ones, the user is asked
            // first: Yes raises setComanda and then continues to setPago; No returns, so no
            // payment event is raised at all.
            if (useComanda && nota.HasComandas)
            {
                if (MetroMessageBox.Show(this, "¿Desea enviar las comandas pendientes antes de continuar?", "Comandas pendientes", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes) { if (setComanda != null) setComanda(this, e); } else return;
            }
            if (setPago != null) setPago(this, e);
        }
        public event EventHandler setPromos;
        private void btn_Promos_Click(object sender, EventArgs e)
        {
            if (setPromos != null) setPromos(this, e);
        }
        public event EventHandler setDescuento;
        private void btn_descuento_Click(object sender, EventArgs e)
        {
            if (setDescuento != null) setDescuento(this, e);
        }
        public event EventHandler setcancelarNota;
        private void btn_cancelarNota_Click(object sender, EventArgs e)
        {
            // Cancel shares the footer with remove and move, which replace it while lines are
            // selected, so both Enabled and Visible are checked before raising.
            if (!btn_cancelarNota.Enabled || !btn_cancelarNota.Visible) return;
            if (setcancelarNota != null) setcancelarNota(this, e);
        }
        public event EventHandler removerSeleccion;
        private void btn_remover_Click(object sender, EventArgs e)
        {
            if (!btn_remover.Enabled || !btn_remover.Visible) return;
            if (removerSeleccion != null) removerSeleccion(this, e);

            // After the remove event, the footer goes back to cancel mode whatever the subscribers
            // did; compruebaSeleccionado makes the same swap but from the actual selection.
            btn_remover.Visible = false;
            btn_mover.Visible = false;
            btn_cancelarNota.Visible = true;
        }
        public event EventHandler setComanda;
        private void btn_enviarComanda_Click(object sender, EventArgs e)
        {
            if (!btn_enviarComanda.Enabled || !btn_enviarComanda.Visible) return;
            if (setComanda != null) setComanda(this, e);
        }
        public event EventHandler setPrecorte;
        private void btn_precorte_Click(object sender, EventArgs e)
        {
            if (!btn_precorte.Enabled || !btn_precorte.Visible) return;
            if (setPrecorte != null) setPrecorte(this, e);
        }
        public event EventHandler setGuardar;
        private void btn_guardar_Click(object sender, EventArgs e)
        {
            if (!btn_guardar.Enabled || !btn_guardar.Visible) return;
            if (setGuardar != null) setGuardar(this, e);
        }
        public event EventHandler setAnticipo;
        private void btn_anticipo_Click(object sender, EventArgs e)
        {
            if (setAnticipo != null) setAnticipo(this, e);
        }
        public event EventHandler setDespachar;
        private void btn_EntregaDomicilio_Click(object sender, EventArgs e)
        {
            // Only visibility is checked here; verificaDomicilio shows this button only for orders
            // that have a delivery.
            if (!btn_EntregaDomicilio.Visible) return;
            if (setDespachar != null) setDespachar(this, e);
        }
        public event EventHandler setRemoveCliente;
        /// <summary>
        /// Also attached to each ticket's setRemoveCliente in CrearNota and addNota, so it is
        /// reached from the order itself and not only from a click.
        /// </summary>
        private void btn_removeCliente_Click(object sender, EventArgs e)
        {
            
            if (setRemoveCliente != null) setRemoveCliente(this, e);
        }
        public event EventHandler setMove;
        private void btn_mover_Click(object sender, EventArgs e)
        {
             if (!btn_mover.Enabled || !btn_mover.Visible) return;
            if (setMove != null) setMove(this, e);

            btn_remover.Visible = false;
            btn_mover.Visible = false;
            btn_cancelarNota.Visible = true;
        }
        #endregion
        #region Eventos de Comentarios
        public event EventHandler setComentarios;
        /// <summary>
        /// Public and attached to every ticket's setComentarios.
        /// </summary>
        public void comentarios(object sender, EventArgs e)
        {
            if (setComentarios != null) setComentarios(this, e);
        }
        #endregion
        #region Eventos de tabs
        public event EventHandler seleccionoDet;
        private void seleccionoDetalle(object sender, EventArgs e)
        {
            if (seleccionoDet != null) seleccionoDet(this, e);
        }
        /// <summary>
        /// Attached to each ticket's removiendoControles, so removing lines refreshes the buttons
        /// that depend on the order having lines.
        /// </summary>
        private void compruebaControles(object sender, EventArgs e)
        {
            verificaHasConceptos();
        }
        #endregion
        #endregion  Eventos Públicos
        #region Log
        private void Nota_restaurant_Resize(object sender, EventArgs e)
        {
        }
        private void tabs_ControlAdded(object sender, ControlEventArgs e)
        {
            // Any control added to tabs, i.e. a new order page, makes this whole control visible
            // again and focuses the tab strip.
            this.Visible = true;
            ((MetroTabControl)sender).Focus();
        }
        private void tabs_ControlRemoved(object sender, ControlEventArgs e)
        {
          
            // Once the last order page is gone, for example after cancelarNota removes the only
            // tab, the whole control hides.
            if (tabs.Controls.Count == 0)
                this.Visible = false;
        }
        #endregion
        #endregion
        #region Inicio
        public Nota_restaurant()
        {
            InitializeComponent();
            // This is a static setting, so cross-thread checks are turned off for every control in
            // the process, not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        #endregion
        #region externo
        /// <summary>
        /// One tab page per open order.
        /// </summary>
        public int n_notasAbiertas { get { return tabs.TabPages.Count; } }
        #region Métodos

        /// <summary>
        /// Opens a new empty order: the ticket gets employee and client, but no PK_Nota, Folio or
        /// mesa, and the same eleven handlers that addNota attaches.
        /// </summary>
        public void CrearNota(long pkEmpleado, string Empleado, long pkCliente, string Cliente)
        {
            Nota_restaurant_resumen ticket = new Nota_restaurant_resumen(leng);
            ticket.PK_Empleado = pkEmpleado;
            ticket.Nombre_Empleado = Empleado;
            ticket.PK_Cliente = pkCliente;
            ticket.Nombre_Cliente = Cliente;
            ticket.Dock = DockStyle.Fill;
            ticket.cambiaCantidad += cambiarCantidad;
            ticket.setCambiaMesa += cambiaMesa;
            ticket.eliminaProducto += eliminaDetalle;
            ticket.setcambiarCliente += cambiaCliente;
            ticket.setcambiarAtiende += cambiaAtiende;
            ticket.removiendoControles += compruebaControles;
            ticket.setComentarios += comentarios;
            ticket.seleccionado += seleccionoDetalle;
            ticket.setDomicilio += _setDomicilio;
            ticket.removeDomicilio += _removeDomicilio;
            ticket.setRemoveCliente += btn_removeCliente_Click;
            // Random().Next(999) gives 0 to 998, so two new orders can end up with the same tab
            // title.
            TabPage tab = new TabPage("Nota " + new Random().Next(999));
            tab.Controls.Add(ticket);
            // Adding the page fires tabs_ControlAdded; selecting it fires
            // tabs_SelectedIndexChanged when the index changes, which refreshes the footer for the
            // new order.
            tabs.Controls.Add(tab);
            tabs.SelectedTab = tab;
        }
        public void AgregaProducto(long pkProducto, string Producto, float impuestoPercent, float precioUnitario)
        {
        }
        public void EliminaNota()
        {
        }
        #endregion
        #endregion
        #region Extendido Nota

        #region Propiedades
        /// <summary>
        /// Comanda support is stored as the comanda button's visibility; while it is hidden,
        /// verificaHasComanda does nothing and btn_pagar_Click skips the pending-comanda prompt.
        /// </summary>
        public bool useComanda
        {
            get { return btn_enviarComanda.Visible; }
            set { btn_enviarComanda.Visible = value; }
        }
        /// <summary>
        /// The getter reads only the selected order and is false when there is none; the setter
        /// writes to every order open at that moment, and orders opened afterwards are not touched
        /// by it.
        /// </summary>
        public bool useEntregaDomicilio
        {
            get { return  nota != null ? nota.AllowDomicilio : false ; }
            set {
                notas.ForEach(nota => { if (nota != null) nota.AllowDomicilio = value; });
            }
        }
        string _CategoriasProductos { get; set; }
        public string CategoriasProductos
        {
            // Passed to the picker; there is no getter on this control.
            set { nota_restaurant_Seleccion.categorias = value; this._CategoriasProductos = value; }
        }
        public long pkCategoriaSelected { get { return nota_restaurant_Seleccion.selectedFK_Categoria; } }
        string _Productos { get; set; }
        public string Productos
        {
            set { nota_restaurant_Seleccion.productos = value; this._Productos = value; }
        }
        public long pkProductoSelected { get { return nota_restaurant_Seleccion.Selected_FK_Producto; } }
        /// <summary>
        /// Setting true removes the selected tab page; false does nothing. Removing the last page
        /// hides the control through tabs_ControlRemoved.
        /// </summary>
        public bool cancelarNota
        {
            set { if (value) tabs.TabPages.Remove(this.tabs.SelectedTab); }
        }
        /// <summary>
        /// True only while cancel mode is shown and enabled; Removeable is the same check for the
        /// remove button.
        /// </summary>
        public bool Cancelable { get { return btn_cancelarNota.Enabled && btn_cancelarNota.Visible; } }
        public bool Removeable { get { return btn_remover.Enabled && btn_remover.Visible; } }
        /// <summary>
        /// Next folio is the highest folio among open orders plus one, e.g. folios 12, 40 and 7
        /// give 41; with no open tabs it returns 1. Each tab page's first control must be a
        /// Nota_restaurant_resumen for the cast to succeed.
        /// </summary>
        public long Folio
        {
            get
            {
                long lastfolio = 0;
                for (int i = 0; i < tabs.TabPages.Count; i++)
                {
                    Nota_restaurant_resumen n = (Nota_restaurant_resumen)tabs.TabPages[i].Controls[0];
                    lastfolio = lastfolio > n.Folio ? lastfolio : n.Folio;
                }
                return lastfolio + 1;
            }
        }
        public string Screens
        {
            set
            {
                // Null or empty restores the picker in the body; any other value replaces it with
                // a navigation control built from the string.
                if (string.IsNullOrEmpty(value))
                    removeScreens();
                else
                    cargaScreens(value);
            }
        }
        #endregion

        #region Métodos
        public bool existNota(long pkNota)
        {
            // Uses OfType, so pages whose controls are not orders are skipped rather than cast.
            return tabs.TabPages.Cast<TabPage>().SelectMany(t => t.Controls.OfType<Nota_restaurant_resumen>()).Any(x => x.PK_Nota == pkNota);
        }
        public long selectNota
        {
            // Selects the first tab whose order has this PK_Nota; if none matches, the selection
            // stays as it was.
            set
            {
                for (int i = 0; i < tabs.TabPages.Count; i++)
                {
                    TabPage tab = tabs.TabPages[i];
                    Nota_restaurant_resumen n = (Nota_restaurant_resumen)tab.Controls[0];
                    if (n.PK_Nota == value)
                    {
                        tabs.SelectedTab = tab;
                        break;
                    }
                }
            }
        }
        public bool Resized { set { nota_restaurant_Seleccion.Resized = value; } }
        public Nota_restaurant_resumen nota
        {
            get
            {
                // When there is no selected tab or its first control is not an order, the
                // exception is swallowed, the control hides itself and null is returned, so
                // reading this property can change visibility.
                try { return (Nota_restaurant_resumen)tabs.SelectedTab.Controls[0]; }
                catch { this.Visible = false; return null; }
            }
        }
        public List<Nota_restaurant_resumen> notas
        {
            get
            {
                // A new list is built on each read in tab order, so adding to or removing from it
                // does not change the open tabs.
                List<Nota_restaurant_resumen> l = new List<Nota_restaurant_resumen>();
                for (int i = 0; i < tabs.TabPages.Count; i++)
                {
                    l.Add((Nota_restaurant_resumen)tabs.TabPages[i].Controls[0]);
                }
                return l;
            }
        }
        /// <summary>
        /// With no selected order the getter gives null and the setter is ignored.
        /// </summary>
        public string Mesa { get { return nota != null ?  nota.Mesa : null; }  set { if(nota != null) nota.Mesa = value; } }
        public void addNota(long pkNota, long folio, string jsonProductos
            , long? pkCliente, string cliente, long pkEmpleado, string empleado , long pkMesa , string Mesa)
        {
            // Events the ticket raises while JsonProductos or Folio are set happen before the
            // handlers below are attached, so they are not forwarded.
            Nota_restaurant_resumen ticket = new Nota_restaurant_resumen(lenguaje);
            ticket.PK_Nota = pkNota;

            ticket.JsonProductos = jsonProductos;
            ticket.Folio = folio;

            ticket.Dock = DockStyle.Fill;
            ticket.cambiaCantidad += cambiarCantidad;
            ticket.setCambiaMesa += cambiaMesa;
            ticket.eliminaProducto += eliminaDetalle;
            ticket.setcambiarCliente += cambiaCliente;
            ticket.setcambiarAtiende += cambiaAtiende;
            ticket.removiendoControles += compruebaControles;
            ticket.setComentarios += comentarios;
            ticket.seleccionado += seleccionoDetalle;
            ticket.setDomicilio += _setDomicilio;
            ticket.removeDomicilio += _removeDomicilio;
            ticket.setRemoveCliente += btn_removeCliente_Click;
            ticket.PK_Cliente = pkCliente;
            ticket.Nombre_Cliente = cliente ;
            ticket.PK_Empleado = pkEmpleado;
            ticket.Nombre_Empleado = empleado ;
            ticket.PK_Mesa = pkMesa;
            ticket.Mesa = Mesa ;

            // Tab title is the last four digits of pkNota padded with zeros: 7 gives "00007" and
            // then "0007"; 123456 gives "0000123456" and then "3456".
            string s = "0000" + pkNota;
            TabPage tab = new TabPage(s.Substring(Math.Max(0, s.Length - 4)));
            tab.Controls.Add(ticket);
            tabs.Controls.Add(tab);
            tabs.SelectedTab = tab;
        }
        public void compruebaSeleccionado()
        {
            if (nota != null)
            {
                // Lines selected switches the footer to remove and move mode; none selected puts
                // cancel back in the same slot. Nothing changes when there is no order.
                bool val = nota.compruebaSeleccionados();
                btn_remover.Visible = val;
                btn_remover.Enabled = val;
                btn_mover.Visible = val;
                btn_mover.Enabled = val;
                btn_cancelarNota.Visible = !val;
                btn_cancelarNota.Enabled = !val;
            }
        }
        public void verificaCliente()
        {
            if (nota == null)
                return;

            bool val = nota != null ? nota.HasCliente : false;
            // The advance button is enabled in the primary colour only when the order has both
            // lines and a client; otherwise it is disabled and grey.
            if (nota.HasConceptos)
            {
                Color enable = val ? ColorChanger.Primary : Color.FromArgb(64, 64, 64);
                Color disable = !val ? ColorChanger.Primary : Color.FromArgb(64, 64, 64);
                btn_anticipo.Enabled = val;
                btn_anticipo.BackColor = enable;
            }
            else
            {
                btn_anticipo.Enabled = false;
                btn_anticipo.BackColor = Color.FromArgb(64, 64, 64);
            }
        }
        #endregion
        #endregion
        #region Interno
        #region Propiedades
        /// <summary>
        /// Both read from the selected order, giving null or 0 when there is none.
        /// </summary>
        public string detalle { get { return nota != null ?nota.detalle : null; } }
        public long PK_Detalle_toDelete { get { return nota != null ? nota.PK_Detalle_toDelete : 0; } }
        #endregion
        #region Métodos
        public void verificaHasConceptos()
        {
            // With no order, val is false, so the six buttons go disabled and grey.
            bool val = nota != null ? nota.HasConceptos : false;
            Color enable = val ? ColorChanger.Primary : Color.FromArgb(64,64,64);
            btn_descuento.Enabled = val;
            btn_descuento.BackColor = enable;
            btn_Promos.Enabled = val;
            btn_Promos.BackColor = enable;
            btn_EntregaDomicilio.Enabled = val;
            btn_EntregaDomicilio.BackColor = enable;
            btn_pagar.Enabled = val;
            btn_pagar.BackColor = enable;
            btn_precorte.Enabled = val;
            btn_precorte.BackColor = enable;
            btn_guardar.Enabled = val;
            btn_guardar.BackColor = enable;
        }
        public void verificaHasComanda()
        {
            // When comandas are off the button is hidden, so its state is left untouched.
            if (!useComanda) return;
            bool val = nota != null ? nota.HasComandas : false;
            Color enable = val ? ColorChanger.Primary : Color.FromArgb(64, 64, 64);
            btn_enviarComanda.Enabled = val;
            btn_enviarComanda.BackColor = enable;
        }

        private void tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on each tab switch. verificaDomicilio comes last and only changes Visible, so
            // it does not undo the Enabled and colour values set by the earlier checks.
            compruebaSeleccionado();
            verificaHasConceptos();
            verificaHasComanda();
            verificaCliente();
            verificaDomicilio();
        }
        #endregion 

        #endregion
        #region keys pressed
        /// <summary>
        /// Finds the "resumen_body" panel of the selected order, clears Seleccionado on each
        /// selected product line and returns the footer to cancel mode; it needs a selected order
        /// and that panel to exist.
        /// </summary>
        public void DeseleccionarConceptos() { nota.Controls.OfType<Panel>().FirstOrDefault(x=>x.Name== "resumen_body").Controls.OfType<Nota_restaurant_producto>().Where(x=>x.Seleccionado).ToList().ForEach(x=>{ x.Seleccionado = false; }); btn_remover.Visible = false; btn_mover.Visible = false; btn_cancelarNota.Visible = true; }
        #endregion
        #region Detalles Screen Emp
        #region Propiedades
        #endregion
        #region Métodos
        public void verificaDomicilio()
        {
            if (nota == null) return;
            // Delivery orders replace advance, save, account and pay with a single dispatch
            // button; BringToFront changes its z-order, which also decides where it docks among
            // the left-docked footer buttons.
            if (nota.HasDomicilio)
            {
                btn_anticipo.Visible = false;
                btn_guardar.Visible = false;
                btn_precorte.Visible = false;
                btn_pagar.Visible = false;
                btn_EntregaDomicilio.Visible = true;
                btn_EntregaDomicilio.BringToFront();
            }
            else
            {
                btn_anticipo.Visible = true;
                btn_guardar.Visible = true;
                btn_precorte.Visible = true;
                btn_pagar.Visible = true;
                btn_EntregaDomicilio.Visible = false;
            }
        }
        #endregion 
        #endregion
        #region Propiedades de Navegación
        private void cargaScreens(string screens)
        {
            // A new navigation control is built on each call; Clear only detaches the picker, and
            // the field keeps it so removeScreens can put it back.
            uc_Navegacion nav = new uc_Navegacion(screens)
            {
                Dock = DockStyle.Fill
            };
            nav.addProduct += Nav_AddProducto;
            nav.sendList += Nav_SendList;
            Body.Controls.Clear();
            Body.Controls.Add(nav);
        }
        private void removeScreens()
        {
            // Reattaches the same picker instance and sets Resized so it redraws for the body's
            // current size.
            Body.Controls.Clear();
            Body.Controls.Add(nota_restaurant_Seleccion);
            nota_restaurant_Seleccion.Resized = true;
        }
        #endregion
        #region Componentes
        private IContainer components = null;
        private MetroPanel Ticket;
        private MetroTabControl tabs;
        private MetroPanel Body;
        private Nota_restaurant_Seleccion nota_restaurant_Seleccion;
        private MetroPanel Ticket_Footer;
        private Button btn_remover;
        private Button btn_cancelarNota;
        private Button btn_descuento;
        private Button btn_Promos;
        private Button btn_pagar;
        private Button btn_precorte;
        private Button btn_guardar;
        private Button btn_enviarComanda;
        private Button btn_anticipo;
        private Button btn_EntregaDomicilio;
        private Button btn_mover;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Ticket is docked left at 470 wide with the tabs, Body fills the rest with the picker,
        /// and Ticket_Footer runs along the bottom with 94-by-94 buttons docked left; several
        /// buttons start disabled or hidden until the verifica methods set them.
        /// </summary>
        private void InitializeComponent()
        {
            this.Ticket = new MetroPanel();
            this.tabs = new MetroTabControl();
            this.Body = new MetroPanel();
            this.Ticket_Footer = new MetroPanel();
            this.nota_restaurant_Seleccion = new Nota_restaurant_Seleccion();
            this.btn_mover = new Button();
            this.btn_EntregaDomicilio = new Button();
            this.btn_enviarComanda = new Button();
            this.btn_guardar = new Button();
            this.btn_precorte = new Button();
            this.btn_pagar = new Button();
            this.btn_anticipo = new Button();
            this.btn_Promos = new Button();
            this.btn_descuento = new Button();
            this.btn_cancelarNota = new Button();
            this.btn_remover = new Button();
            this.Ticket.SuspendLayout();
            this.Body.SuspendLayout();
            this.Ticket_Footer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ticket
            // 
            this.Ticket.Controls.Add(this.tabs);
            this.Ticket.Dock = DockStyle.Left;
            this.Ticket.HorizontalScrollbarBarColor = true;
            this.Ticket.HorizontalScrollbarHighlightOnWheel = false;
            this.Ticket.HorizontalScrollbarSize = 10;
            this.Ticket.Location = new Point(0, 0);
            this.Ticket.Name = "Ticket";
            this.Ticket.Size = new Size(470, 546);
            this.Ticket.TabIndex = 0;
            this.Ticket.VerticalScrollbarBarColor = true;
            this.Ticket.VerticalScrollbarHighlightOnWheel = false;
            this.Ticket.VerticalScrollbarSize = 10;
            // 
            // tabs
            // 
            this.tabs.Dock = DockStyle.Fill;
            this.tabs.Location = new Point(0, 0);
            this.tabs.Name = "tabs";
            this.tabs.Size = new Size(470, 546);
            this.tabs.Style = color.Default.MetroStyle;
            this.tabs.TabIndex = 2;
            this.tabs.UseSelectable = true;
            this.tabs.UseStyleColors = true;
            this.tabs.SelectedIndexChanged += new EventHandler(this.tabs_SelectedIndexChanged);
            this.tabs.ControlAdded += new ControlEventHandler(this.tabs_ControlAdded);
            this.tabs.ControlRemoved += new ControlEventHandler(this.tabs_ControlRemoved);
            // 
            // Body
            // 
            this.Body.Controls.Add(this.nota_restaurant_Seleccion);
            this.Body.Dock = DockStyle.Fill;
            this.Body.HorizontalScrollbarBarColor = true;
            this.Body.HorizontalScrollbarHighlightOnWheel = false;
            this.Body.HorizontalScrollbarSize = 10;
            this.Body.Location = new Point(470, 0);
            this.Body.Name = "Body";
            this.Body.Size = new Size(745, 546);
            this.Body.TabIndex = 2;
            this.Body.VerticalScrollbarBarColor = true;
            this.Body.VerticalScrollbarHighlightOnWheel = false;
            this.Body.VerticalScrollbarSize = 10;
            // 
            // Ticket_Footer
            // 
            this.Ticket_Footer.Controls.Add(this.btn_EntregaDomicilio);
            this.Ticket_Footer.Controls.Add(this.btn_enviarComanda);
            this.Ticket_Footer.Controls.Add(this.btn_guardar);
            this.Ticket_Footer.Controls.Add(this.btn_precorte);
            this.Ticket_Footer.Controls.Add(this.btn_pagar);
            this.Ticket_Footer.Controls.Add(this.btn_anticipo);
            this.Ticket_Footer.Controls.Add(this.btn_Promos);
            this.Ticket_Footer.Controls.Add(this.btn_descuento);
            this.Ticket_Footer.Controls.Add(this.btn_cancelarNota);
            this.Ticket_Footer.Controls.Add(this.btn_mover);
            this.Ticket_Footer.Controls.Add(this.btn_remover);
            this.Ticket_Footer.Dock = DockStyle.Bottom;
            this.Ticket_Footer.HorizontalScrollbarBarColor = true;
            this.Ticket_Footer.HorizontalScrollbarHighlightOnWheel = false;
            this.Ticket_Footer.HorizontalScrollbarSize = 10;
            this.Ticket_Footer.Location = new Point(0, 546);
            this.Ticket_Footer.Name = "Ticket_Footer";
            this.Ticket_Footer.Size = new Size(1215, 94);
            this.Ticket_Footer.TabIndex = 4;
            this.Ticket_Footer.VerticalScrollbarBarColor = true;
            this.Ticket_Footer.VerticalScrollbarHighlightOnWheel = false;
            this.Ticket_Footer.VerticalScrollbarSize = 10;
            // 
            // nota_restaurant_Seleccion
            // 
            this.nota_restaurant_Seleccion.Dock = DockStyle.Fill;
            this.nota_restaurant_Seleccion.Location = new Point(0, 0);
            this.nota_restaurant_Seleccion.Name = "nota_restaurant_Seleccion";
            this.nota_restaurant_Seleccion.ProductosGuardados = null;
            this.nota_restaurant_Seleccion.Selected_FK_Producto = 0;
            this.nota_restaurant_Seleccion.selectedFK_Categoria = 0;
            this.nota_restaurant_Seleccion.Size = new Size(745, 546);
            this.nota_restaurant_Seleccion.TabIndex = 5;
            this.nota_restaurant_Seleccion.seleccionoCategoria += new EventHandler(this.nota_restaurant_Seleccion_seleccionoCategoria);
            this.nota_restaurant_Seleccion.NuevoProductoClick += new EventHandler(this.nota_restaurant_Seleccion1_NuevoProductoClick);
            // 
            // btn_mover
            // 
            this.btn_mover.BackColor = color.Default.Primary;
            this.btn_mover.BackgroundImage = Properties.Resources.intertwined_arrows;
            this.btn_mover.BackgroundImageLayout = ImageLayout.Center;
            this.btn_mover.Dock = DockStyle.Left;
            this.btn_mover.Enabled = false;
            this.btn_mover.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_mover.ForeColor = Color.White;
            this.btn_mover.Location = new Point(94, 0);
            this.btn_mover.Name = "btn_mover";
            this.btn_mover.Size = new Size(94, 94);
            this.btn_mover.TabIndex = 29;
            this.btn_mover.Text = "Mover de \r\ncuenta";
            this.btn_mover.TextAlign = ContentAlignment.BottomCenter;
            this.btn_mover.UseVisualStyleBackColor = false;
            this.btn_mover.Visible = false;
            this.btn_mover.Click += new EventHandler(this.btn_mover_Click);
            // 
            // btn_EntregaDomicilio
            // 
            this.btn_EntregaDomicilio.BackColor = color.Default.Primary;
            this.btn_EntregaDomicilio.BackgroundImageLayout = ImageLayout.Center;
            this.btn_EntregaDomicilio.Dock = DockStyle.Left;
            this.btn_EntregaDomicilio.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_EntregaDomicilio.ForeColor = Color.White;
            this.btn_EntregaDomicilio.Image = Properties.Resources.delivery__10_;
            this.btn_EntregaDomicilio.Location = new Point(940, 0);
            this.btn_EntregaDomicilio.Name = "btn_EntregaDomicilio";
            this.btn_EntregaDomicilio.Size = new Size(94, 94);
            this.btn_EntregaDomicilio.TabIndex = 28;
            this.btn_EntregaDomicilio.Text = "Despachar\r\n\r\n";
            this.btn_EntregaDomicilio.TextAlign = ContentAlignment.BottomCenter;
            this.btn_EntregaDomicilio.UseVisualStyleBackColor = false;
            this.btn_EntregaDomicilio.Visible = false;
            this.btn_EntregaDomicilio.Click += new EventHandler(this.btn_EntregaDomicilio_Click);
            // 
            // btn_enviarComanda
            // 
            this.btn_enviarComanda.BackColor = Color.FromArgb(64, 64, 64);
            this.btn_enviarComanda.BackgroundImage = Properties.Resources.sent_mail1;
            this.btn_enviarComanda.BackgroundImageLayout = ImageLayout.Center;
            this.btn_enviarComanda.Dock = DockStyle.Left;
            this.btn_enviarComanda.Enabled = false;
            this.btn_enviarComanda.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_enviarComanda.ForeColor = Color.White;
            this.btn_enviarComanda.Location = new Point(846, 0);
            this.btn_enviarComanda.Name = "btn_enviarComanda";
            this.btn_enviarComanda.Size = new Size(94, 94);
            this.btn_enviarComanda.TabIndex = 26;
            this.btn_enviarComanda.Text = "Comanda\r\n(F11)";
            this.btn_enviarComanda.TextAlign = ContentAlignment.BottomCenter;
            this.btn_enviarComanda.UseVisualStyleBackColor = false;
            this.btn_enviarComanda.Click += new EventHandler(this.btn_enviarComanda_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.BackColor = Color.FromArgb(64, 64, 64);
            this.btn_guardar.BackgroundImage = Properties.Resources.save;
            this.btn_guardar.BackgroundImageLayout = ImageLayout.Center;
            this.btn_guardar.Dock = DockStyle.Left;
            this.btn_guardar.Enabled = false;
            this.btn_guardar.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_guardar.ForeColor = Color.White;
            this.btn_guardar.Location = new Point(752, 0);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new Size(94, 94);
            this.btn_guardar.TabIndex = 25;
            this.btn_guardar.Text = "Guardar\r\n(F10)";
            this.btn_guardar.TextAlign = ContentAlignment.BottomCenter;
            this.btn_guardar.UseVisualStyleBackColor = false;
            this.btn_guardar.Click += new EventHandler(this.btn_guardar_Click);
            // 
            // btn_precorte
            // 
            this.btn_precorte.BackColor = Color.FromArgb(64, 64, 64);
            this.btn_precorte.BackgroundImage = Properties.Resources.document;
            this.btn_precorte.BackgroundImageLayout = ImageLayout.Center;
            this.btn_precorte.Dock = DockStyle.Left;
            this.btn_precorte.Enabled = false;
            this.btn_precorte.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_precorte.ForeColor = Color.White;
            this.btn_precorte.Location = new Point(658, 0);
            this.btn_precorte.Name = "btn_precorte";
            this.btn_precorte.Size = new Size(94, 94);
            this.btn_precorte.TabIndex = 24;
            this.btn_precorte.Text = "Cuenta\r\n(F9)";
            this.btn_precorte.TextAlign = ContentAlignment.BottomCenter;
            this.btn_precorte.UseVisualStyleBackColor = false;
            this.btn_precorte.Click += new EventHandler(this.btn_precorte_Click);
            // 
            // btn_pagar
            // 
            this.btn_pagar.BackColor = color.Default.Primary;
            this.btn_pagar.BackgroundImage = Properties.Resources.dollar_symbol;
            this.btn_pagar.BackgroundImageLayout = ImageLayout.Center;
            this.btn_pagar.Dock = DockStyle.Left;
            this.btn_pagar.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_pagar.ForeColor = Color.White;
            this.btn_pagar.Location = new Point(564, 0);
            this.btn_pagar.Name = "btn_pagar";
            this.btn_pagar.Size = new Size(94, 94);
            this.btn_pagar.TabIndex = 23;
            this.btn_pagar.Text = "Pagar\r\n(F8)";
            this.btn_pagar.TextAlign = ContentAlignment.BottomCenter;
            this.btn_pagar.UseVisualStyleBackColor = false;
            this.btn_pagar.Click += new EventHandler(this.btn_pagar_Click);
            // 
            // btn_anticipo
            // 
            this.btn_anticipo.BackColor = color.Default.Primary;
            this.btn_anticipo.BackgroundImage = Properties.Resources.piggybank;
            this.btn_anticipo.BackgroundImageLayout = ImageLayout.Center;
            this.btn_anticipo.Dock = DockStyle.Left;
            this.btn_anticipo.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_anticipo.ForeColor = Color.White;
            this.btn_anticipo.Location = new Point(470, 0);
            this.btn_anticipo.Name = "btn_anticipo";
            this.btn_anticipo.Size = new Size(94, 94);
            this.btn_anticipo.TabIndex = 27;
            this.btn_anticipo.Text = "Anticipo\r\n(F7)";
            this.btn_anticipo.TextAlign = ContentAlignment.BottomCenter;
            this.btn_anticipo.UseVisualStyleBackColor = false;
            this.btn_anticipo.Click += new EventHandler(this.btn_anticipo_Click);
            // 
            // btn_Promos
            // 
            this.btn_Promos.BackColor = color.Default.Primary;
            this.btn_Promos.BackgroundImage = Properties.Resources.percentage_3;
            this.btn_Promos.BackgroundImageLayout = ImageLayout.Center;
            this.btn_Promos.Dock = DockStyle.Left;
            this.btn_Promos.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_Promos.ForeColor = Color.White;
            this.btn_Promos.Location = new Point(376, 0);
            this.btn_Promos.Name = "btn_Promos";
            this.btn_Promos.Size = new Size(94, 94);
            this.btn_Promos.TabIndex = 21;
            this.btn_Promos.Text = "Promociones\r\n(F6)";
            this.btn_Promos.TextAlign = ContentAlignment.BottomCenter;
            this.btn_Promos.UseVisualStyleBackColor = false;
            this.btn_Promos.Click += new EventHandler(this.btn_Promos_Click);
            // 
            // btn_descuento
            // 
            this.btn_descuento.BackColor = color.Default.Primary;
            this.btn_descuento.BackgroundImage = Properties.Resources.percentage_2;
            this.btn_descuento.BackgroundImageLayout = ImageLayout.Center;
            this.btn_descuento.Dock = DockStyle.Left;
            this.btn_descuento.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_descuento.ForeColor = Color.White;
            this.btn_descuento.Location = new Point(282, 0);
            this.btn_descuento.Name = "btn_descuento";
            this.btn_descuento.Size = new Size(94, 94);
            this.btn_descuento.TabIndex = 20;
            this.btn_descuento.Text = "Descuento\r\n(F5)";
            this.btn_descuento.TextAlign = ContentAlignment.BottomCenter;
            this.btn_descuento.UseVisualStyleBackColor = false;
            this.btn_descuento.Click += new EventHandler(this.btn_descuento_Click);
            // 
            // btn_cancelarNota
            // 
            this.btn_cancelarNota.BackColor = color.Default.Primary;
            this.btn_cancelarNota.BackgroundImage = Properties.Resources.garbage;
            this.btn_cancelarNota.BackgroundImageLayout = ImageLayout.Center;
            this.btn_cancelarNota.Dock = DockStyle.Left;
            this.btn_cancelarNota.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_cancelarNota.ForeColor = Color.White;
            this.btn_cancelarNota.Location = new Point(188, 0);
            this.btn_cancelarNota.Name = "btn_cancelarNota";
            this.btn_cancelarNota.Size = new Size(94, 94);
            this.btn_cancelarNota.TabIndex = 19;
            this.btn_cancelarNota.Text = "Cancelar nota\r\n(Supr)";
            this.btn_cancelarNota.TextAlign = ContentAlignment.BottomCenter;
            this.btn_cancelarNota.UseVisualStyleBackColor = false;
            this.btn_cancelarNota.Click += new EventHandler(this.btn_cancelarNota_Click);
            // 
            // btn_remover
            // 
            this.btn_remover.BackColor = color.Default.Primary;
            this.btn_remover.BackgroundImage = Properties.Resources.minus_line;
            this.btn_remover.BackgroundImageLayout = ImageLayout.Center;
            this.btn_remover.Dock = DockStyle.Left;
            this.btn_remover.Enabled = false;
            this.btn_remover.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_remover.ForeColor = Color.White;
            this.btn_remover.Location = new Point(0, 0);
            this.btn_remover.Name = "btn_remover";
            this.btn_remover.Size = new Size(94, 94);
            this.btn_remover.TabIndex = 18;
            this.btn_remover.Text = "Remover\r\n(Supr)";
            this.btn_remover.TextAlign = ContentAlignment.BottomCenter;
            this.btn_remover.UseVisualStyleBackColor = false;
            this.btn_remover.Visible = false;
            this.btn_remover.Click += new EventHandler(this.btn_remover_Click);
            // 
            // Nota_restaurant
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Body);
            this.Controls.Add(this.Ticket);
            this.Controls.Add(this.Ticket_Footer);
            this.Name = "Nota_restaurant";
            this.Size = new Size(1215, 640);
            this.Resize += new EventHandler(this.Nota_restaurant_Resize);
            this.Ticket.ResumeLayout(false);
            this.Body.ResumeLayout(false);
            this.Ticket_Footer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
