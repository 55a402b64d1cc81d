// Escrito para la compilación: frm_cambiar_lenguaje (F4 en Form1: elegir el idioma, español o inglés) no está en el
// primer commit. Guarda el setting "lenguaje" que lee CambiarLenguaje.
using System;
using System.Drawing;
using System.Windows.Forms;
using welretec.Lang;
using welretec.Properties;

namespace welretec
{
    public class frm_cambiar_lenguaje : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// This order must match the order in which the combo items are added, because the selected
        /// index is used to pick the setting value.
        /// </summary>
        private static readonly string[] Idiomas = { "espanol", "ingles" };
        private MetroFramework.Controls.MetroLabel lbl_seleccione_idioma;
        private MetroFramework.Controls.MetroComboBox cmb_idioma;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private Panel panel1;

        public frm_cambiar_lenguaje()
        {
            InitializeComponent();
            var lang = new CambiarLenguaje(this, false);
            cmb_idioma.Items.Add(lang.TraducirTexto("frm_cambiar_lenguaje_code_optionEspanol", "Español"));
            cmb_idioma.Items.Add(lang.TraducirTexto("frm_cambiar_lenguaje_code_optionIngles", "Inglés"));
            // IndexOf gives -1 when the stored setting is not in the array, and Math.Max then
            // falls back to index 0. For example, "ingles" gives 1, and an unknown value gives 0.
            cmb_idioma.SelectedIndex = Math.Max(0, Array.IndexOf(Idiomas, Settings.Default.lenguaje));
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The index is set in the constructor and DropDownList blocks free text, so it stays
            // within the array. Save persists the choice.
            Settings.Default.lenguaje = Idiomas[cmb_idioma.SelectedIndex];
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(400, 8) };
            lbl_seleccione_idioma = new MetroFramework.Controls.MetroLabel { Name = "lbl_seleccione_idioma", Text = "Seleccione el idioma", Location = new Point(23, 70), Size = new Size(354, 25) };
            cmb_idioma = new MetroFramework.Controls.MetroComboBox { Name = "cmb_idioma", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(23, 100), Size = new Size(354, 29) };
            btnCancelar = new MetroFramework.Controls.MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 160), Size = new Size(200, 45), Style = color.Default.MetroStyle };
            btnGuardar = new MetroFramework.Controls.MetroButton { Name = "btnGuardar", Text = "Guardar", BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true, Location = new Point(200, 160), Size = new Size(200, 45) };
            btnCancelar.Click += btnCancelar_Click;
            btnGuardar.Click += btnGuardar_Click;
            Controls.Add(panel1);
            Controls.Add(lbl_seleccione_idioma);
            Controls.Add(cmb_idioma);
            Controls.Add(btnCancelar);
            Controls.Add(btnGuardar);
            ClientSize = new Size(400, 205);
            ControlBox = false;
            Name = "frm_cambiar_lenguaje";
            Resizable = false;
            Text = "Cambiar idioma";
        }
    }
}
