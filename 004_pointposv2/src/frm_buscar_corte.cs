/*
 * Lists the shifts of one working day and returns the rows the user picks. On load it shows the
 * list from getJornadasDefault and moves the date picker to that list's first start time. Closing
 * the picker's calendar reloads the shifts for the chosen day. mostrarJornadas rebuilds the grid
 * each time, and accepting copies the selected bound items into lns before closing with OK.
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
    /// <summary>Busca los turnos (cortes) de un día laboral para reimprimirlos o reportarlos.</summary>
    public partial class frm_buscar_corte : MetroForm
    {
        CambiarLenguaje lang;
        public List<JornadaDetail> lns { get; set; }

        public frm_buscar_corte()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_buscar_corte_Load(object sender, EventArgs e)
        {
            // Por omisión los turnos del último día laboral cerrado
            List<JornadaDetail> jornadas = new DB_Querys().getJornadasDefault();
            // Assigning Value starts no query, since only CloseUp is handled, so the grid keeps
            // the default list; with no results or a null first start time the picker falls back
            // to the current moment.
            dateDia.Value = jornadas.Count > 0 && jornadas[0].fecha_hora_inicio.HasValue ? jornadas[0].fecha_hora_inicio.Value : DateTime.Now;
            mostrarJornadas(jornadas);
        }

        private void dateDia_CloseUp(object sender, EventArgs e)
        {
            // Runs only when the calendar dropdown closes and passes the full Value, time of day
            // included.
            mostrarJornadas(new DB_Querys().getJornadasPorDiaLaboral(dateDia.Value));
        }

        private void mostrarJornadas(List<JornadaDetail> result_list)
        {
            // Unbinding must come first because Rows.Add throws on a bound grid; Columns.Clear
            // drops any earlier NO_DATA placeholder so it is not left beside bound columns.
            dataGridBuscarCorte.DataSource = null;
            dataGridBuscarCorte.Columns.Clear();
            if (result_list.Count == 0)
            {
                dataGridBuscarCorte.Columns.Add("NO_DATA", "NO DATA");
                dataGridBuscarCorte.Rows.Add(lang.TraducirTexto(this.Name + "_code_noResultsMessage"));
                dataGridBuscarCorte.Enabled = false;
                btnSeleccionar.Enabled = false;
            }
            else
            {
                dataGridBuscarCorte.Enabled = true;
                btnSeleccionar.Enabled = true;
                dataGridBuscarCorte.DataSource = result_list;
                // These names must match JornadaDetail properties, because an unknown name yields
                // a null column and the property set would throw.
                dataGridBuscarCorte.Columns["PK_Jornada"].Visible = false;
                dataGridBuscarCorte.Columns["FK_dia"].Visible = false;
                dataGridBuscarCorte.Columns["abierta"].Visible = false;
                dataGridBuscarCorte.Columns["FK_Empleado"].Visible = false;
                dataGridBuscarCorte.Columns["n_jornada_dia"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderTurnoDia");
                dataGridBuscarCorte.Columns["fecha_hora_inicio"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderFechaInicio");
                dataGridBuscarCorte.Columns["fecha_hora_cierre"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderFechaCierre");
                dataGridBuscarCorte.Columns["fondo_caja"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderFondoCaja");
                dataGridBuscarCorte.Columns["Empleado"].HeaderText = lang.TraducirTexto(this.Name + "_code_tableHeaderEmpleado");
                // Twelve-hour clock with an AM/PM designator, so 23:40 shows as 11:40 plus the
                // evening designator; fondo_caja below uses two decimals and the culture's
                // currency symbol.
                dataGridBuscarCorte.Columns["fecha_hora_inicio"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                dataGridBuscarCorte.Columns["fecha_hora_cierre"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                dataGridBuscarCorte.Columns["fondo_caja"].DefaultCellStyle.Format = "c2";
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void dataGridBuscarCorte_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridBuscarCorte.SelectedRows.Count > 0)
            {
                // The designer sets full-row selection, so clicking any cell fills SelectedRows,
                // and lns holds several items when more than one row is selected.
                lns = dataGridBuscarCorte.SelectedRows.Cast<DataGridViewRow>().Select(r => (JornadaDetail)r.DataBoundItem).ToList();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
