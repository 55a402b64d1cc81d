// Escrito para la compilación: frm_cotizacion_select_detalle (elegir los renglones de una cotización que pasan a la
// nota, desde frm_seleccionar_cotizacion) no está en el primer commit.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_cotizacion_select_detalle : MetroFramework.Forms.MetroForm
    {
        private CambiarLenguaje lang;
        private List<NotaDetalle> _detalles = new List<NotaDetalle>();

        public string cliente { set { lbl_cliente.Text = value; } }
        public string empleado { set { lbl_empleado.Text = value; } }
        public DateTime fecha_expira { set { lbl_expira.Text = value.ToString("dd/MM/yyyy"); } }

        /// <summary>Renglones de la cotización; al aceptar quedan sólo los marcados.</summary>
        public List<NotaDetalle> detalles
        {
            get { return _detalles; }
            set
            {
                // A null list becomes an empty one, so the getter and the accept handler never see
                // null; rows are rebuilt from scratch on each assignment.
                _detalles = value ?? new List<NotaDetalle>();
                tbl_detalle.Rows.Clear();
                foreach (NotaDetalle d in _detalles)
                    tbl_detalle.Rows.Add(true, d.Nombre, d.Cantidad, d.Precio_venta.ToString("C2"), (d.Descuento * 100).ToString("0.##") + " %");
                // An empty list shows the no-results label instead of an empty grid.
                if (_detalles.Count == 0)
                    lbl_noResultados.Visible = true;
            }
        }

        public frm_cotizacion_select_detalle()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            col_nombre.HeaderText = lang.TraducirTexto(Name + "_headerTable_Nombre", col_nombre.HeaderText);
            col_cantidad.HeaderText = lang.TraducirTexto(Name + "_headerTable_Cantidad", col_cantidad.HeaderText);
            col_precio.HeaderText = lang.TraducirTexto(Name + "_headerTable_Precio_venta", col_precio.HeaderText);
            col_descuento.HeaderText = lang.TraducirTexto(Name + "_headerTable_Descuento", col_descuento.HeaderText);
            lbl_noResultados.Text = lang.TraducirTexto(Name + "_code_noResultados", lbl_noResultados.Text);
        }

        private void chk_todos_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in tbl_detalle.Rows)
                r.Cells[0].Value = chk_todos.Checked;
        }

        private void tbl_detalle_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Commits the checkbox edit at click time, so the cell value changes at once instead
            // of when the cell loses focus.
            if (e.ColumnIndex == 0) tbl_detalle.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Pushes any pending edit into the cell before the checkbox values are read.
            tbl_detalle.EndEdit();
            // Row i is matched to _detalles[i] by position, which holds only while the grid keeps
            // the order the setter added the rows in.
            var elegidos = _detalles.Where((d, i) => Convert.ToBoolean(tbl_detalle.Rows[i].Cells[0].Value)).ToList();
            // At least one row must stay marked; the list and DialogResult are left untouched
            // otherwise.
            if (elegidos.Count == 0)
            {
                MensajeTraducido m = lang.TraducirMensaje("frm_cotizacion_select_detalle_msg_unDetalle");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _detalles = elegidos;
            DialogResult = DialogResult.OK;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancelling reports Abort, not Cancel.
            DialogResult = DialogResult.Abort;
        }
    }
}
