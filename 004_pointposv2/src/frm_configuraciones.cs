/*
 * Runs the settings window, where a column of uc_ConfigTab buttons chooses which settings view
 * fills pnl_contenedor. Every tab click handler, and the Load event, go through showContentPanel.
 * That method marks one tab selected, deselects the rest, empties the panel and adds the view that
 * matches the tab's TipoTab. Each view is built on first use by a lazy property and has the
 * language applied, then is reused on later clicks. Closing the form saves the application
 * settings.
 */
using welretec.Lang;
using welretec.Properties;
using welretecUserControls;
using welretecUserControls.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_configuraciones : MetroFramework.Forms.MetroForm
    {
        private CambiarLenguaje lang;

        public frm_configuraciones()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer's controls already exist when the
            // language helper receives this form.
            lang = new CambiarLenguaje(this, false);
        }

        /// <summary>
        /// Ends the whole application, not only this form.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// On a modally shown form, setting DialogResult closes it, which raises FormClosing and
        /// saves settings.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void tab_TipoNota_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_TipoNota);
        }

        private void tab_Impresoras_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Impresoras);
        }

        private void tab_CodigoBarras_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_CodigoBarras);
        }

        private void tab_Bascula_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Bascula);
        }

        private void tab_Sync_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Sync);
        }

        private void tab_Informacion_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Informacion);
        }

        /// <summary>
        /// The designer wires this handler to tab_Facturacion's click.
        /// </summary>
        private void uc_ConfigTab1_controlClick(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Facturacion);
        }

        /// <summary>
        /// All tabs start with Selected false, so the first call passes the early return and opens
        /// the information view.
        /// </summary>
        private void frm_configuraciones_Load(object sender, EventArgs e)
        {
            this.showContentPanel(tab_Informacion);
        }

        /// <summary>
        /// Switches the visible settings view to the one for the given tab, keeping exactly one tab
        /// selected.
        /// </summary>
        private void showContentPanel(uc_ConfigTab tab)
        {
            // Only direct children of the form are searched, which is where the designer adds
            // every tab.
            var tabSelected = this.Controls.OfType<uc_ConfigTab>().FirstOrDefault(c => c.Selected);

            // Clicking the tab that is already selected returns early, so the current view is not
            // cleared and re-added.
            if (tabSelected != null && tabSelected.Name == tab.Name)
                return;

            tab.Selected = true;
            this.Controls.OfType<uc_ConfigTab>().Where(c => c != tab).ToList().ForEach(c => c.Selected = false);

            // Clear removes the old view from the panel without disposing it, so the cached
            // instance and its state can be added back later.
            pnl_contenedor.Controls.Clear();
            // A TipoTab with no case here leaves the panel empty.
            switch (tab.TipoTab)
            {
                case TipoConfigTab.Facturacion:
                    pnl_contenedor.Controls.Add(Facturacion);
                    break;

                case TipoConfigTab.Impresiones:
                    pnl_contenedor.Controls.Add(Impresoras);
                    break;

                case TipoConfigTab.Informacion:
                    pnl_contenedor.Controls.Add(Informacion);
                    break;

                case TipoConfigTab.Periféricos:
                    pnl_contenedor.Controls.Add(Seriales);
                    break;

                case TipoConfigTab.Sincronización:
                    pnl_contenedor.Controls.Add(Sincronizacion);
                    break;

                case TipoConfigTab.Tematica:
                    pnl_contenedor.Controls.Add(Tematica);
                    break;

                case TipoConfigTab.TipoNota:
                    pnl_contenedor.Controls.Add(TipoNota);
                    break;
            }
        }

        /// <summary>
        /// Creates the view once, docked to fill the panel, and applies the language to it. Later
        /// calls return the same instance, so edits in the view survive switching tabs.
        /// </summary>
        private Views.Configuraciones.uc_Informacion Informacion
        {
            get
            {
                if (_Informacion == null)
                {
                    _Informacion = new Views.Configuraciones.uc_Informacion() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Informacion, false);
                }

                return _Informacion;
            }
        }

        private Views.Configuraciones.uc_Informacion _Informacion;

        private Views.Configuraciones.uc_Facturacion Facturacion
        {
            get
            {
                if (_Facturacion == null)
                {
                    _Facturacion = new Views.Configuraciones.uc_Facturacion() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Facturacion, false);
                }

                return _Facturacion;
            }
        }

        private Views.Configuraciones.uc_Facturacion _Facturacion;

        private Views.Configuraciones.uc_Impresoras Impresoras
        {
            get
            {
                if (_Impresoras == null)
                {
                    _Impresoras = new Views.Configuraciones.uc_Impresoras() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Impresoras, false);
                }

                return _Impresoras;
            }
        }

        private Views.Configuraciones.uc_Impresoras _Impresoras;

        /// <summary>
        /// Shown for the Periféricos tab (tab_Bascula).
        /// </summary>
        private Views.Configuraciones.uc_Seriales Seriales
        {
            get
            {
                if (_Seriales == null)
                {
                    _Seriales = new Views.Configuraciones.uc_Seriales() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Seriales, false);
                }

                return _Seriales;
            }
        }

        private Views.Configuraciones.uc_Seriales _Seriales;

        private Views.Configuraciones.uc_Sincronizacion Sincronizacion
        {
            get
            {
                if (_Sincronizacion == null)
                {
                    _Sincronizacion = new Views.Configuraciones.uc_Sincronizacion() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Sincronizacion, false);
                }

                return _Sincronizacion;
            }
        }

        private Views.Configuraciones.uc_Sincronizacion _Sincronizacion;

        /// <summary>
        /// Shown for the tab labelled Temática, although its control is named tab_CodigoBarras.
        /// </summary>
        private Views.Configuraciones.uc_Tematica Tematica
        {
            get
            {
                if (_Tematica == null)
                {
                    _Tematica = new Views.Configuraciones.uc_Tematica() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _Tematica, false);
                }

                return _Tematica;
            }
        }

        private Views.Configuraciones.uc_Tematica _Tematica;

        private Views.Configuraciones.uc_tipoNota TipoNota
        {
            get
            {
                if (_TipoNota == null)
                {
                    _TipoNota = new Views.Configuraciones.uc_tipoNota() { Dock = DockStyle.Fill };
                    new CambiarLenguaje(this, _TipoNota, false);
                }

                return _TipoNota;
            }
        }

        private Views.Configuraciones.uc_tipoNota _TipoNota;

        /// <summary>
        /// Saves settings on every close, whatever way the form closes, so changes made in any view
        /// persist.
        /// </summary>
        private void frm_configuraciones_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.Save();
        }
    }
}
