// Escrito para la compilación: frm_notas_domicilio (Cuentas a domicilio del restaurante) no está en el primer
// commit: las notas de servicio a domicilio guardadas y aún abiertas (Restaurant.GetNoVisibleDomicilio).
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Lang;

namespace welretec
{
    public partial class frm_notas_domicilio : MetroForm
    {
        public frm_notas_domicilio()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
        }

        private void frm_notas_domicilio_Load(object sender, EventArgs e)
        {
            var notas = Repository.Ventas.Restaurant.GetNoVisibleDomicilio();
            dataGridNotas.DataSource = notas.Select(n => new { Folio = n.FOLIO, Cliente = n.CLIENTE, Monto = n.MONTO, Fecha = n.FECHA, Atiende = n.EMPLEADO }).ToList();
            dataGridNotas.Columns["Monto"].DefaultCellStyle.Format = "c";
            lblSinResultados.Visible = notas.Count == 0;
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
