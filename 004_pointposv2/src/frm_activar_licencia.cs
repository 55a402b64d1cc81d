/*
 * License activation dialog: the user drops a file onto the panel or picks one through the file
 * dialog, and both paths read the whole file as text and pass it to validar_licencia. That method
 * sends the text, together with this machine's public IP, MAC address and host name, to
 * Licensing.Lcing_activate. It then shows frm_mensaje_licencia with the outcome and copies that
 * dialog's result into this form's DialogResult.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

using welretec.Consultas;
using welretec.Lang;
using welretec.Properties;

namespace welretec
{
    public partial class frm_activar_licencia : MetroFramework.Forms.MetroForm
    {
        CambiarLenguaje lang;
        /// <summary>
        /// Kept as a field so the .point filter set in Load still applies on every later click.
        /// </summary>
        OpenFileDialog fileDialogBuscarLicencia = new OpenFileDialog();
        public frm_activar_licencia()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        /// <summary>
        /// Wired to both MouseEnter and MouseHover; MouseLeave restores the designer's DimGray.
        /// </summary>
        private void panelActivarLicencia_MouseHover(object sender, EventArgs e)
        {
            lblArrastreYSuelte.ForeColor = System.Drawing.Color.WhiteSmoke;
        }

        private void panelActivarLicencia_MouseLeave(object sender, EventArgs e)
        {
            lblArrastreYSuelte.ForeColor = System.Drawing.Color.DimGray;
        }

        private void panelActivarLicencia_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops get the Copy effect; any other data leaves the effect unchanged.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void panelActivarLicencia_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string[] archivosArrastrados = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped file is read; any read or activation error is shown with
                // the translated message plus the exception text.
                StreamReader obj = new StreamReader(archivosArrastrados[0]);
                string archivo = obj.ReadToEnd();
                obj.Close();
                validar_licencia(archivo);
            }
            catch (Exception ex)
            {
                Consultas.Resultados.MensajeTraducido traduccion = lang.TraducirMensaje("frm_activar_licencia_msg_errorArrastrar");
                MetroFramework.MetroMessageBox.Show(
                   this,
                   traduccion.Mensaje + ":\n" + ex,
                   traduccion.Titulo,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
            }
        }

        private void btnBuscarLicencia_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception on this path is discarded without a message.
                DialogResult result = fileDialogBuscarLicencia.ShowDialog(); // Show the dialog.
                if (result == DialogResult.OK) // Test result.
                {
                    string archivo;
                    StreamReader obj = new StreamReader(fileDialogBuscarLicencia.FileName);
                    archivo = obj.ReadToEnd();
                    obj.Close();
                    validar_licencia(archivo);
                }
            }
            catch
            {

            }
        }

        private void frm_activar_licencia_Load(object sender, EventArgs e)
        {
            fileDialogBuscarLicencia.DefaultExt = ".point";
            fileDialogBuscarLicencia.Filter = "Archivo Point (*.point)|*.point";
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Sets Cancel as this form's result.
            this.DialogResult = DialogResult.Cancel;
        }

        private void validar_licencia(String archivo)
        {
            frm_mensaje_licencia mensaje = new frm_mensaje_licencia();
            try
            {
                // An exception while gathering these values or activating sets Estado to 2.
                string ip = InternalFunctions.getPublicIp();
                string mac = InternalFunctions.getMacAddress();
                string host = InternalFunctions.getHostName();
                string LicenseWorks = new Licensing().Lcing_activate(archivo, mac, ip, host);
                // A null reply sets Estado to 1; any other reply is passed to the message form.
                // The raw license text and the check time are then saved, and the offline
                // allowance is reset to 30 days.
                if (LicenseWorks == null)
                    mensaje.Estado = 1;
                else
                {
                    mensaje.DatosLicencia = LicenseWorks;
                    Settings.Default["licenseKey"] = archivo;
                    Settings.Default["lastLicenseCheck"] = DateTime.Now;
                    Settings.Default["offlineDaysLeft"] = 30;
                    Settings.Default.Save();
                }
            }
            catch
            {
                mensaje.Estado = 2;
            }
            // The message form is shown for success and for failure alike.
            this.DialogResult = mensaje.ShowDialog();
        }

        private void frm_activar_licencia_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
    }
}
