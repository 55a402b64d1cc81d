/*
 * Lets the user pick a date range, lists the RegistroLectura records that DB_Querys returns for
 * it, and opens a report for the chosen one. Load sets the range to the current month so far and
 * runs buscarLecturas; closing either date picker runs it again. Aceptar, or a double-click on the
 * grid, hands the first selected row's record to a modal frm_reportes owned by this form, and this
 * form stays open afterwards. Cancelar ends the dialog with DialogResult.Abort.
 */
using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    /// <summary>Busca los registros de lecturas de medidores de un rango de fechas y muestra el reporte del elegido.</summary>
    public partial class frm_buscar_lecturas : MetroForm
    {
        CambiarLenguaje lang;

        public frm_buscar_lecturas()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_buscar_lecturas_Load(object sender, EventArgs e)
        {
            // The default start is midnight on day 1 of the current month, and the end is the
            // current moment.
            dateInicio.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateFin.Value = DateTime.Now;
            buscarLecturas();
        }

        private void buscarLecturas()
        {
            // The two dates are put in order so a reversed pair still gives a valid range. For
            // example, start on the 20th and end on the 5th queries from the 5th to the 20th.
            // Equal values give the same date for both bounds.
            DateTime dateI = dateInicio.Value < dateFin.Value ? dateInicio.Value : dateFin.Value;
            DateTime dateF = dateInicio.Value < dateFin.Value ? dateFin.Value : dateInicio.Value;
            List<RegistroLectura> result_list = new DB_Querys().getRegistrosLectura(dateI, dateF);

            // Unbinding and clearing the columns first stops the NO_DATA column or earlier bound
            // columns from mixing with the new result.
            dataGridBuscarLecturas.DataSource = null;
            dataGridBuscarLecturas.Columns.Clear();
            // On an empty result the grid shows one placeholder row with a translated message. The
            // grid and Aceptar are disabled so the placeholder can't be picked as a record.
            if (result_list.Count == 0)
            {
                dataGridBuscarLecturas.Columns.Add("NO_DATA", "NO DATA");
                dataGridBuscarLecturas.Rows.Add(lang.TraducirTexto(this.Name + "_code_noResultsMessage"));
                dataGridBuscarLecturas.Enabled = false;
                btnAceptar.Enabled = false;
            }
            else
            {
                // Both controls are re-enabled here because an earlier empty search may have
                // disabled them.
                dataGridBuscarLecturas.Enabled = true;
                btnAceptar.Enabled = true;
                dataGridBuscarLecturas.DataSource = result_list;
                // Column names come from RegistroLectura's properties. If a property is renamed,
                // the name indexer returns null and this line throws.
                dataGridBuscarLecturas.Columns["PK_Registro"].Visible = false;
                dataGridBuscarLecturas.Columns["FK_Dia"].Visible = false;
                dataGridBuscarLecturas.Columns["FK_Jornada"].Visible = false;
                dataGridBuscarLecturas.Columns["FK_Empleado"].Visible = false;
                dataGridBuscarLecturas.Columns["fecha_hora"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderFecha");
                dataGridBuscarLecturas.Columns["Empleado"].HeaderText = lang.TraducirTexto(this.Name + "_tableHeaderEmpleado");
                // hh plus tt gives 12-hour time with an AM/PM marker.
                dataGridBuscarLecturas.Columns["fecha_hora"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
            }
        }

        private void date_CloseUp(object sender, EventArgs e)
        {
            buscarLecturas();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void dataGridBuscarLecturas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnAceptar_Click(sender, e);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (dataGridBuscarLecturas.SelectedRows.Count > 0)
            {
                frm_reportes reporte = new frm_reportes(6)
                {
                    registro_lectura_seleccionado = (RegistroLectura)dataGridBuscarLecturas.SelectedRows[0].DataBoundItem,
                    Owner = this
                };
                reporte.ShowDialog();
            }
            else
            {
                MensajeTraducido traduccion = lang.TraducirMensaje(this.Name + "_msg_warningRegistro");
                MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
