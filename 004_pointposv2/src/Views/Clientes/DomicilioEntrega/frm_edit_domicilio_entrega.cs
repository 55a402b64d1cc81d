// Escrito para la compilación: frm_edit_domicilio_entrega (editar una dirección de entrega desde
// frm_domicilio_entrega) no está en el primer commit; sigue a frm_add_domicilio_entrega.
using welretec.Repository.Catalogos.Cliente;
using System;
using System.Windows.Forms;

namespace welretec.Views.Clientes.DomicilioEntrega
{
    /// <summary>
    /// Modal dialog that edits an existing delivery address. After DialogResult.OK, the caller
    /// reads the updated address from _DireccionEntrega.
    /// </summary>
    public class frm_edit_domicilio_entrega : MetroFramework.Forms.MetroForm
    {
        private TextBox txt_calle;
        private TextBox txt_colonia;
        private TextBox txt_noExterior;
        private TextBox txt_noInterior;
        private TextBox txt_entre;
        private TextBox txt_observaciones;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btn_Aceptar;
        private Panel panel1;

        /// <summary>
        /// Starts as the address passed in and is replaced with whatever DireccionEntrega.Edit
        /// returns once the user accepts.
        /// </summary>
        public Consultas.Resultados.DireccionEntrega _DireccionEntrega { get; set; }

        /// <summary>
        /// direccion is dereferenced right away, so it must not be null. Its fields prefill the
        /// text boxes.
        /// </summary>
        public frm_edit_domicilio_entrega(Consultas.Resultados.DireccionEntrega direccion)
        {
            InitializeComponent();
            _DireccionEntrega = direccion;
            txt_calle.Text = direccion.Calle;
            txt_colonia.Text = direccion.Colonia;
            txt_noExterior.Text = direccion.NoExterior;
            txt_noInterior.Text = direccion.NoInterior;
            txt_entre.Text = direccion.EntreCalles;
            txt_observaciones.Text = direccion.Observaciones;
        }

        private void btn_Aceptar_Click(object sender, EventArgs e)
        {
            var calle = txt_calle.Text.Trim();
            var colonia = txt_colonia.Text.Trim();
            var exterior = txt_noExterior.Text.Trim();
            // Street, colonia and exterior number must be non-empty after trimming. Interior
            // number, cross streets and notes may stay empty.
            if (string.IsNullOrEmpty(calle) || string.IsNullOrEmpty(colonia) || string.IsNullOrEmpty(exterior))
            {
                MetroFramework.MetroMessageBox.Show(this, "Calle, colonia y número exterior son campos requeridos.\nCapture esa información para continuar.", "Campos obligatorios", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The key comes from the original address; every text value is trimmed before saving.
            _DireccionEntrega = DireccionEntrega.Edit(_DireccionEntrega.PK_Direccion_Entrega, calle, colonia, exterior, txt_noInterior.Text.Trim(),
                txt_entre.Text.Trim(), txt_observaciones.Text.Trim());
            MetroFramework.MetroMessageBox.Show(this, "Dirección de entrega actualizada con éxito", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The dialog closes with Abort.
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Adds a label 4 px left of and 26 px above the text box, so a box at (27,100) gets its
        /// label at (23,74). Both controls are added to the form. Required fields get a pale yellow
        /// background.
        /// </summary>
        private TextBox Campo(string nombre, string texto, int x, int y, int ancho, int max, bool requerido)
        {
            Controls.Add(new Label { Font = new System.Drawing.Font("Segoe UI", 11.25F), Location = new System.Drawing.Point(x - 4, y - 26), Size = new System.Drawing.Size(120, 23), Text = texto });
            var txt = new TextBox
            {
                Name = nombre, Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold),
                Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(ancho, 27), MaxLength = max
            };
            if (requerido) txt.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// Layout is built in code through Campo. Exterior and interior numbers are limited to 5
        /// characters, and notes are widened into a 71 px multiline box after creation.
        /// </summary>
        private void InitializeComponent()
        {
            btnCancelar = new MetroFramework.Controls.MetroButton();
            btn_Aceptar = new MetroFramework.Controls.MetroButton();
            panel1 = new Panel();
            SuspendLayout();
            txt_calle = Campo("txt_calle", "Calle:", 27, 100, 282, 200, true);
            txt_colonia = Campo("txt_colonia", "Colonia:", 339, 100, 282, 150, true);
            txt_noExterior = Campo("txt_noExterior", "No. Exterior", 27, 183, 97, 5, true);
            txt_noInterior = Campo("txt_noInterior", "No. Interior", 148, 183, 97, 5, false);
            txt_entre = Campo("txt_entre", "Entre:", 281, 183, 340, 200, false);
            txt_observaciones = Campo("txt_observaciones", "Observaciones:", 27, 255, 594, 200, false);
            txt_observaciones.Multiline = true;
            txt_observaciones.Size = new System.Drawing.Size(594, 71);
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            btnCancelar.Location = new System.Drawing.Point(1, 351);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(339, 40);
            btnCancelar.Style = color.Default.MetroStyle;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseSelectable = true;
            btnCancelar.Click += btnCancelar_Click;
            btn_Aceptar.BackColor = color.Default.Primary;
            btn_Aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            btn_Aceptar.ForeColor = System.Drawing.Color.White;
            btn_Aceptar.Location = new System.Drawing.Point(340, 351);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new System.Drawing.Size(339, 40);
            btn_Aceptar.Style = color.Default.MetroStyle;
            btn_Aceptar.Text = "Aceptar y asignar";
            btn_Aceptar.UseCustomBackColor = true;
            btn_Aceptar.UseCustomForeColor = true;
            btn_Aceptar.UseSelectable = true;
            btn_Aceptar.Click += btn_Aceptar_Click;
            panel1.BackColor = color.Default.Primary;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Size = new System.Drawing.Size(679, 8);
            AcceptButton = btn_Aceptar;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(678, 390);
            ControlBox = false;
            Controls.Add(panel1);
            Controls.Add(btn_Aceptar);
            Controls.Add(btnCancelar);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_edit_domicilio_entrega";
            Resizable = false;
            Text = "Editar domicilio de entrega";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
