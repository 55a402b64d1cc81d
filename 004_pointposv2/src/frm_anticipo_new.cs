/*
 * Dialog that records a customer advance payment: the user picks a customer, picks cash, credit
 * card or debit card, and builds an amount from denomination buttons, an on-screen keypad or
 * typing. Every edit to the amount goes through textBoxCantidadPago_TextoUp, which re-parses the
 * text into cantidad_anticipo and enables the authorize button only when the amount is positive
 * and a customer is set. Authorizing asks for a fingerprint capture, tied to the open shift's
 * employee when there is one, and only a successful capture closes the form with OK. The caller
 * then reads cliente, tipo_pago, cantidad_anticipo and empleado from the public members.
 */
using MetroFramework;
using MetroFramework.Forms;
using welretec.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using welretec.Consultas;

namespace welretec
{
    public partial class frm_anticipo_new : MetroForm
    {
        private CambiarLenguaje lang;
        /// <summary>
        /// Set by the radio button handlers: 1 for cash, 2 for credit card, 3 for debit card.
        /// </summary>
        public int tipo_pago;
        /// <summary>
        /// Kept in step with the amount text by textBoxCantidadPago_TextoUp; select_anticipo and
        /// select_buscar_cliente rely on it being current.
        /// </summary>
        public float cantidad_anticipo;
        public welretec.Consultas.Resultados.EmpleadosbyText empleado;

        private welretec.Consultas.Resultados.ClienteDataByText _cliente;
        /// <summary>
        /// May be set before the form is shown; frm_anticipo_new_Load then shows the name and skips
        /// straight to the amount box.
        /// </summary>
        public welretec.Consultas.Resultados.ClienteDataByText cliente
        {
            get { return _cliente; }
            set { _cliente = value; }
        }

