/*
 * A cash-payment dialog. The amount is typed or entered on the on-screen number pad into
 * textBoxCantidadPago, a reference is required and comments are optional. Every edit path (keys,
 * pad, both delete buttons, the reference field) ends in textBoxCantidadPago_TextoUp, which stores
 * the parsed amount in cantidad_efectivo and enables Aceptar only when the amount parses and the
 * reference is not empty. Accepting copies the trimmed comments and reference into public
 * properties and closes with DialogResult.OK, so the caller reads cantidad_efectivo, comentarios
 * and referencia after the dialog returns.
 */
using welretec.Consultas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using MetroFramework.Forms;
using System.Globalization;
using System.Threading;
using welretec.Lang;

namespace welretec
{
    public partial class frm_efectivo_pago : MetroForm
    {
        CambiarLenguaje lang;

        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;

        private welretecUserControls.TextBox txtReferencia;
        private MetroFramework.Controls.MetroLabel lblReferencia;
        private MetroFramework.Controls.MetroButton btnBorrarTodo;
        private MetroFramework.Controls.MetroButton btnBorrarDigito;
        private welretecUserControls.TextBox textBoxCantidadPago;
        private welretecUserControls.Numeros numerosPago;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroLabel lblComentarios;
        private welretecUserControls.TextBox txtComentarios;
        private System.Windows.Forms.Panel panel1;

        public frm_efectivo_pago()
        {
            InitializeComponent();

            CultureInfo ci = new CultureInfo("es-MX");
            Thread.CurrentThread.CurrentCulture = ci;

            lang = new CambiarLenguaje(this, false);

        }

        private void frm_efectivo_pago_Load(object sender, EventArgs e)
        {
            // These settings replace the designer values: the pad gets 2 decimals and is pointed
            // at the amount box, and the reference limit drops from 20 to 10 characters.
            this.textBoxCantidadPago.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            this.textBoxCantidadPago.Texto_Font = new Font("Segoe UI", 26);
            this.textBoxCantidadPago.Texto_Align = HorizontalAlignment.Center;
            this.textBoxCantidadPago.Texto_MaxLength = 8;

            numerosPago.decimales = 2;
            numerosPago.Textbox_Destino = textBoxCantidadPago;

            txtReferencia.Texto_MaxLength = 10;
            txtReferencia.Texto_Font = new Font("Segoe UI", 16);
            txtReferencia.Texto_Align = HorizontalAlignment.Left;

            txtComentarios.Texto_MaxLength = 200;
            txtComentarios.Texto_Font = new Font("Segoe UI", 16);
            txtComentarios.Texto_Align = HorizontalAlignment.Left;

            this.ActiveControl = txtReferencia;
            txtReferencia.Focus();
        }

        public float cantidad_efectivo { get; set; }
        public string comentarios { get; set; }
        public string referencia { get; set; }

        /// <summary>
        /// Removes only the last character, for example "12.5" becomes "12."; on empty text nothing
        /// is removed and validation simply runs again.
        /// </summary>
        private void btnBorrarDigito_Click(object sender, EventArgs e)
        {
            string txt = textBoxCantidadPago.Texto;

            int tmVal = textBoxCantidadPago.Texto.Length;

            if (tmVal > 0)
            {
                int movemt = tmVal - 1;
                textBoxCantidadPago.Texto = txt.Remove(movemt);

                if (textBoxCantidadPago.Texto.Length == 0)
                {
                    btnSeleccionar.Enabled = false;
                }
            }

            textBoxCantidadPago_TextoUp(null,null);
        }

        private void btnBorrarTodo_Click(object sender, EventArgs e)
        {
            // Resets to "0" rather than empty text, so the amount still parses, as zero, and
            // Aceptar stays enabled if a reference exists.
            textBoxCantidadPago.Texto = "0";
            textBoxCantidadPago_TextoUp(null,null);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void textBoxCantidadPago_TextoUp(object sender, KeyEventArgs e)
        {
            float MontoPago;
            // When validation fails, cantidad_efectivo is not cleared and keeps the last amount
            // that parsed.
            if (txtReferencia.Texto.Length > 0 && float.TryParse(textBoxCantidadPago.Texto, out MontoPago))
            {
                cantidad_efectivo = MontoPago;

                btnSeleccionar.Enabled = true;
            }
            else
            {
                btnSeleccionar.Enabled = false;
            }
        }


        private void textBoxCantidadPago_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering with 2 decimals runs first; Enter then accepts only if Aceptar is
            // enabled, so it applies the same check as a click.
            welretec.Consultas.InternalFunctions.solo_cantidad_tb(sender, e, 2);

            if(e.KeyChar == (char)Keys.Enter)
            {
                if (btnSeleccionar.Enabled)
                {
                    select_pago();
                }
            }
        }

        /// <summary>
        /// Strips leading zeros after a pad press. "05.5" becomes "5.5" because the digit before
        /// the point is '5', while "0.5" keeps its zero; with no point, "07" is rewritten as "7".
        /// </summary>
        private void numerosPago_ButtonClick(object sender, EventArgs e)
        {
            int PointCharIndex = textBoxCantidadPago.Texto.IndexOf('.');
            if (PointCharIndex != -1 && PointCharIndex > 0)
            {
                char cLastChar = textBoxCantidadPago.Texto[PointCharIndex - 1];
                if (cLastChar != '0')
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

        /// <summary>
        /// Whitespace is trimmed before the values are exposed to the caller.
        /// </summary>
        private void select_pago()
        {
            this.comentarios = txtComentarios.Texto.Trim().ToString();
            this.referencia = txtReferencia.Texto.Trim().ToString();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A change to the reference re-runs validation, because an empty reference disables
        /// Aceptar.
        /// </summary>
        private void txtReferencia_TextoUp(object sender, KeyEventArgs e)
        {
            textBoxCantidadPago_TextoUp(null, null);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            select_pago();
        }
    }
}
