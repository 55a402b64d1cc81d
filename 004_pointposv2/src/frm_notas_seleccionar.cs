/*
 * Searches sales notes by text, or by a date range of at most 30 days, shows them in a grid, and
 * then acts on the selected notes according to typeAction. Load fills the grid through
 * buscar_nota(true); the search button and Enter in the text box run it again with the typed text
 * and the date flag set by the checkbox. buscar_nota rebinds the grid, hides internal columns and
 * marks cancelled rows in red. Accept, a double-click or Enter on the grid call seleccionar_nota,
 * which copies the selected rows into lns and json. It then runs the invoicing flow (typeAction
 * 1), the cancellation flow (2) or a detail form (7), or just sets DialogResult to OK. typeAction
 * must be set before the form loads, because both the first query and the later branch depend on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Forms;
using Newtonsoft.Json;
using static welretec.Consultas.Resultados;
using MetroFramework;
using welretec.Services;

namespace welretec
{
    public partial class frm_notas_seleccionar : MetroForm
    {
        #region variables extras
        /// <summary>
        /// Set only by checkBoxFechas_CheckedChanged. buscar_nota reads it to choose between a text
        /// search and a date-range search, and passes it on to the query.
        /// </summary>
        bool fechas = false;
        /// <summary>
        /// Lang.
        /// 1. Nueva factura.
        /// 2. Cancelar nota.
        /// </summary>
        public int typeAction;
        /// <summary>
        /// Serialized copy of lns, rewritten on every selection. The local variable of the same
        /// name in buscar_nota does not touch this field.
        /// </summary>
        public string json;
        /// <summary>
        /// Built from the selected grid rows by seleccionar_nota and replaced on each selection. It
        /// stays set after the form closes, so it holds the last selection made.
        /// </summary>
        public List<NotasbyText> lns;

        private class notasSelects
        {
            public long pk_nota { get; set; }
        }
        #endregion

        #region cambiar lenguaje 
        private Lang.CambiarLenguaje lang;
        /// <summary>
        /// Header and message texts are translated once in the constructor and reused on every
        /// search.
        /// </summary>
        string NO_RESULTS, H_CLIENTE, H_FOLIO, H_MONTO, H_TIPO, H_FECHA, H_FACTURADO, H_CANCELADO;
        #endregion

        public frm_notas_seleccionar()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the translation keys below are built
            // from Name, which the designer code sets.
            lang = new Lang.CambiarLenguaje(this, false);
            NO_RESULTS = lang.TraducirTexto(Name + "_code_mensajeNoResultados");
            H_CLIENTE = lang.TraducirTexto(Name + "_tableHeader_cliente");
            H_FOLIO = lang.TraducirTexto(Name + "_tableHeader_folio");
            H_MONTO = lang.TraducirTexto(Name + "_tableHeader_monto");
            H_TIPO = lang.TraducirTexto(Name + "_tableHeader_tipo");
            H_FECHA = lang.TraducirTexto(Name + "_tableHeader_fecha");
            H_FACTURADO = lang.TraducirTexto(Name + "_tableHeader_facturado");
            H_CANCELADO = lang.TraducirTexto(Name + "_tableHeader_cancelado");
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // This button is also the form's CancelButton, so Esc takes this path too.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnBuscarNota_Click(object sender, EventArgs e)
        {
            // A blank search runs only when the date filter is on. Otherwise the box is emptied
            // and refocused without a query.
            string search = txtBuscarNota.Texto.Trim();
            int lenght = search.Length;
            if (lenght > 0 || checkBoxFechas.Checked == true)
            {
                buscar_nota();
            }
            else
            {
                txtBuscarNota.Texto = string.Empty;
                txtBuscarNota.Focus();
            }
        }

        /// <summary>
        /// Búsqueda de nota.
        /// </summary>
        /// <param name="isdefault">Especifica si se carga por primera vez para mostrar las 200 ultimas pagadas o </param>
        private void buscar_nota(bool isdefault=false)
        {
            string search = txtBuscarNota.Texto.Trim();
            // DateTimePicker.Value is never null, so these nullable copies always hold the
            // pickers' current dates, whether the pickers are visible or not.
            DateTime? fecha_inicio = dateFechaInicio.Value; DateTime? fecha_fin = dateFechaFin.Value;
            // Stays 0 for the default load, so the 30-day limit below cannot block it.
            int days = 0;
            if (fecha_inicio != null && fecha_fin != null && isdefault == false)
                days = (fecha_fin.Value - fecha_inicio.Value).Days;

            // Because && binds tighter than ||, three cases pass. The first is a date search whose
            // start is not after its end and that spans at most 30 whole days. The second is a
            // non-blank text search with the date filter off, and the third is the default load.
            // For example, 1 March to 5 April gives 35 days and falls through to the error
            // message. With the date filter on, any typed text is sent along with the range.
            if (fechas == true && fecha_inicio <= fecha_fin && days <= 30 || (search.Trim().Length > 0 && fechas == false || isdefault == true))
            {
                // DataSource is cleared first because Rows.Clear throws on a bound grid. Clearing
                // Columns also removes the "NO DATA" column left by an earlier empty result.
                dataGridBucarNotas.DataSource = null;
                dataGridBucarNotas.Rows.Clear();
                dataGridBucarNotas.Columns.Clear();
                Consultas.DB_Querys query = new Consultas.DB_Querys();
                List<Consultas.Resultados.NotasbyText> listaNotas = new List<Consultas.Resultados.NotasbyText>();
                // Any non-default search goes to getNotasbyText with the flag typeAction == 4. The
                // default load uses getNotasbyText with extra flags for typeAction 5 and 4, and
                // getNotasDefault(200) for every other action.
                if (isdefault == false)
                    listaNotas = query.getNotasbyText(search, fechas, fecha_inicio, fecha_fin, typeAction == 4);
                else if (typeAction == 5)
                    listaNotas = query.getNotasbyText(search, fechas, fecha_inicio, fecha_fin, false, true);
                else if (typeAction != 4)
                    listaNotas = query.getNotasDefault(200);
                else if (typeAction == 4)
                    listaNotas = query.getNotasbyText(search, fechas, fecha_inicio, fecha_fin, true);

                // Empty result: one unbound column and one row carry the translated message. The
                // grid and Accept are disabled, so this placeholder row can never reach
                // seleccionar_nota.
                if (listaNotas.Count == 0)
                {
                    /*NO DATA*/
                    DataGridViewColumn dataGridViewColumn1 = new DataGridViewColumn();
                    dataGridViewColumn1.HeaderText = "NO DATA";
                    DataGridViewTextBoxCell cellTemplate = new DataGridViewTextBoxCell();
                    cellTemplate.Style.BackColor = Color.Wheat;
                    dataGridViewColumn1.CellTemplate = cellTemplate;
                    dataGridBucarNotas.Columns.Add(dataGridViewColumn1);
                    scrollDataGridNotas.Maximum = 1;
                    
                    dataGridBucarNotas.Rows.Add(NO_RESULTS);
                    dataGridBucarNotas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    dataGridBucarNotas.Enabled = false;
                    btnSeleccionar.Enabled = false;
                }
                else
                {
                    dataGridBucarNotas.Enabled = true;
                    btnSeleccionar.Enabled = true;
                    // Binding creates one column per NotasbyText property, named after it, and the
                    // string lookups below rely on those names.
                    dataGridBucarNotas.DataSource = listaNotas;
                    string json = JsonConvert.SerializeObject(listaNotas);
                    dataGridBucarNotas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                    // Hidden columns stay in the grid, so seleccionar_nota and the cancelled-row
                    // checks can still read PK_NOTA, FK_JORNADA and CANCELADO from each row.
                    dataGridBucarNotas.Columns["PK_NOTA"].Visible = false;
                    dataGridBucarNotas.Columns["FK_JORNADA"].Visible = false;
                    dataGridBucarNotas.Columns["CANCELADO"].Visible = false;
                    dataGridBucarNotas.Columns["EMPLEADO"].Visible = false;
                    dataGridBucarNotas.Columns["MESA"].Visible = false;

                    dataGridBucarNotas.Columns["CLIENTE"].HeaderText = H_CLIENTE;
                    dataGridBucarNotas.Columns["FOLIO"].HeaderText = H_FOLIO;
                    dataGridBucarNotas.Columns["MONTO"].HeaderText = H_MONTO;
                    dataGridBucarNotas.Columns["TIPO"].HeaderText = H_TIPO;
                    dataGridBucarNotas.Columns["FECHA"].HeaderText = H_FECHA;
                    dataGridBucarNotas.Columns["FACTURADO"].HeaderText = H_FACTURADO;
                    dataGridBucarNotas.Columns["CANCELADO"].HeaderText = H_CANCELADO;

                    dataGridBucarNotas.Columns["CLIENTE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dataGridBucarNotas.Columns["FOLIO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["MONTO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dataGridBucarNotas.Columns["TIPO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["FECHA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["FACTURADO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["CANCELADO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    dataGridBucarNotas.Columns["CLIENTE"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                    dataGridBucarNotas.Columns["FOLIO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["MONTO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dataGridBucarNotas.Columns["TIPO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["FECHA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["FACTURADO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dataGridBucarNotas.Columns["CANCELADO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    // "c" formats the amount as currency in the current culture. The date pattern
                    // uses a 12-hour clock with AM/PM.
                    dataGridBucarNotas.Columns["MONTO"].DefaultCellStyle.Format = "c";
                    dataGridBucarNotas.Columns["FECHA"].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm tt";


                    dataGridBucarNotas.Columns["FOLIO"].Width = 110;
                    dataGridBucarNotas.Columns["CLIENTE"].Width = 180;
                    dataGridBucarNotas.Columns["FECHA"].Width = 100;
                    dataGridBucarNotas.Columns["MONTO"].Width = 110;
                    dataGridBucarNotas.Columns["FACTURADO"].Width = 60;
                    dataGridBucarNotas.Columns["TIPO"].Width = 90;

                    // This bar replaces the grid's own scroll bars, since ScrollBars is None. Its
                    // range is the row count plus 4; for example, 12 notes give 0 to 16.
                    scrollDataGridNotas.Maximum = listaNotas.Count + 4;

                    dataGridBucarNotas.Refresh();
                    // Focus moves to the grid so that Enter there reaches seleccionar_nota through
                    // PreviewKeyDown.
                    this.ActiveControl = dataGridBucarNotas;
                    // Runs after binding and Refresh because it walks the rows that binding
                    // created.
                    changeColorCancelRows();
                }

            }
            else
            {
                // Shown for a blank text search with the date filter off, or for a date range that
                // is reversed or longer than 30 days.
                Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_errorConsulta");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Resale en color rojo las notas que han sido canceladas.
        /// </summary>
        private void changeColorCancelRows()
        {
            foreach (DataGridViewRow item in this.dataGridBucarNotas.Rows)
            {
                // Called only after a non-empty bind, so the hidden CANCELADO column exists. Its
                // value is compared with the literal "SI".
                string cancel = item.Cells["CANCELADO"].Value.ToString();
                if (cancel == "SI")
                {
                    item.DefaultCellStyle.ForeColor = Color.FromArgb(255, 0, 0);
                    item.DefaultCellStyle.Font = new Font("segoe ui", 12F, FontStyle.Bold);
                }
            }
        }

        #region
        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            seleccionar_nota();
        }

        /// <summary>
        /// E despliegan opciones o ventanas para realizar tareas de cancelación de nota o timbrado de nota según sea el caso.
        /// 1. Se hacen las validaciones necesarias para cada tare antes de hacer algun cambio en la nota.
        /// </summary>
        private long idJornada { get { return new Consultas.DB_Querys().getOpenJornada(); } }
        /// <summary>
        /// Requires a selected row and a current row. Every selected row is copied into lns and
        /// json, then the code branches on typeAction. Branches 3, 4, 5, and 6 when its checks
        /// pass, only set DialogResult to OK, which ends a ShowDialog call and leaves the selection
        /// in lns. Branches 1, 2 and 7 open their own forms, keep this dialog open and may reload
        /// the grid.
        /// </summary>
        private void seleccionar_nota()
        {
            if (dataGridBucarNotas.SelectedRows.Count > 0 && dataGridBucarNotas.CurrentRow != null)
            {
                lns = new List<NotasbyText>();
                // Each selected row is read back through its Index into Rows, and its cells are
                // converted to the NotasbyText field types, with the id fields going through
                // Convert.ToInt64.
                for (int i = 0; i < dataGridBucarNotas.SelectedRows.Count; i++)
                {
                    NotasbyText notasText = new NotasbyText()
                    {
                        CANCELADO = dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["CANCELADO"].Value.ToString(),
                        CLIENTE = dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["CLIENTE"].Value.ToString(),
                        FACTURADO = dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["FACTURADO"].Value.ToString(),
                        FECHA = (DateTime)dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["FECHA"].Value,
                        FK_JORNADA = Convert.ToInt64(dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["FK_JORNADA"].Value),
                        FOLIO = dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["FOLIO"].Value.ToString(),
                        MONTO = Convert.ToInt64(dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["MONTO"].Value),
                        PK_NOTA = Convert.ToInt64(dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["PK_NOTA"].Value),
                        TIPO = dataGridBucarNotas.Rows[dataGridBucarNotas.SelectedRows[i].Index].Cells["TIPO"].Value.ToString()
                    };
                    lns.Add(notasText);
                }

                // Rewritten on every selection, including selections that later fail a check
                // below.
                json = JsonConvert.SerializeObject(lns);
                string msj_operation = "";
                switch (typeAction)
                {
                    // All selected notes are checked first. A single invoiced or cancelled note
                    // stops the whole branch before any confirmation is shown.
                    case 1:
                        /*GENERAR FACTURA*/
                        List<string> id_notas = new List<string>();
                        foreach (Consultas.Resultados.NotasbyText item in lns)
                        {
                            string facturado = item.FACTURADO;
                            string cancelado = item.CANCELADO;
                            if (facturado == "SI" || cancelado == "SI")
                            {
                                Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_noPermiteFacturar");
                                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                return;
                            }
                            id_notas.Add(item.PK_NOTA.ToString());
                        }

                        string id_notas_only = string.Join(",", id_notas);
                        Consultas.Resultados.MensajeTraducido msg = lang.TraducirMensaje("frm_notas_seleccionar_msg_confirmaFacturacion");
                        if (MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // The client is looked up from the first selected note only. With no
                            // match, the user picks a client; in either case frm_cliente_edit_fact
                            // must return OK and supply pk_Direccion before anything continues.
                            List<Consultas.Resultados.ClienteDataByText> cliente = new Consultas.DB_Querys().getClientebyNota(Int64.Parse(id_notas[0]));
                            Consultas.Resultados.ClienteDataByText clienteResult = new Consultas.Resultados.ClienteDataByText();
                            long direction = 1;

                            bool continuar = false;
                            if (cliente.Count == 0)//si No lo encuentra pide que seleccione un cliente.
                            {
                                frm_cliente_select frm_cliente = new frm_cliente_select(null);
                                // A cancelled client picker leaves continuar false, so nothing
                                // further happens.
                                if (frm_cliente.ShowDialog() == DialogResult.OK)
                                {
                                    clienteResult = frm_cliente.clienteResult;
                                    frm_cliente_edit_fact frm_cliente_edit = new frm_cliente_edit_fact(clienteResult);
                                    if (frm_cliente_edit.ShowDialog() == DialogResult.OK)
                                    {
                                        direction = frm_cliente_edit.pk_Direccion;
                                        continuar = true;
                                    }
                                    else
                                    {
                                        continuar = false;
                                    }
                                }
                            }
                            else
                            {
                                clienteResult = cliente[0];
                                frm_cliente_edit_fact frm_cliente_edit2 = new frm_cliente_edit_fact(clienteResult);
                                if (frm_cliente_edit2.ShowDialog() == DialogResult.OK)
                                {
                                    direction = frm_cliente_edit2.pk_Direccion;
                                    continuar = true;
                                }
                                else
                                {
                                    continuar = false;
                                }
                            }


                            if (continuar)
                            {
                                // After the invoicing form closes, the grid is refilled the way it
                                // was filled before. It shows the default list when the box is
                                // blank and the date filter is off; otherwise, for example with
                                // text "A12", it runs buscar_nota(false).
                                frm_generando_factura generar = new frm_generando_factura(id_notas, direction);
                                generar.ShowDialog();
                                buscar_nota(txtBuscarNota.Texto.Trim().Length == 0 && !checkBoxFechas.Checked);
                            }
                        }
                        break;
                    // Only the first selected note is checked and cancelled. It must be neither
                    // cancelled nor invoiced, and its FK_JORNADA must equal idJornada. Each read
                    // of idJornada runs a new getOpenJornada query.
                    case 2:
                        /*CANCELAR NOTA*/

                        if (lns[0].CANCELADO == "SI")
                        {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_notaYaCancelada");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }
                        else if (lns[0].FACTURADO == "SI")
                        {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_notaYaFacturada");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }else if (lns.FirstOrDefault().FK_JORNADA != this.idJornada) {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_error");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);

                        }
                        else
                        {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_cancelarNota");
                            // The confirmation defaults to No (Button2).
                            if (lns.Count > 0 && MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                long pkNota = lns[0].PK_NOTA;
                                Consultas.DB_Querys consultaNota = new Consultas.DB_Querys();

                                #region Inicia cancelacion
                                /*CANCELAR NOTA*/
                                frm_capturar_huella checar = new frm_capturar_huella(idJornada == 0 ? (long?)null : new Consultas.DB_Querys().getJornadaDetail(this.idJornada).FK_Empleado);
                                Action<Consultas.Resultados.PagosNota> cancelarPago = null;
                                bool pagoFallido = false;
                                // The fingerprint form is given the employee of the open jornada,
                                // or null when idJornada is 0. Its OK result supplies
                                // Empleado_autoriza, which is used for the payment steps and for
                                // the cancellation.
                                if (checar.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    // Only uncancelled payments with FK_Tipo_pago 2 or 3 need the
                                    // card step before the note can be cancelled.
                                    List<Consultas.Resultados.PagosNota> pagosCredito = new Consultas.DB_Querys()
                                        .getPagosbyNota(pkNota).Where(x => (x.FK_Tipo_pago == 2 || x.FK_Tipo_pago == 3) && x.Cancelado == false).ToList();
                                    if (pagosCredito.Count > 0) {
                                        if (MetroMessageBox.Show(this, "Es necesario cancelar todos los pagos con tarjeta\n¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                        {
                                            // The lambda is stored in cancelarPago and passed to
                                            // ForEach. Once one payment form fails, pagoFallido
                                            // makes every later payment return at once, so no
                                            // further card prompts appear.
                                            pagosCredito.ForEach(cancelarPago = (pago) => {
                                                if (pagoFallido) return;
                                                MetroMessageBox.Show(this, "Deslice la tarjeta [" + pago.Tarjeta + "]", "Preparando regreso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                                frm_generando_pago pay = new frm_generando_pago(pago.PK_Pago, pkNota, (decimal)pago.Importe, checar.Empleado_autoriza);
                                                if (!(pay.ShowDialog() == DialogResult.OK))
                                                {
                                                    MetroMessageBox.Show(this, "Ocurrió un error con alguno de los pagos.\nVuelva a intentar la cancelación de la nota y siga las instrucciones correctamente.","Cancelación fallida",MessageBoxButtons.OK,MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                                    pagoFallido = true;
                                                    return;
                                                }
                                            });
                                            // A failed payment, or a No answer, returns before
                                            // cancelarNota and leaves the note uncancelled.
                                            // Payments that already succeeded are not undone here.
                                            if (pagoFallido) return;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }

                                    // Receives the authorizing employee's PK_Empleado. If it
                                    // returns false, the error message is shown and the grid is
                                    // not reloaded.
                                    if (consultaNota.cancelarNota(pkNota, checar.Empleado_autoriza.PK_Empleado))
                                    {
                                        /*refrescar notas de hoy*/
                                        string search = txtBuscarNota.Texto.Trim();
                                        int lenght = search.Length;
                                        // Reloads the default list when the box is blank, else
                                        // runs the text search. Unlike the invoicing branch, the
                                        // date checkbox is not considered here.
                                        buscar_nota((lenght <= 0 ? true : false));
                                        // Current cash is reduced by the note's MONTO only after
                                        // the database cancellation has succeeded.
                                        Globals.CurrentCash -= Convert.ToDecimal(lns[0].MONTO);
                                        msg = lang.TraducirMensaje("frm_notas_seleccionar_msg_exito");
                                        MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        return;
                                    }
                                    else
                                    {
                                        msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_error");
                                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                                    }
                                }
                                #endregion
                            }
                        }
                        break;
                    case 3:
                        /*REIMPRIMIR NOTA*/
                        msj_operation = lang.TraducirTexto("frm_notas_seleccionar_code_msj_notasImprimir");
                        // Setting DialogResult on a modal form closes it and returns OK, leaving
                        // the selection in lns and json.
                        DialogResult = DialogResult.OK;
                        break;
                    case 4:
                        /*REQUERIDO POR CF*/
                        /*obtener información y regresarla*/
                        DialogResult = DialogResult.OK;
                        break;
                    case 5:
                        /*Uso propio**/
                        msj_operation = lang.TraducirTexto("frm_notas_seleccionar_code_msj_notasUsoPropio");
                        DialogResult = DialogResult.OK;
                        break;
                    // Same first-note checks as cancellation, but without the jornada test. Only a
                    // note that is neither cancelled nor invoiced closes the dialog with OK.
                    case 6:
                        /*Considerar CF*/
                        if (lns[0].CANCELADO == "SI")
                        {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_notaCancelada");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }
                        else if (lns[0].FACTURADO == "SI")
                        {
                            Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_notaFacturada");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1);
                        }
                        else
                            DialogResult = DialogResult.OK;
                        break;
                        // Mostrar detalle de una nota
                        case 7:
                        // The detail form's result is ignored. The grid then reloads the default
                        // list, whatever search was showing before.
                        frm_detalle_nota frm = new frm_detalle_nota(lns[0].PK_NOTA);
                        DialogResult r = frm.ShowDialog();
                        buscar_nota(true);
                        break;
                    default:
                        /*nada*/
                        break;
                }
            }
            else
            {
                // Also reached after SelectionChanged has cleared the selection because the
                // current row was a cancelled note.
                Consultas.Resultados.MensajeTraducido msj = lang.TraducirMensaje("frm_notas_seleccionar_msg_seleccionarNota");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Passes straight through to the grid, whose designer default is false. Load forces it
        /// back to false for typeAction 3.
        /// </summary>
        public bool multiSelect {
            get { return dataGridBucarNotas.MultiSelect; }
            set { dataGridBucarNotas.MultiSelect=value; }
        }
        #endregion

        /// <summary>
        /// Runs before the first display, so typeAction and multiSelect must already be set when
        /// Show or ShowDialog is called.
        /// </summary>
        private void frm_notas_seleccionar_Load(object sender, EventArgs e)
        {
            dataGridBucarNotas.ClearSelection();
            txtBuscarNota.Texto_BackColor = Color.FromArgb(255, 255, 204);
            txtBuscarNota.Texto_Font = new Font("Segoe UI", 18F);
            txtBuscarNota.Texto_Align = HorizontalAlignment.Left;
            // Overrides the limit of 32767 set in the designer code.
            txtBuscarNota.Texto_MaxLength = 50;
            txtBuscarNota.multiline = false;
            
            if (typeAction == 3)
            {
                dataGridBucarNotas.MultiSelect = false;
            }

            // Default load: neither the text check nor the date check applies.
            buscar_nota(true);
        }

        private void scrollDataGridNotas_Scroll(object sender, ScrollEventArgs e)
        {
            // FirstDisplayedScrollingRowIndex is -1 when no row is displayed, so the bar does
            // nothing then.
            if (dataGridBucarNotas.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // The bar value is used as a row index. Values past the last row are possible
                    // because Maximum is the count plus 4; they make the setter throw, and the
                    // catch keeps the current top row.
                    dataGridBucarNotas.FirstDisplayedScrollingRowIndex = scrollDataGridNotas.Value;
                }
                catch (Exception)
                {
                    dataGridBucarNotas.FirstDisplayedScrollingRowIndex = dataGridBucarNotas.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void checkBoxFechas_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxFechas.Checked)
            {
                // Each time the box is checked, the range resets to the first of the month through
                // now. For example, on the 17th at 15:00 the range runs from the 1st at 00:00 to
                // the 17th at 15:00, which is 16 days and within the limit.
                DateTime today = DateTime.Now;
                DateTime inicio = new DateTime(today.Year, today.Month, 1);
                dateFechaInicio.Value = inicio;
                dateFechaFin.Value = today;

                metroLabelFf.Visible = true;
                metroLabelFi.Visible = true;
                dateFechaInicio.Visible = true;
                dateFechaFin.Visible = true;
                fechas = true;

            }
            else
            {
                metroLabelFf.Visible = false;
                metroLabelFi.Visible = false;
                dateFechaInicio.Visible = false;
                dateFechaFin.Visible = false;
                // Unchecking keeps the picker values. buscar_nota still passes them to the query,
                // but with fechas false.
                fechas = false;
            }
        }

        private void dataGridBucarNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the header have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
                seleccionar_nota();
        }

        private void frm_notas_seleccionar_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void txtBuscarNota_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Enter: Handled keeps the key from reaching the text box, and the search handler runs
            // with null arguments, which it never reads.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                btnBuscarNota_Click(null, null);
            }
        }

        private void dateFechaInicio_ValueChanged(object sender, EventArgs e)
        {
            dateFechaFin.MinDate = dateFechaInicio.Value;
        }

        private void dateFechaFin_ValueChanged(object sender, EventArgs e)
        {
            dateFechaInicio.MaxDate = dateFechaFin.Value;

        }

        private void dataGridBucarNotas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enter on the grid behaves like Accept.
            if (e.KeyCode == Keys.Return)
            {
                seleccionar_nota();
            }
        }
        
        private void dataGridBucarNotas_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridBucarNotas.SelectedRows.Count > 0 && dataGridBucarNotas.CurrentRow != null)
            {

                // Guards the empty-result state, where the only column is "NO DATA".
                if (dataGridBucarNotas.Columns.Contains("CANCELADO"))
                {
                    // Only the current row is checked. When it is a cancelled note, all selected
                    // rows are cleared, so Accept then shows the select-a-note message.
                    string cancel = dataGridBucarNotas.CurrentRow.Cells["CANCELADO"].Value.ToString();
                    if (cancel == "SI")
                    {
                        dataGridBucarNotas.ClearSelection();
                    }
                }
            }
        }
    }
}
