// Escrito para la compilación: frm_comentarios_detalle (comentarios para cocina de un renglón de la nota de
// restaurante) no está en el primer commit: muestra el producto y su comentario y lo guarda.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_comentarios_detalle : MetroForm
    {
        private readonly CambiarLenguaje lang;
        /// <summary>
        /// This is the caller's list, and every entry receives the same comment text. The label and
        /// the starting text come from the first entry only.
        /// </summary>
        private readonly List<Comentarios> comentarios;

        public frm_comentarios_detalle(List<Comentarios> comentarios)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            this.comentarios = comentarios;
            // With an empty list the label and text stay blank and Guardar is disabled, so the
            // save loop cannot run over nothing.
            Comentarios primero = comentarios.FirstOrDefault();
            lbl_producto.Text = primero != null ? primero.Producto : string.Empty;
            txt_comentarios.Text = primero != null ? primero.comentarios : string.Empty;
            btn_guardar.Enabled = primero != null;
        }

        private void btn_guardar_Click(object sender, EventArgs e)
        {
            // A whitespace-only comment is rejected with a translated warning, and nothing is
            // saved.
            if (txt_comentarios.Text.Trim().Length == 0)
            {
                MensajeTraducido msj = lang.TraducirMensaje("frm_comentarios_detalle_msg_noComentario");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DB_Querys q = new DB_Querys();
            foreach (Comentarios c in comentarios)
            {
                // Each entry is updated in place before it is saved, so the caller's objects also
                // hold the trimmed text afterwards.
                c.comentarios = txt_comentarios.Text.Trim();
                q.saveComentariosbyDetalle(c);
            }
            // OK is reported only after every entry has been saved.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
