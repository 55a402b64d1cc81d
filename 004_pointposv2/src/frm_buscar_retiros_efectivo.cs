/*
 * Lets the user pick a date range, lists the RETRetiroBusqueda withdrawal records that DB_Querys
 * returns for it, and hands the selected ones back to the caller. Load sets the range to the
 * current month so far and runs buscarRetiros; closing either date picker runs it again. Aceptar,
 * or a double-click on the grid, copies every selected row's record into lista_retiros and closes
 * with OK. Cancelar closes with Abort, which leaves lista_retiros as it was.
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
    /// <summary>Busca los retiros de efectivo de un rango de fechas para reimprimirlos.</summary>
    public partial class frm_buscar_retiros_efectivo : MetroForm
    {
        CambiarLenguaje lang;
        /// <summary>
        /// Holds the selected withdrawals for the caller. It is filled only when Aceptar succeeds,
        /// so read it only after DialogResult.OK.
        /// </summary>
        public List<RETRetiroBusqueda> lista_retiros;

        public frm_buscar_retiros_efectivo()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_buscar_retiros_efectivo_Load(object sender, EventArgs e)
        {
            dateInicio.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateFin.Value = DateTime.Now;
            buscarRetiros();
        }

        private void buscarRetiros()
        {
            // Orders the two dates so reversed pickers still give a valid range. For example,
            // start on the 20th and end on the 5th queries from the 5th to the 20th.
            DateTime dateI = dateInicio.Value < dateFin.Value ? dateInicio.Value : dateFin.Value;
            DateTime dateF = dateInicio.Value < dateFin.Value ? dateFin.Value : dateInicio.Value;
            List<RETRetiroBusqueda> result_list = new DB_Querys().getRetirosbyFechas(dateI, dateF);

            // Unbinding and clearing first stops the placeholder column or earlier columns from
            // mixing with the new result.
            dataGridBuscarRetiros.DataSource = null;
            dataGridBuscarRetiros.Columns.Clear();
            // An empty result shows one translated message row and disables the grid and Aceptar,
            // so nothing can be returned.
            if (result_list.Count == 0)
            {
                dataGridBuscarRetiros.Columns.Add("NO_DATA", "NO DATA");
                dataGridBuscarRetiros.Rows.Add(lang.TraducirTexto(this.Name + "_code_noResultsMessage"));
                dataGridBuscarRetiros.Enabled = false;
                btnAceptar.Enabled = false;
            }
            else
            {
                // Re-enabled because an earlier empty search may have disabled them.
                dataGridBuscarRetiros.Enabled = true;
                btnAceptar.Enabled = true;
                dataGridBuscarRetiros.DataSource = result_list;
                // These names must match RETRetiroBusqueda's properties. A missing name makes the
                // indexer return null and the line throw.
                dataGridBuscarRetiros.Columns["FK_Empleado"].Visible = false;
                dataGridBuscarRetiros.Columns["PK_Retiro"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderFolio");
                dataGridBuscarRetiros.Columns["Fecha_hora"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderFecha");
                dataGridBuscarRetiros.Columns["Empleado"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderEmpleado");
                dataGridBuscarRetiros.Columns["Importe"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderImporte");
                dataGridBuscarRetiros.Columns["Fecha_hora"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                // c2 shows the amount as currency with two decimals in the current culture.
                dataGridBuscarRetiros.Columns["Importe"].DefaultCellStyle.Format = "c2";
            }
        }

        private void date_CloseUp(object sender, EventArgs e)
        {
            buscarRetiros();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void dataGridBuscarRetiros_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnAceptar_Click(sender, e);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (dataGridBuscarRetiros.SelectedRows.Count > 0)
            {
                // Takes every selected row, not just the first. DataBoundItem is the list element
                // itself because the grid is bound straight to result_list.
                lista_retiros = dataGridBuscarRetiros.SelectedRows.Cast<DataGridViewRow>().Select(r => (RETRetiroBusqueda)r.DataBoundItem).ToList();
                DialogResult = DialogResult.OK;
            }
            else
            {
                MensajeTraducido traduccion = lang.TraducirMensaje(this.Name + "_msg_warningRetiro");
                MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
