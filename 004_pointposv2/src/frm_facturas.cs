/*
 * Lists the current branch's invoices from the cloud web service in a grid and lets the user
 * cancel, resend, regenerate or reprint the selected one. buscar_facturas rebuilds the grid from a
 * JSON list filtered by search text and a date range, and it runs on load, on the search button
 * and after every action. Each action button checks the selection on the UI thread, asks for
 * confirmation, then starts a background thread in Accionador. That thread disables the buttons
 * through activaBotones, calls the service, reports the outcome in a message box, reloads the grid
 * and re-enables the buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Properties;
using Newtonsoft;
using Newtonsoft.Json;
using System.IO;
using MetroFramework;
using MetroFramework.Controls;
using System.Threading;
using System.Xml;

namespace welretec
{
    public partial class frm_facturas : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// One invoice row as deserialized from the service's JSON; the grid binds to these
        /// properties, so the column names used in buscar_facturas, changeColorCancelRows and the
        /// button handlers must match these property names exactly.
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
            public bool isCredito { get; set; }
            public bool isCancelado { get; set; }
        }

        /// <summary>
        /// Cancellation reply; when Has_Error is true, Error is expected to hold a further JSON
        /// text that cancelarFactura parses as Error_SAT.
        /// </summary>
        private class Result_Cancelacion
        {
            public bool Has_Error { get; set; }
            public long PK_Facturacion { get; set; }
            public string Error { get; set; }
        }

        /// <summary>
        /// Error body read from Result_Cancelacion.Error; only code, message and comp_error_details
        /// are used when building the message shown to the user.
        /// </summary>
        private class Error_SAT
        {
            public string stage { get; set; }
            public string message { get; set; }
            public int level { get; set; }
            public long error_id { get; set; }
            public List<Error_SAT_Detalle> comp_error_details { get; set; }
            public int code { get; set; }
        }

        /// <summary>
        /// One detail entry of an Error_SAT; its ToString output is concatenated directly, so each
        /// entry carries its own tab, bullet and trailing newline.
        /// </summary>
        private class Error_SAT_Detalle
        {
            public string sat_error_message { get; set; }
            public string sat_error_code { get; set; }
            public string message { get; set; }
            public string field { get; set; }
            public int code { get; set; }
            /// <summary>
            /// Formats as a tab-indented line "*message [code]", e.g. a message "X" with code "123"
            /// gives "\t*X [123]\n".
            /// </summary>
            public override string ToString()
            {
                return "\t*" + this.sat_error_message + " [" + this.sat_error_code + "]\n";
            }
        }

        /// <summary>
        /// First element of the list returned by VTS_FacturaCaja_getXML; here only XML (the stamped
        /// document text) and Folio (used as the output file name) are read.
        /// </summary>
        private class archivoXML
        {
            public string XML { get; set; }
            public string Folio { get; set; }
            public string Emisor { get; set; }
            public string Receptor { get; set; }
            public string Correo_receptor { get; set; }
            public string Plantilla { get; set; }
        }

        /// <summary>
        /// Mirrors checkBoxFechas.Checked; set only in checkBoxFechas_CheckedChanged and read by
        /// buscar_facturas to decide whether the pickers' dates are used or reset.
        /// </summary>
        private bool _fechas = false;
        Thread hiloAccionador;
        /// <summary>
        /// Holds the most recently started worker thread; each action replaces it, and none of the
        /// code here joins or aborts a previous one.
        /// </summary>
        private Thread Accionador
        {
            get { return hiloAccionador; }
            set { hiloAccionador = value; }
        }

        /// <summary>
        /// Service client created once per form and shared by the search and by all worker threads.
        /// </summary>
        private readonly PointCloud.Ipoint_webapp_wsClient _ws = new PointCloud.Ipoint_webapp_wsClient();
        public frm_facturas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Styles the search box, syncs the date filter with the checkbox, then loads a default
        /// list.
        /// </summary>
        private void frm_facturas_Load(object sender, EventArgs e)
        {
            dataGridBucarFacturas.ClearSelection();

            txtBuscarFactura.Texto_BackColor = Color.FromArgb(255, 255, 204);
            txtBuscarFactura.Texto_Font = new Font("Segoe UI", 18);
            txtBuscarFactura.Texto_Align = HorizontalAlignment.Left;
            txtBuscarFactura.Texto_MaxLength = 50;
            txtBuscarFactura.multiline = false;

            // Called by hand because the designer sets Checked to true without raising
            // CheckedChanged, so _fechas would otherwise stay false while the checkbox shows
            // checked.
            checkBoxFechas_CheckedChanged(null, null);
            dateFechaInicio.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dateFechaFin.Value = DateTime.Now;

            // isdefault true skips the text and range validation, so the first load always queries
            // the current month.
            this.buscar_facturas(true);
        }

        /// <summary>
        /// Validates the filter, queries the service and rebuilds the grid; isdefault true bypasses
        /// the validation and the day count.
        /// </summary>
        private void buscar_facturas(bool isdefault)
        {
            string buscar = txtBuscarFactura.Texto.Trim();

            // With the date filter off, the range is forced to the current month so the service
            // still gets a defined window.
            if (!_fechas)
            {
                dateFechaInicio.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                dateFechaFin.Value = DateTime.Now;
            }

            // Kept nullable only for the HasValue checks below; the pickers always yield a value.
            DateTime? fi = dateFechaInicio.Value;
            // One day is added so invoices issued on the end date itself fall inside the range.
            DateTime? ff = dateFechaFin.Value.AddDays(1);

            // Only whole days count; e.g. start 1 March 00:00 and end 30 March become a span of 30
            // days and pass, while end 31 March gives 31 and is rejected.
            int dias = 0;
            if (fi.HasValue && ff.HasValue && !isdefault)
            {
                var resultado = ff.Value - fi.Value;
                dias = resultado.Days;
            }

            // Accepted cases: date filter on with a start no later than the end and at most 30
            // days, or filter off with non-empty text, or a default load; anything else shows the
            // warning below.
            if ((_fechas && fi.HasValue && ff.HasValue && fi.Value <= ff.Value && dias <= 30) || (_fechas == false && buscar.Trim().Length > 0) || isdefault)
            {
                // The grid is cleared of both bound data and manually added columns, since the
                // no-result branch adds its own column and row.
                dataGridBucarFacturas.DataSource = null;
                dataGridBucarFacturas.Rows.Clear();
                dataGridBucarFacturas.Columns.Clear();

                // The untrimmed text is sent with the range, the branch id parsed from settings
                // (long.Parse throws if it is not numeric) and the time-zone offset; results are
                // ordered newest first by pkFactura.
                List<Facturas> Ven = JsonConvert.DeserializeObject<List<Facturas>>(_ws.VTS_ventas_getAllFacturasCaja_byText(InternalFunctions.getCloudDataBase(), txtBuscarFactura.Texto, fi.Value, ff.Value, long.Parse(Properties.Settings.Default["idSucursal"].ToString()), InternalFunctions.horasZona)).OrderByDescending(n => n.pkFactura).ToList();

                // No matches: shows a single "NO DATA" column with one message row and disables
                // the grid and the cancel button; the action handlers ignore this grid because it
                // has only one column.
                if (Ven.Count == 0)
                {
                    DataGridViewColumn columna = new DataGridViewColumn() { HeaderText = "NO DATA" };
                    DataGridViewCell celda = new DataGridViewTextBoxCell();
                    celda.Style.BackColor = System.Drawing.Color.Wheat;
                    columna.CellTemplate = celda;
                    this.dataGridBucarFacturas.Columns.Add(columna);
                    // Keeps the custom scrollbar range small while there is nothing to scroll.
                    scrollDataGridNotas.Maximum = 1;
                    this.dataGridBucarFacturas.Rows.Add("No se encontraron resultados");
                    this.dataGridBucarFacturas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dataGridBucarFacturas.Enabled = false;
                    btnCancelar.Enabled = false;
                }
                else
                {
                    dataGridBucarFacturas.Enabled = true;
                    btnCancelar.Enabled = true;
                    // Binding creates one column per Facturas property, which the lines below then
                    // hide, rename, order, align, format and size by name.
                    this.dataGridBucarFacturas.DataSource = Ven;

                    this.dataGridBucarFacturas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                    // Hidden columns keep their values, so isCancelado and pkFactura are still
                    // read from the cells by changeColorCancelRows and the action handlers.
                    this.dataGridBucarFacturas.Columns["pkFactura"].Visible = false;
                    this.dataGridBucarFacturas.Columns["nombrearchivo"].Visible = false;
                    this.dataGridBucarFacturas.Columns["vencimiento"].Visible = false;
                    this.dataGridBucarFacturas.Columns["forma_pago"].Visible = false;
                    this.dataGridBucarFacturas.Columns["isCredito"].Visible = false;
                    this.dataGridBucarFacturas.Columns["isCancelado"].Visible = false;

                    this.dataGridBucarFacturas.Columns["Folio"].HeaderText = "Folio";
                    this.dataGridBucarFacturas.Columns["rfc"].HeaderText = "RFC";
                    this.dataGridBucarFacturas.Columns["empresa"].HeaderText = "Razón social";
                    this.dataGridBucarFacturas.Columns["total"].HeaderText = "Total";
                    this.dataGridBucarFacturas.Columns["emision"].HeaderText = "Fecha de emisión";

                    this.dataGridBucarFacturas.Columns["Folio"].DisplayIndex = 0;
                    this.dataGridBucarFacturas.Columns["rfc"].DisplayIndex = 1;
                    this.dataGridBucarFacturas.Columns["empresa"].DisplayIndex = 2;
                    this.dataGridBucarFacturas.Columns["total"].DisplayIndex = 3;
                    this.dataGridBucarFacturas.Columns["emision"].DisplayIndex = 4;

                    this.dataGridBucarFacturas.Columns["Folio"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["rfc"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["empresa"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dataGridBucarFacturas.Columns["emision"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridBucarFacturas.Columns["isCancelado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    this.dataGridBucarFacturas.Columns["Folio"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["rfc"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["empresa"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    this.dataGridBucarFacturas.Columns["total"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.dataGridBucarFacturas.Columns["emision"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataGridBucarFacturas.Columns["isCancelado"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // "c" formats the total as currency for the current culture; emision is shown
                    // as day/abbreviated month/year.
                    this.dataGridBucarFacturas.Columns["total"].DefaultCellStyle.Format = "c";
                    this.dataGridBucarFacturas.Columns["emision"].DefaultCellStyle.Format = "dd/MMM/yyyy";

                    this.dataGridBucarFacturas.Columns["Folio"].Width = 70;
                    this.dataGridBucarFacturas.Columns["rfc"].Width = 70;
                    this.dataGridBucarFacturas.Columns["empresa"].Width = 200;
                    this.dataGridBucarFacturas.Columns["total"].Width = 80;
                    this.dataGridBucarFacturas.Columns["emision"].Width = 140;

                    // The scrollbar Value is used directly as the first displayed row index; the
                    // extra 4 adds room past the last row, and out-of-range values are handled in
                    // scrollDataGridNotas_Scroll.
                    scrollDataGridNotas.Maximum = Ven.Count + 4;

                    dataGridBucarFacturas.Refresh();
                    this.ActiveControl = dataGridBucarFacturas;

                    // Runs after binding because it reads isCancelado from the grid rows.
                    changeColorCancelRows();
                }
            }
            else
            {
                MetroMessageBox.Show(this, "Error en al hacer la consulta, verifique los siguientes campos: \n- Debe buscar un texto válido (no vacío). \n- Debe seleccionar mínimo un mes (30 o 31 dias)", "Notas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Paints every row whose isCancelado cell reads "True" in bold red.
        /// </summary>
        private void changeColorCancelRows()
        {
            foreach (DataGridViewRow row in dataGridBucarFacturas.Rows)
            {
                // bool.ToString gives "True" or "False", so the string comparison matches the
                // bound boolean.
                String cancelada = row.Cells["isCancelado"].Value.ToString();
                if (cancelada == "True")
                {
                    row.DefaultCellStyle.ForeColor = Color.FromArgb(255, 0, 0);
                    row.DefaultCellStyle.Font = new Font("segoe ui", 12F, FontStyle.Bold);
                }
            }
        }

        /// <summary>
        /// Shows or hides the date pickers and labels and updates _fechas; turning the filter on
        /// also resets the range to the first of this month through now.
        /// </summary>
        private void checkBoxFechas_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFechas.Checked == true)
            {
                DateTime hoy = DateTime.Now;
                DateTime fi = new DateTime(hoy.Year, hoy.Month, 1);
                dateFechaInicio.Value = fi;
                dateFechaFin.Value = hoy;
                metroLabelFf.Visible = true;
                metroLabelFi.Visible = true;
                dateFechaInicio.Visible = true;
                dateFechaFin.Visible = true;
                _fechas = true;
            }
            else
            {
                metroLabelFf.Visible = false;
                metroLabelFi.Visible = false;
                dateFechaInicio.Visible = false;
                dateFechaFin.Visible = false;
                _fechas = false;
            }
        }

        /// <summary>
        /// Moves the grid to follow the custom scrollbar, only when the grid has a displayed
        /// scrolling row.
        /// </summary>
        private void scrollDataGridNotas_Scroll(object sender, ScrollEventArgs e)
        {
            if (dataGridBucarFacturas.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // Throws when the value is past what the grid can show as its first row, e.g.
                    // Value 12 with 10 rows.
                    dataGridBucarFacturas.FirstDisplayedScrollingRowIndex = scrollDataGridNotas.Value;
                }
                catch (Exception)
                {
                    // On failure the current first row is assigned back, leaving the view where it
                    // was.
                    dataGridBucarFacturas.FirstDisplayedScrollingRowIndex = dataGridBucarFacturas.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void btnBuscarFactura_Click(object sender, EventArgs e)
        {
            this.buscar_facturas(false);
        }

        private void dataGridBucarFacturas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Enter ('\r') or Tab (char 9) runs the search; Handled stops the key from being processed
        /// further by the text box.
        /// </summary>
        private void txtBuscarFactura_TextoPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' || e.KeyChar == (char)9)
            {
                this.btnBuscarFactura_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reports Abort as the form's result; for a modal form, assigning DialogResult closes it.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// Cancels the selected invoice after confirmation; unlike the other actions it does not
        /// show the spinner before starting the worker.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // More than two columns means real invoice data is bound, not the single-column "no
            // results" grid.
            if (dataGridBucarFacturas.ColumnCount > 2)
            {
                if (facturaCorrecta())
                {
                    string folios_nota = dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["Folio"].Value.ToString();

                    if (MetroMessageBox.Show(this, "¿Está seguro que desea cancelar la factura " + folios_nota + " ?", "Confirma cancelación", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The worker receives the selected row's pkFactura; the lambda reads the
                        // selected row when the thread starts.
                        Accionador = new Thread(() => { cancelarFactura(long.Parse(dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["pkFactura"].Value.ToString())); }) { IsBackground = true };
                        Accionador.Start();

                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread: calls the cancellation service, shows success or the detailed
        /// SAT error, then reloads the grid and restores the buttons.
        /// </summary>
        private void cancelarFactura(long pkFactura)
        {
            activaBotones(false);
            Result_Cancelacion res;
            try
            {
                // Any exception from the call or the JSON parse is treated as a failed
                // cancellation with no Error text.
                res = JsonConvert.DeserializeObject<Result_Cancelacion>(_ws.VTS_FacturaCaja_cancelar(InternalFunctions.getCloudDataBase(), pkFactura));
            }
            catch
            {
                // With Error left null, the parse below fails and the generic message in the inner
                // catch is shown.
                res = new Result_Cancelacion() { Has_Error = true };
            }
            if (!res.Has_Error)
                MetroMessageBox.Show(this, "Cancelación exitosa.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                try
                {
                    // Builds a message from the error code, its message and one line per detail
                    // entry; a missing or unreadable detail list falls to the generic message.
                    Error_SAT err = JsonConvert.DeserializeObject<Error_SAT>(res.Error);
                    string detalle = String.Concat(err.comp_error_details.Select(x => x.ToString())
                                           .ToArray());
                    string error = "Código: " + err.code + "\nMensaje: " + err.message + "\nDetalle:\n" + detalle;
                    MetroMessageBox.Show(this, "Ocurrió un error al cancelar la factura.\n" + error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
                catch
                {
                    MetroMessageBox.Show(this, "Ocurrió un error al cancelar la factura", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The reload runs on the UI thread through Invoke; a failure, such as the form having
            // already closed, is ignored so the buttons are still re-enabled.
            try { this.Invoke((MethodInvoker)(() => buscar_facturas(true))); } catch { }
            activaBotones(true);
            spinner.SynchronizedInvoke(() => spinner.Visible = false);
        }

        /// <summary>
        /// Runs on the worker thread: asks the service to email the invoice to the customer; only
        /// the exact reply "True" counts as success, and a thrown call is treated as failure.
        /// </summary>
        private void reenviaFactura(long pkFactura)
        {
            activaBotones(false);
            string res;
            try { res = _ws.VTS_FacturaCaja_enviaCliente(InternalFunctions.getCloudDataBase(), pkFactura); } catch { res = null; }
            // Any other reply, including null from a failed call, shows the error that suggests
            // the invoice may be cancelled.
            if (res == "True")
                MetroMessageBox.Show(this, "Envío exitoso.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
                MetroMessageBox.Show(this, "Ocurrió un error al enviar la factura.\nVerifique que no ha sido cancelada y vuelva a intentarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            try { this.Invoke((MethodInvoker)(() => buscar_facturas(true))); } catch { }
            activaBotones(true);
            spinner.SynchronizedInvoke(() => spinner.Visible = false);
        }

        /// <summary>
        /// Runs on the worker thread: fetches the invoice XML, makes sure an output folder is set,
        /// writes Folio.xml and Folio.pdf there and reports the folder; any failure ends in one
        /// error box that includes the exception message.
        /// </summary>
        private void regenerarFactura(long pkFactura)
        {
            activaBotones(false);
            try
            {
                // Only the first list element is used; an empty list throws and is reported by the
                // catch below.
                archivoXML nota = JsonConvert.DeserializeObject<List<archivoXML>>(_ws.VTS_FacturaCaja_getXML(InternalFunctions.getCloudDataBase(), pkFactura))[0];
                // A null XML means the invoice cannot be rebuilt here, so the method restores the
                // buttons and spinner itself before returning early.
                if (nota.XML == null)
                {
                    MetroMessageBox.Show(this, "Esta factura no fue generada con Point v2.0 y no reacciona con estas acciones.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    activaBotones(true);
                    spinner.SynchronizedInvoke(() => spinner.Visible = false);
                    return;
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nota.XML);

                // The output folder comes from the CarpetaFacturas setting; when empty the user
                // must choose one, and the choice is saved for later runs.
                string fol = Properties.Settings.Default["CarpetaFacturas"].ToString();
                if (string.IsNullOrEmpty(fol))
                {
                    MetroMessageBox.Show(this, "No se ha encontrado una carpeta donde guardar las facturas.\nSeleccione una para continuar.", "Carpeta de facturas", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    FolderBrowserDialog setFolder = new FolderBrowserDialog();
                    // Repeats while no folder is set: an OK with an empty path shows the dialog
                    // again, and any other result throws so the catch reports it.
                    while (string.IsNullOrEmpty(fol))
                    {
                        // The dialog is shown through Invoke so it opens on the UI thread with
                        // this form as owner.
                        var retriedResult = (DialogResult)this.Invoke((Func<DialogResult>)(() => setFolder.ShowDialog(this)));
                        if (retriedResult != DialogResult.OK)
                            throw new Exception("No se seleccionó una carpeta para guardar las facturas.");
                        if (!string.IsNullOrWhiteSpace(setFolder.SelectedPath))
                        {
                            Properties.Settings.Default["CarpetaFacturas"] = setFolder.SelectedPath;
                            fol = setFolder.SelectedPath;
                            Properties.Settings.Default.Save();
                        }
                    }
                }

                // Files are named after the folio; an existing file with the same name is
                // overwritten, as FileMode.Create also does for the PDF.
                xmlDoc.Save(Path.Combine(fol, nota.Folio + ".xml"));
                FacturacionElectronica fe = new FacturacionElectronica();
                // A null byte array from getPDF is turned into an exception so the catch reports
                // it.
                byte[] bytes = fe.getPDF(pkFactura);
                if (bytes == null)
                    throw new Exception("Ocurrió un error al generar el PDF de la factura.");
                using (var stream = new FileStream(Path.Combine(fol, nota.Folio + ".pdf"), FileMode.Create))
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
                MetroMessageBox.Show(this, "Los archivos se han regenerado y guardado en la carpeta " + fol, "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch (Exception ex)
            {
                MetroMessageBox.Show(this, "Ocurrió un error al regenerar la factura.\nVerifique que no ha sido cancelada, se ha generado con Point v2.0 y vuelva a intentarlo.\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            activaBotones(true);
            spinner.SynchronizedInvoke(() => spinner.Visible = false);
        }

        /// <summary>
        /// Reads the isFacturaTicket setting on each access; bool.Parse throws if the stored text
        /// is not "True" or "False".
        /// </summary>
        private bool isTicket
        {
            get { return bool.Parse(Properties.Settings.Default["isFacturaTicket"].ToString()); }
        }

        /// <summary>
        /// Like regenerarFactura, but after saving the XML it prints either a ticket or the PDF,
        /// depending on isTicket.
        /// </summary>
        private void reimprimirFactura(long pkFactura)
        {
            activaBotones(false);
            try
            {
                archivoXML nota = JsonConvert.DeserializeObject<List<archivoXML>>(_ws.VTS_FacturaCaja_getXML(InternalFunctions.getCloudDataBase(), pkFactura))[0];
                if (nota.XML == null)
                {
                    MetroMessageBox.Show(this, "Esta factura no fue generada con Point v2.0 y no reacciona con estas acciones.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    activaBotones(true);
                    spinner.SynchronizedInvoke(() => spinner.Visible = false);
                    return;
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(nota.XML);

                string fol = Properties.Settings.Default["CarpetaFacturas"].ToString();
                if (string.IsNullOrEmpty(fol))
                {
                    MetroMessageBox.Show(this, "No se ha encontrado una carpeta donde guardar las facturas.\nSeleccione una para continuar.", "Carpeta de facturas", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    FolderBrowserDialog setFolder = new FolderBrowserDialog();
                    while (string.IsNullOrEmpty(fol))
                    {
                        var retriedResult = (DialogResult)this.Invoke((Func<DialogResult>)(() => setFolder.ShowDialog(this)));
                        if (retriedResult != DialogResult.OK)
                            throw new Exception("No se seleccionó una carpeta para guardar las facturas.");
                        if (!string.IsNullOrWhiteSpace(setFolder.SelectedPath))
                        {
                            Properties.Settings.Default["CarpetaFacturas"] = setFolder.SelectedPath;
                            fol = setFolder.SelectedPath;
                            Properties.Settings.Default.Save();
                        }
                    }
                }
                xmlDoc.Save(Path.Combine(fol, nota.Folio + ".xml"));
                FacturacionElectronica fe = new FacturacionElectronica();
                // Ticket mode prints from the loaded XML to the printer named in settings and
                // writes no PDF; a printing failure is reported and the method continues.
                if (isTicket)
                {
                    try
                    {
                        string ticket = Properties.Settings.Default["impresoraTicket"].ToString();
                        fe.getTicket(xmlDoc, ticket);
                    }
                    catch
                    {
                        MetroMessageBox.Show(this, "Ocurrió un error imprimiendo la factura. Verifique su impresora de tickets", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // PDF mode writes Folio.pdf to the folder first, so the file exists even if
                    // printing fails.
                    byte[] bytes = fe.getPDF(pkFactura);
                    if (bytes == null)
                        throw new Exception("Ocurrió un error al generar el PDF de la factura.");
                    using (var stream = new FileStream(Path.Combine(fol, nota.Folio + ".pdf"), FileMode.Create))
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                    try
                    {
                        // Only the file name is passed to the print helper; on failure the user is
                        // told to print manually and the folder is opened.
                        InternalFunctions.imprime_archivo_pdf(nota.Folio + ".pdf");
                    }
                    catch
                    {
                        MetroMessageBox.Show(this, "Se creó la factura en la carpeta indicada pero ocurrió un error imprimiendola. Inténtelo manualmente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        InternalFunctions.abre_carpeta(fol);
                    }
                }

                // Shown even after the inner print errors above, because those catches do not
                // rethrow.
                MetroMessageBox.Show(this, "Se ha mandado a imprimir la factura", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
            catch
            {
                // Any earlier failure, including a cancelled folder choice, ends here with a fixed
                // message and no exception text.
                MetroMessageBox.Show(this, "Ocurrió un error al regenerar la factura.\nVerifique que no ha sido cancelada, se ha generado con Point v2.0 y vuelva a intentarlo.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            activaBotones(true);
            spinner.SynchronizedInvoke(() => spinner.Visible = false);
        }

        /// <summary>
        /// Shared precondition for every action: a row must be selected and it must not already be
        /// cancelled; each failure shows its own message and returns false.
        /// </summary>
        private bool facturaCorrecta()
        {
            var rows = dataGridBucarFacturas.SelectedRows;
            if (rows.Count == 0)
            {
                MetroMessageBox.Show(this, "No se ha seleccionado ninguna factura.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The hidden isCancelado cell holds the bound boolean, so its text parses back into a
            // bool.
            if (bool.Parse(dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["isCancelado"].Value.ToString()))
            {
                MetroMessageBox.Show(this, "Esta factura ya se encuentra cancelada.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Enables or disables all five action buttons together; it is called from worker threads,
        /// so each change goes through SynchronizedInvoke.
        /// </summary>
        private void activaBotones(bool activos)
        {
            btnCancelar.SynchronizedInvoke(() => btnCancelar.Enabled = activos);
            btnCerrar.SynchronizedInvoke(() => btnCerrar.Enabled = activos);
            btnReenviar.SynchronizedInvoke(() => btnReenviar.Enabled = activos);
            btnReimprimir.SynchronizedInvoke(() => btnReimprimir.Enabled = activos);
            btnRegenerar.SynchronizedInvoke(() => btnRegenerar.Enabled = activos);
        }

        /// <summary>
        /// Emails the selected invoice after confirmation, with the same column-count and
        /// facturaCorrecta checks as the other actions.
        /// </summary>
        private void btnReenviar_Click(object sender, EventArgs e)
        {
            if (dataGridBucarFacturas.ColumnCount > 2)
            {
                if (facturaCorrecta())
                {
                    string folios_nota = dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["Folio"].Value.ToString();

                    if (MetroMessageBox.Show(this, "¿Está seguro que desea enviar la factura " + folios_nota + " por correo al cliente?", "Confirma envío", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The spinner is shown on the UI thread here and hidden by the worker when
                        // it finishes.
                        spinner.Visible = true;
                        Accionador = new Thread(() => { reenviaFactura(long.Parse(dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["pkFactura"].Value.ToString())); }) { IsBackground = true };
                        Accionador.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the XML and PDF files of the selected invoice on a worker thread after
        /// confirmation.
        /// </summary>
        private void btnRegenerar_Click(object sender, EventArgs e)
        {
            if (dataGridBucarFacturas.ColumnCount > 2)
            {
                if (facturaCorrecta())
                {
                    string folios_nota = dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["Folio"].Value.ToString();

                    if (MetroMessageBox.Show(this, "¿Está seguro que desea regenerar la factura " + folios_nota + " ?", "Confirma regeneración", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        spinner.Visible = true;
                        Accionador = new Thread(() => { regenerarFactura(long.Parse(dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["pkFactura"].Value.ToString())); }) { IsBackground = true };
                        Accionador.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Reprints the selected invoice on a worker thread; the prompt warns that the files are
        /// written again as well.
        /// </summary>
        private void btnReimprimir_Click(object sender, EventArgs e)
        {
            if (dataGridBucarFacturas.ColumnCount > 2)
            {
                if (facturaCorrecta())
                {
                    string folios_nota = dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["Folio"].Value.ToString();

                    if (MetroMessageBox.Show(this, "¿Está seguro que desea reimprimir la factura " + folios_nota + " ?\nEsto también regenerará los archivos.", "Confirma reimpresión", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        spinner.Visible = true;
                        Accionador = new Thread(() => { reimprimirFactura(long.Parse(dataGridBucarFacturas.Rows[dataGridBucarFacturas.SelectedRows[0].Index].Cells["pkFactura"].Value.ToString())); }) { IsBackground = true };
                        Accionador.Start();
                    }
                }
            }
        }
    }
}
