// Escrito para la compilación: frm_pagos (cobrar una nota, F8) no está en el primer commit. Tipos de pago de
// CTL_Tipos_pagos con los que DB_Querys.setPago sabe registrar: 1 efectivo (con cambio), 2/3 tarjeta de crédito/débito
// y 5 transferencia (últimos dígitos e INE con frm_captura_tc), 8 saldo a favor del cliente.
// saldo es lo que se cobra; cantidad_a_pagar lo que se abonó; saldoPendiente, que el abono no cubrió el saldo.
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_pagos : MetroForm
    {
        private CambiarLenguaje lang;

        public long id_nota;
        public long? fk_cliente;
        public decimal saldo;
        /// <summary>La nota se factura al quedar pagada (lo hace quien llama).</summary>
        public bool req_fact;
        /// <summary>El pago debe cubrir todo el saldo (cobro de los renglones seleccionados).</summary>
        public bool obligatorio;
        public decimal cantidad_a_pagar;
        public bool saldoPendiente;
        public int tipo_pago;

        public frm_pagos()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_pagos_Load(object sender, EventArgs e)
        {
            new DB_Querys().comboboxFillByLocal(cmbTipoPago, "select PK_Tipo_pago, Tipo_pago from CTL_Tipos_pagos where Activo=1 and PK_Tipo_pago in (1,2,3,5,8) order by PK_Tipo_pago;",
                "Tipo_pago", "PK_Tipo_pago", false, null);
            lblSaldoValor.Text = saldo.ToString("C2");
            if ((fk_cliente ?? 0) != 0)
                lblSaldoCliente.Text = "Saldo a favor del cliente: " + new DB_Querys().clienteGetData(fk_cliente.Value).saldo.ToString("C2");
            txtCantidad.Text = saldo.ToString("0.00");
        }

        private int tipoSeleccionado()
        {
            return cmbTipoPago.SelectedValue == null ? 0 : Convert.ToInt32(cmbTipoPago.SelectedValue);
        }

        private void txtCantidad_TextChanged(object sender, EventArgs e)
        {
            decimal cantidad;
            // Change is shown only for cash (type 1). Unparseable text or an amount at or below
            // saldo shows zero. For example, saldo 150.00 and 200.00 typed give 50.00.
            decimal cambio = tipoSeleccionado() == 1 && decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) && cantidad > saldo ? cantidad - saldo : 0;
            lblCambioValor.Text = cambio.ToString("C2");
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            txtCantidad.Text = string.Empty;
            txtCantidad.Focus();
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            tipo_pago = tipoSeleccionado();
            decimal cantidad;
            // No type, unparseable text or an amount of zero or less keeps the form open without
            // registering anything.
            if (tipo_pago == 0 || !decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                txtCantidad.Focus();
                return;
            }
            // When the payment is mandatory it must cover the whole saldo, so a partial amount is
            // refused here.
            if (obligatorio && cantidad < saldo)
            {
                MensajeTraducido msj = lang.TraducirMensaje("frm_pagos_msg_pagoIncompleto");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            frm_captura_tc tarjeta = null;
            // Card and transfer types need the capture dialog. Cancelling it leaves this form open
            // with nothing registered.
            if (tipo_pago == 2 || tipo_pago == 3 || tipo_pago == 5)
            {
                tarjeta = new frm_captura_tc(cmbTipoPago.Text) { Owner = this };
                if (tarjeta.ShowDialog() != DialogResult.OK)
                    return;
            }

            // The registered amount never exceeds saldo. Cash also passes the tendered amount, so
            // with saldo 150 and 200 tendered, 150 is registered and 200 is passed.
            cantidad_a_pagar = Math.Min(cantidad, saldo);
            long cliente = fk_cliente ?? 0;
            DB_Querys q = new DB_Querys();
            bool registrado;
            switch (tipo_pago)
            {
                case 1:
                    registrado = q.setPago(id_nota, cantidad_a_pagar, cantidad, cliente);
                    break;
                case 8:
                    registrado = q.setPago(id_nota, cantidad_a_pagar, cliente, true);
                    break;
                case 5:
                    registrado = q.setPago(id_nota, cantidad_a_pagar, cliente, tarjeta.cvc, tarjeta.ine);
                    break;
                // The combo only offers 1, 2, 3, 5 and 8, so this branch gets 2 or 3, and tarjeta
                // was filled at the capture step.
                default:
                    registrado = q.setPago(id_nota, cantidad_a_pagar, tipo_pago == 2, tarjeta.cvc, cliente, tarjeta.ine) != 0;
                    break;
            }
            if (!registrado)
            {
                // Abort rather than Cancel lets the caller tell a failed registration from a user
                // cancel.
                DialogResult = DialogResult.Abort;
                return;
            }
            saldoPendiente = cantidad_a_pagar < saldo;
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
