// Escrito para la compilación: frm_configurar_cambioPrecio (Ctrl+Alt+F10, sólo administradores) no está en el primer
// commit: guarda el setting CambioPreciosLock, que impide en frm_cambio_precio un precio menor al anterior.
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Lang;

namespace welretec
{
    public partial class frm_configurar_cambioPrecio : MetroForm
    {
        public frm_configurar_cambioPrecio()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            // The checkbox starts from the current CambioPreciosLock value.
            chkBloquearMenor.Checked = Properties.Settings.Default.CambioPreciosLock;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The setting changes and is persisted only on Guardar. Cancel leaves it untouched.
            Properties.Settings.Default.CambioPreciosLock = chkBloquearMenor.Checked;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
