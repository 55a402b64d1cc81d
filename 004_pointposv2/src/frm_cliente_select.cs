// Escrito para la compilación: frm_cliente_select (buscar un cliente y devolverlo en clienteResult) no está en el
// primer commit; lo abren Form1, frm_notas_seleccionar, frm_anticipo_new, frm_detalle_notas y frm_cotizaciones.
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
    public partial class frm_cliente_select : MetroForm
    {
        /// <summary>
        /// The translator is used for the grid headers, the no-results text and the warning shown
        /// when no row is selected.
        /// </summary>
        private CambiarLenguaje lang;
        /// <summary>
        /// These are the results of the latest search. Grid row i is element i of this list,
        /// because the grid shows a projection of it in the same order.
        /// </summary>
        private List<ClienteDataByText> clientes = new List<ClienteDataByText>();

        /// <summary>
        /// This is set only when the user confirms a row. It stays null if the dialog is cancelled.
        /// </summary>
        public ClienteDataByText clienteResult;

        /// <summary>
        /// A null texto becomes an empty search. The Load handler then runs the first search, so
        /// the grid opens already filtered by the text.
        /// </summary>
        public frm_cliente_select(string texto)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            txtBuscarCliente.Text = texto ?? string.Empty;
        }

        private void frm_cliente_select_Load(object sender, EventArgs e)
        {
            buscar_cliente();
        }

        private void btnBuscarCliente_Click(object sender, EventArgs e)
        {
            buscar_cliente();
        }

        private void txtBuscarCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled stops the Enter character from reaching the text box, so Enter only
            // triggers the search.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                buscar_cliente();
            }
        }

        private void buscar_cliente()
        {
            // The whole list is replaced, which keeps grid rows and list indexes in step.
            clientes = new DB_Querys().getClientesbyText(txtBuscarCliente.Text.Trim());
            dataGridClientes.DataSource = clientes.Select(c => new { c.Nombre_completo, c.Membresia, c.Email, c.Fecha_nacimiento, c.Direccion }).ToList();
            foreach (DataGridViewColumn columna in dataGridClientes.Columns)
                columna.HeaderText = lang.TraducirTexto(Name + "_tablHeader" + columna.Name, columna.Name);
            lblSinResultados.Text = lang.TraducirTexto(Name + "_code_noResults", "No se encontraron clientes...");
            // The label sits inside the grid's area and was added to Controls first, so it shows
            // on top of an empty grid. Seleccionar is disabled when there is nothing to pick.
            lblSinResultados.Visible = clientes.Count == 0;
            btnAgregar.Enabled = clientes.Count > 0;
        }

        private void dataGridClientes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header is ignored.
            if (e.RowIndex >= 0)
                seleccionar_cliente();
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            seleccionar_cliente();
        }

        private void seleccionar_cliente()
        {
            if (dataGridClientes.SelectedRows.Count == 0)
            {
                MensajeTraducido msj = lang.TraducirMensaje("frm_cliente_select_msg_noCliente");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The selected row's index reads straight into clientes, which relies on the
            // projection keeping the list's order.
            clienteResult = clientes[dataGridClientes.SelectedRows[0].Index];
            // Setting DialogResult closes the modal dialog, and the caller then reads
            // clienteResult.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Esc ends up here too, because the designer makes this button the form's
            // CancelButton.
            DialogResult = DialogResult.Cancel;
        }
    }
}
