/*
 * Hosts a set of note editors, one per tab page, and re-raises their events and the bottom button
 * clicks as its own events, with itself as sender. Callers open notes with addNota, pick one by
 * key with selectNota, and reach the selected editor through nota. Each tab change reruns the
 * verifica methods, which enable, show and color the buttons from the selected note's state. The
 * control hides itself on load and when the last tab is removed, and shows itself again when a tab
 * is added.
 */
using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;



namespace welretecUserControls
{
    public partial class uc_nota_estandar_contenedor : UserControl
    {
        public uc_nota_estandar_contenedor()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Adding a tab page makes the control visible again after Load or Tabs_ControlRemoved hid
        /// it, and moves focus to the tab control that raised the event.
        /// </summary>
        private void Tabs_ControlAdded(object sender, ControlEventArgs e)
        {
            this.Visible = true;
            ((MetroTabControl)sender).Focus();
        }
        /// <summary>
        /// Hides the whole container once no tab pages remain.
        /// </summary>
        private void Tabs_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (Tabs.Controls.Count == 0) this.Visible = false;
        }
        /// <summary>
        /// Assumes the first control of every tab page is a uc_nota_estandar, since the cast throws
        /// otherwise.
        /// </summary>
        public long Folio
        {
            get
            {
                // Computes one more than the largest folio among the open notes: with folios 4 and
                // 9 open it returns 10, and with no tabs it returns 1.
                long f = 0;
                for (int i = 0; i < Tabs.TabPages.Count; i++)
                {
                    uc_nota_estandar un = (uc_nota_estandar)Tabs.TabPages[i].Controls[0];
                    f = f > un.Folio ? f : un.Folio;
                }
                return f+1;
            }
        }
        public long selectNota
        {
            set
            {
                // Selects the first tab whose note has the given primary key; if none matches, the
                // selection is left unchanged.
                for (int i = 0; i < Tabs.TabPages.Count; i++)
                {
                    uc_nota_estandar un = (uc_nota_estandar)Tabs.TabPages[i].Controls[0];
                    TabPage tp = Tabs.TabPages[i];
                    if (un.PK_Nota == value)
                    {
                        Tabs.SelectedTab = tp;
                        return;
                    }
                }
            }
        }
        public int n_notasAbiertas
        {
            get { return Tabs.TabPages.Count; }
            
        }
        public uc_nota_estandar nota
        {
            get 
            {
                // When there is no selected tab or its first control is not a note, the exception
                // is swallowed, the container hides itself and null is returned, so reading this
                // property can change visibility.
                try
                {
                    return (uc_nota_estandar)Tabs.SelectedTab.Controls[0];
                }catch
                {
                    this.Visible = false;
                    return null;
                }
            }
        }
        /// <summary>
        /// productoToAdd, Totales and productoBuscar all act on the selected note and need one to
        /// be open.
        /// </summary>
        public string productoToAdd
        {
            set
            {
                nota.Add_producto(value,false);
            }
        }
        public string Totales
        {
            set
            {
                nota.totales = value;
            }
        } 
        public bool existNota(long pkNota)
        {
            // Uses OfType, so pages holding other controls are skipped rather than causing a cast
            // error as in Folio.
            return Tabs.TabPages.Cast<TabPage>().SelectMany(tp => tp.Controls.OfType<uc_nota_estandar>()).Any(x => x.PK_Nota == pkNota);
        }
        /// <summary>
        /// The new note takes its language from lenguaje, so leng should be set before notes are
        /// added.
        /// </summary>
        public void addNota(long pkNota,long folio,string jsonProductos, string empleado)
        {
            uc_nota_estandar unota = new uc_nota_estandar();
            unota.leng = lenguaje;
            unota.Empleado = empleado;
            unota.PK_Nota = pkNota;
            unota.JsonProductos = jsonProductos;
            unota.Folio = folio;
            unota.Dock = System.Windows.Forms.DockStyle.Fill;
            // Each note event is routed to a private relay, so subscribers receive the container
            // as sender and read the note through nota.
            unota.buscarProducto += buscaProducto;
            unota.buscarCliente += buscaCliente;
            unota.cambiarCliente += cambiaCliente;
            unota.cambioCantidad += cambiaCantidad;
            unota.requiereFacturacion += cambiaRequiereFactura;
            unota.cancelaDescuento += requiereCancelarDescuento;
            // The tab caption carries the primary key, e.g. pkNota 57 gives "Nota - 57".
            TabPage tp = new TabPage("Nota - " + pkNota);
            tp.Controls.Add(unota);
            Tabs.Controls.Add(tp);
            Tabs.SelectedTab = tp;
        }
        public bool cancelarNota
        {
            set
            {
                // Only true removes the selected tab; removing the last one hides the container
                // through Tabs_ControlRemoved.
                if (value) Tabs.TabPages.Remove(Tabs.SelectedTab);
            }
        }
        public string productoBuscar { get { return nota.buscadorProducto.Texto; } }
        #region eventHandlers
        //--handlers--
        public event EventHandler cancelaNota, notaCredito, setAnticipo, setPago, Productobuscar,Clientebuscar,Clientecambiar,cancelaDetalle, setPromociones, setDescuento, cancelPago,CantidadCambiar,ownUse,EnProceso,RequiereFacturacion,cancelarDescuento,cambioTab;

