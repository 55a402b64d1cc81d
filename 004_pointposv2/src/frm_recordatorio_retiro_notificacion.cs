/*
 * Fills the reminder text with the current cash and the CurrentCashLock setting. Accepting hides
 * the form, asks an owning Form1, if there is one, to run its box-lock reminder, and then closes.
 */
using MetroFramework.Forms;
using System;
using welretec.Lang;
using welretec.Services;

namespace welretec
{
    /// <summary>Aviso (no modal) de que el efectivo en caja pide un retiro.</summary>
    public partial class frm_recordatorio_retiro_notificacion : MetroForm
    {
        CambiarLenguaje lang;

        public frm_recordatorio_retiro_notificacion()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            // The label's designer text is the format string, so its {0} receives the current cash
            // and its {1} the setting.
            lbl_mensaje.Text = string.Format(lbl_mensaje.Text, Globals.CurrentCash, Repository.Settings.CurrentCashLock);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            Hide();
            (Owner as Form1)?.TriggerBoxLockReminder();
            Close();
        }
    }
}
