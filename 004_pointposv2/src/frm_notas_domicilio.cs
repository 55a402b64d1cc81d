// Escrito para la compilación: frm_notas_domicilio (Cuentas a domicilio del restaurante) no está en el primer
// commit: las notas de servicio a domicilio guardadas y aún abiertas (Restaurant.GetNoVisibleDomicilio);
// la elegida (doble clic) queda en PK_Nota_Selected.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_notas_domicilio : MetroForm
    {
        private List<NotasbyText> notas = new List<NotasbyText>();
        /// <summary>
        /// Only set by a double-click; Cerrar, also the Enter key, returns Cancel and leaves it at
        /// 0.
        /// </summary>
        public long PK_Nota_Selected { get; private set; }

        public frm_notas_domicilio()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
        }

        private void frm_notas_domicilio_Load(object sender, EventArgs e)
        {
            notas = Repository.Ventas.Restaurant.GetNoVisibleDomicilio();
            dataGridNotas.DataSource = notas.Select(n => new { Folio = n.FOLIO, Cliente = n.CLIENTE, Monto = n.MONTO, Fecha = n.FECHA, Atiende = n.EMPLEADO }).ToList();
            // Monto must match the anonymous property name.
            dataGridNotas.Columns["Monto"].DefaultCellStyle.Format = "c";
            lblSinResultados.Visible = notas.Count == 0;
        }

        private void dataGridNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignore the header row (-1).
            if (e.RowIndex < 0) return;
            // The row index maps straight into notas because the grid shows a same-order
            // projection of it.
            PK_Nota_Selected = notas[e.RowIndex].PK_NOTA;
            DialogResult = DialogResult.OK;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
