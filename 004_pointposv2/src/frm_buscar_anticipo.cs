/*
 * Lists customer advance payments and returns the rows the user picks. Loading the form and every
 * edit of the search box run buscarAnticipos, which queries DB_Querys and rebuilds the grid,
 * either bound to the results or holding one translated no-results row. Accepting copies the
 * selected bound items into lns and closes with OK, while cancelling closes with Abort.
 */
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    /// <summary>Busca anticipos de clientes (los últimos, o por folio, cliente o empleado) para reimprimirlos.</summary>
    public partial class frm_buscar_anticipo : MetroForm
    {
        CambiarLenguaje lang;
        /// <summary>
        /// Set only just before the OK result, so callers should read it only after OK.
        /// </summary>
        public List<AnticiposByText> lns { get; set; }

        public frm_buscar_anticipo()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_buscar_anticipo_Load(object sender, EventArgs e)
        {
            buscarAnticipos();
        }

        private void txtBuscar_TextChanged(object sender, EventArgs e)
        {
            buscarAnticipos();
        }

        private void buscarAnticipos()
        {
            DB_Querys query = new DB_Querys();
            // Blank or whitespace-only text asks for the default list with 30 as argument; other
            // text is trimmed first, so " 123 " searches "123".
            List<AnticiposByText> result_list = string.IsNullOrWhiteSpace(txtBuscar.Text) ? query.getAnticiposDefault(30) : query.getAnticiposByText(txtBuscar.Text.Trim());

            // Unbinding must come first because Rows.Add throws on a bound grid; Columns.Clear
            // then removes an earlier NO_DATA placeholder.
            dataGridBuscarAnticipo.DataSource = null;
            dataGridBuscarAnticipo.Columns.Clear();
            if (result_list.Count == 0)
            {
                dataGridBuscarAnticipo.Columns.Add("NO_DATA", "NO DATA");
                dataGridBuscarAnticipo.Rows.Add(lang.TraducirTexto(this.Name + "_code_noResultsMessage"));
                dataGridBuscarAnticipo.Enabled = false;
                btnSeleccionar.Enabled = false;
            }
            else
            {
                dataGridBuscarAnticipo.Enabled = true;
                btnSeleccionar.Enabled = true;
                dataGridBuscarAnticipo.DataSource = result_list;
                // Each name must match an AnticiposByText property, because an unknown name yields
                // a null column and setting Visible on it would throw.
                foreach (string oculta in new[] { "FK_Empleado", "FK_tipo_pago", "FK_cliente", "FK_Jornada" })
                    dataGridBuscarAnticipo.Columns[oculta].Visible = false;
                dataGridBuscarAnticipo.Columns["Fecha_hora"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderFecha");
                dataGridBuscarAnticipo.Columns["Cliente"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderCliente");
                dataGridBuscarAnticipo.Columns["Empleado"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderEmpleado");
                dataGridBuscarAnticipo.Columns["Monto"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderMonto");
                dataGridBuscarAnticipo.Columns["Tipo_pago"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderTipoPago");
                // Twelve-hour clock with an AM/PM designator, so 14:05 shows as 02:05 plus the
                // afternoon designator.
                dataGridBuscarAnticipo.Columns["Fecha_hora"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                // Shows two decimals with the current culture's currency symbol.
                dataGridBuscarAnticipo.Columns["Monto"].DefaultCellStyle.Format = "c2";
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void dataGridBuscarAnticipo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and the dialog stays open.
            if (dataGridBuscarAnticipo.SelectedRows.Count > 0)
            {
                lns = dataGridBuscarAnticipo.SelectedRows.Cast<DataGridViewRow>().Select(r => (AnticiposByText)r.DataBoundItem).ToList();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
