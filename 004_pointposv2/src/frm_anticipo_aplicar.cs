// Escrito para la compilación: frm_anticipo_aplicar (pagar una nota con el saldo a favor del cliente, F7) no está en
// el primer commit. El pago se registra como tipo 8 (DB_Querys.setPago con anticipo); el trigger DescuentaSaldo de la
// base lo descuenta del saldo del cliente.
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_anticipo_aplicar : MetroForm
    {
        private CambiarLenguaje lang;

        public string cliente;
        public long pk_cliente;
        public long pk_nota;
        public decimal saldo_disponible;
        public decimal saldo_pendiente_a_pagar;

        public frm_anticipo_aplicar()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_anticipo_aplicar_Load(object sender, EventArgs e)
        {
            lblCliente.Text = cliente ?? string.Empty;
            lblSaldoDisponible.Text = saldo_disponible.ToString("C2");
            lblSaldoPagar.Text = saldo_pendiente_a_pagar.ToString("C2");
            // The default amount is the smaller of the available credit and the pending balance,
            // and never below zero. For example, a credit of 150 and a pending balance of 80 gives
            // "80.00".
            txtCantidad.Text = Math.Max(0, Math.Min(saldo_disponible, saldo_pendiente_a_pagar)).ToString("0.00");
            // Without a client key or a positive credit the button stays disabled, so no advance
            // payment can be attempted.
            btnSeleccionar.Enabled = pk_cliente != 0 && saldo_disponible > 0;
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            decimal cantidad;
            // Input that is empty, not numeric, zero or negative keeps the dialog open and puts
            // focus back on the amount.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                txtCantidad.Focus();
                return;
            }
            // OK closes the dialog only when setPago reports success. On false the dialog stays
            // open behind the error message.
            if (new DB_Querys().setPago(pk_nota, cantidad, pk_cliente, true))
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MensajeTraducido msj = lang.TraducirMensaje("frm_anticipo_aplicar_msg_errorCargoAnticipo");
            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
