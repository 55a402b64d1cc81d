// Escrito para la compilación: frm_cotizacion_enviar (enviar una cotización en PDF al correo del cliente, desde
// frm_seleccionar_cotizacion y frm_cotizacion_reporte) no está en el primer commit. El envío lo hace
// DB_Querys.enviaCotizacion con el servidor SMTP de la configuración.
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_cotizacion_enviar : MetroFramework.Forms.MetroForm
    {
        private readonly long pkCotizacion;
        private CambiarLenguaje lang;

        /// <param name="cliente">Clave del cliente de la cotización (vacía si no tiene); su correo se propone.</param>
        public frm_cotizacion_enviar(string cliente, long pkCotizacion)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            this.pkCotizacion = pkCotizacion;
            if (long.TryParse(cliente, out long pkCliente) && pkCliente != 0)
                txt_correo.Texto = new DB_Querys().getClienteInfo(pkCliente).FirstOrDefault()?.email ?? "";
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (!txt_correo.Valido)
            {
                MensajeTraducido m = lang.TraducirMensaje("frm_cotizacion_enviar_msg_correoNoEnviado2");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cursor = Cursors.WaitCursor;
            bool enviado = new DB_Querys().enviaCotizacion(pkCotizacion, frm_cotizacion_reporte.Pdf(pkCotizacion), txt_correo.Texto.Trim());
            Cursor = Cursors.Default;
            if (enviado)
            {
                MensajeTraducido m = lang.TraducirMensaje("frm_cotizacion_enviar_msg_correoEnviado");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                DialogResult = DialogResult.OK;
            }
            else
            {
                MensajeTraducido m = lang.TraducirMensaje("frm_cotizacion_enviar_msg_correoNoEnviado");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
