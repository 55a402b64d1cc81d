/*
 * Runs a modal dialog where the user builds a list of products to write off as waste, sets a
 * quantity for each and has the operation authorised by a fingerprint capture. The list lpm is the
 * single source of truth: adding via the product search dialog and removing selected rows both
 * change lpm and then call update_grid_mermas, which rebuilds the grid from it. Authorising checks
 * every quantity, resolves the seller of the open shift and opens the fingerprint form. On success
 * it stores the authorising employee and closes with OK, leaving lpm and empleado filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;
using Newtonsoft.Json;
using static welretec.Consultas.Resultados;
using welretecUserControls;

namespace welretec
{
    public class frm_merma_producto : MetroFramework.Forms.MetroForm
    {

        Lang.CambiarLenguaje lang;


        #region Tags
        //Messages
        String NO_RESULTS;
        #endregion
        //Table headers
        String H_CANTIDAD;
        String H_PRODUCTO;

        private class productosMermas
        {
            public long PK_Producto { get; set; }
            public string Codigo { get; set; }
            public string Codigo_barras { get; set; }
            public string Nombre { get; set; }
            public float Precio { get; set; }
            public double Cantidad { get; set; }
        }

        /// <summary>
        /// Public and still filled when the dialog closes. Entries are unique by PK_Producto
        /// because adding skips products already present.
        /// </summary>
        public List<ProductoMermar> lpm = new List<ProductoMermar>();
        
        public Consultas.Resultados.EmpleadosbyText empleado;

        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btn_autorizar;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridMermas;
        private MetroFramework.Controls.MetroGrid metroGridMermas;
        private welretecUserControls.uc_buscar_producto_standar uc_buscar_producto_standar;
        private MetroFramework.Controls.MetroButton metroButtonRemoverSeleccion;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
        
        public frm_merma_producto()
        {
            
            InitializeComponent();
            this.BackColor = Color.FromArgb(255, 232, 232);
            // Built after InitializeComponent so this.Name is already set. Every translation key
            // below is that form name plus a suffix.
            lang = new Lang.CambiarLenguaje(this, false);

            //Messages
            NO_RESULTS = lang.TraducirTexto(this.Name + "_mensajeNoResultados");

            //Table headers
            H_CANTIDAD = lang.TraducirTexto(this.Name + "_tableHeader_cantidad");
            H_PRODUCTO = lang.TraducirTexto(this.Name + "_tableHeader_producto");
        }
        
        private void btn_agregar_producto_Click(object sender, EventArgs e)
        {
            // The search dialog is seeded with whatever the user typed in the embedded search box,
            // which is then cleared for the next search.
            frm_buscar_producto_standar fp = new frm_buscar_producto_standar(uc_buscar_producto_standar.Texto, false);
            uc_buscar_producto_standar.Texto = String.Empty;
            fp.ShowDialog();
            if (fp.lps != null)
            {
                if (fp.lps.Count > 0)
                {

                    foreach (Consultas.Resultados.ProductosbyText item in fp.lps)
                    {
                        // A product that is already listed is skipped, so picking it again keeps
                        // its edited quantity instead of resetting it to 1.
                        if (!lpm.Exists(producto => producto.PK_Producto == item.PK_Producto))
                        {
                            ProductoMermar pm = new ProductoMermar();
                            pm.PK_Producto = item.PK_Producto;
                            pm.Cantidad = 1;
                            pm.Producto = item.Nombre;
                            lpm.Add(pm);
                        }
                    }

                    update_grid_mermas();
                }
            }
        }

        /// <summary>
        /// A plain List is bound without change notification, so every change to lpm must be
        /// followed by this full rebind for the grid to show it.
        /// </summary>
        private void update_grid_mermas()
        {

            string list = JsonConvert.SerializeObject(lpm);


            #region Limpiar grid
            // The data source is detached first because Rows.Clear throws on a data-bound grid.
            metroGridMermas.DataSource = null;
            metroGridMermas.Rows.Clear();
            metroGridMermas.Columns.Clear();

            #endregion

            // With an empty list a single unbound placeholder column shows the translated
            // no-results text. Editing, removal and authorisation are disabled so nothing can act
            // on the placeholder row.
            if (lpm.Count == 0)
            {
                #region Set grid nuevo
                DataGridViewColumn columnaProducto = new DataGridViewColumn { HeaderText = "NO DATA" };

                DataGridViewCell celda = new DataGridViewTextBoxCell();
                celda.Style.BackColor = Color.Wheat;

                columnaProducto.CellTemplate = celda;

                metroGridMermas.Columns.Add(columnaProducto);
                scrollDataGridMermas.Maximum = 1;


                metroGridMermas.Rows.Add(
                    new object[]
                    {
                        NO_RESULTS
                    });
                #endregion

                metroGridMermas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                metroButtonRemoverSeleccion.Enabled = false;
                metroButtonRemoverSeleccion.BackColor = metroButtonRemoverSeleccion.Enabled ? Color.FromArgb(234,78,47) : Color.FromArgb(64, 64, 64);

                metroGridMermas.Enabled = false;
                btn_autorizar.Enabled = false;
            }
            else
            {
                metroGridMermas.Enabled = true;
                btn_autorizar.Enabled = true;

                #region Set grid nuevo
                // Columns are generated from ProductoMermar's public properties, so the lookups by
                // name below depend on those property names.
                metroGridMermas.DataSource = lpm;
                metroGridMermas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // The external scroll bar range tracks the row count plus a margin of four, e.g. 3
                // products give a Maximum of 7.
                scrollDataGridMermas.Maximum = lpm.Count()+4;

                metroGridMermas.Columns["PK_Producto"].Visible = false;
                metroGridMermas.Columns["Cantidad"].HeaderText = H_CANTIDAD;
                metroGridMermas.Columns["Producto"].HeaderText = H_PRODUCTO;

                metroGridMermas.Columns["Producto"].ReadOnly = true;
                // Quantity is the only editable column, tinted green to show it.
                metroGridMermas.Columns["Cantidad"].ReadOnly = false;
                metroGridMermas.Columns["Cantidad"].DefaultCellStyle.BackColor = Color.FromArgb(240, 255, 240);

                metroGridMermas.Columns["Producto"].DisplayIndex = 1;
                metroGridMermas.Columns["Cantidad"].DisplayIndex = 2;
                #endregion


                metroGridMermas.Update();
                metroGridMermas.Refresh();

                metroButtonRemoverSeleccion.Enabled = true;
                metroButtonRemoverSeleccion.BackColor = metroButtonRemoverSeleccion.Enabled ? Color.FromArgb(234, 78, 47) : Color.FromArgb(64, 64, 64);

                this.ActiveControl = metroGridMermas;
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form. The button's own DialogResult and the
            // form's CancelButton give the same result on click or Escape.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
        /// <summary>
        /// Each read builds a new query object and asks the database again for the open shift. A
        /// result of 0 is treated as no open shift.
        /// </summary>
        long idJornada
        {
            get
            {
                var jornada = new Consultas.DB_Querys();
                return jornada.getOpenJornada();
            }
        }
        private void btn_autorizar_Click(object sender, EventArgs e)
        {
            // A selected row is required before proceeding, but the quantity check below runs over
            // every row, not just the selected one.
            if (metroGridMermas.SelectedRows.Count > 0)
            {
                bool error = false;
                // Any quantity of zero or less blocks authorisation for the whole list and shows
                // the translated quantity error instead.
                foreach (DataGridViewRow row in metroGridMermas.Rows)
                {
                    if ((float)row.Cells["Cantidad"].Value <= 0)
                    {
                        error = true;
                    }
                    
                }

                if (!error)
                {

                    // With no open shift the fingerprint form receives null as the seller.
                    // Otherwise it receives the employee recorded on that shift.
                    long? FK_Vendedor = idJornada == 0 ? null : new Consultas.DB_Querys().getJornadaDetail(idJornada).FK_Empleado;

                    frm_capturar_huella Capturar_Huella = new welretec.frm_capturar_huella(FK_Vendedor);
                    Capturar_Huella.Owner = this;

                    if (Capturar_Huella.ShowDialog() == DialogResult.OK)
                    {
                        if (lpm.Count > 0)
                        {
                            var jProducts = JsonConvert.SerializeObject(lpm);
                        }
                        // Only reached when fingerprint capture returns OK. The authorising
                        // employee is kept for whoever opened this dialog, and closing with OK
                        // signals success.
                        empleado = Capturar_Huella.Empleado_autoriza;
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    Consultas.Resultados.MensajeTraducido msgErrorQty = lang.TraducirMensaje("frm_merma_producto_msg_errorRegistroMerma");
                    MetroFramework.MetroMessageBox.Show(this, msgErrorQty.Mensaje, msgErrorQty.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                Consultas.Resultados.MensajeTraducido msg = lang.TraducirMensaje("frm_merma_producto_msg_seleccionarProducto");
                MetroFramework.MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void metroButtonRemoverSeleccion_Click(object sender, EventArgs e)
        {
            if (metroGridMermas.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in metroGridMermas.SelectedRows)
                {
                    // The hidden key column identifies which entry of lpm the row came from.
                    var PK_Producto = (long)row.Cells["pk_producto"].Value;

                    foreach (var producto in lpm)
                    {
                        if (producto.PK_Producto == PK_Producto)
                        {
                            lpm.Remove(producto);
                            // Leaving the inner loop right after Remove is required. Continuing to
                            // enumerate a List after changing it throws.
                            break;
                        }
                    }
                }
                update_grid_mermas();
            }
        }

        #region formaceptar 
        private void frm_merma_producto_Load(object sender, EventArgs e)
        {
            // Paints the remove button to match its enabled state. The designer starts it
            // disabled, so it opens dark gray.
            metroButtonRemoverSeleccion.BackColor = metroButtonRemoverSeleccion.Enabled ? Color.FromArgb(234, 78, 47) : Color.FromArgb(64, 64, 64);
        
        }
        #endregion

        private void metroGridMermas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
        }

        private void metroGridMermas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Detaching before attaching keeps the handler from being added twice, since the grid
            // reuses its editing control between cells.
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);

                var tb = e.Control as DataGridViewTextBoxEditingControl;

                if (tb != null)
                {

                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
        }

        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {
               
            DataGridViewTextBoxEditingControl txt = (DataGridViewTextBoxEditingControl)sender;
            // A dot is swallowed when the text already has one.
            var ofset = e.KeyChar == '.' ? txt.Text.IndexOf(".") : -1;
            if (ofset != -1) e.Handled = true;
            // Once the text reaches 10 characters every key except backspace is swallowed. Below
            // that, only digits, control keys and Enter pass, e.g. a letter typed into "12" is
            // rejected.
            if ((txt.Text.Length > 9 && e.KeyChar != (char)8) || (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)
                && e.KeyChar != '\r'))
            {
                e.Handled = true;
            }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid hides its own scroll bars in favour of the adjacent Metro
        /// scroll bar and allows only one selected row, so removal acts on a single product. The
        /// search control's button is wired to the add handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_merma_producto));
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btn_autorizar = new MetroFramework.Controls.MetroButton();
            this.scrollDataGridMermas = new MetroFramework.Controls.MetroScrollBar();
            this.metroGridMermas = new MetroFramework.Controls.MetroGrid();
            this.uc_buscar_producto_standar = new welretecUserControls.uc_buscar_producto_standar();
            this.metroButtonRemoverSeleccion = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.metroGridMermas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = color.Default.Primary;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-3, 453);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(439, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 96;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btn_autorizar
            // 
            this.btn_autorizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_autorizar.BackColor = color.Default.Primary;
            this.btn_autorizar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_autorizar.ForeColor = System.Drawing.Color.White;
            this.btn_autorizar.Location = new System.Drawing.Point(434, 453);
            this.btn_autorizar.Name = "btn_autorizar";
            this.btn_autorizar.Size = new System.Drawing.Size(447, 50);
            this.btn_autorizar.Style = color.Default.MetroStyle;
            this.btn_autorizar.TabIndex = 95;
            this.btn_autorizar.Text = "Autorizar";
            this.btn_autorizar.UseCustomBackColor = true;
            this.btn_autorizar.UseCustomForeColor = true;
            this.btn_autorizar.UseSelectable = true;
            this.btn_autorizar.Click += new System.EventHandler(this.btn_autorizar_Click);
            // 
            // scrollDataGridMermas
            // 
            this.scrollDataGridMermas.LargeChange = 10;
            this.scrollDataGridMermas.Location = new System.Drawing.Point(810, 103);
            this.scrollDataGridMermas.Maximum = 100;
            this.scrollDataGridMermas.Minimum = 0;
            this.scrollDataGridMermas.MouseWheelBarPartitions = 10;
            this.scrollDataGridMermas.Name = "scrollDataGridMermas";
            this.scrollDataGridMermas.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridMermas.ScrollbarSize = 45;
            this.scrollDataGridMermas.Size = new System.Drawing.Size(45, 326);
            this.scrollDataGridMermas.TabIndex = 99;
            this.scrollDataGridMermas.UseSelectable = true;
            // 
            // metroGridMermas
            // 
            this.metroGridMermas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 227, 200);
            dataGridViewCellStyle1.SelectionBackColor = color.Default.Primary;
            this.metroGridMermas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.metroGridMermas.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroGridMermas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.metroGridMermas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.metroGridMermas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGridMermas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.metroGridMermas.ColumnHeadersHeight = 50;
            this.metroGridMermas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.metroGridMermas.DefaultCellStyle = dataGridViewCellStyle3;
            this.metroGridMermas.EnableHeadersVisualStyles = false;
            this.metroGridMermas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.metroGridMermas.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.metroGridMermas.Location = new System.Drawing.Point(23, 103);
            this.metroGridMermas.MultiSelect = false;
            this.metroGridMermas.Name = "metroGridMermas";
            this.metroGridMermas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.metroGridMermas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.metroGridMermas.RowHeadersVisible = false;
            this.metroGridMermas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.metroGridMermas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroGridMermas.RowTemplate.Height = 50;
            this.metroGridMermas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.metroGridMermas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.metroGridMermas.Size = new System.Drawing.Size(789, 326);
            this.metroGridMermas.Style = color.Default.MetroStyle;
            this.metroGridMermas.TabIndex = 100;
            this.metroGridMermas.UseCustomBackColor = true;
            this.metroGridMermas.UseStyleColors = true;
            this.metroGridMermas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.metroGridMermas_CellValidating);
            this.metroGridMermas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.metroGridMermas_EditingControlShowing);
            // 
            // uc_buscar_producto_standar
            // 
            this.uc_buscar_producto_standar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_buscar_producto_standar.Location = new System.Drawing.Point(23, 54);
            this.uc_buscar_producto_standar.Name = "uc_buscar_producto_standar";
            this.uc_buscar_producto_standar.Size = new System.Drawing.Size(654, 43);
            this.uc_buscar_producto_standar.TabIndex = 102;
            this.uc_buscar_producto_standar.Texto = "";
            this.uc_buscar_producto_standar.ButtonClick += new System.EventHandler(this.btn_agregar_producto_Click);
            // 
            // metroButtonRemoverSeleccion
            // 
            this.metroButtonRemoverSeleccion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonRemoverSeleccion.BackColor = color.Default.Primary;
            this.metroButtonRemoverSeleccion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("metroButtonRemoverSeleccion.BackgroundImage")));
            this.metroButtonRemoverSeleccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.metroButtonRemoverSeleccion.Enabled = false;
            this.metroButtonRemoverSeleccion.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonRemoverSeleccion.ForeColor = System.Drawing.Color.White;
            this.metroButtonRemoverSeleccion.Location = new System.Drawing.Point(683, 54);
            this.metroButtonRemoverSeleccion.Name = "metroButtonRemoverSeleccion";
            this.metroButtonRemoverSeleccion.Size = new System.Drawing.Size(172, 43);
            this.metroButtonRemoverSeleccion.Style = color.Default.MetroStyle;
            this.metroButtonRemoverSeleccion.TabIndex = 103;
            this.metroButtonRemoverSeleccion.Text = "Remover Seleccion";
            this.metroButtonRemoverSeleccion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.metroButtonRemoverSeleccion.UseCustomBackColor = true;
            this.metroButtonRemoverSeleccion.UseCustomForeColor = true;
            this.metroButtonRemoverSeleccion.UseSelectable = true;
            this.metroButtonRemoverSeleccion.Click += new System.EventHandler(this.metroButtonRemoverSeleccion_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 8);
            this.panel1.TabIndex = 104;
            // 
            // frm_merma_producto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(878, 503);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroButtonRemoverSeleccion);
            this.Controls.Add(this.uc_buscar_producto_standar);
            this.Controls.Add(this.metroGridMermas);
            this.Controls.Add(this.scrollDataGridMermas);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btn_autorizar);
            this.Name = "frm_merma_producto";
            this.Style = color.Default.MetroStyle;
            this.Text = "Mermar Producto";
            this.Load += new System.EventHandler(this.frm_merma_producto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.metroGridMermas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
