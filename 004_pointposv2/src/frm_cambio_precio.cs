// Escrito para la compilación: frm_cambio_precio (nuevo precio de un renglón de la nota, F11) no está en el primer
// commit. Con el setting CambioPreciosLock (frm_configurar_cambioPrecio) no acepta un precio menor al anterior.
// El cambio lo autoriza un empleado (frm_capturar_huella): empleado_autoriza.
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_cambio_precio : MetroForm
    {
        private CambiarLenguaje lang;
        /// <summary>
        /// Backing field read by the difference label and by the lock check.
        /// </summary>
        private float anterior;

        public float precio_nuevo;
        public EmpleadosbyText empleado_autoriza;

        public string producto
        {
            get { return lblProductoValor.Text; }
            set { lblProductoValor.Text = value; }
        }

        /// <summary>
        /// The setter also clears the new price. That fires TextChanged, which blanks the
        /// difference label.
        /// </summary>
        public float precio_anterior
        {
            get { return anterior; }
            set
            {
                anterior = value;
                lblPrecioAnteriorValor.Text = value.ToString("C2");
                txtPrecioNuevo.Text = string.Empty;
            }
        }

        public frm_cambio_precio()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void txtPrecioNuevo_TextChanged(object sender, EventArgs e)
        {
            float nuevo;
            // Parsing uses the current culture, and text that can't be parsed blanks the label.
            // For example, a previous price of 12.50 and typed text 15 show 2.50 as currency.
            lblDiferenciaValor.Text = float.TryParse(txtPrecioNuevo.Text.Trim(), out nuevo) ? (nuevo - anterior).ToString("C2") : string.Empty;
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            float nuevo;
            // Empty, non-numeric, zero or negative input just returns focus to the box with no
            // message.
            if (!float.TryParse(txtPrecioNuevo.Text.Trim(), out nuevo) || nuevo <= 0)
            {
                txtPrecioNuevo.Focus();
                return;
            }
            // While the lock setting is on, only a lower price is refused; an equal price passes.
            if (Repository.Settings.CambioPreciosLock && nuevo < anterior)
            {
                MensajeTraducido msj = lang.TraducirMensaje("frm_cambio_precio_msg_warningNoMenor");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The change needs a second, modal authorization step. If it is cancelled, this dialog
            // stays open and neither result field is set.
            frm_capturar_huella huella = new frm_capturar_huella() { Owner = this };
            if (huella.ShowDialog() != DialogResult.OK)
                return;
            // The results are set only after authorization, and then DialogResult OK closes the
            // dialog.
            empleado_autoriza = huella.Empleado_autoriza;
            precio_nuevo = nuevo;
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