        private void cambiaCantidad(object sender, EventArgs e)
        {
            if (CantidadCambiar != null) CantidadCambiar(this, e);
        }
        private void cambiaRequiereFactura(object sender, EventArgs e)
        {
            if (RequiereFacturacion != null) RequiereFacturacion(this, e);
        }
        private void buscaProducto(object sender, EventArgs e)
        {
            if (Productobuscar != null) Productobuscar(this, e);
        }
        private void buscaCliente(object sender, EventArgs e)
        {
            if (Clientebuscar != null) Clientebuscar(this, e);
        }
        private void cambiaCliente(object sender, EventArgs e)
        {
            if (Clientecambiar != null) Clientecambiar(this, e);
        }
        private void btn_pagar_Click(object sender, EventArgs e)
        {
            if (setPago != null) setPago(this, e);
        }
        private void btn_nc_Click(object sender, EventArgs e)
        {
            if (notaCredito != null) notaCredito(this, e);
        }
        private void btn_CancelarNota_Click(object sender, EventArgs e)
        {
            if (cancelaNota != null) cancelaNota(this, e);
        }
        public List<long> pkDetalleSelected
        {
            get
            {
                List<long> lista = new List<long>();
                // Maps each selected row index of the current note to the PK_Detalle at that index
                // in listaProductos; if listaProductos is null the result is empty.
                nota.renglonesSelected.ForEach(r => { if(nota.listaProductos != null) lista.Add(nota.listaProductos[r].PK_Detalle); });
                return lista;
            }
        }
        private void btn_removerSeleccion_Click(object sender, EventArgs e)
        {
            if (cancelaDetalle!= null) cancelaDetalle(this, e);
        }
        private void requiereCancelarDescuento(object sender, EventArgs e)
        {
            if (cancelarDescuento != null) cancelarDescuento(this, e);
        }
        private void metroButtonDescuento_Click(object sender, EventArgs e)
        {
            if (setDescuento != null) setDescuento(this, e);
        }
        private void metroButtonPromociones_Click(object sender, EventArgs e)
        {
            if (setPromociones != null) setPromociones(this, e);
        }

