/*
 * Builds a readings report screen: when the update button is clicked, three DataTables are created
 * with fixed column layouts (per category, per category monthly, per equipment). DB_Querys then
 * resolves a readings date range around the picked date, and that range is passed to
 * getFirstDiaLaboralByFecha.
 */
using Microsoft.Reporting.WinForms;
using welretec.Consultas;
using System;
using System.Data;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_rpt_lecturas : MetroFramework.Forms.MetroForm
    {
        public frm_rpt_lecturas()
        {
            // Wires btn_update's Click to btn_update_Click, so it must run before the handler can
            // fire.
            InitializeComponent();
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            DataTable dtCategorias = new DataTable { TableName = "lecturas_categorias" };
            dtCategorias.Columns.Add("categoria", typeof(String));
            dtCategorias.Columns.Add("produccion", typeof(Double));
            dtCategorias.Columns.Add("venta", typeof(Double));
            dtCategorias.Columns.Add("uso_propio", typeof(Double));
            dtCategorias.Columns.Add("errores", typeof(Double));
            dtCategorias.Columns.Add("pendientes", typeof(Double));
            dtCategorias.Columns.Add("variacion", typeof(Double));

            // Same layout as the category table, but every column name carries an _m suffix, so
            // the two tables never share a column name.
            DataTable dtCategoriasMensual = new DataTable { TableName = "lecturas_categorias_mensual" };
            dtCategoriasMensual.Columns.Add("categoria_m", typeof(String));
            dtCategoriasMensual.Columns.Add("produccion_m", typeof(Double));
            dtCategoriasMensual.Columns.Add("venta_m", typeof(Double));
            dtCategoriasMensual.Columns.Add("uso_propio_m", typeof(Double));
            dtCategoriasMensual.Columns.Add("errores_m", typeof(Double));
            dtCategoriasMensual.Columns.Add("pendientes_m", typeof(Double));
            dtCategoriasMensual.Columns.Add("variacion_m", typeof(Double));

            DataTable dtEquipos = new DataTable { TableName = "lecturas_equipos" };
            dtEquipos.Columns.Add("categoria", typeof(String));
            dtEquipos.Columns.Add("equipo", typeof(String));
            dtEquipos.Columns.Add("lectura_anterior", typeof(Double));
            dtEquipos.Columns.Add("lectura_nueva", typeof(Double));
            dtEquipos.Columns.Add("avance", typeof(Double));
            // Month and year come from the date part only, so the picked time of day does not
            // affect them.
            int month = (int)cmb_dia.Value.Date.Month;
            int year = (int)cmb_dia.Value.Date.Year;
            DB_Querys db_querys = new DB_Querys();
            var dateFrom = db_querys.getFechaInicioLecturas(cmb_dia.Value);
            var dateTo = db_querys.getFechaFinLecturas(cmb_dia.Value);
            // If either query returns null, the full picked Value is used, time included. With
            // both null, picking 10:00 on one day gives a 24-hour range ending at 10:00 the next
            // day.
            DateTime dateFromFinal = dateFrom ?? cmb_dia.Value;
            DateTime dateToFinal = dateTo ?? cmb_dia.Value.AddDays(1);

            // The returned long is kept as firstLaboralSum.
            long firstLaboralSum = db_querys.getFirstDiaLaboralByFecha(dateFromFinal, dateToFinal);
        }
    }
}
