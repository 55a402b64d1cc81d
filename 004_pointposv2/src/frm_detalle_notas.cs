/*
 * Runs a return against one sale note. On load it finds the note's client, or asks the user to
 * pick one, and fills the grid with the note's detail lines. An editable "Devolucion" column is
 * added to the grid, and the returned-units and returned-amount labels are recalculated from it
 * after each cell change. Accepting requires a level-1 authorization through frm_capturar_huella
 * and gathers every row with a positive return quantity. It then saves the return, credits the
 * grid total to the client through insertAnticipo and prints a ticket. The grid has no scroll bars
 * of its own, so the separate Metro scroll bar moves its first displayed row.
 */
using MetroFramework;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using welretec.Repository.Inventario;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_detalle_notas : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Created in the constructor over this form; Load uses it to translate the no-client
        /// message.
        /// </summary>
        private CambiarLenguaje lang;
        private string _noResults;

        private MetroFramework.Controls.MetroScrollBar scrolldg_detalle;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnAceptar;
        private MetroFramework.Controls.MetroGrid dg_detalle;
        private welretecUserControls.MetroTextBox txt_observaciones;
        private MetroFramework.Controls.MetroLabel lblObservaciones;
        private MetroFramework.Controls.MetroLabel lblAccionATomar;
        private MetroFramework.Controls.MetroComboBox cmb_accion;
        private MetroFramework.Controls.MetroLabel lblTotalDevuelto;
        private MetroFramework.Controls.MetroLabel lbl_totalDevuelto;
        private MetroFramework.Controls.MetroLabel lbl_cantidad;
        private MetroFramework.Controls.MetroLabel lblProductosDevueltos;
        private Panel panel1;
        /// <summary>
        /// Set once from the constructor; used by both note queries and appended to the window
        /// caption.
        /// </summary>
        private long PK_Nota { get; set; }

        /// <summary>
        /// PK_Nota is stored before InitializeComponent, and the translator is built after it, once
        /// Name has been set to "frm_detalle_notas".
        /// </summary>
        public frm_detalle_notas(long pkNota)
        {
            PK_Nota = pkNota;
            InitializeComponent();

            // ACTIVAR TRADUCCION
            lang = new CambiarLenguaje(this);
            _noResults = lang.TraducirTexto(Name);
        }
        /// <summary>
        /// FirstDisplayedScrollingRowIndex is -1 while no row is displayed, so the scroll bar does
        /// nothing then.
        /// </summary>
        private void scrolldg_detalle_Scroll(object sender, ScrollEventArgs e)
        {
            if (dg_detalle.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // Maximum is the row count plus four, so the bar can go past the last row:
                    // with 3 rows, Maximum is 7 and a value of 5 makes this setter throw.
                    dg_detalle.FirstDisplayedScrollingRowIndex = scrolldg_detalle.Value;
                }
                catch (Exception)
                {
                    // Reassigns the current first row, so an out-of-range scroll leaves the view
                    // where it was.
                    dg_detalle.FirstDisplayedScrollingRowIndex = dg_detalle.FirstDisplayedScrollingRowIndex;
                }
            }
        }
        /// <summary>
        /// Stays 0 unless the note query or the selection dialog supplies a client;
        /// btnAceptar_Click and asignaSaldo read it.
        /// </summary>
        private long pkCliente { get; set; }
        private void frm_detalle_notas_Load(object sender, EventArgs e)
        {
            List<ClienteDataByText> _cliente = new DB_Querys().getClientebyNota(PK_Nota);
            // When the query finds no client, the user confirms a message and then chooses one in
            // frm_cliente_select; declining either step calls Close.
            if (_cliente.Count == 0)
            {
                MensajeTraducido _mensajeTraducido = lang.TraducirMensaje("frm_detalle_notas_msg_noCliente");

                if (MetroMessageBox.Show(this, _mensajeTraducido.Mensaje, _mensajeTraducido.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    var _selectCliente = new frm_cliente_select(string.Empty);
                    if (_selectCliente.ShowDialog() == DialogResult.OK)
                    {
                        pkCliente = _selectCliente.clienteResult.PK_Cliente;
                    }
                    else
                    {
                        Close();
                    }
                }
                else
                {
                    Close();
                }
            }
            else
            {
                pkCliente = _cliente[0].PK_Cliente;
            }
            // The designer puts exactly one item in cmb_accion, so index 0 selects it.
            cmb_accion.SelectedIndex = 0;
            Text = Text + " - " + PK_Nota;

            var _nota = new List<NotaDetalle>();
            _nota = new DB_Querys().getDetNotaToDev(PK_Nota);

            // With no detail lines, a single placeholder column and message row are shown, and the
            // grid and accept button are disabled so nothing can be submitted.
            if (_nota.Count == 0)
            {
                DataGridViewColumn column = new DataGridViewColumn();
                column.HeaderText = "NO DATA";

                DataGridViewCell cell = new DataGridViewTextBoxCell();
                cell.Style.BackColor = System.Drawing.Color.Wheat;

                column.CellTemplate = cell;
                dg_detalle.Columns.Add(column);

                scrolldg_detalle.Maximum = 1;
                dg_detalle.Rows.Add(new object[] { "No se encontraron resultados" });
                dg_detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dg_detalle.Enabled = false;
                btnAceptar.Enabled = false;
            }
            else
            {
                dg_detalle.Enabled = true;
                btnAceptar.Enabled = true;
                // Binding generates one column per NotaDetalle property; the hidden ones stay in
                // Columns and are still read by name later, for example Precio_venta, Impuesto and
                // PK_Detalle.
                dg_detalle.DataSource = _nota;
                dg_detalle.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                dg_detalle.Columns["PK_Detalle"].Visible = false;
                dg_detalle.Columns["PK_Producto"].Visible = false;
                dg_detalle.Columns["FK_Nota"].Visible = false;
                dg_detalle.Columns["Precio_venta"].Visible = false;
                dg_detalle.Columns["Impuesto"].Visible = false;
                dg_detalle.Columns["Descuento"].Visible = false;
                dg_detalle.Columns["Editable"].Visible = false;
                dg_detalle.Columns["Enviado"].Visible = false;
                dg_detalle.Columns["FK_Detalle_Padre"].Visible = false;
                dg_detalle.Columns["Nombre"].HeaderText = "Producto";
                dg_detalle.Columns["Cantidad"].HeaderText = "Cantidad Original";
                dg_detalle.Columns["Nombre"].Width = 359;
                dg_detalle.Columns["Cantidad"].Width = 179;
                dg_detalle.Columns["Nombre"].ReadOnly = true;
                dg_detalle.Columns["Cantidad"].ReadOnly = true;
                scrolldg_detalle.Maximum = _nota.Count + 4;
                dg_detalle.Refresh();
                dg_detalle.Update();

                // Added after binding as an unbound column, so its cells start with a null Value;
                // the summing loops treat null as 0.
                dg_detalle.Columns.Add("Devolucion", "Devolución");
                dg_detalle.Columns["Devolucion"].Width = 179;
                dg_detalle.Columns["Devolucion"].ReadOnly = false;
                // Opens row 0's return cell in edit mode so typing can start at once.
                dg_detalle.CurrentCell = dg_detalle.Rows[0].Cells["Devolucion"];
                dg_detalle.BeginEdit(true);
                ActiveControl = dg_detalle;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form and returns Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The grid reuses its editing control, so the handler is removed before it is added again
        /// to keep it from running more than once per key.
        /// </summary>
        private void dg_detalle_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            //remove an existing event-handler, if present, to avoid 
            //adding multiple handlers when the editing control is reused
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);

            //the control that raised this event
            var ctrl = (DataGridViewTextBoxEditingControl)e.Control;

            if (ctrl != null)
            {
                //now attach the event handler
                ctrl.KeyPress += new KeyPressEventHandler(Column_KeyPress);
            }
        }
        /// <summary>
        /// Only Devolucion is editable (Nombre and Cantidad are read-only), so this filter governs
        /// return quantities.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
            var ctrl = (DataGridViewTextBoxEditingControl)sender;

            // A dot is refused when the text already holds one: with "2.5" in the cell, IndexOf
            // returns 1 and the key is swallowed.
            int index = (e.KeyChar == '.') ? ctrl.Text.IndexOf(".") : -1;

            // Besides that, only digits, control keys such as backspace, Enter and a first dot
            // pass; a minus sign is refused, so quantities can't be negative.
            if (index != -1)
                e.Handled = true;
            else if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '\r' && e.KeyChar != '.')
                e.Handled = true;
        }

        private void dg_detalle_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dg_detalle.SelectedRows.Count > 0 && e.RowIndex >= 0)
            {
                double total_devolucion;
                // TryParse leaves 0 when the text doesn't parse.
                double.TryParse(dg_detalle.Rows[e.RowIndex].Cells["Devolucion"].Value.ToString(), out total_devolucion);

                double cantidadOriginal;
                double.TryParse(dg_detalle.Rows[e.RowIndex].Cells["Cantidad"].Value.ToString(), out cantidadOriginal);

                // Clamps to the bought amount: with Cantidad 3 and 5 typed, the cell is set to
                // "3". That raises this event again, 3 > 3 is false, and the labels are refreshed.
                if (total_devolucion > cantidadOriginal)
                {
                    dg_detalle.Rows[e.RowIndex].Cells["Devolucion"].Value = cantidadOriginal.ToString();
                    MetroMessageBox.Show(this, "La cantidad devuelta no puede ser mayor a la cantidad comprada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // "C2" formats with the current culture's currency symbol and two decimals.
                lbl_totalDevuelto.Text = getTotal().ToString("C2");
                lbl_cantidad.Text = getProductosTotal().ToString();
            }
        }
        /// <summary>
        /// Sums quantity × Precio_venta over rows with a positive return, adding Impuesto only when
        /// the USA setting is true. Example: 2 units at 10 with Impuesto 0.08 gives 2 × 10 × 1.08 =
        /// 21.6.
        /// </summary>
        private float getTotal()
        {
            float _acumulador = 0;

            for (int i = 0; i < dg_detalle.Rows.Count; i++)
            {
                DataGridViewRow _row = dg_detalle.Rows[i];
                float total;
                float.TryParse(_row.Cells["Devolucion"].Value != null ? _row.Cells["Devolucion"].Value.ToString() : 0.ToString(), out total);

                // Read on each row; bool.Parse accepts only "True" or "False" in any letter case.
                bool _usa = bool.Parse(Properties.Settings.Default["USA"].ToString());

                if (total > 0)
                    _acumulador += total * float.Parse(_row.Cells["Precio_venta"].Value.ToString()) * (1 + (_usa ? float.Parse(_row.Cells["Impuesto"].Value.ToString()) : 0));
            }

            return _acumulador;
        }
        /// <summary>
        /// Adds up the returned quantities, fractions included: 1.5 and 2 give 3.5.
        /// </summary>
        private float getProductosTotal()
        {
            float _acumulador = 0;

            for (int i = 0; i < dg_detalle.Rows.Count; i++)
            {
                DataGridViewRow _row = dg_detalle.Rows[i];
                float total;
                float.TryParse(_row.Cells["Devolucion"].Value != null ? _row.Cells["Devolucion"].Value.ToString() : 0.ToString(), out total);

                if (total > 0) _acumulador += total;
            }

            return _acumulador;
        }

        private void dg_detalle_SelectionChanged(object sender, EventArgs e)
        {
            // Runs only when the grid has exactly eight columns, which the one-column placeholder
            // never has. It then moves the edit to the selected row's return cell.
            if (dg_detalle.SelectedRows.Count > 0 && dg_detalle.Columns.Count == 8)
            {
                dg_detalle.CurrentCell = dg_detalle.SelectedRows[0].Cells["Devolucion"];
                dg_detalle.BeginEdit(true);
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {

            var productos = new List<Devoluciones_detalle>();

            var autoriza = new EmpleadosbyText();
            frm_capturar_huella _capturar_huella = new frm_capturar_huella(null);
            // The same frm_capturar_huella instance is shown again until it returns an employee
            // with Nivel 1.
            while (autoriza.Nivel != 1)
            {
                if (_capturar_huella.ShowDialog() == DialogResult.OK)
                {
                    autoriza = _capturar_huella.Empleado_autoriza;

                    if (autoriza.Nivel != 1)
                    {
                        MetroMessageBox.Show(this, "No cuenta con los permisos necesarios para realizar una devolución", "Autorización fallida", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MetroMessageBox.Show(this, "No se puede continuar una devolución sin autorización", "Autorización fallida", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Cancelling the capture returns without setting DialogResult, so the form
                    // stays open and nothing is saved.
                    return;
                }
            }

            // Each row with a positive return becomes a detail line keyed by the hidden PK_Detalle
            // column.
            for (int i = 0; i < dg_detalle.Rows.Count; i++)
            {
                DataGridViewRow _row = dg_detalle.Rows[i];
                float total;
                float.TryParse(_row.Cells["Devolucion"].Value != null ? _row.Cells["Devolucion"].Value.ToString() : 0.ToString(), out total);

                if (total > 0)
                {
                    var producto = new Devoluciones_detalle
                    {
                        FK_Detalle = long.Parse(_row.Cells["PK_Detalle"].Value.ToString()),
                        Cantidad = total
                    };
                    productos.Add(producto);
                }
            }

            // If no row has a positive quantity, the form closes with Abort and nothing is saved.
            if (productos.Count > 0)
            {
                // A result above 0 is the new return's id; otherwise the form closes with Abort.
                long _insertDevolution = Devoluciones.New(productos, pkCliente, autoriza.PK_Empleado, txt_observaciones.Texto);

                if (_insertDevolution > 0)
                {
                    // asignaSaldo runs first, even when pkCliente is 0. The message shows if the
                    // insert returned 0 or no client was set.
                    if (!asignaSaldo(pkCliente, autoriza.PK_Empleado) || pkCliente == 0)
                        MetroMessageBox.Show(this, "Ocurrió un error y no se pudo asignar el saldo a ningún cliente", "Sin saldo asignado", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                    // The ticket is printed for the saved return before the form closes with OK.
                    var ticket = new PrintTicket()
                    {
                        id_devolucion = _insertDevolution
                    };
                    ticket.print_devolucion(false);
                    DialogResult = DialogResult.OK;
                }
                else
                    DialogResult = DialogResult.Abort;
            }
            else
            {
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Recomputes the total from the grid at call time and passes it with the employee, the
        /// constant 8 and the client. A nonzero insert id counts as success.
        /// </summary>
        private bool asignaSaldo(long pkCliente, long pkEmpleado)
        {
            long _insert = new DB_Querys().insertAnticipo(getTotal(), pkEmpleado, 8, pkCliente);

            return _insert != 0;
        }

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not when called from a finalizer
            // with disposing false.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.scrolldg_detalle = new MetroFramework.Controls.MetroScrollBar();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.dg_detalle = new MetroFramework.Controls.MetroGrid();
            this.txt_observaciones = new welretecUserControls.MetroTextBox();
            this.lblObservaciones = new MetroFramework.Controls.MetroLabel();
            this.lblAccionATomar = new MetroFramework.Controls.MetroLabel();
            this.cmb_accion = new MetroFramework.Controls.MetroComboBox();
            this.lblTotalDevuelto = new MetroFramework.Controls.MetroLabel();
            this.lbl_totalDevuelto = new MetroFramework.Controls.MetroLabel();
            this.lbl_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lblProductosDevueltos = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dg_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // scrolldg_detalle
            // 
            this.scrolldg_detalle.LargeChange = 10;
            this.scrolldg_detalle.Location = new System.Drawing.Point(838, 63);
            this.scrolldg_detalle.Maximum = 100;
            this.scrolldg_detalle.Minimum = 0;
            this.scrolldg_detalle.MouseWheelBarPartitions = 10;
            this.scrolldg_detalle.Name = "scrolldg_detalle";
            this.scrolldg_detalle.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrolldg_detalle.ScrollbarSize = 45;
            this.scrolldg_detalle.Size = new System.Drawing.Size(45, 302);
            this.scrolldg_detalle.TabIndex = 138;
            this.scrolldg_detalle.UseSelectable = true;
            this.scrolldg_detalle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrolldg_detalle_Scroll);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-2, 526);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(453, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 137;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.BackColor = welretec.Properties.color.Default.Primary;
            this.btnAceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAceptar.ForeColor = System.Drawing.Color.White;
            this.btnAceptar.Location = new System.Drawing.Point(449, 526);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(458, 50);
            this.btnAceptar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnAceptar.TabIndex = 136;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseCustomBackColor = true;
            this.btnAceptar.UseCustomForeColor = true;
            this.btnAceptar.UseSelectable = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // dg_detalle
            // 
            this.dg_detalle.AllowUserToAddRows = false;
            this.dg_detalle.AllowUserToDeleteRows = false;
            this.dg_detalle.AllowUserToResizeColumns = false;
            this.dg_detalle.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 227, 200);
            this.dg_detalle.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_detalle.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dg_detalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_detalle.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dg_detalle.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_detalle.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_detalle.ColumnHeadersHeight = 50;
            this.dg_detalle.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_detalle.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_detalle.EnableHeadersVisualStyles = false;
            this.dg_detalle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dg_detalle.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dg_detalle.Location = new System.Drawing.Point(24, 63);
            this.dg_detalle.Name = "dg_detalle";
            this.dg_detalle.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_detalle.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dg_detalle.RowHeadersVisible = false;
            this.dg_detalle.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dg_detalle.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.dg_detalle.RowTemplate.Height = 50;
            this.dg_detalle.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dg_detalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_detalle.Size = new System.Drawing.Size(808, 302);
            this.dg_detalle.Style = welretec.Properties.color.Default.MetroStyle;
            this.dg_detalle.TabIndex = 135;
            this.dg_detalle.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_detalle_CellValueChanged);
            this.dg_detalle.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_detalle_EditingControlShowing);
            this.dg_detalle.SelectionChanged += new System.EventHandler(this.dg_detalle_SelectionChanged);
            // 
            // txt_observaciones
            // 
            this.txt_observaciones.Location = new System.Drawing.Point(24, 414);
            this.txt_observaciones.Name = "txt_observaciones";
            this.txt_observaciones.Readonly = false;
            this.txt_observaciones.Size = new System.Drawing.Size(427, 101);
            this.txt_observaciones.TabIndex = 139;
            this.txt_observaciones.Texto = "";
            this.txt_observaciones.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_observaciones.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txt_observaciones.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_observaciones.Texto_FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txt_observaciones.Texto_ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_observaciones.Texto_MaxLength = 32767;
            this.txt_observaciones.Texto_PasswordChar = '\0';
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Location = new System.Drawing.Point(24, 392);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(95, 19);
            this.lblObservaciones.TabIndex = 140;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // lblAccionATomar
            // 
            this.lblAccionATomar.AutoSize = true;
            this.lblAccionATomar.Location = new System.Drawing.Point(494, 392);
            this.lblAccionATomar.Name = "lblAccionATomar";
            this.lblAccionATomar.Size = new System.Drawing.Size(99, 19);
            this.lblAccionATomar.TabIndex = 141;
            this.lblAccionATomar.Text = "Acción a tomar";
            // 
            // cmb_accion
            // 
            this.cmb_accion.FormattingEnabled = true;
            this.cmb_accion.ItemHeight = 23;
            this.cmb_accion.Items.AddRange(new object[] {
            "Regresar como monedero electrónico"});
            this.cmb_accion.Location = new System.Drawing.Point(494, 414);
            this.cmb_accion.Name = "cmb_accion";
            this.cmb_accion.Size = new System.Drawing.Size(360, 29);
            this.cmb_accion.TabIndex = 142;
            this.cmb_accion.UseSelectable = true;
            // 
            // lblTotalDevuelto
            // 
            this.lblTotalDevuelto.AutoSize = true;
            this.lblTotalDevuelto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTotalDevuelto.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTotalDevuelto.Location = new System.Drawing.Point(587, 490);
            this.lblTotalDevuelto.Name = "lblTotalDevuelto";
            this.lblTotalDevuelto.Size = new System.Drawing.Size(139, 25);
            this.lblTotalDevuelto.TabIndex = 143;
            this.lblTotalDevuelto.Text = "Total devuelto:";
            // 
            // lbl_totalDevuelto
            // 
            this.lbl_totalDevuelto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_totalDevuelto.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_totalDevuelto.Location = new System.Drawing.Point(725, 490);
            this.lbl_totalDevuelto.Name = "lbl_totalDevuelto";
            this.lbl_totalDevuelto.Size = new System.Drawing.Size(129, 25);
            this.lbl_totalDevuelto.TabIndex = 144;
            this.lbl_totalDevuelto.Text = "$0.00";
            this.lbl_totalDevuelto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_cantidad
            // 
            this.lbl_cantidad.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_cantidad.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_cantidad.Location = new System.Drawing.Point(725, 455);
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Size = new System.Drawing.Size(130, 25);
            this.lbl_cantidad.TabIndex = 146;
            this.lbl_cantidad.Text = "0";
            this.lbl_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblProductosDevueltos
            // 
            this.lblProductosDevueltos.AutoSize = true;
            this.lblProductosDevueltos.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblProductosDevueltos.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblProductosDevueltos.Location = new System.Drawing.Point(535, 455);
            this.lblProductosDevueltos.Name = "lblProductosDevueltos";
            this.lblProductosDevueltos.Size = new System.Drawing.Size(191, 25);
            this.lblProductosDevueltos.TabIndex = 145;
            this.lblProductosDevueltos.Text = "Productos devueltos:";
            // 
            // panel1
            // 
            this.panel1.BackColor = welretec.Properties.color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-7, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 8);
            this.panel1.TabIndex = 147;
            // 
            // frm_detalle_notas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 575);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_cantidad);
            this.Controls.Add(this.lblProductosDevueltos);
            this.Controls.Add(this.lbl_totalDevuelto);
            this.Controls.Add(this.lblTotalDevuelto);
            this.Controls.Add(this.cmb_accion);
            this.Controls.Add(this.lblAccionATomar);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.txt_observaciones);
            this.Controls.Add(this.scrolldg_detalle);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dg_detalle);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(906, 575);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(906, 575);
            this.Name = "frm_detalle_notas";
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Detalle de la nota";
            this.Load += new System.EventHandler(this.frm_detalle_notas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dg_detalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
