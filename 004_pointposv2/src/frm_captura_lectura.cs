/*
 * Lets an operator enter a new reading for each meter, shows how far it moved from the last
 * reading, and saves everything as one reading record. The load handler fills the grid from the
 * database, and each row selection points the on-screen keypad at that row's new-reading cell.
 * Accepting runs a fixed sequence: confirm with the user, warn about negative variations, insert
 * the record header, insert one detail per row, then write a per-category summary and a monthly
 * summary. The form ends with DialogResult OK only if both summaries report success, and with
 * Abort otherwise.
 */
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using welretec.Repository;
using welretec.Repository.Medidores;
using welretecUserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace welretec
{
    public partial class frm_captura_lectura : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Translator for this form's texts and messages; every key it is given is built from the
        /// form's Name plus a suffix.
        /// </summary>
        private CambiarLenguaje lang;
        /// <summary>
        /// Message shown in the single placeholder row when there are no meters; filled in the
        /// constructor.
        /// </summary>
        private String NO_RESULTS = "";
        /// <summary>
        /// Grid header captions, filled in the constructor and applied to the bound columns in
        /// get_medidores.
        /// </summary>
        private String H_MEDIDOR = "";
        private String H_DESCRIPCION = "";
        private String H_ULTIMA_LECTURA = "";
        private String H_NUEVA_LECTURA = "";
        private String H_VARIACION = "";
        /// <summary>
        /// Passed to insertRegistroLectura; when the stored record has no jornada,
        /// registrar_resumen takes its date range from the day instead.
        /// </summary>
        public long? id_jornada { get; set; }
        public long id_dia { get; set; }
        public long id_empleado_autoriza { get; set; }
        public string json { get; set; }
        public List<DiaLaboralDetail> lns { get; set; }

        public frm_captura_lectura()
        {
            InitializeComponent();

            // Setting the thread culture before anything else makes later Double.TryParse and
            // ToString calls on this thread use es-MX number formatting.
            CultureInfo ci = new CultureInfo("es-MX");
            Thread.CurrentThread.CurrentCulture = ci;
            lang = new CambiarLenguaje(this, false);

            NO_RESULTS = lang.TraducirTexto(this.Name + "_noResultsMessage");
            H_MEDIDOR = lang.TraducirTexto(this.Name + "_tableHeaderMedidor");
            H_DESCRIPCION = lang.TraducirTexto(this.Name + "_tableHeaderDescripcion");
            H_ULTIMA_LECTURA = lang.TraducirTexto(this.Name + "_tableHeaderUltimaLectura");
            H_NUEVA_LECTURA = lang.TraducirTexto(this.Name + "_tableHeaderNuevaLectura");
            H_VARIACION = lang.TraducirTexto(this.Name + "_tableHeaderVariacion");
        }


        /// <summary>
        /// Rebuilds the grid from the latest meter readings, either as a disabled one-message
        /// placeholder or as an editable bound list plus a computed variation column.
        /// </summary>
        void get_medidores()
        {
            dataGridUltimasLecturas.DataSource = null;
            dataGridUltimasLecturas.Rows.Clear();
            dataGridUltimasLecturas.Columns.Clear();

            Consultas.DB_Querys querys = new Consultas.DB_Querys();
            List<MedidorLastLectura> lns = querys.getLecturasByFecha();

            // With no meters there is nothing to save, so the grid and the Aceptar button are both
            // disabled.
            if (lns.Count == 0)
            {
                var column0 = new DataGridViewColumn() { HeaderText = "NO DATA" };
                DataGridViewCell cell0 = new DataGridViewTextBoxCell();
                cell0.Style.BackColor = System.Drawing.Color.Wheat;
                column0.CellTemplate = cell0;

                dataGridUltimasLecturas.Columns.Add(column0);
                // The custom scrollbar is sized by hand because the grid's own scrollbars are
                // turned off.
                scrollDataGridUltimasLecturas.Maximum = 1;
                dataGridUltimasLecturas.Rows.Add(
                    new object[] {
                            NO_RESULTS
                            }
                );
                dataGridUltimasLecturas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dataGridUltimasLecturas.Enabled = false;
                btnAceptar.Enabled = false;

                
            }
            else
            {
                dataGridUltimasLecturas.Enabled = true;
                btnAceptar.Enabled = true;
                // Binding auto-generates one column per public property of MedidorLastLectura. The
                // column names used below must match those property names, or the indexer returns
                // null.
                dataGridUltimasLecturas.DataSource = lns;
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(lns);
                
                dataGridUltimasLecturas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The meter key stays in the grid but hidden, because btnAceptar_Click reads it
                // from each row to save the detail.
                dataGridUltimasLecturas.Columns["PK_Medidor"].Visible = false;
                dataGridUltimasLecturas.Columns["Nombre"].HeaderText = H_MEDIDOR;
                dataGridUltimasLecturas.Columns["Descripcion"].HeaderText = H_DESCRIPCION;
                dataGridUltimasLecturas.Columns["Ultima_lectura"].HeaderText = H_ULTIMA_LECTURA;
                dataGridUltimasLecturas.Columns["Nueva_lectura"].HeaderText = H_NUEVA_LECTURA;
                dataGridUltimasLecturas.Columns["Nombre"].ReadOnly = false;
                dataGridUltimasLecturas.Columns["Descripcion"].ReadOnly = true;
                dataGridUltimasLecturas.Columns["Ultima_lectura"].ReadOnly = true;
                dataGridUltimasLecturas.Columns["Nueva_lectura"].ReadOnly = false;
                // Four is added beyond the row count. For example, 10 meters give a maximum of 14,
                // and scroll values past the last valid first row are absorbed by the catch in the
                // scroll handler.
                scrollDataGridUltimasLecturas.Maximum = lns.Count + 4;

                dataGridUltimasLecturas.Refresh();
                dataGridUltimasLecturas.Update();

                //Verificar que las lecturas no sean negativas
                dataGridUltimasLecturas.Columns.Add("Variacion", H_VARIACION);
                // Variacion is unbound and added after binding, so its cells stay empty until an
                // edit of the row raises CellValueChanged.
                dataGridUltimasLecturas.Columns["Variacion"].ReadOnly = true;

                // Focuses the grid so the first row is selected and SelectionChanged can connect
                // the keypad.
                ActiveControl = dataGridUltimasLecturas;
            }
        }


        /// <summary>
        /// Maps the custom scrollbar value to the grid's first visible row; it does nothing while
        /// no row is displayed, when FirstDisplayedScrollingRowIndex is -1.
        /// </summary>
        private void scrollDataGridUltimasLecturas_Scroll(object sender, ScrollEventArgs e)
        {
            if (dataGridUltimasLecturas.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {

                    dataGridUltimasLecturas.FirstDisplayedScrollingRowIndex = scrollDataGridUltimasLecturas.Value;
                }
                catch (Exception ex)
                {
                    // An out-of-range index throws, and reassigning the current value leaves the
                    // grid where it was.
                    dataGridUltimasLecturas.FirstDisplayedScrollingRowIndex = dataGridUltimasLecturas.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void frm_captura_lectura_Load(object sender, EventArgs e)
        {
            get_medidores();

        }

        /// <summary>
        /// Each new selection moves editing to that row's Nueva_lectura cell and retargets the
        /// keypad at it, so keypad digits always go into the selected meter's new reading.
        /// </summary>
        private void dataGridUltimasLecturas_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridUltimasLecturas.SelectedRows.Count > 0)
            {
                // Reassigns only when the cell differs, so changing the current cell, which can
                // itself raise selection events, does not repeat.
                if (dataGridUltimasLecturas.CurrentCell != dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"]) dataGridUltimasLecturas.CurrentCell = dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"];
                DataGridViewCell cell = dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"];
                ctrl_numeros.decimales = 0;
                // The keypad is set to whole numbers with no decimal point, matching the
                // digit-only key filter in Column_KeyPress.
                ctrl_numeros.Allow_point = false;
                ctrl_numeros.Textbox_Destino_DataTable = cell;
                dataGridUltimasLecturas.BeginEdit(true);
            }
        }

        private void dataGridUltimasLecturas_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Permite solamente poder escribir numeros
        /// </summary>
        void dg_nota_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The same editing control can be reused for every edit, so the handler is removed
            // before being added to keep it attached once.
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
            // The direct cast assumes a text-box editing control, which holds because the bound
            // columns are text-box columns.
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;
            if (tb != null)
                tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
        }

        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)sender;

            // Index is the position of an existing dot, and only when the key pressed is a dot;
            // otherwise it is -1.
            int index = e.KeyChar == '.' ? tb.Text.IndexOf(".") : -1;

            /* if any other characters in the text box then do someting because the user denied to use validation in here
               as such if there is something in the index then stop the . input by e.Handled = true; */
            if (index != -1)
                e.Handled = true;

            /* Allow Digits and Controls in the Keyboard 
            so like tab or backspace are not disabled on the users ability to interact with the datagrid, 
            It will only validate on the Keychar value D:*/

            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '\r')
            {
                // Any key that is neither a control key, such as backspace or tab, nor a digit is
                // dropped. As a result, the cell accepts only digits typed as whole numbers.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Recomputes Variacion as new minus last reading whenever a cell other than Variacion
        /// changes. Excluding Variacion stops its own assignment from re-entering this handler.
        /// </summary>
        private void dataGridUltimasLecturas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridUltimasLecturas.SelectedRows.Count > 0 && e.RowIndex >= 0 && dataGridUltimasLecturas.Columns[e.ColumnIndex].Name != "Variacion")
            {
                Double val = 0, ult = 0;
                // A value that fails to parse, such as an empty cell, stays 0. For example, last
                // 1200 and empty new gives -1200.
                Double.TryParse(Convert.ToString(dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Nueva_lectura"].Value), out val);
                Double.TryParse(Convert.ToString(dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Ultima_lectura"].Value), out ult);
                // A drop is shown in red. For example, last 1200 and new 1150 give "-50" in red,
                // while new 1250 gives "50" in black.
                if (val < ult)
                {
                    dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Variacion"].Value = (val - ult).ToString();
                    dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Variacion"].Style = new DataGridViewCellStyle() { ForeColor = System.Drawing.Color.Red };
                }
                else
                {
                    dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Variacion"].Value = (val - ult).ToString();
                    dataGridUltimasLecturas.Rows[e.RowIndex].Cells["Variacion"].Style = new DataGridViewCellStyle() { ForeColor = System.Drawing.Color.Black };
                }
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The first confirmation asks the user to check the figures; answering No leaves the
            // form open with nothing saved.
            MensajeTraducido msg = lang.TraducirMensaje( this.Name + "_msg_confirmCheckCifras");
            if (MetroFramework.MetroMessageBox.Show(this, msg.Mensaje,  msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                return;

            bool hay_error_menor = false;
            for (int i = 0; i < dataGridUltimasLecturas.Rows.Count; i++)
            {
                object ov = dataGridUltimasLecturas.Rows[i].Cells["Variacion"].Value;
                long val = 0;
                // Rows never edited have a null Variacion and count as 0, and a text that does not
                // parse as a long also counts as 0.
                long.TryParse(ov != null ? ov.ToString() : 0+"", out val);
                if (val < 0)
                    hay_error_menor = true;
            }
            // A negative variation does not block saving; it only asks for a second confirmation.
            if (hay_error_menor)
            {
                msg = lang.TraducirMensaje(this.Name + "_msg_confirmCheckValInferior");
                if (MetroFramework.MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;

            }

            Consultas.DB_Querys querys = new Consultas.DB_Querys();
            // The header insert returns the new record id, and a value of 0 or less means nothing
            // was saved, so no details or summaries are written.
            long idRegistroLectura = querys.insertRegistroLectura(id_empleado_autoriza, id_dia, id_jornada);
            if (idRegistroLectura > 0)
            {
                for (int i = 0; i < dataGridUltimasLecturas.Rows.Count; i++)
                {
                    // The cells are cast straight to long, which relies on the bound column types
                    // and on every row holding a value.
                    long nuevaLectura = (long)dataGridUltimasLecturas.Rows[i].Cells["Nueva_lectura"].Value;
                    long ultimaLectura= (long)dataGridUltimasLecturas.Rows[i].Cells["Ultima_lectura"].Value;
                    long id_medidor = (long)dataGridUltimasLecturas.Rows[i].Cells["PK_Medidor"].Value;

                    querys.insertRegistroLecturaDetalle(idRegistroLectura, id_medidor, ultimaLectura, nuevaLectura);
                }

                //Tabla de REGISTRO_RESUMEN
                bool resumenregistrado=registrar_resumen(idRegistroLectura);
                if (resumenregistrado)
                {

                    //Llenar la tabla de REGISTRO_RESUMEN_MES
                    bool resumen_por_mes_registrado=registrar_resumen_mes(idRegistroLectura);

                    // Setting DialogResult closes the form when it is shown as a dialog, and the
                    // caller learns whether both summaries were written.
                    this.DialogResult = resumen_por_mes_registrado ? DialogResult.OK : DialogResult.Abort;
                }
                else
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                }
               
            }
            else
            {
                //mostrar un error de que no se hicieron cambios
                MensajeTraducido msgError = lang.TraducirMensaje(this.Name + "_msg_errorNoCambios");
                MetroFramework.MetroMessageBox.Show(this, msgError.Mensaje, msgError.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Writes one summary row per production category for the record, combining the category's
        /// production with sales, waste, own use and in-process amounts over the record's day or
        /// shift period.
        /// </summary>
        private bool registrar_resumen(long id_registro)
        {
           
            DB_Querys query = new DB_Querys();
            List<RegistroLectura> lns = query.getRegistroLecturaByID(id_registro);
            if (lns.Count > 0)
            {
                RegistroLectura registroLectura = lns[0];
                // Both bounds default to now, so if neither the day nor the shift is found, the
                // queries run over an empty instant.
                DateTime fechaInicial = DateTime.Now, fechaFinal=DateTime.Now;

                // Records without a shift cover the whole day, from the day's opening time to its
                // close.
                if (!registroLectura.FK_Jornada.HasValue)
                {
                    DataTable dia = query.getDia(registroLectura.FK_Dia);
                    if (dia.Rows.Count > 0)
                    {
                        fechaInicial = (DateTime)dia.Rows[0]["FECHA_HORA"];
                        try
                        {
                            // The cast fails while the day has no closing time, for example a
                            // DBNull value, and the range then ends now.
                            fechaFinal = (DateTime)dia.Rows[0]["FECHA_HORA_CIERRE"];
                        }
                        catch { fechaFinal = DateTime.Now; }
                    }
                }
                else
                {
                    JornadaDetail j = query.getJornadaDetail(registroLectura.FK_Jornada.Value);
                    if (j != null)
                    {
                        fechaInicial =(DateTime)j.fecha_hora_inicio;
                        try
                        {
                            // The same fallback applies to a shift that is still open.
                            fechaFinal = (DateTime)j.fecha_hora_cierre;
                        }
                        catch { fechaFinal = DateTime.Now; }
                    }
                }
                    
                List<ProduccionCategoria> prodPorCate = query.getProduccionPorCategoriasPorRegistro(id_registro);

                foreach (ProduccionCategoria c in prodPorCate)//Recorre cada CATEGORIA de las encontradas
                {
                    long id_tipo_lectura = c.PK_Tipo_lectura;
                    VentaPorLecturas venta = new VentaPorLecturas()
                    {
                        Venta=query.getVentaTipoLectura(id_tipo_lectura, fechaInicial, fechaFinal),
                        Mermas = query.getMermasTipoLectura(id_tipo_lectura, fechaInicial, fechaFinal),
                        UsoPropio = query.getUsoPropioTipoLectura(id_tipo_lectura, fechaInicial, fechaFinal),
                        EnProceso = query.getEnProcesoTipoLectura(id_tipo_lectura, fechaInicial, fechaFinal),
                        Produccion = c.produccion
                    };
                    // The derived amounts and Diferencia come from VentaPorLecturas, which is
                    // built from the queried values.
                    long i_resumen = query.addRegistroResumen(id_registro, id_tipo_lectura, venta.dVenta, venta.dMermas, venta.dUsoPropio, venta.dEnProceso, venta.Diferencia);
                    // Returns at the first failed insert; summary rows already added for earlier
                    // categories remain stored.
                    if (!(i_resumen > 0))
                        return false;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Rebuilds the monthly totals for each reading type by summing every stored summary of
        /// every record in the same month as this one, and stores them under this record's id.
        /// </summary>
        private bool registrar_resumen_mes(long id_registro)
        {
            DB_Querys query = new DB_Querys();
            List<RegistroLectura> lns = query.getRegistroLecturaByID(id_registro);
            if (lns.Count > 0)
            {
                RegistroLectura rl = lns.FirstOrDefault();
                List<RegistroResumenMes> registrosResumen = new List<RegistroResumenMes>();
                // The month is taken from the reloaded record's timestamp, so the totals include
                // this record's summaries written just before.
                List<RegistroLectura> todosLosRegistrosDelMes = Lecturas.GetRegistrosByMonth(rl.fecha_hora);
                todosLosRegistrosDelMes.ForEach(re => { registrosResumen.Add(Lecturas.GetResumenByRegistro(re.PK_Registro)); });
                // An empty month means there is nothing to total, and the caller then closes the
                // form with Abort.
                if (registrosResumen.Count == 0)
                    return false;
                Repository.Medidores.TipoLectura.Get().ForEach(tl => {
                    // Each field is summed per reading type across the month. For example, two
                    // records with Venta 100 and 150 for the same type give 250.
                    double venta = registrosResumen.Where(x => x.FK_Tipo_Lectura == tl.PK_Tipo_Lectura).Sum(x => x.Venta);
                    double error = registrosResumen.Where(x => x.FK_Tipo_Lectura == tl.PK_Tipo_Lectura).Sum(x => x.Error);
                    double uso_propio = registrosResumen.Where(x => x.FK_Tipo_Lectura == tl.PK_Tipo_Lectura).Sum(x => x.Uso_Propio);
                    double trabajos_en_proceso = registrosResumen.Where(x => x.FK_Tipo_Lectura == tl.PK_Tipo_Lectura).Sum(x => x.Trabajos_en_proceso);
                    double diferencia = registrosResumen.Where(x => x.FK_Tipo_Lectura == tl.PK_Tipo_Lectura).Sum(x => x.Diferencia);
                    query.addRegistroResumenMes(id_registro, tl.PK_Tipo_Lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia);
                });
                return true;
            }
            else
                return false;
        }

        private void dataGridUltimasLecturas_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridUltimasLecturas_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Wired in the designer to the "Limpiar" button; it empties the selected row's new
        /// reading.
        /// </summary>
        private void btn_borrarTodo_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"];
            cell.Value = null;
        }

        /// <summary>
        /// Wired to the backspace-icon button; it drops the last character of the selected row's
        /// new reading, so "1234" becomes "123".
        /// </summary>
        private void btn_Borrar_Click(object sender, EventArgs e)
        {
            DataGridViewCell cell = dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"];
            try
            {
                int leng = cell.Value.ToString().Length;
                cell.Value = cell.Value.ToString().Substring(0, leng - 1);
            }
            catch { 
                // A null or already empty value makes ToString or Substring throw, and the cell is
                // reset to 0 instead.
                cell.Value = 0;
            }

        }

        /// <summary>
        /// When the grid cannot convert or commit a value, the selected row's new reading is reset
        /// to 0 and no error dialog is shown.
        /// </summary>
        private void dataGridUltimasLecturas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridViewCell cell = dataGridUltimasLecturas.SelectedRows[0].Cells["Nueva_lectura"];
            cell.Value = 0;
        }
    }
}
