/*
 * Lists quotations whose dates fall between two pickers and that match the client text box, and
 * offers print, mail and convert-to-note actions for each row. Load sets the range to the current
 * month and fills the grid; the search button and the Enter key refill it through
 * Cargar_Cotizaciones. A cell click is routed by column name to a report form, a send form, or the
 * conversion flow. The conversion flow stores the chosen key and the new note number in public
 * fields, then closes the dialog with OK. The grid's own scrollbars are off, so a separate
 * scrollbar moves its first visible row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using Newtonsoft.Json;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;
using welretec.Properties;

namespace welretec
{
    public partial class frm_seleccionar_cotizacion : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Set only by Cargar_Cotizaciones: true when real rows are bound, false when the grid
        /// holds the single no-results row.
        /// </summary>
        private bool exist_cotizacion = false;
        private DateTime inicio, fin;
        /// <summary>
        /// Public results of the dialog: the chosen quotation key and the note number returned by
        /// the conversion, or zero if none was made.
        /// </summary>
        public long pk_cotizacion_selected=0;
        public long pk_to_send=0;
        public long pk_to_print=0;
        public long nota_new=0;
        public long pk_cliente=0;
        Lang.CambiarLenguaje lang;
        /// <summary>
        /// Translated once in the constructor and reused on every reload; NO_RESULTS fills the
        /// placeholder row.
        /// </summary>
        private string NO_RESULTS="", H_FECHA, H_CLIENTE, H_EMPLEADO, H_EXPIRACION;
        public frm_seleccionar_cotizacion()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that Name already holds the form name used as the
            // prefix of each translation key.
            lang = new CambiarLenguaje(this, false);
            NO_RESULTS = lang.TraducirTexto(Name + "_code_noResultsMessage");
            H_FECHA = lang.TraducirTexto(Name + "_tableHeader_Fecha");
            H_CLIENTE = lang.TraducirTexto(Name + "_tableHeader_Cliente");
            H_EMPLEADO = lang.TraducirTexto(Name + "_tableHeader_Empleado");
            H_EXPIRACION = lang.TraducirTexto(Name + "_tableHeader_Fecha_expiracion");
        }

        private void frm_seleccionar_cotizacion_Load(object sender, EventArgs e)
        {
            txb_cliente.Texto_MaxLength = 50;
            // These values come from the designer and are replaced when Cargar_Cotizaciones reads
            // the pickers again below.
            inicio = dt_inicio.Value;
            fin = dt_fin.Value;
            tbl_cotizaciones.MultiSelect = false;
            var now = DateTime.Now;
            // The range runs from the first of the current month to now; on the 15th it spans the
            // 1st through the 15th.
            var startDate = new DateTime(now.Year, now.Month, 1);
            dt_inicio.Value = startDate;
            dt_fin.Value = now;
            Cargar_Cotizaciones();
        }
        
        private void scroll_cotizaciones_Scroll(object sender, ScrollEventArgs e)
        {
            // A negative index means no row is displayed, so there is nothing to scroll.
            if (tbl_cotizaciones.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // The scrollbar maximum is the row count plus 20, so its value can pass the
                    // last row index; then the setter throws and the catch keeps the current first
                    // row.
                    tbl_cotizaciones.FirstDisplayedScrollingRowIndex = scroll_cotizaciones.Value;
                }
                catch (Exception)
                {
                    tbl_cotizaciones.FirstDisplayedScrollingRowIndex = tbl_cotizaciones.FirstDisplayedScrollingRowIndex;
                }
            }
        }
        public void Cargar_Cotizaciones()
        {
            // The grid must be unbound before Rows.Clear, which a data-bound grid does not allow.
            tbl_cotizaciones.DataSource = null;
            tbl_cotizaciones.Rows.Clear();
            tbl_cotizaciones.Columns.Clear();
            inicio = dt_inicio.Value;
            fin = dt_fin.Value;
            var App_Data = new DB_Querys();
            var row_cotizacion = new List<Resultados.Cotizaciones>();
            try
            {
                // If the query throws, only a console line is written and the empty list leads to
                // the no-results path below.
                row_cotizacion = App_Data.getCotizacionesbyText(inicio,fin,txb_cliente.Texto);
            }
            catch (Exception ex)
            {
                Console.WriteLine("ERROR DE BUSQUEDA EN QUERIES " + ex.Message);
            }
            // With no rows, the grid shows one unbound column holding the translated message and
            // is disabled, so CellClick cannot reach the conversion or print code.
            if (row_cotizacion.Count == 0)
            {
                var nodata = new DataGridViewColumn
                {
                    HeaderText = "NO DATA"
                };
                DataGridViewCell cellTemplate = new DataGridViewTextBoxCell
                {
                    Style = { BackColor = System.Drawing.Color.Wheat }
                };
                nodata.CellTemplate = cellTemplate;
                tbl_cotizaciones.Columns.Add(nodata);
                scroll_cotizaciones.Maximum = 1;
				tbl_cotizaciones.Rows.Add(NO_RESULTS);
                tbl_cotizaciones.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                exist_cotizacion = false;
                tbl_cotizaciones.Enabled = false;
                return;
            }
            tbl_cotizaciones.Enabled = true;
            
            // Binding creates one column per public property of Cotizaciones; the names below must
            // match them or the indexer returns null.
            tbl_cotizaciones.DataSource = row_cotizacion;
            var directory = JsonConvert.SerializeObject(row_cotizacion);
            
            tbl_cotizaciones.Columns["PK_Cotizacion"].Visible = false;
            tbl_cotizaciones.Columns["Fecha"].Visible = true;
            tbl_cotizaciones.Columns["FK_Cliente"].Visible = false;
            tbl_cotizaciones.Columns["Cliente"].Visible = true;
            tbl_cotizaciones.Columns["FK_Empleado"].Visible = false;
            tbl_cotizaciones.Columns["Empleado"].Visible = true;
            tbl_cotizaciones.Columns["Expirado"].Visible = false;
            tbl_cotizaciones.Columns["Fecha_expiracion"].Visible = true;
            tbl_cotizaciones.Columns["Comentarios"].Visible = false;

            tbl_cotizaciones.Columns["Fecha"].HeaderText = H_FECHA;
            tbl_cotizaciones.Columns["Cliente"].HeaderText = H_CLIENTE;
            tbl_cotizaciones.Columns["Empleado"].HeaderText = H_EMPLEADO;
            tbl_cotizaciones.Columns["Fecha_expiracion"].HeaderText = H_EXPIRACION;
            

            tbl_cotizaciones.Columns["Fecha"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            tbl_cotizaciones.Columns["Cliente"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tbl_cotizaciones.Columns["Empleado"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            tbl_cotizaciones.Columns["Fecha_expiracion"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            tbl_cotizaciones.Columns["Fecha"].DefaultCellStyle.Format = "dd/MM/yyyy";
            tbl_cotizaciones.Columns["Fecha_expiracion"].DefaultCellStyle.Format = "dd/MM/yyyy";

            tbl_cotizaciones.Columns["Fecha"].Width = 130;
            tbl_cotizaciones.Columns["Fecha_expiracion"].Width = 130;
            tbl_cotizaciones.Columns["Cliente"].Width = 186;
            tbl_cotizaciones.Columns["Empleado"].Width = 186;

            // The three button columns are added after the bound columns. With the nine bound
            // columns named above, they take indexes 9, 10 and 11, which the painting and
            // formatting handlers depend on.
            DataGridViewButtonColumn imagencelda = new DataGridViewButtonColumn();
            tbl_cotizaciones.Columns.Add(imagencelda);
            imagencelda.Width = 50;
            imagencelda.FlatStyle = FlatStyle.Popup;
            imagencelda.HeaderText = "Print";
            imagencelda.Text = "";
            // CellClick switches on these column names, so renaming one breaks its action.
            imagencelda.Name = "btnImpresion";
            imagencelda.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn send = new DataGridViewButtonColumn();
            tbl_cotizaciones.Columns.Add(send);
            send.Width = 50;
            send.HeaderText = "Mail";
            send.FlatStyle = FlatStyle.Popup;
            send.Text = "";
            send.Name = "btn_enviar";
            send.UseColumnTextForButtonValue = true;

            DataGridViewButtonColumn transform = new DataGridViewButtonColumn();
            tbl_cotizaciones.Columns.Add(transform);
            transform.Width = 50;
            transform.HeaderText = "Nota";
            transform.FlatStyle = FlatStyle.Popup;
            transform.Text = "";
            transform.Name = "btn_convertir";
            transform.UseColumnTextForButtonValue = true;
            var scroll_massive = tbl_cotizaciones.Rows.Count - tbl_cotizaciones.RowCount;
            // The extra 20 steps let the scrollbar reach past the last row; the scroll handler's
            // catch absorbs the out-of-range values.
            scroll_cotizaciones.Maximum = tbl_cotizaciones.Rows.Count + 20;
            tbl_cotizaciones.Update();
            exist_cotizacion = true;

            // Focus moves to the grid, so txb_cliente_TextoPress gives focus back to the text box
            // after an Enter search.
            ActiveControl = tbl_cotizaciones;
        }
		
        private void Seleccionar_Cotizacion()
        {
            if (exist_cotizacion)
            {
                // Cells[0] is the hidden PK_Cotizacion column. Setting DialogResult on a modal
                // form closes it when the handler returns.
                pk_cotizacion_selected = Convert.ToInt64(tbl_cotizaciones.SelectedRows[0].Cells[0].Value);
                this.DialogResult = DialogResult.OK;
            }
        }
        private void Convertir_en_nota()
        {
            Seleccionar_Cotizacion();
            // Resets the OK set just above, so the form stays open unless the conversion succeeds.
            this.DialogResult = DialogResult.None;
            var App_Data = new DB_Querys();
            // Reads the hidden Expirado column by name and parses its text as a boolean.
            var expirada = bool.Parse(tbl_cotizaciones.SelectedRows[0].Cells["Expirado"].Value.ToString());
            if (expirada)
            {
                Resultados.MensajeTraducido mensaje = lang.TraducirMensaje("frm_seleccionar_cotizacion_msg_cotizacionExpiro");
                // Answering No returns with DialogResult still None, so the dialog stays open with
                // no conversion.
                if (MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    return;
            }
            var detalle_cotizaciones = App_Data.getDetalleCotizacion(pk_cotizacion_selected);
            var select_details = new frm_cotizacion_select_detalle();
            var cotizacion_details = App_Data.getCotizacionesById(pk_cotizacion_selected).FirstOrDefault();
            // If the header lookup returns nothing, the detail form gets the current time and
            // empty client and employee names.
            var expiration_date = DateTime.Now;
            var cliente = string.Empty;
            var empleado = string.Empty;
            if (cotizacion_details != null)
            {
                expiration_date = cotizacion_details.Fecha_expiracion;
                cliente = cotizacion_details.Cliente;
                empleado = cotizacion_details.Empleado;
            }
            select_details.fecha_expira = expiration_date;
            select_details.cliente = cliente;
            select_details.empleado = empleado;
            select_details.detalles = detalle_cotizaciones;
            // The detail form may change its detalles list; the list it holds after closing is
            // what transformaCotizacion receives.
            select_details.ShowDialog();
            var dialog_result = select_details.DialogResult;
            if (dialog_result == DialogResult.OK)
            {
                nota_new = App_Data.transformaCotizacion(pk_cotizacion_selected, select_details.detalles);
                // A note number above zero closes this dialog with OK; zero or less closes it with
                // Abort.
                this.DialogResult = nota_new > 0 ? DialogResult.OK : DialogResult.Abort;
            }
            else if (dialog_result == DialogResult.Abort)
                this.DialogResult = DialogResult.None;
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            Cargar_Cotizaciones();
        }

        private void tbl_cotizaciones_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers (row -1) or on the row header column (-1) are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            switch (tbl_cotizaciones.Columns[e.ColumnIndex].Name)
            {
                case "btnImpresion":
                        // Uses the selected row, not e.RowIndex; with full-row selection and
                        // multi-select off, this is the clicked row.
                        pk_to_print = Convert.ToInt64(tbl_cotizaciones.SelectedRows[0].Cells[0].Value);
                        var print = new frm_cotizacion_reporte(pk_to_print);
                        print.ShowDialog();
                    break;
                case "btn_enviar":
                    {
                        pk_to_send = Convert.ToInt64(tbl_cotizaciones.SelectedRows[0].Cells[0].Value);
                        // Cells[2] is the hidden FK_Cliente column, passed to the send form as
                        // text.
                        pk_cliente = Convert.ToInt64(tbl_cotizaciones.SelectedRows[0].Cells[2].Value);
                        var send = new frm_cotizacion_enviar(pk_cliente.ToString(),pk_to_send);
                        send.ShowDialog();
                        break;
                    }
                case "btn_convertir":
                    Convertir_en_nota();
                    break;
            }
        }

        private void tbl_cotizaciones_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells keep their default painting.
            if (e.RowIndex < 0) return;
            switch (e.ColumnIndex)
            {
                case 9:
                    // The background, borders and button are painted first, then the icon is drawn
                    // on top and Handled stops the default painting. The icon is centered, so a
                    // 50-pixel cell with a 24-pixel icon puts it at Left + 13.
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var x = (welretec.Properties.Resources.cot_ic_print_orange_24dp_2x.Width);
                    var y = (welretec.Properties.Resources.cot_ic_print_orange_24dp_2x.Height);
                    var locX = e.CellBounds.Left + (e.CellBounds.Width - x) / 2;
                    var locY = e.CellBounds.Top + (e.CellBounds.Height - y) / 2;
                    e.Graphics.DrawImage(welretec.Properties.Resources.cot_ic_print_orange_24dp_2x, new Rectangle(locX, locY, x, y));
                    e.Handled = true;
                    break;
                case 10:
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var mx = (welretec.Properties.Resources.cot_ic_email_orange_24_2x.Width);
                    var my = (welretec.Properties.Resources.cot_ic_email_orange_24_2x.Height);
                    var mLocX = e.CellBounds.Left + (e.CellBounds.Width - mx) / 2;
                    var mLocY = e.CellBounds.Top + (e.CellBounds.Height - my) / 2;
                    e.Graphics.DrawImage(welretec.Properties.Resources.cot_ic_email_orange_24_2x, new Rectangle(mLocX, mLocY, mx, my));
                    e.Handled = true;
                    break;
                case 11:
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var nx = (welretec.Properties.Resources.cot_ic_to_nota_orange_24dp_2x.Width);
                    var ny = (welretec.Properties.Resources.cot_ic_to_nota_orange_24dp_2x.Height);
                    var nLocX = e.CellBounds.Left + (e.CellBounds.Width - nx) / 2;
                    var nLocY = e.CellBounds.Top + (e.CellBounds.Height - ny) / 2;
                    e.Graphics.DrawImage(welretec.Properties.Resources.cot_ic_to_nota_orange_24dp_2x, new Rectangle(nLocX, nLocY, nx, ny));
                    e.Handled = true;
                    break;
            }
        }

        private void tbl_cotizaciones_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Gives the button cells the icon image as their value. These indexes must match the
            // three button columns added in Cargar_Cotizaciones.
            if (e.RowIndex < 0) return;
            switch (e.ColumnIndex)
            {
                case 9:
                    e.Value = welretec.Properties.Resources.cot_ic_print_orange_24dp_2x;
                    break;
                case 10:
                    e.Value = welretec.Properties.Resources.cot_ic_email_orange_24_2x;
                    break;
                case 11:
                    e.Value = welretec.Properties.Resources.cot_ic_to_nota_orange_24dp_2x;
                    break;
            }
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            // Matches the DialogResult set on btn_close in the designer, and closes the form as
            // Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void txb_cliente_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Enter runs the search. Handled stops the carriage return from reaching the text box,
            // and focus comes back from the grid.
            if (e.KeyChar == '\r')
            {
                Cargar_Cotizaciones();
                e.Handled = true;
                txb_cliente.Focus();
            }
        }
    }
}