        /// <summary>
        /// The container starts hidden and only appears once Tabs_ControlAdded runs for a new tab.
        /// </summary>
        private void uc_nota_estandar_contenedor_Load(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void metroButtonCancelarPago_Click(object sender, EventArgs e)
        {
            if (cancelPago != null) cancelPago(this, e);
        }

        public void verificaCredito()
        {
            // With no selected note the credit button is hidden.
            btn_nc.Visible = nota != null? nota.HasCredito: false;
        }

        private void Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: verificaCliente runs after verificaCredito and sets btn_nc.Visible
            // again, and verificaHasConceptos runs after verifica_pagos_saldos and overwrites
            // Enabled and BackColor of btn_proceso and btn_up, so after a tab change those follow
            // the client and concept checks.
            verificaCredito();
            verificaCliente();
            verifica_pagos_saldos();
            verificaHasConceptos();
            verificaHasPagos();
            if (cambioTab != null) cambioTab(this,e);
        }
        public void verifica_pagos_saldos()
        {
            bool hasPagos = false, hasPagosNeg = false, hasConceptos = false;
            if (nota != null)
            {
                hasPagos = nota.HasPagos;
                hasPagosNeg = nota.HasPagosNeg;
                hasConceptos = nota.HasConceptos;
            }
            // Pay is enabled when the note has positive or negative payments, or failing that has
            // concepts; with no payments but one concept it is enabled, with neither it is
            // disabled.
            bool n = (hasPagos || hasPagosNeg) ? true : hasConceptos;
            btn_pagar.Enabled = n;
            // Disabled buttons are painted dark gray, enabled ones use the primary theme color.
            Color C_n = n? ColorChanger.Primary: Color.FromArgb(64,64,64);
            btn_pagar.BackColor = C_n;

            btn_nc.Enabled = hasPagos;
            btn_proceso.Enabled = hasPagos;
            btn_up.Enabled = hasPagos;
            metroButtonAplicarAnticipo.Enabled = hasPagos;
            Color C_p = hasPagos ? ColorChanger.Primary : Color.FromArgb(64, 64, 64);
            btn_nc.BackColor = C_p;
            btn_proceso.BackColor = C_p;
            btn_up.BackColor = C_p;
            metroButtonAplicarAnticipo.BackColor = C_p;
        }
        public void verificaHasPagos()
        {
            // Cancel payment is shown and enabled only while the selected note contains payments.
            bool HasPagos = nota != null ? nota.contienePagos : false;
            metroButtonCancelarPago.Enabled = HasPagos;
            metroButtonCancelarPago.Visible = HasPagos;
            metroButtonCancelarPago.BackColor = HasPagos ? ColorChanger.Primary : Color.FromArgb(64,64,64);
        }
        public void verificaHasConceptos()
        {
            // Without concepts, removing lines, discounts, in-process and own-use are all disabled
            // and grayed.
            bool hasConceptos = nota != null ? nota.HasConceptos : false;
            btn_removerSeleccion.Enabled = hasConceptos;
            btn_proceso.Enabled = hasConceptos;
            btn_up.Enabled = hasConceptos;
            Color C_d = hasConceptos ? ColorChanger.Primary : Color.FromArgb(64, 64, 64);
            metroButtonDescuento.Enabled = hasConceptos;
            metroButtonDescuento.BackColor = C_d;
            btn_removerSeleccion.BackColor = C_d;
            btn_proceso.BackColor = C_d;
            btn_up.BackColor = C_d;
        }

        public void verificaCliente()
        {
            // Own use and the client-only buttons are mutually exclusive: without a client only
            // btn_up shows; with one, in-process, credit note and advance show instead.
            bool hasCliente = nota != null ? nota.HasClient : false;
            btn_up.Visible = !hasCliente;
            btn_proceso.Visible = hasCliente;
            btn_nc.Visible = hasCliente;
            metroButtonAplicarAnticipo.Visible = hasCliente;
        }

        private void btn_up_Click(object sender, EventArgs e)
        {
            if (ownUse != null) ownUse(this, e);
        }

        private void btn_proceso_Click(object sender, EventArgs e)
        {
            if (EnProceso != null) EnProceso(this, e);
        }

        private void metroButtonAplicarAnticipo_Click(object sender, EventArgs e)
        {
            if (setAnticipo != null) setAnticipo(this, e);
        }
        #endregion
    }
}
