// Escrito para la compilación: frm_agregaPromos (antes de cobrar, aplica a la nota las promociones automáticas que
// le corresponden) no está en el primer commit. Las aplica al abrirse (DB_Querys.AplicaPromosAutomaticas) y muestra
// cuáles eran y el descuento que dejaron en la nota.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    public partial class frm_agregaPromos : MetroForm
    {
        private readonly long pkNota;
        private readonly List<long> promos;

        public frm_agregaPromos(long pkNota, List<long> promos)
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            this.pkNota = pkNota;
            this.promos = promos;
        }

        private void frm_agregaPromos_Load(object sender, EventArgs e)
        {
            DB_Querys q = new DB_Querys();
            // The discount is read before applying, so the label shows only what these promotions
            // added. For example, 10 before and 35 after shows 25.
            decimal antes = q.getNotaTotales(pkNota)[0].Descuento;
            // Promotions are applied when the form opens, not when Aceptar is pressed.
            q.AplicaPromosAutomaticas(pkNota, promos);
            // Only promotions whose PK appears in promos are listed.
            dataGridPromos.DataSource = q.cargaPromos().Where(p => promos.Contains(p.PK_Promo)).Select(p => new { Promocion = p.Nombre, Tipo = p.Tipo_Promo }).ToList();
            lbl_status.Text = "Descuento por promociones: " + (q.getNotaTotales(pkNota)[0].Descuento - antes).ToString("C2");
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
