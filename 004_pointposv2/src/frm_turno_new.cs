using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using welretec.Services;

namespace welretec
{
    public partial class frm_turno_new : MetroFramework.Forms.MetroForm
    {
        // Variable que pide el lenguaje
        welretec.Lang.CambiarLenguaje lang;

        // Variable que guarda el pk del empleado que autoriza
        Int64 pkEmpleadoAutoriza = 0;

        public frm_turno_new()
        {
            InitializeComponent();
            // The culture applies to the whole UI thread, so the float.Parse in btn_aceptar_Click
            // and the clock text follow es-MX formatting.
            CultureInfo newCulture = new CultureInfo("es-MX");
            Thread.CurrentThread.CurrentCulture = newCulture;

            // Two decimals, matching the limit passed to solo_cantidad.
            numeros1.decimales = 2;
            numeros1.Textbox_Destino = txt_efectivo_caja;

            // Cambiar Lenguaje
            lang = new welretec.Lang.CambiarLenguaje(this, false);
        }

        private void tmr_hora_caja_Tick(object sender, EventArgs e)
        {
            // Ponemos la hora en la pantalla
            lbl_hora_inicio.Text = DateTime.Now.ToLongTimeString().ToUpper();
        }

        private void frm_turno_new_Load(object sender, EventArgs e)
        {
            txt_efectivo_caja.Texto_BackColor = System.Drawing.Color.FromArgb(255,255,204);
            txt_efectivo_caja.Texto_Font = new System.Drawing.Font("Segoe UI", 24);
            txt_efectivo_caja.Texto_Align = HorizontalAlignment.Left;
            txt_efectivo_caja.Texto_MaxLength = 10;
            txt_efectivo_caja.multiline = false;

            // Ponemos la hora en la pantalla
            lbl_hora_inicio.Text = DateTime.Now.ToLongTimeString().ToUpper();

            // Arrancamos el Timer
            tmr_hora_caja.Start();
        }

        /// <summary>
        /// Only a Cancel result keeps the window open. Abort from btn_cancelar_Click, and OK or
        /// Retry from btn_aceptar_Click, all close it and stop the timer first.
        /// </summary>
        private void frm_turno_new_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Si se cancela la apertura de caja no cierra la ventana
            if (this.DialogResult == DialogResult.Cancel)
                e.Cancel = true;
            else // Si se acepta se detiene el timer para que no truene
                tmr_hora_caja.Stop();
        }

        private void btn_asignar_empleado_Click(object sender, EventArgs e)
        {
            // Pedimos el empleado
            frm_capturar_huella capturar_huella = new frm_capturar_huella(null) { Owner = this };
            // Only an accepted scan replaces the employee, so a cancelled scan keeps any earlier
            // one.
            if (capturar_huella.ShowDialog() == DialogResult.OK)
            {
                // Mostramos que se escaneo con exito
                pkEmpleadoAutoriza = capturar_huella.Empleado_autoriza.PK_Empleado;
                lbl_empleado.Text = capturar_huella.Empleado_autoriza.Nombre + " " + capturar_huella.Empleado_autoriza.Apellidos;

                // Ponemos el foco en lo que el usuario puede escribir
                txt_efectivo_caja.select_all_text();
                txt_efectivo_caja.Focus();

            }
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            // Se cancela la apertura de caja
            this.DialogResult = DialogResult.Abort;
        }

        private void txb_efectivo_caja_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        private void txb_efectivo_caja_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Referenciamos el textbox
            TextBox txb = txt_efectivo_caja.TextBox_Control;

            // Enviamos al validador 
            welretec.Consultas.InternalFunctions.solo_cantidad(txb, e, 2);
        }

        /// <summary>
        /// Strips the thousands separators and currency sign so the text holds only the number that
        /// float.Parse reads later.
        /// </summary>
        private void txb_efectivo_caja_Enter(object sender, EventArgs e)
        {
            // Lo dejamos solo como cantidad
            txt_efectivo_caja.Texto = txt_efectivo_caja.Texto.Replace(",", "").Replace("$", "");
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            float capital;

            // Corroboramos que los datos no esten vacios y recolectamos variables
            if (string.IsNullOrEmpty(txt_efectivo_caja.Texto))
            {
                // Para saber el tipo de pago usamos la instancia para traducir

                Consultas.Resultados.MensajeTraducido mensaje = lang.TraducirMensaje("frm_turno_new_msg_fondoCaja");
                // An empty amount is not an error. Yes opens the shift with a zero fund and writes
                // "0" back to the box. No returns and leaves the form open for editing.
                if (MetroFramework.MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    capital = 0;
                    txt_efectivo_caja.Texto = 0.ToString();
                }
                else
                {
                    return;
                }
            }
            else
                capital = float.Parse(txt_efectivo_caja.Texto);                         
            
            // Zero means no fingerprint has been accepted yet, so the form stays open until an
            // employee is assigned.
            if (pkEmpleadoAutoriza == 0)
            {
                // Para saber el error usamos la instancia para traducir
                Consultas.Resultados.MensajeTraducido mensaje = lang.TraducirMensaje("frm_turno_new_msg_empleado");
                MetroFramework.MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Guardamos la jornada en la base de datos
                welretec.Consultas.Resultados.jornadaAdd_Result respuesta = new Consultas.DB_Querys().jornadaAdd(pkEmpleadoAutoriza, capital);

                // On success the opening fund becomes the current cash, for example 1500.5 gives
                // 1500.5m. Either result closes the form, and the caller decides what Retry means.
                if (respuesta.success)
                {
                    Globals.CurrentCash=Convert.ToDecimal(capital);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Retry;
                }
            }
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            txt_efectivo_caja.Texto = string.Empty;
            txt_efectivo_caja.select_all_text();
            txt_efectivo_caja.Focus();
        }

        private void btnBorrarDigito_Click(object sender, EventArgs e)
        {
            string text = txt_efectivo_caja.Texto;
            Int32 length = txt_efectivo_caja.Texto.Length;

            // Empty text is left alone. Otherwise only the last character is dropped, so "120.5"
            // becomes "120.".
            if (length > 0)
            {
                int valor = length - 1;
                txt_efectivo_caja.Texto = text.Remove(valor);
            }
        }

    }
}
