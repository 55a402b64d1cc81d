/*
 * Shows cash payments for a date range and lets the user pick some of them. On load the range runs
 * from the first of the current month to now, and `buscarPagos` queries
 * `DB_Querys.getPagosbyFechas`. It then rebuilds the grid, either with the bound results under
 * translated headers or with a single placeholder row. Closing either date picker on a new value
 * runs the query again, and the custom scrollbar drives the grid's first visible row.
 * Double-clicking a row or pressing Aceptar copies the selected rows into `lista_pagos` and sets
 * `DialogResult` to OK; Cancelar sets Abort.
 */
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using welretec.Properties;
using welretec.Lang;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_buscar_pagos_efectivo : MetroForm
    {
        /// <summary>
        /// Last picker values that triggered a search. They start at `DateTime.MinValue` and are
        /// not set on load, so the first close of each picker always searches again.
        /// </summary>
        DateTime last_fi;
        DateTime last_ff;
        /// <summary>
        /// Assigned by `seleccionar_pagos` just before `DialogResult` becomes OK, so callers should
        /// read it after an OK result.
        /// </summary>
        public List<RETPagosBusqueda> lista_pagos;
        CambiarLenguaje lang;
        private String NO_RESULTS;
        private String H_REFERENCIA;
        private String H_FECHA;
        private String H_EMPLEADO;
        private String H_IMPORTE;
        private String H_COMENTARIOS;

        public frm_buscar_pagos_efectivo()
        {
            // Must run before the lookups below, because the translation keys are built from
            // `this.Name` plus a suffix, e.g. `"frm_buscar_pagos_efectivo_tableHeaderFecha"`.
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            NO_RESULTS = lang.TraducirTexto(this.Name + "_code_noResultsMessage");
            H_REFERENCIA = lang.TraducirTexto(this.Name + "_tableHeaderReferencia");
            H_FECHA = lang.TraducirTexto(this.Name + "_tableHeaderFecha");
            H_EMPLEADO = lang.TraducirTexto(this.Name + "_tableHeaderEmpleado");
            H_IMPORTE = lang.TraducirTexto(this.Name + "_tableHeaderImporte");
            H_COMENTARIOS = lang.TraducirTexto(this.Name + "_tableHeaderDescripcion");
        }

        private void frm_buscar_pagos_efectivo_Load(object sender, EventArgs e)
        {
            DateTime hoy = DateTime.Now;
            // On the 17th at 10:30, for example, the range is the 1st at 00:00 through the 17th at
            // 10:30.
            DateTime inicioMes = new DateTime(hoy.Year, hoy.Month, 1);

            dateInicio.Value = inicioMes;
            dateFin.Value = hoy;
            buscarPagos();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void buscarPagos()
        {
            DB_Querys query = new DB_Querys();
            DateTime dateI = dateInicio.Value;
            DateTime dateF = dateFin.Value;
            DateTime temp;

            // Swaps a reversed range so the query always gets the earlier date first: Inicio on
            // the 20th and Fin on the 5th query the 5th to the 20th.
            if (dateI > dateF)
            {
                temp = dateI;
                dateI = dateF;
                dateF = temp;
            }

            List<RETPagosBusqueda> result_list = query.getPagosbyFechas(dateI, dateF);

            // The grid must be unbound first, because `Rows.Clear` on a data-bound `DataGridView`
            // throws `InvalidOperationException`.
            dataGridBuscarPagos.DataSource = null;
            dataGridBuscarPagos.Rows.Clear();
            dataGridBuscarPagos.Columns.Clear();
            dataGridBuscarPagos.Refresh();

            if (result_list.Count <= 0)
            {
                // With no results, an unbound column with one row shows the translated message.
                // The grid and Aceptar are disabled so that no selection can be confirmed.
                DataGridViewColumn dataBlank = new DataGridViewColumn();
                dataBlank.HeaderText = "NO DATA";
                DataGridViewCell cellblank = new DataGridViewTextBoxCell();

                cellblank.Style.BackColor = Color.Wheat;

                dataBlank.CellTemplate = cellblank;
                dataGridBuscarPagos.Columns.Add(dataBlank);

                scrollDataGridPagos.Maximum = 1;
                dataGridBuscarPagos.Rows.Add(NO_RESULTS);
                dataGridBuscarPagos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dataGridBuscarPagos.Enabled = false;
                btnAceptar.Enabled = false;
            }
            else
            {
                dataGridBuscarPagos.Enabled = true;
                btnAceptar.Enabled = true;

                // Binding auto-generates columns named after the `RETPagosBusqueda` properties.
                // Every lookup by column name below, and in `seleccionar_pagos`, relies on those
                // names; a renamed property makes the indexer return null.
                dataGridBuscarPagos.DataSource = result_list;
                String json = JsonConvert.SerializeObject(result_list);

                dataGridBuscarPagos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dataGridBuscarPagos.Columns["PK_Pago_Efectivo"].Visible = false;
                dataGridBuscarPagos.Columns["FK_Empleado"].Visible = false;

                DataGridViewColumn dataGridViewColumnRef = dataGridBuscarPagos.Columns["Referencia"];
                DataGridViewColumn dataGridViewColumnDate = dataGridBuscarPagos.Columns["Fecha_hora"];
                DataGridViewColumn dataGridViewColumnUsed = dataGridBuscarPagos.Columns["Empleado"];
                DataGridViewColumn dataGridViewColumnImporte = dataGridBuscarPagos.Columns["Importe"];
                DataGridViewColumn dataGridViewColumnDesc = dataGridBuscarPagos.Columns["Descripcion"];

                dataGridViewColumnRef.HeaderText = H_REFERENCIA;
                dataGridViewColumnDate.HeaderText = H_FECHA;
                dataGridViewColumnUsed.HeaderText = H_EMPLEADO;
                dataGridViewColumnImporte.HeaderText = H_IMPORTE;
                dataGridViewColumnDesc.HeaderText = H_COMENTARIOS;

                dataGridViewColumnRef.DisplayIndex = 1;
                dataGridViewColumnDate.DisplayIndex = 2;
                dataGridViewColumnUsed.DisplayIndex = 3;
                dataGridViewColumnImporte.DisplayIndex = 4;
                dataGridViewColumnDesc.DisplayIndex = 5;

                // `hh` with `tt` gives a 12-hour clock with AM/PM. `c2` formats as currency in the
                // current culture with two decimals.
                dataGridViewColumnDate.DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";
                dataGridViewColumnImporte.DefaultCellStyle.Format = "c2";

                // Ten results, for example, give a scrollbar maximum of 14.
                scrollDataGridPagos.Maximum = result_list.Count + 4;
                dataGridBuscarPagos.Refresh();
                ActiveControl = dataGridBuscarPagos;
                dataGridBuscarPagos.Select();
                dataGridBuscarPagos.Focus();
            }
        }

        private void dateInicio_CloseUp(object sender, EventArgs e)
        {
            // Skips the query when the picker closes on the value it already searched with.
            if (dateInicio.Value != last_fi)
            {
                last_fi = dateInicio.Value;
                buscarPagos();
            }
        }

        private void dateFin_CloseUp(object sender, EventArgs e)
        {

            if (dateFin.Value != last_ff)
            {
                last_ff = dateFin.Value;
                buscarPagos();
            }
        }

        private void scrollDataGridPagos_Scroll(object sender, ScrollEventArgs e)
        {
            // `FirstDisplayedScrollingRowIndex` is -1 when the grid shows no rows. A scrollbar
            // value past the last row makes the setter throw; the catch reassigns the current
            // index, leaving the view where it was.
            if (dataGridBuscarPagos.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    dataGridBuscarPagos.FirstDisplayedScrollingRowIndex = scrollDataGridPagos.Value;
                }
                catch (Exception)
                {
                    dataGridBuscarPagos.FirstDisplayedScrollingRowIndex = dataGridBuscarPagos.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void dataGridBuscarPagos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            seleccionar_pagos();
        }

        private void seleccionar_pagos()
        {
            // Each selected row is rebuilt from its cells. The casts must match the bound property
            // types (long, DateTime, float), or they throw. `Descripcion` may be null, hence the
            // null-conditional call.
            if (dataGridBuscarPagos.SelectedRows.Count > 0)
            {
                List<RETPagosBusqueda> returns = new List<RETPagosBusqueda>();

                foreach (DataGridViewRow dr in dataGridBuscarPagos.SelectedRows)
                {
                    RETPagosBusqueda data = new RETPagosBusqueda
                    {
                        PK_Pago_Efectivo = (long)dr.Cells["PK_Pago_Efectivo"].Value,
                        FK_Empleado = (long)dr.Cells["FK_Empleado"].Value,
                        Empleado = dr.Cells["Empleado"].Value.ToString(),
                        Fecha_hora = (DateTime)dr.Cells["Fecha_hora"].Value,
                        Importe = (float)dr.Cells["Importe"].Value,
                        Referencia = dr.Cells["Referencia"].Value.ToString(),
                        Descripcion = dr.Cells["Descripcion"].Value?.ToString()
                    };
                    returns.Add(data);
                }

                lista_pagos = returns;
                // Setting `DialogResult` closes the form when it is shown modally.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // With no selection, `lista_pagos` is left unchanged and a translated warning is
                // shown instead.
                MensajeTraducido traduccion = lang.TraducirMensaje("frm_buscar_pagos_efectivo_msg_warningRetiro");
                MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Aceptar and a cell double-click share the same selection path.
            seleccionar_pagos();
        }
    }
}
