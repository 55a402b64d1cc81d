// Escrito para la compilación: uc_tipoNota (pestaña "Tipo de nota" de frm_configuraciones: nota estándar o de
// restaurante, y si el restaurante usa comandera) no está en el primer commit. Como las otras pestañas, deja el
// valor en Settings; frm_configuraciones lo guarda al cerrar.
using System;
using System.Drawing;
using System.Windows.Forms;
using welretec.Properties;

namespace welretec.Views.Configuraciones
{
    public class uc_tipoNota : UserControl
    {
        /// <summary>
        /// Only Restaurante gets special handling when the tab opens, so any stored tipoNota other
        /// than 3 shows as Estándar.
        /// </summary>
        public const int Estandar = 1, Restaurante = 3;

        private MetroFramework.Controls.MetroLabel lblTipoNotaTitulo;
        private MetroFramework.Controls.MetroRadioButton btn_Standar;
        private MetroFramework.Controls.MetroRadioButton btn_Restaurant;
        private MetroFramework.Controls.MetroLabel lbl_comand;
        private MetroFramework.Controls.MetroRadioButton mrb_si;
        private MetroFramework.Controls.MetroRadioButton mrb_no;
        private Panel pnl_comanda;
        private MetroFramework.Controls.MetroLabel lbl_cambios;

        public uc_tipoNota()
        {
            InitializeComponent();
            // These Checked assignments already fire the handlers attached in InitializeComponent.
            // With a stored value of 2, checking Estándar runs tipo_CheckedChanged and writes 1
            // back to Settings.
            btn_Standar.Checked = Settings.Default.tipoNota != Restaurante;
            btn_Restaurant.Checked = Settings.Default.tipoNota == Restaurante;
            mrb_si.Checked = Settings.Default.usoComandera;
            mrb_no.Checked = !Settings.Default.usoComandera;
            // The comandera choice can only be changed in restaurant mode.
            pnl_comanda.Enabled = btn_Restaurant.Checked;
        }

        private void tipo_CheckedChanged(object sender, EventArgs e)
        {
            // Both buttons share this handler and it reads only btn_Restaurant, so an event from
            // either one writes the same value.
            Settings.Default.tipoNota = btn_Restaurant.Checked ? Restaurante : Estandar;
            pnl_comanda.Enabled = btn_Restaurant.Checked;
        }

        private void comanda_CheckedChanged(object sender, EventArgs e)
        {
            // Only mrb_si raises this event, so the setting follows the state of Sí.
            Settings.Default.usoComandera = mrb_si.Checked;
        }

        /// <summary>
        /// The handlers are attached here, before the constructor sets the initial Checked states.
        /// </summary>
        private void InitializeComponent()
        {
            lblTipoNotaTitulo = new MetroFramework.Controls.MetroLabel { Name = "lblTipoNotaTitulo", Text = "Tipo de nota", Location = new Point(20, 20), Size = new Size(300, 30) };
            btn_Standar = new MetroFramework.Controls.MetroRadioButton { Name = "btn_Standar", Text = "Estándar", Location = new Point(40, 65), Size = new Size(200, 30) };
            btn_Restaurant = new MetroFramework.Controls.MetroRadioButton { Name = "btn_Restaurant", Text = "Restaurante", Location = new Point(260, 65), Size = new Size(200, 30) };
            pnl_comanda = new Panel { Name = "pnl_comanda", Location = new Point(20, 115), Size = new Size(520, 80) };
            lbl_comand = new MetroFramework.Controls.MetroLabel { Name = "lbl_comand", Text = "¿Usar comandera?", Location = new Point(0, 5), Size = new Size(300, 25) };
            mrb_si = new MetroFramework.Controls.MetroRadioButton { Name = "mrb_si", Text = "Sí", Location = new Point(20, 40), Size = new Size(80, 25) };
            mrb_no = new MetroFramework.Controls.MetroRadioButton { Name = "mrb_no", Text = "No", Location = new Point(120, 40), Size = new Size(80, 25) };
            lbl_cambios = new MetroFramework.Controls.MetroLabel { Name = "lbl_cambios", Text = "Los cambios tomarán efecto cuando se reinicie el sistema.", Location = new Point(20, 215), Size = new Size(520, 25) };
            pnl_comanda.Controls.Add(lbl_comand);
            pnl_comanda.Controls.Add(mrb_si);
            pnl_comanda.Controls.Add(mrb_no);
            Controls.Add(lblTipoNotaTitulo);
            Controls.Add(btn_Standar);
            Controls.Add(btn_Restaurant);
            Controls.Add(pnl_comanda);
            Controls.Add(lbl_cambios);
            btn_Standar.CheckedChanged += tipo_CheckedChanged;
            btn_Restaurant.CheckedChanged += tipo_CheckedChanged;
            mrb_si.CheckedChanged += comanda_CheckedChanged;
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            Name = "uc_tipoNota";
            Size = new Size(700, 380);
        }
    }
}