        public frm_anticipo_new()
        {
            InitializeComponent();
            CultureInfo c = new CultureInfo("es-MX");
            Thread.CurrentThread.CurrentCulture = c;
            lang = new Lang.CambiarLenguaje(this, false);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void frm_anticipo_new_Load(object sender, EventArgs e)
        {
            txb_cliente.Texto_BackColor = Color.FromArgb(255, 255, 204);
            txb_cliente.Texto_Font = new Font("Segoe UI", 18);
            txb_cliente.Texto_Align = HorizontalAlignment.Left;
            txb_cliente.Texto_MaxLength = 50;
            txb_cliente.multiline = false;

            textBoxCantidadPago.Texto_BackColor = Color.FromArgb(255, 255, 204);
            textBoxCantidadPago.Texto_Font = new Font("Segoe UI", 26);
            textBoxCantidadPago.Texto_Align = HorizontalAlignment.Center;
            textBoxCantidadPago.Texto_MaxLength = 8;

            // Checking cash here fires metroRadioButtonPagoEfectivo_CheckedChanged, which sets
            // tipo_pago to 1 and enables the denomination buttons.
            metroRadioButtonPagoEfectivo.Checked = true;

            if (cliente != null)
            {
                txb_cliente.Texto = string.Empty;
                txb_cliente.Texto = cliente.Nombre + " " + cliente.Apellidos;
                ActiveControl = textBoxCantidadPago;
            }
            else
            {
                ActiveControl = txb_cliente;
            }

            numerosPago.decimales = 2;
            // Two decimals and this destination must be assigned after the amount box is styled
            // above; numerosPago_ButtonClick then tidies whatever the keypad wrote.
            numerosPago.Textbox_Destino = textBoxCantidadPago;
        }

        private void btn_buscar_cliente_Click(object sender, EventArgs e)
        {
            edit_cliente();
        }

        void edit_cliente()
        {
            select_buscar_cliente();
        }

        private void select_buscar_cliente()
        {
            // The current text of the customer box is passed in as the starting search.
            frm_cliente_select clienteSelect = new frm_cliente_select(txb_cliente.Texto);
            clienteSelect.ShowDialog();

            if (clienteSelect.DialogResult == DialogResult.OK)
            {
                this.cliente = clienteSelect.clienteResult;
                txb_cliente.Texto = (cliente.Nombre + " " + cliente.Apellidos).Trim();
                txb_cliente.Texto.Substring(1);
                ActiveControl = textBoxCantidadPago;

                // Needed because TextoUp left the button disabled while no customer was chosen,
                // even if an amount was already typed.
                if (cantidad_anticipo > 0)
                {
                    btnSeleccionar.Enabled = true;
                }
            }
        }

        private void btnBorrarDigito_Click(object sender, EventArgs e)
        {
            string anterior = textBoxCantidadPago.Texto;
            int longitud = textBoxCantidadPago.Texto.Length;
            if (longitud > 0)
            { // Si el campo tiene por lo menos 1 caracter, se debe permitir eliminar un dígito.
                int longitudmenosuno = longitud - 1;
                textBoxCantidadPago.Texto = anterior.Remove(longitudmenosuno);
                // Recomputes the amount from the shortened text, e.g. "125" becomes "12" and
                // cantidad_anticipo 12.
                textBoxCantidadPago_TextoUp(null, null);
                if (textBoxCantidadPago.Texto.Length == 0)
                { // Si al eliminar este dígito el campo queda en vacío, se tiene que deshabilitar el botón de autorizar.
                    btnSeleccionar.Enabled = false;
                }
            }
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            // Resets to "0" rather than empty; TextoUp then yields 0 and keeps the authorize
            // button off.
            textBoxCantidadPago.Texto = "0";
            btnSeleccionar.Enabled = false;
            textBoxCantidadPago_TextoUp(null, null);
        }

        private void agregar_moneda(double cantidad)
        {
            // Adds the denomination to the current amount and rounds to two decimals, e.g. "10.5"
            // plus 0.5 gives "11"; an empty box simply takes the denomination.
            if (textBoxCantidadPago.Texto.Trim() != "" && textBoxCantidadPago.Texto.Trim().Length > 0)
            {
                textBoxCantidadPago.Texto = (Math.Round(Convert.ToDouble(textBoxCantidadPago.Texto) + cantidad, 2)).ToString();
            }
            else
            {
                textBoxCantidadPago.Texto = cantidad.ToString();
            }

            // The text is selected and focused, and TextoUp runs so the new total reaches
            // cantidad_anticipo and the button state.
            textBoxCantidadPago.select_all_text();
            textBoxCantidadPago.Focus();
            textBoxCantidadPago_TextoUp(null, null);
        }

        private void metroButton500_Click(object sender, EventArgs e)
        {
            agregar_moneda(500);
        }

        private void metroButton200_Click(object sender, EventArgs e)
        {
            agregar_moneda(200);
        }

        private void metroButton100_Click(object sender, EventArgs e)
        {
            agregar_moneda(100);
        }

        private void metroButton20_Click(object sender, EventArgs e)
        {
            agregar_moneda(20);
        }

        private void metroButton50_Click(object sender, EventArgs e)
        {
            agregar_moneda(50);
        }

        private void metroButton1_Click(object sender, EventArgs e)
        {
            agregar_moneda(1);
        }

        private void metroButton2_Click(object sender, EventArgs e)
        {
            agregar_moneda(2);
        }

        private void metroButton05_Click(object sender, EventArgs e)
        {
            agregar_moneda(0.5);
        }

        private void metroButton5_Click(object sender, EventArgs e)
        {
            agregar_moneda(5);
        }

        private void metroButton10_Click(object sender, EventArgs e)
        {
            agregar_moneda(10);
        }

        private void metroRadioButtonPagoEfectivo_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButtonPagoEfectivo.Checked)
            {
                this.tipo_pago = 1;
                // Only the credit button is cleared here; each handler acts only for the button
                // that became checked, so the cleared buttons' handlers do nothing.
                metroRadioButtonTarjetaCredito.Checked = false;

                // Cash is the only method that re-enables the ten denomination buttons that
                // pago_tarjeta turns off.
                metroButton10.Enabled = true;
                metroButton100.Enabled = true;
                metroButton20.Enabled = true;
                metroButton200.Enabled = true;
                metroButton500.Enabled = true;

                metroButton05.Enabled = true;
                metroButton5.Enabled = true;
                metroButton2.Enabled = true;
                metroButton1.Enabled = true;
                metroButton50.Enabled = true;

                ActiveControl = textBoxCantidadPago;
                textBoxCantidadPago.Select();
                textBoxCantidadPago.Focus();
            }
        }

