using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Globalization;
using System.Windows.Forms;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    /// <summary>Captura la cantidad de efectivo que se retira de la caja.</summary>
    public partial class frm_efectivo_retiro : MetroForm
    {
        CambiarLenguaje lang;

        public float cantidad_efectivo { get; set; }

        public frm_efectivo_retiro()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            // The keypad writes into textBoxCantidadRetiro with two decimals.
            numerosRetiro.decimales = 2;
            numerosRetiro.Textbox_Destino = textBoxCantidadRetiro;
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            textBoxCantidadRetiro.Texto = string.Empty;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void textBoxCantidadRetiro_TextoPress(object sender, KeyPressEventArgs e)
        {
            Consultas.InternalFunctions.solo_cantidad_tb(sender, e, 2);
            if (e.KeyChar == (char)Keys.Enter)
                btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            float cantidad;
            // Invariant culture makes '.' the decimal separator whatever the thread culture is.
            // Text that fails to parse, or an amount of zero or less, shows a warning and keeps
            // the form open.
            if (float.TryParse(textBoxCantidadRetiro.Texto, NumberStyles.Number, CultureInfo.InvariantCulture, out cantidad) && cantidad > 0)
            {
                cantidad_efectivo = cantidad;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MensajeTraducido msj = lang.TraducirMensaje("frm_efectivo_retiro_msg_cantidadRequerida");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
