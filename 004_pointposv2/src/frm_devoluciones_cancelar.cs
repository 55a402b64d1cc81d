// Escrito para la compilación: frm_devoluciones_cancelar (Devoluciones › Cancelar, sólo administradores) no está en el
// primer commit: busca las devoluciones de un periodo y cancela la elegida a nombre del empleado que autorizó.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_devoluciones_cancelar : MetroForm
    {
        private readonly CambiarLenguaje lang;
        private readonly EmpleadosbyText empleado;
        private List<Devoluciones_nota> devoluciones = new List<Devoluciones_nota>();

        public frm_devoluciones_cancelar(EmpleadosbyText empleado)
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            this.empleado = empleado;
        }

        private void frm_devoluciones_cancelar_Load(object sender, EventArgs e)
        {
            buscar_devoluciones();
        }

        private void filtro_Changed(object sender, EventArgs e)
        {
            buscar_devoluciones();
        }

        private void buscar_devoluciones()
        {
            // Cancelled returns are dropped unless chkCanceladas is checked. The list is sorted
            // newest first and kept in the same order as the grid rows, so a grid row index is
            // also an index into this list.
            devoluciones = new DB_Querys().getDevoluciones(dateFechaInicio.Value, dateFechaFin.Value)
                .Where(d => chkCanceladas.Checked || !d.Cancelado).OrderByDescending(d => d.Fecha_hora).ToList();
            dataGridDevoluciones.DataSource = devoluciones.Select(d => new { d.Devolucion, d.Nota, d.Cliente, d.Fecha_hora, d.Cancelado }).ToList();
            foreach (DataGridViewColumn columna in dataGridDevoluciones.Columns)
                columna.HeaderText = lang.TraducirTexto(Name + "_headerTable_" + columna.Name, columna.Name);
            lblSinResultados.Text = lang.TraducirTexto(Name + "_code_noResultados", "No se encontraron devoluciones...");
            lblSinResultados.Visible = devoluciones.Count == 0;
        }

        private void btn_agregar_Click(object sender, EventArgs e)
        {
            if (dataGridDevoluciones.SelectedRows.Count == 0)
                return;
            // The grid row index is used as a list index. This only holds while the grid shows
            // rows in list order.
            Devoluciones_nota devolucion = devoluciones[dataGridDevoluciones.SelectedRows[0].Index];
            if (devolucion.Cancelado)
                return;
            MensajeTraducido msj = lang.TraducirMensaje("frm_devoluciones_cancelar_msg_devCancel");
            // Button2 makes "No" the default, so pressing Enter alone does not cancel the return.
            if (MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            if (!new DB_Querys().devolucionesCancel(devolucion.PK_Devolucion, empleado.PK_Empleado))
            {
                msj = lang.TraducirMensaje("frm_devoluciones_cancelar_msg_noCancelDev");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The list reloads whether or not the cancellation succeeded, so the grid shows the
            // stored state either way.
            buscar_devoluciones();
        }

        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