        private void metroRadioButtonTarjeta_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButtonTarjetaCredito.Checked)
            {
                this.tipo_pago = 2;
                metroRadioButtonPagoEfectivo.Checked = false;
                metroRadioButtonTarjetaDebito.Checked = false;

                pago_tarjeta();
            }
        }

        private void metroRadioButtonTarjetaDebito_CheckedChanged(object sender, EventArgs e)
        {
            if (metroRadioButtonTarjetaDebito.Checked)
            {
                this.tipo_pago = 3;
                metroRadioButtonPagoEfectivo.Checked = false;
                metroRadioButtonTarjetaCredito.Checked = false;

                pago_tarjeta();
            }
        }

        /// <summary>
        /// Shared by both card handlers: card amounts are entered only by keypad or typing, so all
        /// ten denomination buttons are disabled and focus moves to the amount.
        /// </summary>
        public void pago_tarjeta()
        {
            metroButton10.Enabled = false;
            metroButton100.Enabled = false;
            metroButton20.Enabled = false;
            metroButton200.Enabled = false;
            metroButton500.Enabled = false;

            metroButton05.Enabled = false;
            metroButton5.Enabled = false;
            metroButton2.Enabled = false;
            metroButton1.Enabled = false;
            metroButton50.Enabled = false;

            ActiveControl = textBoxCantidadPago;
            textBoxCantidadPago.Select();
            textBoxCantidadPago.Focus();
        }

        /// <summary>
        /// Removes leading zeros after a keypad press without breaking fractions below one. With a
        /// dot not at the start, zeros are stripped only if the digit before the dot is not zero:
        /// "012.5" becomes "12.5" while "0.5" stays. Otherwise a leading zero is removed by a
        /// number round trip: "05" becomes "5".
        /// </summary>
        private void numerosPago_ButtonClick(object sender, EventArgs e)
        {
            int posicion = textBoxCantidadPago.Texto.IndexOf('.');

            if (posicion != -1 && posicion > 0)
            {
                char scaracter = textBoxCantidadPago.Texto[posicion - 1];
                if (scaracter != '0')
                {
                    textBoxCantidadPago.Texto = textBoxCantidadPago.Texto.TrimStart('0');
                }
            }
            else
            {
                if (textBoxCantidadPago.Texto[0] == '0')
                {
                    textBoxCantidadPago.Texto = Convert.ToDouble(textBoxCantidadPago.Texto).ToString();
                }
            }

            textBoxCantidadPago_TextoUp(null, null);
        }

        private void textBoxCantidadPago_TextoPress(object sender, KeyPressEventArgs e)
        {
            // The third argument, 2, matches the two decimals set on the keypad.
            InternalFunctions.solo_cantidad_tb(sender, e, 2);
            // Enter submits, but only while the authorize button is enabled, so it follows the
            // same positive-amount-and-customer rule.
            if (e.KeyChar == (char)13 && btnSeleccionar.Enabled)
            {
                select_anticipo();
            }
        }

        /// <summary>
        /// Called with null arguments by the other handlers, so it must not use sender or e.
        /// Math.Round on a decimal rounds midpoints to even: "12.345" gives 12.34 and "12.355"
        /// gives 12.36 before the cast to float. An empty box counts as 0.
        /// </summary>
        private void textBoxCantidadPago_TextoUp(object sender, KeyEventArgs e)
        {
            cantidad_anticipo = textBoxCantidadPago.Texto != "" ? (float)Math.Round(Convert.ToDecimal(textBoxCantidadPago.Texto), 2) : 0;

            if (cantidad_anticipo > 0 && cliente != null)
            {
                btnSeleccionar.Enabled = true;
            }
            else
            {
                btnSeleccionar.Enabled = false;
            }
        }

        private void txb_cliente_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the customer box is consumed and opens the customer search instead.
            if (e.KeyChar == (char)13)
            {
                e.Handled = true;
                btn_buscar_cliente_Click(null, null);
            }
        }

        private void textBoxCantidadPago_Leave(object sender, EventArgs e)
        {
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            select_anticipo();
        }

        private void select_anticipo()
        {
            // Checked again here because Enter and the button can reach this method; the warnings
            // below report the first failing condition, customer before amount.
            if (cliente != null && cantidad_anticipo > 0)
            {
                // No open shift, read as 0, gives a null employee id for the fingerprint form;
                // otherwise the shift's employee is looked up. idJornada queries the database on
                // each read, so a nonzero shift is fetched twice here.
                long? idEmpleado = (idJornada == 0)
                    ? new long?()
                    : new welretec.Consultas.DB_Querys().getJornadaDetail(idJornada).FK_Empleado;

                frm_capturar_huella huella_cajero = new frm_capturar_huella(idEmpleado);

                // Cancelling the fingerprint capture leaves the form open with its values intact.
                if (huella_cajero.ShowDialog() == DialogResult.OK)
                {
                    empleado = huella_cajero.Empleado_autoriza;
                    // Setting DialogResult on a modal form closes it; empleado must be stored
                    // first so the caller can read it.
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                if (cliente == null)
                {
                    Resultados.MensajeTraducido msgWarnCliente = lang.TraducirMensaje("frm_anticipo_new_msg_warningCliente");
                    MetroMessageBox.Show(this, msgWarnCliente.Mensaje, msgWarnCliente.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    if (cantidad_anticipo <= 0)
                    {
                        Resultados.MensajeTraducido msgWarnAnticipo = lang.TraducirMensaje("frm_anticipo_new_msg_warningAnticipo");
                        MetroMessageBox.Show(this, msgWarnAnticipo.Mensaje, msgWarnAnticipo.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Not cached: each read runs a new database query for the open shift.
        /// </summary>
        long idJornada
        {
            get
            {
                return new DB_Querys().getOpenJornada();
            }
        }
    }
}
