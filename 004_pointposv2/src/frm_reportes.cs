/*
 * Shows one of twelve report types in a ReportViewer, chosen by the integer passed to the
 * constructor. The constructor stores that type and sets the window title and which filter
 * controls are visible. Load sets the default range, from the first day of the current month to
 * now, and calls btn_update_Click, which rounds the range to whole days and sends it to the
 * matching report method. Each report method gets its rows from DB_Querys, the Notas repository or
 * a web service returning JSON, points the LocalReport at an RDLC file, replaces its data sources,
 * sets parameters and refreshes. Types 6, 10 and 11 read public properties that the caller must
 * set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using welretec.Lang;
using Microsoft.Reporting.WinForms;
using System.IO;
using static welretec.Consultas.Resultados;
using welretec.Consultas;
using welretec.Repository.Ventas;
using welretec.PointCloud;
using Newtonsoft.Json;
using NotasModel = welretec.Repository.Ventas.Notas;

namespace welretec
{
    public partial class frm_reportes : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Shift key for report type 10; CategoriasTurno builds nothing while it is 0, so the
        /// caller must set it before the form is shown.
        /// </summary>
        public long id_turno { get; set; }
        /// <summary>
        /// Day key for report type 11; CategoriasDia builds nothing while it is 0.
        /// </summary>
        public long id_dia { get; set; }
        /// <summary>
        /// Reading record for report type 6; btn_update_Click passes it to Lecturas, which also
        /// reads its PK_Registro directly, so it must be non-null before Load runs for that type.
        /// </summary>
        public RegistroLectura registro_lectura_seleccionado { get; set; }
        /// <summary>
        /// Created in the constructor with this form and used by CargarTipoReporte to look up
        /// translated window titles by key.
        /// </summary>
        private CambiarLenguaje lang;
        /// <summary>
        /// Report type set by CargarTipoReporte; btn_update_Click switches on it. Any value outside
        /// 1 to 12 matches no case in either switch, so no report is loaded.
        /// </summary>
        private int tipo_reporte = 0;
        /// <summary>
        /// Web service client owned by this form instance; only RPTFacturas calls it.
        /// </summary>
        private Ipoint_webapp_wsClient _ws = new Ipoint_webapp_wsClient();

        /// <summary>
        /// Callers choose the report here, then set id_turno, id_dia or
        /// registro_lectura_seleccionado if that type needs them, before the form is shown.
        /// </summary>
        public frm_reportes(int tipoReporte)
        {
            // Must run first: the lines below reach controls and the form that InitializeComponent
            // creates, and they would be null before it.
            this.InitializeComponent();
            lang = new CambiarLenguaje(this, false);
            // For type 12 this already loads the report from inside the constructor; Load then
            // loads it again through btn_update_Click.
            CargarTipoReporte(tipoReporte);
        }


        /// <summary>
        /// Runs once when the form is first shown, after the constructor has set tipo_reporte, so
        /// every report type renders without a click.
        /// </summary>
        private void frm_reportes_Load(object sender, EventArgs e)
        {
            // Refreshes the viewer before any report path is set, so it is drawn right away; the
            // call to btn_update_Click below fills it in.
            this.rptViewerGeneral.RefreshReport();
            DateTime now = DateTime.Now;
            // Default start is midnight on the first day of the current month; the end is the
            // current moment. btn_update_Click later drops the time from both.
            DateTime varibleForTipoCambio = new DateTime(now.Year, now.Month, 1);
            this.dtp_from.Value = varibleForTipoCambio;
            this.dtp_to.Value = now;
            // Index 0 is "TODAS", so GetTipoNota returns null (no note-type filter) unless the
            // user picks another item. This is set even when the combo is hidden, and types 10 and
            // 11 still read it.
            this.cmb_tipo_nota.SelectedIndex = 0;
            // Called directly, so the report for the chosen type is built as soon as the form
            // opens.
            this.btn_update_Click(this, e);
        }


        /// <summary>
        /// Stores the type for btn_update_Click and, for each case, sets the title and hides the
        /// controls that report does not use.
        /// </summary>
        private void CargarTipoReporte(int tipo)
        {
            tipo_reporte = tipo;
            // Only types 1 and 5 keep the note-type combo and its label visible. Types 6, 10, 11
            // and 12 also hide the date pickers, because their data comes from properties or needs
            // no range.
            switch (tipo)
            {
                case 1:
                    // TraducirTexto gets a lookup key and a Spanish title; the title shown is
                    // whatever it returns.
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptNotas", "Reporte de Notas");
                    lbl_tipo_nota.Visible = true;
                    cmb_tipo_nota.Visible = true;
                    break;
                case 2:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptNotasCanceladas", "Reporte de Notas Canceladas"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                case 3:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptNotasCredito", "Reporte de Notas de Crédito"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                case 4:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptCambioPrecio", "Reporte de Cambio de Precio"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                case 5:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptVentasUnidades", "Reporte de Ventas de Unidades por Categoría"); ;
                    lbl_tipo_nota.Visible = true;
                    cmb_tipo_nota.Visible = true;
                    break;
                // Type 6 hides every filter and the update button, so the readings report is only
                // built once, from Load.
                case 6:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptLecturas", "Reporte de Lecturas"); ;
                    dtp_to.Visible = dtp_from.Visible = metroLabelDel.Visible = lbl_al.Visible = lbl_tipo_nota.Visible = cmb_tipo_nota.Visible = btn_update.Visible = false;
                    break;
                case 7:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptFacturas", "Reporte de Facturas"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                case 8:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptNotasUsoPropio", "Reporte de notas de uso propio"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                case 9:
                    this.Text = lang.TraducirTexto("frm_reportes_code_titulo_rptDevoluciones", "Reporte de devoluciones"); ;
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    break;
                // Types 10 to 12 set fixed Spanish titles without going through lang. Types 10 and
                // 11 keep the update button, so their report can be rebuilt for the same shift or
                // day.
                case 10:
                    this.Text = "Reporte de Ventas por Categoría del Turno";
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    metroLabelDel.Visible = false;
                    lbl_al.Visible = false;
                    dtp_from.Visible = false;
                    dtp_to.Visible = false;
                    break;
                case 11:
                    this.Text = "Reporte de Ventas por Categoría del Día";
                    lbl_tipo_nota.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    metroLabelDel.Visible = false;
                    lbl_al.Visible = false;
                    dtp_from.Visible = false;
                    dtp_to.Visible = false;
                    break;
                // Type 12 hides the update button as well; the in-process list is loaded here and
                // again when Load runs.
                case 12:
                    this.Text = "Reporte de notas en proceso activas";
                    lbl_al.Visible = false;
                    metroLabelDel.Visible = false;
                    cmb_tipo_nota.Visible = false;
                    dtp_from.Visible = false;
                    dtp_to.Visible = false;
                    btn_update.Visible = false;
                    lbl_tipo_nota.Visible = false;
                    NotasEnProceso();
                    break;
                default:
                    break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the report for tipo_reporte from the date pickers. Load calls it too, so keep it
        /// free of anything that needs a real click.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            // Disabled while the chosen report method runs and enabled again once it returns.
            this.btn_update.Enabled = false;
            
            // The time of day is dropped from both pickers, so the range always runs from midnight
            // to midnight.
            DateTime from = new DateTime(dtp_from.Value.Year, dtp_from.Value.Month, dtp_from.Value.Day);
            DateTime to = new DateTime(dtp_to.Value.Year, dtp_to.Value.Month, dtp_to.Value.Day);
            // Makes the end an exclusive bound at the next midnight. Example: if the user picks
            // day 15 at 17:30, to becomes day 16 at 00:00, so all of day 15 is inside the range.
            to = to.AddDays(1);//Paso el final del día anterior para poder imprimir el último día del periodo a imprimir.
            int tipo_nota = 0;
            // Reads the combo only when the report shows it; each report method that filters by
            // note type gets its own value through GetTipoNota.
            if (cmb_tipo_nota.Visible)
            {
                tipo_nota = cmb_tipo_nota.SelectedIndex;
            }
            switch (tipo_reporte)
            {
                case 1:
                    Notas(from, to);
                    break;
                case 2:
                    NotasCanceladas(from, to);
                    break;
                case 3:
                    NotasCredito(from, to);
                    break;
                case 4:
                    CambioPrecio(from, to);
                    break;
                case 5:
                    Categorias(from, to);
                    break;
                // Readings ignore the date range and use the record set by the caller.
                case 6:
                    Lecturas(this.registro_lectura_seleccionado);
                    break;
                case 7:
                    RPTFacturas(from, to);
                    break;
                case 8:
                    RPTUsoPropio(from, to);
                    break;
                case 9:
                    Devoluciones(from, to);
                    break;
                case 10:
                    CategoriasTurno();
                    break;
                case 11:
                    CategoriasDia();
                    break;
                case 12:
                    NotasEnProceso();
                    break;
                // Unknown types leave the viewer as it is.
                default:
                    break;
            }
            this.btn_update.Enabled = true;
        }

        /// <summary>
        /// Loads the notes currently in process, with no date or type filter, into
        /// Rpt_Venta_EnProceso.rdlc.
        /// </summary>
        private void NotasEnProceso()
        {
            // The rows come from the Notas repository, aliased as NotasModel at the top of the
            // file, not from DB_Querys.
            List<NotasEnProceso> lst = NotasModel.GetEnProceso();
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            // RDLC files are loaded from an RDLCs folder next to the executable, so they have to
            // be deployed there.
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_Venta_EnProceso.rdlc";
            // The viewer's LocalReport is reused on every refresh; clearing it first means each
            // data source name is added only once.
            report.DataSources.Clear();
            // Name must match the dataset name declared in the RDLC, or the report cannot bind its
            // rows.
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "dsNotasEnProceso",
                Value = lst
            };
            report.DataSources.Add(ds);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Sales by category, in units, for one shift; the range printed on the report comes from
        /// the shift's own times, not from the date pickers.
        /// </summary>
        private void CategoriasTurno()
        {
            // With id_turno at 0 the method returns without changing the viewer.
            if (this.id_turno != 0)
            {
                String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
                // An empty branch name setting is replaced with a single space before it is passed
                // as the sucursal parameter; the same step appears in the other report methods.
                nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

                // The combo is hidden for this type, so this is the value Load set, index 0,
                // giving null and no note-type filter.
                Nullable<bool> tipo_nota = this.GetTipoNota();
                DB_Querys query = new DB_Querys();
                List<VentaCategoriaUnidades> lst = query.getVentaCategoriaUnidadesTurno(this.id_turno, false, tipo_nota);
                List<VentaCategoriaUnidadesResumen> lst_resumen = query.getVentaCategoriaResumenTurno(this.id_turno, false, tipo_nota);
                // Shift details are read only to fill the date parameters.
                JornadaDetail jorn = query.getJornadaDetail(id_turno);


                DateTime from = new DateTime();
                DateTime to = new DateTime();
                // If no shift detail is returned, both dates keep the DateTime default value.
                if (jorn != null)
                {
                    // A missing start falls back to the fixed 1900 value and a missing close to
                    // the current time, so a shift that is still open shows up to now.
                    from = jorn.fecha_hora_inicio ?? Convert.ToDateTime("1900-01-01");
                    to = jorn.fecha_hora_cierre ?? DateTime.Now;
                }


                rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
                LocalReport report = this.rptViewerGeneral.LocalReport;
                report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_venta_categoria_unidades.rdlc";
                report.DataSources.Clear();
                ReportDataSource ds = new ReportDataSource();
                ds.Name = "ventas_categoria_unidades";
                ds.Value = lst;

                ReportDataSource ds_resumen = new ReportDataSource();
                ds_resumen.Name = "ventas_categoria_unidades_resumen";
                ds_resumen.Value = lst_resumen;

                report.DataSources.Add(ds);
                report.DataSources.Add(ds_resumen);

                // Dates are passed with ToString, so date and time both print, unlike the
                // date-only values in the range reports. tipo_nota is the combo's item text,
                // "TODAS" for index 0.
                ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                    new ReportParameter("fecha_inicio", from.ToString()),
                    new ReportParameter("fecha_fin", to.ToString()),
                    new ReportParameter("sucursal", nombreSucursal),
                    new ReportParameter("tipo_nota", this.cmb_tipo_nota.GetItemText(this.cmb_tipo_nota.SelectedItem))
                    };
                report.SetParameters(server_and_mode);
                this.rptViewerGeneral.RefreshReport();
            }
        }

        /// <summary>
        /// Same steps as CategoriasTurno, keyed by id_dia and using the day's open and close times
        /// for the printed range.
        /// </summary>
        private void CategoriasDia()
        {
            // With id_dia at 0 the method returns without changing the viewer.
            if (this.id_dia != 0)
            {
                String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
                nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

                Nullable<bool> tipo_nota = this.GetTipoNota();
                DB_Querys query = new DB_Querys();
                List<VentaCategoriaUnidades> lst = query.getVentaCategoriaUnidadesDia(this.id_dia, false, tipo_nota);
                List<VentaCategoriaUnidadesResumen> lst_resumen = query.getVentaCategoriaResumenDia(this.id_dia, false, tipo_nota);
                // Only the first row of the returned list is used.
                List<DiaLaboralDetail> day = query.getDiaLaboral(id_dia);


                DateTime from = new DateTime();
                DateTime to = new DateTime();
                // If the day query returns no rows, both dates keep the DateTime default value.
                if (day.Count > 0)
                {
                    from = day[0].fecha_hora ?? Convert.ToDateTime("1900-01-01");
                    to = day[0].fecha_hora_cierre ?? DateTime.Now;
                }

                rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
                LocalReport report = this.rptViewerGeneral.LocalReport;
                report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_venta_categoria_unidades.rdlc";
                report.DataSources.Clear();
                ReportDataSource ds = new ReportDataSource();
                ds.Name = "ventas_categoria_unidades";
                ds.Value = lst;

                ReportDataSource ds_resumen = new ReportDataSource();
                ds_resumen.Name = "ventas_categoria_unidades_resumen";
                ds_resumen.Value = lst_resumen;

                report.DataSources.Add(ds);
                report.DataSources.Add(ds_resumen);

                ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                    new ReportParameter("fecha_inicio", from.ToString()),
                    new ReportParameter("fecha_fin", to.ToString()),
                    new ReportParameter("sucursal", nombreSucursal),
                    new ReportParameter("tipo_nota", this.cmb_tipo_nota.GetItemText(this.cmb_tipo_nota.SelectedItem))
                    };
                report.SetParameters(server_and_mode);
                this.rptViewerGeneral.RefreshReport();
            }
        }


        /// <summary>
        /// Notes report for the range, filtered by the note-type combo. The other single-source
        /// range reports below follow the same steps with their own query and RDLC file.
        /// </summary>
        private void Notas(DateTime from, DateTime to)
        {
            String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            Nullable<bool> tipo_nota = this.GetTipoNota();
            DB_Querys query = new DB_Querys();
            // from is inclusive midnight and to is the exclusive next midnight set in
            // btn_update_Click.
            List<Notas2> lst = query.getNotas2(from, to, tipo_nota);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            // This report's layout file is Report1.rdlc; its dataset name is "notas".
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Report1.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "notas",
                Value = lst
            };
            report.DataSources.Add(ds);

            // fecha_fin steps back one minute from the exclusive bound so the printed end date is
            // the day the user picked. Example: next midnight on day 16 minus one minute is day 15
            // at 23:59, printed as day 15.
            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                    new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Cancelled notes for the range; no note-type filter, since the combo is hidden for this
        /// type.
        /// </summary>
        private void NotasCanceladas(DateTime from, DateTime to)
        {
            String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            List<NotasCanceladas> lst = query.getNotasCanceladas(from, to);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_notas_canceladas.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "notas",
                Value = lst
            };
            report.DataSources.Add(ds);

            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Credit notes for the range, written to Rpt_notas_credito.rdlc.
        /// </summary>
        private void NotasCredito(DateTime from, DateTime to)
        {
            String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            List<NotasCredito> lst = query.getNotasCredito(from, to);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_notas_credito.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "notas",
                Value = lst
            };
            report.DataSources.Add(ds);

            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Price changes for the range; the RDLC dataset is also named "notas", so that name must
        /// stay as it is here.
        /// </summary>
        private void CambioPrecio(DateTime from, DateTime to)
        {
            String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            List<CambioPrecio> lst = query.getCambiosDePrecio(from, to);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\rpt_cambios_precio.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "notas",
                Value = lst
            };
            report.DataSources.Add(ds);

            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Sales by category in units for the range, with two data sources: the per-category rows
        /// and a summary list.
        /// </summary>
        private void Categorias(DateTime from, DateTime to)
        {
            String nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            Nullable<bool> tipo_nota = this.GetTipoNota();
            DB_Querys query = new DB_Querys();
            // The boolean false argument is passed the same way in the shift and day versions of
            // this query.
            List<VentaCategoriaUnidades> lst = query.getVentaCategoriaUnidades(from, to, false, tipo_nota);
            List<VentaCategoriaUnidadesResumen> lst_resumen = query.getVentaCategoriaResumen(from, to, false, tipo_nota);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_venta_categoria_unidades.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource();
            ds.Name = "ventas_categoria_unidades";
            ds.Value = lst;

            ReportDataSource ds_resumen = new ReportDataSource();
            ds_resumen.Name = "ventas_categoria_unidades_resumen";
            ds_resumen.Value = lst_resumen;

            report.DataSources.Add(ds);
            report.DataSources.Add(ds_resumen);

            // Unlike the other range reports, this one also passes the note type as text, taken
            // from the visible combo.
            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                        new ReportParameter("tipo_nota", this.cmb_tipo_nota.GetItemText(this.cmb_tipo_nota.SelectedItem))
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Builds four DataTables in memory (daily and monthly totals per category, daily and
        /// monthly readings per device) and binds them to rpt_lecturas.rdlc. Table and column names
        /// must match the RDLC datasets.
        /// </summary>
        private void Lecturas(RegistroLectura registro)
        {
            // Category rows use column order categoria, produccion, venta, uso_propio, errores,
            // pendientes, variacion; the loop below writes cells by these indexes.
            DataTable categoria = new DataTable();
            categoria.TableName = "lecturas_categorias";
            categoria.Columns.Add("categoria", typeof(string));
            categoria.Columns.Add("produccion", typeof(double));
            categoria.Columns.Add("venta", typeof(double));
            categoria.Columns.Add("uso_propio", typeof(double));
            categoria.Columns.Add("errores", typeof(double));
            categoria.Columns.Add("pendientes", typeof(double));
            categoria.Columns.Add("variacion", typeof(double));
            

            // Monthly copy of the category table; the _m suffix keeps its field names apart from
            // the daily ones.
            DataTable mensual = new DataTable();
            mensual.TableName = "lecturas_categorias_mensual";
            mensual.Columns.Add("categoria_m", typeof(string));
            mensual.Columns.Add("produccion_m", typeof(double));
            mensual.Columns.Add("venta_m", typeof(double));
            mensual.Columns.Add("uso_propio_m", typeof(double));
            mensual.Columns.Add("errores_m", typeof(double));
            mensual.Columns.Add("pendientes_m", typeof(double));
            mensual.Columns.Add("variacion_m", typeof(double));

            // One row per device: previous reading, new reading and the advance between them, as
            // returned by the query.
            DataTable lecturas_equipos = new DataTable();
            lecturas_equipos.TableName = "lecturas_equipos";
            lecturas_equipos.Columns.Add("categoria", typeof(string));
            lecturas_equipos.Columns.Add("equipo", typeof(string));
            lecturas_equipos.Columns.Add("lectura_anterior", typeof(double));
            lecturas_equipos.Columns.Add("lectura_nueva", typeof(double));
            lecturas_equipos.Columns.Add("avance", typeof(double));

            // Monthly copy of the device table with _m field names.
            DataTable lecturas_equipos_mensual = new DataTable();
            lecturas_equipos_mensual.TableName = "lecturas_equipos_mensual";
            lecturas_equipos_mensual.Columns.Add("categoria_m", typeof(string));
            lecturas_equipos_mensual.Columns.Add("equipo_m", typeof(string));
            lecturas_equipos_mensual.Columns.Add("lectura_anterior_m", typeof(double));
            lecturas_equipos_mensual.Columns.Add("lectura_nueva_m", typeof(double));
            lecturas_equipos_mensual.Columns.Add("avance_m", typeof(double));

            DB_Querys query = new DB_Querys();
            // Reads the selected property rather than the registro parameter; btn_update_Click
            // passes that same object, so both point to one record.
            List<ProduccionCategoria> lst = query.getProduccionPorCategoriasPorRegistro(this.registro_lectura_seleccionado.PK_Registro);
            if (lst.Count > 0)
            {
                foreach (var categorias in lst)
                {
                    DataRow row = categoria.NewRow();
                    row[0] = categorias.nombre;
                    row[1] = categorias.produccion;

                    // Only the first summary row is used; if none is returned, venta, uso_propio,
                    // pendientes and errores all stay 0.
                    List<RegistroResumen> rr = query.getResumenByTipoLectura(registro.PK_Registro, categorias.PK_Tipo_lectura);
                    double Venta = 0;
                    double uso_propio = 0;
                    double pendientes = 0;
                    double errores = 0;
                    double variacion = 0;
                    if (rr.Count > 0)
                    {
                        Venta = rr[0].venta;
                        uso_propio = rr[0].uso_propio;
                        pendientes = rr[0].trabajos_en_proceso;
                        errores = rr[0].error;
                    }
                    row[2] = Venta;
                    row[3] = uso_propio;
                    // Index 5 is pendientes and index 4 is errores, matching the column order
                    // above even though they are written out of order here.
                    row[5] = pendientes;
                    row[4] = errores;

                    // Variation is everything accounted for minus production. Example: produccion
                    // 100, venta 80, uso_propio 5, pendientes 10, errores 3 gives 98 - 100 = -2.
                    variacion = Venta + uso_propio + pendientes + errores - categorias.produccion;
                    row[6] = variacion;

                    categoria.Rows.Add(row);


                    // Monthly row for the same category; its production comes from a separate
                    // monthly query, not from lst.
                    DataRow rowM = mensual.NewRow();

                    rowM[0] = categorias.nombre;
                    // Set to 0 first and overwritten with produccionM further down, which stays 0
                    // when the monthly query returns no rows.
                    rowM[1] = 0;

                    List<RegistroResumen> rrM = query.getResumenMesByTipoLectura(registro.PK_Registro, categorias.PK_Tipo_lectura);

                    double VentaM = 0;
                    double uso_propioM = 0;
                    double pendientesM = 0;
                    double erroresM = 0;
                    double variacionM = 0;

                    if (rrM.Count > 0)
                    {
                        VentaM = rrM[0].venta;
                        uso_propioM = rrM[0].uso_propio;
                        pendientesM = rrM[0].trabajos_en_proceso;
                        erroresM = rrM[0].error;
                    }

                    rowM[2] = VentaM;
                    rowM[3] = uso_propioM;
                    rowM[5] = pendientesM;
                    rowM[4] = erroresM;
                    double produccionM = 0;
                    // Monthly production is looked up by reading type and the record's date.
                    List<ProduccionCategoria> ProduccionM = query.getProduccionPorCategoriasMensualByLectura(categorias.PK_Tipo_lectura, registro.fecha_hora);
                    if (ProduccionM.Count > 0)
                    {
                        produccionM = ProduccionM[0].produccion;
                    }
                    rowM[1] = produccionM;

                    // Same formula as the daily variation, using the monthly totals.
                    variacionM = VentaM + uso_propioM + pendientesM + erroresM - produccionM;
                    rowM[6] = variacionM;
                    mensual.Rows.Add(rowM);
                }
            }

            // Both ends start at the record's time; if no day or shift row is found they stay
            // equal, and the device range is empty.
            DateTime fecha_fin = registro.fecha_hora;
            DateTime fecha_inicio = registro.fecha_hora;

            // Without a shift the range covers the whole working day; with one it covers just that
            // shift.
            if (registro.FK_Jornada == null)//Al no haber jornada se recorre todo el día
            {
                DataTable dia = query.getDia(registro.FK_Dia);
                if (dia.Rows.Count > 0)
                {
                    // TryParse assigns its out argument even when it fails, so an unparsable start
                    // becomes DateTime.MinValue, not the record's time.
                    DateTime.TryParse(dia.Rows[0]["FECHA_HORA"].ToString(), out fecha_inicio);
                    // An empty or unparsable close time means the day is still open, so the range
                    // runs up to now.
                    if (!DateTime.TryParse(dia.Rows[0]["FECHA_HORA_CIERRE"].ToString(), out fecha_fin))
                        fecha_fin = DateTime.Now;
                }
            }
            else
            {
                // Value is safe to read here because the null case took the other branch.
                JornadaDetail jornada = query.getJornadaDetail(registro.FK_Jornada.Value);
                if (jornada != null)
                {
                    // A null start turns into an empty string, so TryParse fails and fecha_inicio
                    // becomes DateTime.MinValue.
                    DateTime.TryParse(jornada.fecha_hora_inicio.ToString(), out fecha_inicio);
                    // An open shift, with no close time, runs up to now.
                    fecha_fin = jornada.fecha_hora_cierre ?? DateTime.Now;
                }
            }
            // Device readings for the day or shift range found above.
            List<LecturaEquipo> equipos = query.getLecturasPorEquipo(fecha_inicio, fecha_fin);
            if (equipos.Count > 0)
            {
                foreach (var equipo in equipos)
                {
                    LecturaEquipo item = equipo;

                    DataRow row = lecturas_equipos.NewRow();

                    row[0] = item.categoria;
                    row[1] = item.equipo;
                    row[2] = item.Lectura_anterior;
                    row[3] = item.Lectura_nueva;
                    row[4] = item.avance;
                    lecturas_equipos.Rows.Add(row);
                }
            }
            // The start is replaced with the value getFirstDateOfMonth returns for it, and the
            // monthly device query runs from there to the same end.
            fecha_inicio = query.getFirstDateOfMonth(fecha_inicio);
            var equipos_mensual = query.getLecturasPorEquipoMes(fecha_inicio, fecha_fin);
            if (equipos_mensual.Count > 0)
            {
                foreach (var equipo_m in equipos_mensual)
                {
                    LecturaEquipo item_m = equipo_m;

                    DataRow row_m = lecturas_equipos_mensual.NewRow();

                    row_m[0] = item_m.categoria;
                    row_m[1] = item_m.equipo;
                    row_m[2] = item_m.Lectura_anterior;
                    row_m[3] = item_m.Lectura_nueva;
                    row_m[4] = item_m.avance;
                    lecturas_equipos_mensual.Rows.Add(row_m);
                }
            }

            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            // This path is built from the application base directory with Path.Combine, unlike the
            // other methods, which use the executable's folder.
            report.ReportPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RDLCs\\rpt_lecturas.rdlc");

            // All four sources are added after one Clear, each under the dataset name the RDLC
            // expects.
            report.DataSources.Clear();
            ReportDataSource reportDataSource = new ReportDataSource()
            {
                Name = "lecturas_categorias",
                Value = categoria
            };

            ReportDataSource reportDataSourceD2 = new ReportDataSource()
            {
                Name = "lecturas_equipos",
                Value = lecturas_equipos
            };

            ReportDataSource reportDataSource2 = new ReportDataSource()
            {
                Name = "lecturas_categorias_mensual",
                Value = mensual
            };

            ReportDataSource reportDataSourceD2M = new ReportDataSource()
            {
                Name = "lecturas_equipos_mensual",
                Value = lecturas_equipos_mensual
            };

            report.DataSources.Add(reportDataSource);
            report.DataSources.Add(reportDataSourceD2);
            report.DataSources.Add(reportDataSource2);
            report.DataSources.Add(reportDataSourceD2M);

            // Only the record's own time is printed, as text in a fixed year-month-day 24-hour
            // format.
            var fecha = registro.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss");
            var sucursal = String.IsNullOrEmpty(Properties.Settings.Default["nombreSucursal"].ToString()) ? " " : Properties.Settings.Default["nombreSucursal"].ToString();

            // This report takes only fecha_inicio and sucursal; it has no fecha_fin parameter.
            ReportParameter[] parameter = new ReportParameter[]
                    {
                new ReportParameter("fecha_inicio", fecha),
                        new ReportParameter("sucursal", sucursal),
                        };

            report.SetParameters(parameter);
            this.rptViewerGeneral.RefreshReport();
        }

        /// <summary>
        /// Invoices come from the web service as JSON, not from DB_Querys, and are shown with
        /// Rpt_facturacion.rdlc.
        /// </summary>
        private void RPTFacturas(DateTime from, DateTime to)
        {
            string nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            // Arguments: the cloud database name, an empty search text, the range, the branch id
            // parsed from settings as a long, and the time zone hours. long.Parse throws if the
            // idSucursal setting is not a number.
            string str_json = _ws.VTS_ventas_getAllFacturasCaja_byText(InternalFunctions.getCloudDataBase(), "", from, to, long.Parse(Properties.Settings.Default["idSucursal"].ToString()), InternalFunctions.horasZona);
            // Newtonsoft maps JSON keys to the Facturas properties below without regard to case.
            var lst = JsonConvert.DeserializeObject<List<Facturas>>(str_json);

            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_facturacion.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "DSFacturas",
                Value = lst
            };

            report.DataSources.Add(ds);

            // This RDLC uses parameter names fechaInicio and fechaFin and takes no sucursal
            // parameter.
            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fechaInicio", from.ToShortDateString()),
                        new ReportParameter("fechaFin", to.AddMinutes(-1).ToShortDateString()),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();

        }

        /// <summary>
        /// Own-use notes for the range; rows have the Notas2 type shared with the notes report, but
        /// the layout is rpt_usoPropio.rdlc.
        /// </summary>
        private void RPTUsoPropio(DateTime from, DateTime to)
        {
            string nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            List<Notas2> lst = query.getNotasusoPropio(from, to);
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\rpt_usoPropio.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "notas",
                Value = lst
            };
            report.DataSources.Add(ds);

            ReportParameter[] server_and_mode = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };
            report.SetParameters(server_and_mode);
            this.rptViewerGeneral.RefreshReport();

        }

        /// <summary>
        /// Returns for the range, shown with Rpt_devoluciones.rdlc.
        /// </summary>
        private void Devoluciones(DateTime from, DateTime to)
        {
            string nombreSucursal = Properties.Settings.Default["nombreSucursal"].ToString();
            nombreSucursal = String.IsNullOrEmpty(nombreSucursal) ? " " : nombreSucursal;

            DB_Querys query = new DB_Querys();
            // Subtracting one day undoes the shift made in btn_update_Click, so the query gets the
            // picked end day at 00:00 and not the next midnight.
            List<rpt_devoluciones> lst = query.getDevolucionesReporte(from, to.AddDays(-1));
            rptViewerGeneral.ProcessingMode = ProcessingMode.Local;
            LocalReport report = this.rptViewerGeneral.LocalReport;
            report.ReportPath = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\RDLCs\\Rpt_devoluciones.rdlc";
            report.DataSources.Clear();
            ReportDataSource ds = new ReportDataSource()
            {
                Name = "DS_Devoluciones",
                Value = lst
            };

            report.DataSources.Add(ds);

            // The printed end date still uses the exclusive bound minus one minute, the same as
            // the other range reports.
            ReportParameter[] parametros = new ReportParameter[]
                    {
                        new ReportParameter("fecha_inicio", from.ToShortDateString()),
                        new ReportParameter("fecha_fin", to.AddMinutes(-1).ToShortDateString()),
                        new ReportParameter("sucursal", nombreSucursal),
                    };


            report.SetParameters(parametros);
            this.rptViewerGeneral.RefreshReport();



        }

        /// <summary>
        /// Turns the combo choice into the note-type filter the queries take: index 0 "TODAS" gives
        /// null (no filter), 1 "CONTADO" gives false and 2 "CRÉDITO" gives true.
        /// </summary>
        private Nullable<bool> GetTipoNota()
        {
            Nullable<bool> tipo_nota = null;
            // Any other index, such as -1 when nothing is selected, matches no case and leaves the
            // filter null.
            switch (this.cmb_tipo_nota.SelectedIndex)
            {
                case 0:
                    tipo_nota = null;
                    break;
                case 1:
                    tipo_nota = false;
                    break;
                case 2:
                    tipo_nota = true;
                    break;
            }
            return tipo_nota;
        }

        /// <summary>
        /// Row shape for the invoice JSON; property names must also match the fields of the
        /// DSFacturas dataset in the RDLC.
        /// </summary>
        private class Facturas
        {
            public long pkFactura { get; set; }
            public string Folio { get; set; }
            public string nombrearchivo { get; set; }
            public string empresa { get; set; }
            public decimal total { get; set; }
            public string rfc { get; set; }
            public DateTime emision { get; set; }
            public DateTime? vencimiento { get; set; }
            public string forma_pago { get; set; }

            /// <summary>
            /// Two plain booleans read from the JSON along with the rest of the row.
            /// </summary>
            public bool isCredito { get; set; }
            public bool isCancelado { get; set; }
        }
    }

}
