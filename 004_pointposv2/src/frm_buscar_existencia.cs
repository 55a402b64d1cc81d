// Escrito para la compilación: frm_buscar_existencia (Existencia de productos en nota) no está en el primer commit:
// por cada producto de la nota, lo pedido y la existencia en esta sucursal según el servicio en línea
// (DB_Querys.getExistenciaByProducto).
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec
{
    public partial class frm_buscar_existencia : MetroForm
    {
        private readonly long pkNota;

        public frm_buscar_existencia(long pkNota)
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            this.pkNota = pkNota;
        }

        private void frm_buscar_existencia_Load(object sender, EventArgs e)
        {
            DB_Querys q = new DB_Querys();
            bool sinServicio = false;
            // Lines of the same product are merged: the name comes from the first line and EnNota
            // is the sum of their quantities. ToList runs every lookup before sinServicio is read
            // below.
            dataGridExistencias.DataSource = q.getDetalleNotas(pkNota).GroupBy(d => d.PK_Producto).Select(g =>
            {
                Existencias existencia = null;
                try { existencia = q.getExistenciaByProducto(g.Key); }
                catch (Exception) { sinServicio = true; }
                // A product whose lookup failed shows Existencia 0 and no Unidad.
                return new { Producto = g.First().Nombre, EnNota = g.Sum(d => d.Cantidad), Existencia = existencia?.Cantidad ?? 0, Unidad = existencia?.Unidad };
            }).ToList();
            if (sinServicio)
                MetroMessageBox.Show(this, "No se pudo consultar la existencia en línea; revise la conexión.", "Existencias", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
