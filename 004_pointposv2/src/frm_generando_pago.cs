// Escrito para la compilación: frm_generando_pago (devolver a la tarjeta un pago con tarjeta al cancelarlo) no está en
// el primer commit. Pide la devolución del importe a la terminal de tarjetas (Point_TriPos, dirección en el setting
// direccionTerminal); si la terminal la aprueba cancela el pago (cancelPago con la respuesta) e imprime el voucher.
using System;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Point_TriPos;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_generando_pago : MetroForm
    {
        private readonly long pkPago;
        private readonly long pkNota;
        private readonly decimal importe;
        private readonly EmpleadosbyText empleado;

        public frm_generando_pago(long pkPago, long pkNota, decimal importe, EmpleadosbyText empleado)
        {
            InitializeComponent();
            // Translation runs after InitializeComponent so the controls it relabels already
            // exist.
            new CambiarLenguaje(this, false);
            this.pkPago = pkPago;
            this.pkNota = pkNota;
            this.importe = importe;
            this.empleado = empleado;
            // "C2" formats with the current culture's currency symbol and two decimals, e.g. 150.5
            // becomes "$150.50" under a peso or dollar culture.
            lblImporte.Text = importe.ToString("C2");
        }

        private void frm_generando_pago_Shown(object sender, EventArgs e)
        {
            // Cancel is a synchronous call on the UI thread, so pending paint messages are pumped
            // first; otherwise the message and spinner stay blank until the terminal answers.
            Application.DoEvents();
            SaleResponse respuesta = new TriPosTerminal(Properties.Settings.Default.direccionTerminal).Cancel(null, importe);
            if (respuesta.IsApproved)
            {
                // The whole terminal response is stored as JSON together with the cancellation.
                bool cancelado = new DB_Querys().cancelPago(pkPago, empleado.PK_Empleado, JsonConvert.SerializeObject(respuesta));
                // The voucher prints as soon as the terminal approves, before the database result
                // is checked, so the customer has proof of the refund even if the update fails.
                new PrintTicket { id_nota = pkNota }.print_voucher(false, respuesta);
                if (cancelado)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }
                MetroMessageBox.Show(this, "La terminal aprobó la devolución del pago, pero no se pudo cancelar el pago en la base de datos. Conserve el voucher impreso (" + respuesta.StatusCode + ").", "Cancelación de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Abort is used both when the database update fails after an approved refund and
                // when the refund is declined.
                DialogResult = DialogResult.Abort;
                return;
            }
            MetroMessageBox.Show(this, "La terminal no aprobó la devolución del pago (" + respuesta.StatusCode + ").", "Cancelación de pago", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DialogResult = DialogResult.Abort;
        }
    }
}
