/*
 * Shows the reading-mode setting as a two-item drop-down and writes it back only on Guardar, while
 * Cancelar leaves settings untouched. The order in which the two items are added is the whole
 * mapping to the boolean, so adding or reordering items changes what gets saved.
 */
using MetroFramework.Forms;
using System;
using System.Windows.Forms;
using welretec.Lang;

namespace welretec
{
    /// <summary>Configura si las lecturas de medidores se capturan por turno o por día laboral (setting lecturaByJornada).</summary>
    public partial class frm_configurar_lecturas : MetroForm
    {
        CambiarLenguaje lang;

        public frm_configurar_lecturas()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            cmb_tipo_lectura.Items.Add(lang.TraducirTexto(this.Name + "_cmb_tipo_lectura_porTurno", "Por turno"));
            cmb_tipo_lectura.Items.Add(lang.TraducirTexto(this.Name + "_cmb_tipo_lectura_DiaLaboral", "Por día laboral"));
            // A true lecturaByJornada selects item 0 and false selects item 1, so the list never
            // opens with no selection.
            cmb_tipo_lectura.SelectedIndex = Properties.Settings.Default.lecturaByJornada ? 0 : 1;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // This reverses the constructor's mapping: index 0 saves true and index 1 saves false,
            // and Save persists the value.
            Properties.Settings.Default.lecturaByJornada = cmb_tipo_lectura.SelectedIndex == 0;
            Properties.Settings.Default.Save();
            this.DialogResult = DialogResult.OK;
        }
    }
}
