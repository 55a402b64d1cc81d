/*
 * Shows a tools menu in which each tile starts an action. Three tiles open another dialog modally:
 * fingerprint registration, order-screen sync, or data download. Two tiles show a translated "not
 * available" notice, and one starts an update check. The constructor subscribes the form to the
 * static AutoUpdater check event, and the FormClosing handler removes that subscription, so update
 * results reach this form only while it is open. Before the download dialog opens, the user must
 * pass two confirmations if local data already exists.
 */
using MetroFramework;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using System;
using System.Windows.Forms;
using AutoUpdaterDotNET;

namespace welretec
{
    public partial class frm_tools : MetroFramework.Forms.MetroForm
    {

        #region Globales
        /// <summary>
        /// Built against this form in the constructor. Every handler uses it to fetch a translated
        /// title and message by key.
        /// </summary>
        CambiarLenguaje lang;
        Form frm_parent;
        #endregion Globales

        #region METODOS
        public frm_tools(Form frm_parent_parameter)
        {
            InitializeComponent();
            frm_parent = frm_parent_parameter;
            lang = new CambiarLenguaje(this, false);
            // The event is static, so AutoUpdater holds a reference to this form until
            // frm_tools_FormClosing removes the handler. Without that removal, a later check could
            // call back into a closed form.
            AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
        }


        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it. The designer also assigns this
            // button as CancelButton, so pressing Esc closes the form the same way.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void tab_imprimir_corte_controlClick(object sender, EventArgs e)
        {
            MensajeTraducido mensajeTraducido = lang.TraducirMensaje("frm_tools_msg_noDisponible");
            MetroMessageBox.Show(this, mensajeTraducido.Mensaje, mensajeTraducido.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void tab_actualizar_point_Click(object sender, EventArgs e)
        {
            
        }

        private void tab_captura_huella_controlClick(object sender, EventArgs e)
        {
            // Owner keeps the registration window tied to this form. ShowDialog blocks here until
            // that window closes.
            var frm = new frm_registro_huellas()
            {
                Owner = this
            };
            frm.ShowDialog();
        }

        private void tab_exporta_bd_controlClick(object sender, EventArgs e)
        {
            // Shows the same not-available notice as the other unimplemented tiles, using the key
            // frm_tools_msg_noDisponible.
            MensajeTraducido mensajeTraducido = lang.TraducirMensaje("frm_tools_msg_noDisponible");
            MetroMessageBox.Show(this, mensajeTraducido.Mensaje, mensajeTraducido.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void tab_descarga_bd_controlClick(object sender, EventArgs e)
        {
            MensajeTraducido mensajeTraducido = lang.TraducirMensaje("frm_tools_msg_noDisponible");
            MetroMessageBox.Show(this, mensajeTraducido.Mensaje, mensajeTraducido.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        private void tab_descarga_Datos_controlClick(object sender, EventArgs e)
        {
            DB_Querys dB_Querys = new DB_Querys();
            // When hasDatos_LDB is true, the user must answer Yes to the first prompt and then
            // anything but No to the data-loss warning. Both prompts default to No (Button2), so
            // pressing Enter cancels. When it is false, no prompt appears.
            if (dB_Querys.hasDatos_LDB())
            {
                MensajeTraducido mensajeTraducido = lang.TraducirMensaje("frm_tools_msg_confirmacion");
                if (MetroMessageBox.Show(this, mensajeTraducido.Mensaje, mensajeTraducido.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    MensajeTraducido mensajeTraducido1 = lang.TraducirMensaje("frm_tools_msg_confirmacionPerdidaDatos");
                    if (MetroMessageBox.Show(this, mensajeTraducido1.Mensaje, mensajeTraducido1.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }

            }

            // Reached only when there is no local data or both confirmations passed.
            frm_descarga_sync frm = new frm_descarga_sync();
            frm.ShowDialog();

        }

        private void tab_actualizar_point_controlClick(object sender, EventArgs e)
        {
            // The result does not come back from this call. It arrives through
            // AutoUpdaterOnCheckForUpdateEvent, which the constructor subscribed.
            AutoUpdater.Start(Repository.Settings.XmlUpdatePath);
        }

        private void AutoUpdaterOnCheckForUpdateEvent(UpdateInfoEventArgs args)
        {
            // A null args value is treated as a failed server query and gets the connection-error
            // message below.
            if (args != null)
            {
                if (args.IsUpdateAvailable)
                {
                    DialogResult dialogResult;
                    // A mandatory update offers only an OK button, so the user cannot decline. An
                    // optional update offers Yes/No instead.
                    if (args.Mandatory)
                    {
                        dialogResult =
                            MetroMessageBox.Show(this,
                                string.Format(
                                    @"Se encuentra la versión {0} disponible. La versión actual es la {1}. Se requiere una actualización. Presione Ok para iniciar la descarga de la aplicación.",
                                    args.CurrentVersion, args.InstalledVersion), "Actualización disponible",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        dialogResult =
                            MetroMessageBox.Show(this,
                                string.Format(
                                    @"Se encuentra la nueva versión {0} disponible. Estás usando la versión {1}. ¿Deseas instalar la actualización ahora?",
                                    args.CurrentVersion, args.InstalledVersion), @"Actualización disponible",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    }

                    // OK from the mandatory dialog and Yes from the optional one both lead to the
                    // download.
                    if (dialogResult.Equals(DialogResult.Yes) || dialogResult.Equals(DialogResult.OK))
                    {
                        try
                        {
                            // The application exits only when DownloadUpdate returns true. A false
                            // result leaves the app running with no message. An exception is shown
                            // with its type name as the title, and the app also keeps running.
                            if (AutoUpdater.DownloadUpdate())
                            {
                                Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MetroMessageBox.Show(this, exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                        }
                    }

                }
                else
                {
                    MetroMessageBox.Show(this, @"Está usando la versión más reciente.", @"No hay actualización disponible",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MetroMessageBox.Show(this,
                    "Ocurrió un problema mientras se consultaba al servidor.\nVerifique su conexión a internet e inténtelo de nuevo", @"Búsqueda de actualización fallida", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        private void uc_ppedidos_controlClick(object sender, EventArgs e)
        {
            // Owner is set to this form as with the fingerprint dialog, and ShowDialog blocks
            // until the sync window closes.
            frm_sincronizar_PP Frm = new frm_sincronizar_PP()
            {
                Owner = this
            };

            Frm.ShowDialog();

        }

        private void frm_tools_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes the handler added in the constructor, so a later update check does not reach
            // this closed form.
            AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;

        }
    }
}
