/*
 * Lets the user add a client through two tabs, "Datos" and "Facturación", which are shown one at a
 * time inside pnl_contenedor. Each tab's view is created the first time it is needed and then
 * reused, so values typed into it survive switching tabs. The billing tab opens only after the
 * data tab validates, and when that view raises UseData, the contact and address fields from the
 * data tab are copied into it. Agregar saves through DB_Querys.clienteNew only when both views are
 * valid, and closes the dialog with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using welretec;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;

using welretec.Properties;
using welretecUserControls;
using welretecUserControls.Models;
using MetroFramework;
using System.Media;
using welretec.Views.Clientes.New;

namespace welretec
{
    public partial class frm_cliente_new : MetroFramework.Forms.MetroForm
    {
        private CambiarLenguaje lang;
        public Cliente cliente = new Cliente();
        public Cliente clienteResult = new Cliente();
        /// <summary>
        /// Builds the data view on first access, translated through CambiarLenguaje, and returns
        /// that same instance on every later call.
        /// </summary>
        private uc_Datos Datos
        {
            get
            {
                if (_Datos == null)
                {
                    _Datos = new uc_Datos {Dock = DockStyle.Fill};
                    CambiarLenguaje lang;
                    lang = new CambiarLenguaje(this, _Datos, false);
                }
                return _Datos;
            }
        }
        private uc_Datos _Datos;

        /// <summary>
        /// Built once in the same way as Datos; because creation happens only once,
        /// sendDatosFacturacion is subscribed to UseData a single time.
        /// </summary>
        private uc_Facturacion Facturacion
        {
            get
            {
                if (_Facturacion == null)
                {
                    _Facturacion = new uc_Facturacion { Dock = DockStyle.Fill };
                    _Facturacion.UseData += sendDatosFacturacion;
                    CambiarLenguaje lang;
                    lang = new CambiarLenguaje(this, _Facturacion, false);
                }
                return _Facturacion;
            }
        }
        private uc_Facturacion _Facturacion;

        public frm_cliente_new()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false); 
        }

        /// <summary>
        /// Both tabs start unselected, so this call always fills the panel with the data view.
        /// </summary>
        private void frm_agregar_cliente_Load(object sender, EventArgs e)
        {
            showContentPanel(uc_tab_datos);
        }

        private void uc_tab_datos_controlClick(object sender, EventArgs e)
        {
            showContentPanel(uc_tab_datos);
        }

        /// <summary>
        /// While the data view is invalid, the warning is shown and the current tab and panel
        /// content stay unchanged.
        /// </summary>
        private void uc_tab_facturacion_controlClick(object sender, EventArgs e)
        {
            if (Datos.Valida)
                showContentPanel(uc_tab_facturacion);
            else
            {
                MensajeTraducido m = lang.TraducirMensaje("frm_cliente_new_msg_camposRequeridos");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the data view's current client; ciudad fills both Municipio and Delegacion, and
        /// email goes into both the RFC and address objects.
        /// </summary>
        private void sendDatosFacturacion(object sender, System.EventArgs e) {
            Consultas.Resultados.Cliente _datos = Datos.Cliente; 
            ClienteDataRFC _rfc = new ClienteDataRFC {
                email = _datos.email
            };
            ClienteDataDireccion _dir = new ClienteDataDireccion {
                Direccion = _datos.direccion,
                CP = _datos.cp,
                email = _datos.email,
                Municipio = _datos.ciudad,
                Estado = _datos.estado,
                Pais = _datos.Pais ,
                Telefono = _datos.telefono,
                Delegacion = _datos.ciudad

            };

            Facturacion.clienteRFC = _rfc;
            Facturacion.clienteDireccion = _dir;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Reading Facturacion creates the billing view if its tab was never opened, so its Valida
        /// is still checked.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (Datos.Valida && Facturacion.Valida) {
                DB_Querys querys = new DB_Querys();
                clienteResult = querys.clienteNew(Datos.Cliente, Facturacion.clienteRFC, Facturacion.clienteDireccion);
                // A null result leaves the dialog open and also leaves clienteResult null; on
                // success, DialogResult OK closes the modal form for the caller.
                if (clienteResult != null) {
                    MensajeTraducido m = lang.TraducirMensaje("frm_cliente_new_msg_clienteAgregado");
                    MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MensajeTraducido m = lang.TraducirMensaje("frm_cliente_new_msg_clienteNoAgregado");
                    MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
              
                MensajeTraducido m = lang.TraducirMensaje("frm_cliente_new_msg_camposRequeridos");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Tabs are compared by Name, so clicking the already selected tab returns early without
        /// rebuilding the panel.
        /// </summary>
        private void showContentPanel(uc_ConfigTab tab)
        {
            uc_ConfigTab _tab = Controls.OfType<uc_ConfigTab>().FirstOrDefault(c => c.Selected);
            if (_tab != null)
                if (_tab.Name == tab.Name) return;

            tab.Selected = true;
            Controls.OfType<uc_ConfigTab>().Where(c => c != tab).ToList().ForEach(c => c.Selected = false);
            // Clear only detaches the previous view without disposing it, which lets the cached
            // Datos and Facturacion instances keep their state.
            pnl_contenedor.Controls.Clear();
            switch (tab.TipoTab)
            {
                case TipoConfigTab.FACTURACION:
                    pnl_contenedor.Controls.Add(Facturacion);
                    break;
                case TipoConfigTab.DATOS:
                    pnl_contenedor.Controls.Add(Datos);
                    break;
                default:
                    break;
            }
        }
    }
}
