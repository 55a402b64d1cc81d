/*
 * Shows the result of a license check. The Load handler reads Estado, which must be set before the
 * form loads, and fills the labels with translated text. For state 0 it also reads DatosLicencia
 * as JSON and adds the account name and branch. The single button closes the dialog with a result
 * that also depends on Estado.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

using welretec.Lang;

namespace welretec
{
    /// <summary>
    /// Resultado de la activación de una licencia (frm_activar_licencia):
    /// Estado 0 = activada (DatosLicencia trae la respuesta del servicio), 1 = licencia incorrecta o expirada,
    /// 2 = error al validar (sin servicio). Devuelve OK si quedó activada; si no, Retry (intentar de nuevo).
    /// </summary>
    public partial class frm_mensaje_licencia : MetroFramework.Forms.MetroForm
    {
        CambiarLenguaje lang;

        public int Estado { get; set; }
        public string DatosLicencia { get; set; }

        public frm_mensaje_licencia()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_mensaje_licencia_Load(object sender, EventArgs e)
        {
            if (Estado == 0)
            {
                lblEstadoLicencia.Text = lang.TraducirTexto("frm_mensaje_licencia_code_msjCorrecto_lblEstadoLicencia", "Su licencia es correcta");
                lblInfoAdicional.Text = string.Format(lang.TraducirTexto("frm_mensaje_licencia_code_msjCorrecto_lblInfoAdicional", "Fecha: {0}"), DateTime.Now.ToShortDateString());
                try
                {
                    // If DatosLicencia is null or not valid JSON, the catch swallows the error, so
                    // name and branch stay hidden while the success text remains. A missing key
                    // yields null, so the label only gets the added space.
                    JObject datos = JObject.Parse(DatosLicencia);
                    lblNom.Text += " " + datos["Account_Name"];
                    lblSuc.Text += " " + datos["Sucursal"];
                    lblNom.Visible = lblSuc.Visible = true;
                }
                catch
                {
                }
            }
            else
            {
                // Any state other than 0 or 1, for example 2, gets the error text.
                lblEstadoLicencia.Text = Estado == 1
                    ? lang.TraducirTexto("frm_mensaje_licencia_code_msjIncorrecto_lblEstadoLicencia", "La licencia asignada a esta terminal ha expirado o es incorrecta")
                    : lang.TraducirTexto("frm_mensaje_licencia_code_msjError_lblEstadoLicencia", "Lo sentimos ocurrió un error al validar su licencia");
                lblInfoAdicional.Text = string.Empty;
                // The button text changes only on failure; on success it keeps its designer text.
                btnReiniciarPoint.Text = lang.TraducirTexto("frm_mensaje_licencia_code_msjIncorrecto_btnReiniciarPoint", "Intentar de nuevo");
            }
        }

        private void btnReiniciarPoint_Click(object sender, EventArgs e)
        {
            // Only state 0 returns OK; state 1 or 2 returns Retry.
            this.DialogResult = Estado == 0 ? DialogResult.OK : DialogResult.Retry;
        }
    }
}
