/*
 * Shows the payments of one note in a grid, newest first, and returns the rows the user picks as a
 * modal dialog result. The caller sets id_nota before showing the form, because the Load handler
 * passes it to buscar_pagos, which binds the grid and then colours canceled rows. The Autorizar
 * button, a row double-click and Enter all call seleccionar_pago, which copies the selected rows
 * into lns and sets DialogResult to OK. SelectionChanged drops canceled rows from any selection,
 * and the side scroll bar moves the grid, whose own scroll bars are turned off.
 */
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_pagos_seleccionar : MetroForm
    {

        #region Lang
        /// <summary>
        /// Translated texts are looked up once in the constructor; H_* become column headers in
        /// buscar_pagos and NO_RESULTS fills the placeholder row.
        /// </summary>
        private CambiarLenguaje lang;
        private string NO_RESULTS;
        private string H_TIPO_PAGO;
        private string H_CANTIDAD_PAGO;
        private string H_SUBTOTAL;
        private string H_IMPORTE;
        private string H_CANCELADO;
        private string H_FECHA;
        #endregion Lang

        /// <summary>
        /// Read only in the Load handler, so setting it after the form has loaded has no effect.
        /// </summary>
        public long id_nota;
        /// <summary>
        /// Null until seleccionar_pago runs with at least one selected row; each entry carries only
        /// PK_Pago, FK_Tipo_pago and Importe.
        /// </summary>
        public List<PagosNota> lns;
        public frm_pagos_seleccionar()
        {
            InitializeComponent();

            lang = new CambiarLenguaje(this, false);
            // Keys are built from the form's Name, which InitializeComponent sets, so these
            // lookups must come after it.
            NO_RESULTS = lang.TraducirTexto(Name + "_code_noResultsMessage");
            H_TIPO_PAGO = lang.TraducirTexto(Name + "_tableHeader_tipoPago");
            H_CANTIDAD_PAGO = lang.TraducirTexto(Name + "_tableHeader_cantidadPago");
            H_SUBTOTAL = lang.TraducirTexto(Name + "_tableHeader_subtotal");
            H_IMPORTE = lang.TraducirTexto(Name + "_tableHeader_importe");
            H_CANCELADO = lang.TraducirTexto(Name + "_tableHeader_cancelado");
            H_FECHA = lang.TraducirTexto(Name + "_tableHeader_fecha");
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void buscar_pagos(long nota)
        {
            // DataSource is cleared first because a bound grid throws when its Rows are cleared
            // directly.
            dataGridSeleccionarPagos.DataSource = null;
            dataGridSeleccionarPagos.Rows.Clear();
            dataGridSeleccionarPagos.Columns.Clear();
            DB_Querys DB_Q = new DB_Querys();
            List<PagosNota> li = DB_Q.getPagosbyNota(nota).OrderByDescending(o => o.hora_fecha).ToList();

            string json = JsonConvert.SerializeObject(li);

            // With no payments the grid gets one unbound column and one message row, and both the
            // grid and the Autorizar button are disabled so nothing can be selected.
            if (li.Count == 0)
            {
                DataGridViewColumn c1 = new DataGridViewColumn();
                c1.HeaderText = "NO DATA";
                DataGridViewCell cellTemplate = new DataGridViewTextBoxCell();
                cellTemplate.Style.BackColor = Color.Wheat;

                c1.CellTemplate = cellTemplate;
                dataGridSeleccionarPagos.Columns.Add(c1);

                scrollDataGridSeleccionarPagos.Maximum = 1;
                dataGridSeleccionarPagos.Rows.Add(new string[] { NO_RESULTS });
                dataGridSeleccionarPagos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dataGridSeleccionarPagos.Enabled = false;
                btnSeleccionar.Enabled = false;
            }
            else
            {
                dataGridSeleccionarPagos.Enabled = true;
                btnSeleccionar.Enabled = true;
                // Binding creates one column per PagosNota property, named after it; every string
                // lookup below depends on those names and throws if one is missing.
                dataGridSeleccionarPagos.DataSource = li;
                dataGridSeleccionarPagos.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dataGridSeleccionarPagos.Columns["PK_Pago"].Visible = false;
                dataGridSeleccionarPagos.Columns["Tipo_pago"].Visible = true;
                dataGridSeleccionarPagos.Columns["FK_Tipo_pago"].Visible = false;
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].Visible = true;
                dataGridSeleccionarPagos.Columns["Cantidad_cambio"].Visible = false;
                dataGridSeleccionarPagos.Columns["Subtotal"].Visible = false;
                dataGridSeleccionarPagos.Columns["IVA"].Visible = false;
                dataGridSeleccionarPagos.Columns["Importe"].Visible = true;
                dataGridSeleccionarPagos.Columns["Cancelado"].Visible = false;
                dataGridSeleccionarPagos.Columns["Tarjeta"].Visible = false;
                dataGridSeleccionarPagos.Columns["hora_fecha"].Visible = true;

                // Resulting left-to-right order of the visible columns is date, payment type,
                // amount, then payment quantity.
                dataGridSeleccionarPagos.Columns["Tipo_pago"].DisplayIndex = 2;
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].DisplayIndex = 4;
                dataGridSeleccionarPagos.Columns["Importe"].DisplayIndex = 3;
                dataGridSeleccionarPagos.Columns["hora_fecha"].DisplayIndex = 1;

                dataGridSeleccionarPagos.Columns["Tipo_pago"].HeaderText = H_TIPO_PAGO;
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].HeaderText = H_CANTIDAD_PAGO;
                dataGridSeleccionarPagos.Columns["Subtotal"].HeaderText = H_SUBTOTAL;
                dataGridSeleccionarPagos.Columns["Importe"].HeaderText = H_IMPORTE;
                dataGridSeleccionarPagos.Columns["Cancelado"].HeaderText = H_CANCELADO;
                dataGridSeleccionarPagos.Columns["hora_fecha"].HeaderText = H_FECHA;

                // "c" formats as currency in the current culture.
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].DefaultCellStyle.Format = "c";
                dataGridSeleccionarPagos.Columns["Subtotal"].DefaultCellStyle.Format = "c";
                dataGridSeleccionarPagos.Columns["Importe"].DefaultCellStyle.Format = "c";
                dataGridSeleccionarPagos.Columns["hora_fecha"].DefaultCellStyle.Format = "MM/dd/yyyy hh:mm:ss tt";

                dataGridSeleccionarPagos.Columns["Tipo_pago"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["Subtotal"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["Importe"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["hora_fecha"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGridSeleccionarPagos.Columns["Tipo_pago"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridSeleccionarPagos.Columns["Cantidad_pago"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["Subtotal"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["Importe"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarPagos.Columns["hora_fecha"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;


                dataGridSeleccionarPagos.Columns["Cantidad_pago"].Width = 100;
                dataGridSeleccionarPagos.Columns["Importe"].Width = 100;
                dataGridSeleccionarPagos.Columns["Tipo_pago"].Width = 180;
                dataGridSeleccionarPagos.Columns["hora_fecha"].Width = 210;

                // Scroll values are used directly as row indexes; with 10 payments Maximum becomes
                // 14, and positions past the last showable row are handled by the catch in the
                // scroll handler.
                scrollDataGridSeleccionarPagos.Maximum = li.Count + 4;

                dataGridSeleccionarPagos.Refresh();

                dataGridSeleccionarPagos.Update();

                // Giving the grid focus lets Enter reach its PreviewKeyDown handler right after
                // loading.
                ActiveControl = dataGridSeleccionarPagos;
                // Must run after binding, since the rows only exist once DataSource is set.
                changeColorCancelRows();
            }
        }

        /// <summary>
        /// Marks canceled payments in bold red; it reads Cancelado as a bool, so it is only called
        /// when the bound columns exist, never for the placeholder grid.
        /// </summary>
        private void changeColorCancelRows()
        {
            bool cancelado = false;
            foreach (DataGridViewRow row in dataGridSeleccionarPagos.Rows)
            {
                cancelado = ((bool)row.Cells["Cancelado"].Value);
                if (cancelado)
                {
                    row.DefaultCellStyle.ForeColor = Color.FromArgb(255, 0, 0);
                    row.DefaultCellStyle.Font = new Font("segoe ui", 12, FontStyle.Bold);
                }
            }
        }

        private void scrollDataGridSeleccionarPagos_Scroll(object sender, ScrollEventArgs e)
        {
            // A value of -1 means no row is displayed, so there is nothing to scroll.
            if (dataGridSeleccionarPagos.FirstDisplayedScrollingRowIndex < 0) return;

            try
            {
                // Assigning a row index the grid cannot show first throws; the catch reassigns the
                // current index so the view stays where it was.
                dataGridSeleccionarPagos.FirstDisplayedScrollingRowIndex = scrollDataGridSeleccionarPagos.Value;
            }
            catch (Exception)
            {
                dataGridSeleccionarPagos.FirstDisplayedScrollingRowIndex = dataGridSeleccionarPagos.FirstDisplayedScrollingRowIndex;
            }
        }

        private void frm_pagos_seleccionar_Load(object sender, EventArgs e)
        {
            buscar_pagos(id_nota);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            seleccionar_pago();
        }

        private void dataGridSeleccionarPagos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header arrives with RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            seleccionar_pago();
        }

        /// <summary>
        /// Builds lns from the selected rows and sets DialogResult to OK, which closes the modal
        /// dialog; with no selection it does nothing and the dialog stays open. The casts require
        /// the bound values to be long, long and float.
        /// </summary>
        private void seleccionar_pago()
        {
            if (dataGridSeleccionarPagos.SelectedRows.Count > 0)
            {
                lns = new List<PagosNota>();
                for (int i = 0; i < dataGridSeleccionarPagos.SelectedRows.Count; i++)
                {
                    var pagos = new PagosNota()
                    {
                        PK_Pago = (long)dataGridSeleccionarPagos.Rows[dataGridSeleccionarPagos.SelectedRows[i].Index].Cells["PK_Pago"].Value,
                        FK_Tipo_pago = (long)dataGridSeleccionarPagos.Rows[dataGridSeleccionarPagos.SelectedRows[i].Index].Cells["FK_Tipo_pago"].Value,
                        Importe = (float)dataGridSeleccionarPagos.Rows[dataGridSeleccionarPagos.SelectedRows[i].Index].Cells["Importe"].Value,

                    };
                    lns.Add(pagos);
                }
                DialogResult = DialogResult.OK;
            }
        }

        private void dataGridSeleccionarPagos_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridSeleccionarPagos.SelectedRows.Count > 0 && dataGridSeleccionarPagos.Columns.Contains("Cancelado"))
            {
                // The selection is copied to a list first, because clearing row.Selected changes
                // SelectedRows while it is being enumerated.
                foreach (DataGridViewRow row in dataGridSeleccionarPagos.SelectedRows.Cast<DataGridViewRow>().ToList())
                {
                    // Canceled rows can never stay selected, so seleccionar_pago never returns a
                    // canceled payment.
                    bool cancel = (bool)row.Cells["Cancelado"].Value;
                    if (cancel)
                    {
                        row.Selected = false;
                    }
                }
            }
        }

        private void dataGridSeleccionarPagos_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the grid selects the highlighted payments the same way the Autorizar button
            // does.
            if (e.KeyCode == Keys.Enter)
            {
                seleccionar_pago();
            }
        }
    }
}
