// Escrito para la compilación: frm_configurar_domicilio (Ctrl+Alt+F9 en restaurante, sólo administradores) no está en
// el primer commit: elige el producto que se cobra como servicio a domicilio (setting FK_ServicioDomicilio; 0 = ninguno).
using System;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    public partial class frm_configurar_domicilio : MetroForm
    {
        /// <summary>
        /// The translator supplies the text for the no-charge entry passed to the combo fill.
        /// </summary>
        private readonly CambiarLenguaje lang;

        public frm_configurar_domicilio()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_configurar_domicilio_Load(object sender, EventArgs e)
        {
            // The list holds only products marked Activo=1, ordered by name, with Nombre shown and
            // PK_Producto as the value.
            new DB_Querys().comboboxFillByLocal(cmb_producto, "select PK_Producto, Nombre from CTL_Productos where Activo=1 order by Nombre;", "Nombre", "PK_Producto", true,
                lang.TraducirTexto(Name + "_sin_servicio", "Sin cargo por servicio a domicilio"));
            // If the saved id matches no entry, the selection can be left empty. The check below
            // then falls back to the first entry.
            cmb_producto.SelectedValue = Properties.Settings.Default.FK_ServicioDomicilio;
            if (cmb_producto.SelectedIndex < 0)
                cmb_producto.SelectedIndex = 0;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Convert.ToInt64 turns a null SelectedValue into 0.
            Properties.Settings.Default.FK_ServicioDomicilio = Convert.ToInt64(cmb_producto.SelectedValue);
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
