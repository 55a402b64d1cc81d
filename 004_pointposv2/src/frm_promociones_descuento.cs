// Escrito para la compilación: frm_promociones_descuento (descuento manual en porcentaje a los renglones de una nota
// o cotización, F5) no está en el primer commit. Lo autoriza un empleado (frm_capturar_huella): un administrador
// (nivel 1) cualquiera; los demás hasta su descuento máximo (CTL_Empleados.max_desc, en porcentaje).
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_promociones_descuento : MetroForm
    {
        /// <summary>
        /// Prefers the limit check over authorizing anything: administrators (Nivel 1) may grant
        /// any percentage; others only up to their own descuento, e.g. a limit of 15 allows 15 but
        /// not 15.5.
        /// </summary>
        private CambiarLenguaje lang;

        public EmpleadosbyText empleado;
        /// <summary>Descuento en porcentaje (10 = 10 %).</summary>
        public decimal porcentaje;
        /// <summary>El mismo porcentaje, con el nombre que usa la nota de restaurante.</summary>
        public decimal pDescuento { get { return porcentaje; } }

        public frm_promociones_descuento()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            txtDescuento.Text = string.Empty;
            txtDescuento.Focus();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            decimal valor;
            // Text that isn't a number, zero, negatives and anything over 100 keep the dialog
            // open.
            if (!decimal.TryParse(txtDescuento.Text.Trim(), out valor) || valor <= 0 || valor > 100)
            {
                txtDescuento.Focus();
                return;
            }
            frm_capturar_huella huella = new frm_capturar_huella() { Owner = this };
            if (huella.ShowDialog() != DialogResult.OK)
                return;
            EmpleadosbyText autoriza = huella.Empleado_autoriza;
            if (autoriza.Nivel != 1 && valor > (decimal)autoriza.descuento)
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_faltaPermisos");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Both fields are set only after authorization passes, so callers should read them
            // only on OK.
            empleado = autoriza;
            porcentaje = valor;
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
