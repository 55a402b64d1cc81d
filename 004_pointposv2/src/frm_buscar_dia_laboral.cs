/*
 * Lists working days and returns the rows the user picks. On load the two date pickers are preset
 * to the first of the current month and to now, and buscarDias shows a default list. Ticking the
 * checkbox enables the pickers and switches buscarDias to the chosen range, and closing either
 * calendar searches again. Each search rebuilds the grid, either bound or with one translated
 * no-results row, and accepting copies the selected bound items into lns before closing with OK.
 */
using MetroFramework;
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
    /// <summary>Busca días laborales (los últimos, o los de un rango de fechas) para reimprimirlos o reportarlos.</summary>
    public partial class frm_buscar_dia_laboral : MetroForm
    {
        CambiarLenguaje lang;
        public List<DiaLaboralDetail> lns { get; set; }

        public frm_buscar_dia_laboral()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_buscar_dia_laboral_Load(object sender, EventArgs e)
        {
            // These presets only matter once the checkbox is ticked, because the designer leaves
            // it unchecked and the pickers disabled.
            dateInicio.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateFin.Value = DateTime.Now;
            buscarDias();
        }

        private void buscarDias()
        {
            List<DiaLaboralDetail> result_list;
            if (checkBoxFechas.Checked)
            {
                // Compares calendar days only, so a start of 18:00 and an end of 09:00 on the same
                // day pass; an inverted range shows a warning and returns before the grid is
                // touched, which leaves the previous results on screen.
                if (dateInicio.Value.Date > dateFin.Value.Date)
                {
                    MensajeTraducido traduccion = lang.TraducirMensaje(this.Name + "_msg_datesRangeInvalid");
                    MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                result_list = new DB_Querys().getDiasLaborales(dateInicio.Value, dateFin.Value);
            }
            else
                result_list = new DB_Querys().getDiasLaboralesDefault(30);

            // Clearing the binding and the columns lets the placeholder row be added to an unbound
            // grid and keeps a stale NO_DATA column away from bound results.
            dataGridBuscarDia.DataSource = null;
            dataGridBuscarDia.Columns.Clear();
            if (result_list.Count == 0)
            {
                dataGridBuscarDia.Columns.Add("NO_DATA", "NO DATA");
                dataGridBuscarDia.Rows.Add(lang.TraducirTexto(this.Name + "_code_noResultsMessage"));
                dataGridBuscarDia.Enabled = false;
                btnSeleccionar.Enabled = false;
            }
            else
            {
                dataGridBuscarDia.Enabled = true;
                btnSeleccionar.Enabled = true;
                dataGridBuscarDia.DataSource = result_list;
                // Names must match DiaLaboralDetail properties, because an unknown name yields a
                // null column and setting Visible on it would throw.
                dataGridBuscarDia.Columns["PK_DIA"].Visible = false;
                dataGridBuscarDia.Columns["abierto"].Visible = false;
                dataGridBuscarDia.Columns["FK_empleado"].Visible = false;
                dataGridBuscarDia.Columns["fecha_hora"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderFechaInicio");
                dataGridBuscarDia.Columns["fecha_hora_cierre"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderFechaCierre");
                dataGridBuscarDia.Columns["Empleado"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderEmpleado");
                dataGridBuscarDia.Columns["fecha_hora"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                dataGridBuscarDia.Columns["fecha_hora_cierre"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
            }
        }

        private void checkBoxFechas_CheckedChanged(object sender, EventArgs e)
        {
            // The chained assignment keeps both pickers' enabled state equal to the checkbox, and
            // searching right away swaps between default and range results.
            dateInicio.Enabled = dateFin.Enabled = checkBoxFechas.Checked;
            buscarDias();
        }

        private void date_CloseUp(object sender, EventArgs e)
        {
            // Shared by both pickers, so changing either end of the range searches again as soon
            // as its calendar closes.
            buscarDias();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void dataGridBuscarDia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridBuscarDia.SelectedRows.Count > 0)
            {
                lns = dataGridBuscarDia.SelectedRows.Cast<DataGridViewRow>().Select(r => (DiaLaboralDetail)r.DataBoundItem).ToList();
                DialogResult = DialogResult.OK;
            }
        }
    }
}
