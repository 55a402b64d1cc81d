/*
 * Collects a four-digit card code and an optional reference in a modal dialog, which the caller
 * reads back from the public cvc and ine fields after ShowDialog returns OK. On Load, the
 * on-screen keypad numerosCVC is bound to txtCVC, and the field is reset to "0". Each keypad press
 * is then cut back to at most four digits, and the backspace button removes one character.
 * Accepting stays open until four characters are present.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
namespace welretec
{
    public partial class frm_captura_tc : MetroForm
    {
        Lang.CambiarLenguaje lang = null;
        public string cvc;
        public string ine = null;
        /// <summary>
        /// A null or empty titulo keeps the caption set by the designer.
        /// </summary>
        public frm_captura_tc(string titulo = null)
        {
            InitializeComponent();
            this.Text = (!string.IsNullOrEmpty(titulo)) ? titulo : this.Text;
        }

        private void txtCVC_TextoPress(object sender, KeyPressEventArgs e)
        {
            InternalFunctions.solo_numeros(sender, e);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        private void btnBorrarDigito_Click(object sender, EventArgs e)
        {
            string num = txtCVC.Texto;
            int numlen = txtCVC.Texto.Length;

            // An empty field is left unchanged, so Remove never gets a negative index.
            if (numlen > 0)
            {
                int numlen2 = numlen - 1;

                txtCVC.Texto = num.Remove(numlen2);
            }

        }

        private void numerosCVC_ButtonClick(object sender, EventArgs e)
        {
            string num = txtCVC.Texto;

            if (num != string.Empty)
            {
                Int64 IntVal = Convert.ToInt64(num);
                // A fifth keypad digit is dropped: "12345" parses to 12345, which is greater than
                // 9999, so the last character is removed and "1234" remains.
                if (IntVal > 9999)
                {
                    txtCVC.Texto = IntVal.ToString().Remove(txtCVC.Texto.Length - 1);
                }
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            cvc = txtCVC.Texto.Trim();
            // Both fields are assigned before the length check, so they hold the typed values even
            // when the dialog is not accepted.
            ine = (txb_INE.Texto.Length > 0) ? txb_INE.Texto.Trim() : null;

            // Fewer than four characters keeps the dialog open with focus back on the code field.
            if (cvc.Length < 4)
            {
                txtCVC.Focus();
                return;
            }                

        
            this.DialogResult = DialogResult.OK;
        }

        private void frm_captura_tc_Load(object sender, EventArgs e)
        {
            ActiveControl = txtCVC;
            numerosCVC.decimales = 0;
            numerosCVC.Textbox_Destino = txtCVC;
            txtCVC.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            numerosCVC.btn_punto.Enabled = false;
            txtCVC.Texto_Font = new System.Drawing.Font("Segoe UI", 24F);
            txtCVC.Texto_Align = System.Windows.Forms.HorizontalAlignment.Center;
            txtCVC.Texto_MaxLength = 4;
            txtCVC.Texto = "0";

            lang = new CambiarLenguaje(this);
        }
    }
}
