// Escrito para la compilación: frm_configuracion_terminal (botón triPOS de Form1: la dirección del terminal de
// tarjetas) no está en el primer commit. Prueba la conexión con Point_TriPos y guarda el setting direccionTerminal.
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using Point_TriPos;
using welretec.Lang;
using welretec.Properties;

namespace welretec
{
    /// <summary>
    /// The layout is built by hand in this class and not in a designer file. The form edits one
    /// user setting, the card terminal address.
    /// </summary>
    public class frm_configuracion_terminal : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroLabel lbl_direccion;
        private MetroFramework.Controls.MetroTextBox txt_direccion;
        private MetroFramework.Controls.MetroButton btn_probar;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnGuardar;
        private Panel panel1;

        /// <summary>
        /// The translator is created only for its effect on this form and is not kept. The box
        /// starts with the saved address.
        /// </summary>
        public frm_configuracion_terminal()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            txt_direccion.Text = Settings.Default.direccionTerminal;
        }

        /// <summary>
        /// Probar builds a terminal from the typed address and reports IsConnected, quoting the
        /// terminal's own Address. It never saves anything, so a failed test leaves the stored
        /// address unchanged.
        /// </summary>
        private void btn_probar_Click(object sender, EventArgs e)
        {
            var terminal = new TriPosTerminal(txt_direccion.Text.Trim());
            if (terminal.IsConnected)
                MetroMessageBox.Show(this, "Terminal conectada en " + terminal.Address, "Terminal", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
                MetroMessageBox.Show(this, "No se pudo conectar con la terminal en " + terminal.Address + ".", "Terminal", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // An empty address is refused. Otherwise the trimmed text is stored and Save persists
            // it before the dialog closes with OK.
            if (txt_direccion.Text.Trim().Length == 0)
            {
                MetroMessageBox.Show(this, "Escriba la dirección de la terminal.", "Terminal", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Settings.Default.direccionTerminal = txt_direccion.Text.Trim();
            Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The two bottom buttons split the 460-pixel width into two halves of 230 pixels each.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(460, 8) };
            lbl_direccion = new MetroFramework.Controls.MetroLabel { Name = "lbl_direccion", Text = "Dirección de la terminal (IP:puerto)", Location = new Point(23, 70), Size = new Size(414, 25) };
            txt_direccion = new MetroFramework.Controls.MetroTextBox { Name = "txt_direccion", Location = new Point(23, 100), Size = new Size(300, 29), MaxLength = 100 };
            btn_probar = new MetroFramework.Controls.MetroButton { Name = "btn_probar", Text = "Probar", Location = new Point(333, 100), Size = new Size(104, 29) };
            btnCancelar = new MetroFramework.Controls.MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 160), Size = new Size(230, 45), Style = color.Default.MetroStyle };
            btnGuardar = new MetroFramework.Controls.MetroButton { Name = "btnGuardar", Text = "Guardar", BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true, Location = new Point(230, 160), Size = new Size(230, 45) };
            btn_probar.Click += btn_probar_Click;
            btnCancelar.Click += btnCancelar_Click;
            btnGuardar.Click += btnGuardar_Click;
            Controls.Add(panel1);
            Controls.Add(lbl_direccion);
            Controls.Add(txt_direccion);
            Controls.Add(btn_probar);
            Controls.Add(btnCancelar);
            Controls.Add(btnGuardar);
            ClientSize = new Size(460, 205);
            ControlBox = false;
            Name = "frm_configuracion_terminal";
            Resizable = false;
            Text = "Terminal de tarjetas";
        }
    }
}
