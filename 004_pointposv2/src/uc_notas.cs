/*
 * Lets the user search for notes in a modal popup, collects the results without duplicates in a
 * grid, and on Accept shows the whole list as JSON in a message box titled by typeAction. Accept
 * is enabled only right after a search that returns at least one note. The grid's own scrollbars
 * are off, so the Metro scrollbar sets its first visible row. Accept and Cancel both dispose the
 * control.
 */
using MetroFramework;
using Newtonsoft.Json;
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace welretec
{
    public partial class uc_notas : UserControl
    {
        /// <summary>
        /// 1, 2 and 3 each pick a message title; any other value leaves the title empty.
        /// </summary>
        public int typeAction;

        /// <summary>
        /// Holds the notes from every search so far, keyed by PK_NOTA; nothing here clears it.
        /// </summary>
        private List<NotasbyText> not_slct = new List<NotasbyText>();
        public uc_notas()
        {
            InitializeComponent();
            btnSeleccionar.Enabled = false;
        }

        private void metroButtonBuscarNotas_Click(object sender, EventArgs e)
        {


            // Turned off before the popup so a search that finds nothing leaves Accept off, even
            // when earlier notes are still listed.
            btnSeleccionar.Enabled = false;


            var popup = new frm_notas_seleccionar();
            popup.ShowDialog();

            if (popup.lns.Count > 0)
            {
                btnSeleccionar.Enabled = true;

                foreach(var item in popup.lns)
                {

                    // Skips a note whose PK_NOTA is already listed, so repeating a search adds no
                    // duplicate rows.
                    if (!not_slct.Exists(nota => nota.PK_NOTA == item.PK_NOTA))
                    {
                        not_slct.Add(item);
                    }

                }





                // Clearing first makes the grid rebind to the same list and pick up new items,
                // which also rebuilds the columns the next lines rename.
                dataGridBucarNotasSelect.DataSource = null;
                dataGridBucarNotasSelect.DataSource = not_slct;
                dataGridBucarNotasSelect.ReadOnly = true;
                dataGridBucarNotasSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dataGridBucarNotasSelect.Columns["PK_NOTA"].Visible = false;
                dataGridBucarNotasSelect.Columns["FK_JORNADA"].Visible = false;
                dataGridBucarNotasSelect.Columns["CLIENTE"].HeaderText = "Cliente";
                dataGridBucarNotasSelect.Columns["FOLIO"].HeaderText = "Folio";
                dataGridBucarNotasSelect.Columns["MONTO"].HeaderText = "Monto";
                dataGridBucarNotasSelect.Columns["TIPO"].HeaderText = "Tipo";
                dataGridBucarNotasSelect.Columns["FECHA"].HeaderText = "Fecha";
                dataGridBucarNotasSelect.Columns["FACTURADO"].HeaderText = "Facturado";
                dataGridBucarNotasSelect.Columns["CANCELADO"].HeaderText = "Cancelado";

                // The range follows the row count plus 4; six notes give a Maximum of 10.
                scrollDataGridNotasSelect.Maximum = not_slct.Count + 4;


                dataGridBucarNotasSelect.Refresh();
            }

        }

        private void scrollDataGridNotasSelect_Scroll(object sender, ScrollEventArgs e)
        {
            // A negative index means no row is shown yet, so there is nothing to scroll.
            if (dataGridBucarNotasSelect.FirstDisplayedScrollingRowIndex >= 0)
            {
                // Setting a row the grid cannot show throws, and the catch keeps the current first
                // row.
                try
                {
                    dataGridBucarNotasSelect.FirstDisplayedScrollingRowIndex = scrollDataGridNotasSelect.Value;
                }
                catch (Exception)
                {
                    dataGridBucarNotasSelect.FirstDisplayedScrollingRowIndex = dataGridBucarNotasSelect.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {


            // Serializes every collected note, not only the highlighted rows.
            string result = JsonConvert.SerializeObject(not_slct);
            string title = "";
            switch (typeAction)
            {
                case 1:
                    title = "Notas a facturar : ";
                    break;
                case 2:
                    title = "Notas a eliminar : ";
                    break;
                case 3:
                    title = "Notas a imprimir : ";
                    break;
            }

            MetroMessageBox.Show(this,result, title, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);

            this.Dispose();
        }



        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
