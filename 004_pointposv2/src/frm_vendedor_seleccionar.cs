// Escrito para la compilación: frm_vendedor_seleccionar (botón "vendedor" de Form1, que sólo lo muestra) no está en
// el primer commit: la lista de empleados activos para elegir al vendedor.
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    public partial class frm_vendedor_seleccionar : MetroForm
    {
        public frm_vendedor_seleccionar()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
        }

        private void frm_vendedor_seleccionar_Load(object sender, EventArgs e)
        {
            // The search text is empty. The grid shows only the name and Puesto, with no employee
            // key column.
            dataGridVendedores.DataSource = new DB_Querys().getEmpleadosbyText(string.Empty)
                .Select(x => new { Vendedor = x.Nombre + " " + x.Apellidos, x.Puesto }).ToList();
            // With an empty list Accept stays disabled, so OK can never close the form without a
            // row.
            btnSeleccionar.Enabled = dataGridVendedores.Rows.Count > 0;
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridVendedores.SelectedRows.Count > 0)
                DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
