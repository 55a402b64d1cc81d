// Escrito para la compilación: frm_notas_abiertas (Cuentas abiertas del restaurante, y el globo de pedidos nuevos)
// no está en el primer commit: las notas de restaurante guardadas (no visibles); la elegida queda en PK_Nota_Selected.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_notas_abiertas : MetroForm
    {
        private readonly CambiarLenguaje lang;
        /// <summary>
        /// Keeps the rows in the same order as the grid, so a grid row index picks the matching
        /// note.
        /// </summary>
        private List<NotasbyText> notas = new List<NotasbyText>();

        public long PK_Nota_Selected { get; private set; }

        public frm_notas_abiertas()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        private void frm_notas_abiertas_Load(object sender, EventArgs e)
        {
            notas = new DB_Querys().getNotasRestaurantNoVisible(string.Empty);
            // The projection sets the column names and order; the header translation and the
            // "Monto" format below rely on these names.
            dataGridNotas.DataSource = notas.Select(n => new { Folio = n.FOLIO, Cliente = n.CLIENTE, Monto = n.MONTO, Tipo = n.TIPO, Fecha = n.FECHA }).ToList();
            foreach (DataGridViewColumn columna in dataGridNotas.Columns)
                columna.HeaderText = lang.TraducirTexto(Name + "_tableHeader_" + columna.Name.ToLower(), columna.Name);
            dataGridNotas.Columns["Monto"].DefaultCellStyle.Format = "c";
            lblSinResultados.Text = lang.TraducirTexto(Name + "_code_mensajeNoResultados", "No se encontraron resultados...");
            // With no notes, the message shows and selecting is disabled.
            lblSinResultados.Visible = notas.Count == 0;
            btnSeleccionar.Enabled = notas.Count > 0;
        }

        private void dataGridNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row -1 is the header, so header double-clicks are ignored. The shared handler reads
            // the selected row, which is the clicked one because the grid selects whole rows one
            // at a time.
            if (e.RowIndex >= 0)
                btnSeleccionar_Click(sender, e);
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            if (dataGridNotas.SelectedRows.Count == 0)
                return;
            PK_Nota_Selected = notas[dataGridNotas.SelectedRows[0].Index].PK_NOTA;
            // Setting DialogResult closes the modal dialog, and the caller then reads
            // PK_Nota_Selected.
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
