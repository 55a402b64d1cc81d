/*
 * Shows a product search dialog whose grid is rebuilt by FiltrarProductos from
 * DB_Querys.getProductosbyText, using the search text and optional family and category ids. The
 * constructor looks up the translated texts and runs a first search with only the passed text.
 * Load then fills the two combos and attaches their change handlers. The combos, the search button
 * and Enter in the text box each map a zero combo value to null and search again. Picking a row
 * (button, double-click or Enter in the grid) fills the public lps list and sets DialogResult to
 * OK, and the caller reads lps after that.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;

namespace welretec
{
    public partial class frm_buscar_producto_standar : MetroFramework.Forms.MetroForm
    {
        /*PARAMETROS*/
        CambiarLenguaje lang = null;
        /// <summary>
        /// Translated no-results message and column headers, built from the form name plus a
        /// suffix; they are set before the first FiltrarProductos call, which reads them.
        /// </summary>
        private string NO_RESULT;
        private string H_CODIGO;
        private string H_NOMBRE;
        private string H_CATEGORIA;
        private string H_FAMILIA;
        private string H_PRECIO;
        /// <summary>
        /// When true, the query results are filtered in memory to products whose Inventariable is
        /// true.
        /// </summary>
        private bool _Inventariables { get; set; }

        /// <summary>
        /// Holds the chosen products. It is null until SeleccionaProducto runs, and since the grid
        /// is single-select it gets at most one entry.
        /// </summary>
        public List<ProductosbyText> lps;

        public frm_buscar_producto_standar(string txt, bool Inventariables = false)
        {
            InitializeComponent();
            _Inventariables = Inventariables;

            // - LENG - //
            lang = new CambiarLenguaje(this, false);

            NO_RESULT = lang.TraducirTexto(this.Name + "_code_noResultsMessage");
            H_CODIGO = lang.TraducirTexto(this.Name + "_tableHeaderCodigo");
            H_NOMBRE = lang.TraducirTexto(this.Name + "_tableHeaderNombre");
            H_CATEGORIA = lang.TraducirTexto(this.Name + "_tableHeaderCategoria");
            H_FAMILIA = lang.TraducirTexto(this.Name + "_tableHeaderFamilia");
            H_PRECIO = lang.TraducirTexto(this.Name + "_tableHeaderPrecio");

            // - LENG - //

            txb_producto.Texto = txt;
            // This runs before Load fills the combos, so the first search uses the text alone,
            // with no family or category filter.
            FiltrarProductos(null, null, txt);
        }

        /// <summary>
        /// The grid has its own scroll bars turned off, so this Metro bar drives
        /// FirstDisplayedScrollingRowIndex. The index is -1 when no row is displayed, so nothing
        /// moves then.
        /// </summary>
        private void scrollDataGridSeleccionarProducto_Scroll(object sender, ScrollEventArgs e)
        {
            if (dataGridSeleccionarProducto.FirstDisplayedScrollingRowIndex >= 0)
            {
                try
                {
                    // Maximum is the row count plus 4, so the bar can go past the last valid row.
                    // With 10 rows the bar reaches 14, and a value such as 12 makes this setter
                    // throw; the catch puts back the current index, so the view stays where it
                    // was.
                    dataGridSeleccionarProducto.FirstDisplayedScrollingRowIndex = scrollDataGridSeleccionarProducto.Value;
                }
                catch (Exception)
                {
                    dataGridSeleccionarProducto.FirstDisplayedScrollingRowIndex = dataGridSeleccionarProducto.FirstDisplayedScrollingRowIndex;
                }
            }
        }

        private void btnSeleccionar_Click(object sender, EventArgs e)
        {
            SeleccionaProducto();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Gives the caller Abort, not OK, so lps must not be read.
            this.DialogResult = DialogResult.Abort;
        }

        private void frm_buscar_producto_standar_Load(object sender, EventArgs e)
        {
            //Llenado de combos familia y categoria


            string opcionTodos = lang.TraducirTexto("frm_buscar_producto_standar_select_familia", "Seleccione una familia");
            // The combos are filled before their SelectedIndexChanged handlers are attached, so
            // filling them does not start a search.
            new DB_Querys().comboboxFillByLocal(this.mcb_familias, "select PK_Familia_producto, Familia from CTL_Familias_productos where Activo=1;", "Familia", "PK_Familia_producto", true, opcionTodos);
            opcionTodos = lang.TraducirTexto("frm_buscar_producto_standar_select_categoria", "Seleccione una categoría");
            new DB_Querys().comboboxFillByLocal(this.mcb_categorias, "select PK_Categoria_producto, Categoria from CTL_Categorias_productos where Activo=1;", "Categoria", "PK_Categoria_producto", true, opcionTodos);
            this.mcb_familias.SelectedIndexChanged += mcb_familias_SelectedIndexChanged;
            this.mcb_categorias.SelectedIndexChanged += mcb_categorias_SelectedIndexChanged;

            // These settings at runtime replace the designer values: an 18-point font and at most
            // 50 characters.
            txb_producto.Texto_BackColor = Color.FromArgb(255, 255, 204);
            txb_producto.Texto_Font = new System.Drawing.Font("Segoe UI", 18F);
            txb_producto.Texto_Align = HorizontalAlignment.Left;
            txb_producto.Texto_MaxLength = 50;
            txb_producto.multiline = false;
        }

        private void mcb_familias_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected value of 0 means no filter and becomes null. For example, family 3 with
            // category 0 gives FiltrarProductos(3, null, text).
            long? vf = ((long)(this.mcb_familias.SelectedValue) != 0) ? (long?)(this.mcb_familias.SelectedValue) : null;
            long? vc = ((long)(this.mcb_categorias.SelectedValue) != 0) ? (long?)(this.mcb_categorias.SelectedValue) : null;
            FiltrarProductos(vf, vc, txb_producto.Texto);
        }

        private void mcb_categorias_SelectedIndexChanged(object sender, EventArgs e)
        {
            FiltrarProductos((long)mcb_familias.SelectedValue, (long)(this.mcb_categorias.SelectedValue), txb_producto.Texto);
            long? vf = ((long)(this.mcb_familias.SelectedValue) != 0) ? (long?)(this.mcb_familias.SelectedValue) : null;
            long? vc = ((long)(this.mcb_categorias.SelectedValue) != 0) ? (long?)(this.mcb_categorias.SelectedValue) : null;
            FiltrarProductos(vf, vc, txb_producto.Texto);
        }

        private void btn_buscar_producto_Click(object sender, EventArgs e)
        {
            // The same zero-to-null mapping as the combo handlers, so a manual search keeps the
            // current family and category filters.
            long? vf = ((long)(this.mcb_familias.SelectedValue) != 0) ? (long?)(this.mcb_familias.SelectedValue) : null;
            long? vc = ((long)(this.mcb_categorias.SelectedValue) != 0) ? (long?)(this.mcb_categorias.SelectedValue) : null;
            FiltrarProductos(vf, vc, txb_producto.Texto);
        }

        void FiltrarProductos(long? id_fam, long? id_cat, string txt)
        {
            // DataSource is cleared before Rows.Clear, because rows of a bound grid cannot be
            // cleared directly. Columns are cleared so that neither the placeholder column nor old
            // generated columns remain.
            dataGridSeleccionarProducto.DataSource = null;
            dataGridSeleccionarProducto.Rows.Clear();
            dataGridSeleccionarProducto.Columns.Clear();
            var sq = new DB_Querys();
            // Note the order of the arguments: category comes before family here, the reverse of
            // this method's parameters.
            var l = sq.getProductosbyText(null, id_cat, id_fam, txt);
            if (_Inventariables)
                l = l.Where(x => x.Inventariable == true).ToList();

            // With no results, one placeholder column and row show NO_RESULT. The grid and Aceptar
            // are disabled, so SeleccionaProducto cannot look for product cells that do not exist.
            if (l.Count == 0)
            {
                DataGridViewColumn cn = new DataGridViewColumn();
                cn.HeaderText = "NO DATA";
                DataGridViewCell cl = new DataGridViewTextBoxCell();
                cl.Style.BackColor = Color.Wheat;
                cn.CellTemplate = cl;
                dataGridSeleccionarProducto.Columns.Add(cn);

                scrollDataGridSeleccionarProducto.Maximum = 1;
                dataGridSeleccionarProducto.Rows.Add(NO_RESULT);
                dataGridSeleccionarProducto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dataGridSeleccionarProducto.Enabled = false;
                btnSeleccionar.Enabled = false;
            }
            else
            {
                // Binding the list makes the grid create one column per property of
                // ProductosbyText. The code then hides columns by name, and the first one by
                // position.
                dataGridSeleccionarProducto.Enabled = true;
                btnSeleccionar.Enabled = true;
                dataGridSeleccionarProducto.DataSource = l;
                dataGridSeleccionarProducto.Columns[0].Visible = false;
                dataGridSeleccionarProducto.Columns["Abreviacion"].Visible = false;
                dataGridSeleccionarProducto.Columns["Impuestos"].Visible = false;
                dataGridSeleccionarProducto.Columns["Codigo_barras"].Visible = false;
                dataGridSeleccionarProducto.Columns["Categoria"].Visible = false;
                dataGridSeleccionarProducto.Columns["Familia"].Visible = false;
                dataGridSeleccionarProducto.Columns["Inventariable"].Visible = false;
                dataGridSeleccionarProducto.Columns["Unidad"].Visible = false;
                dataGridSeleccionarProducto.Columns["Codigo"].HeaderText = H_CODIGO;
                dataGridSeleccionarProducto.Columns["Codigo"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridSeleccionarProducto.Columns["Codigo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGridSeleccionarProducto.Columns["Codigo"].Width = 110;
                dataGridSeleccionarProducto.Columns["Nombre"].HeaderText = H_NOMBRE;
                dataGridSeleccionarProducto.Columns["Categoria"].HeaderText = H_CATEGORIA;
                dataGridSeleccionarProducto.Columns["Familia"].HeaderText = H_FAMILIA;
                dataGridSeleccionarProducto.Columns["Nombre"].Width = 300;
                dataGridSeleccionarProducto.Columns["Precio"].HeaderText = H_PRECIO;
                // The "c" format shows the price as currency in the current culture.
                dataGridSeleccionarProducto.Columns["Precio"].DefaultCellStyle.Format = "c";
                dataGridSeleccionarProducto.Columns["Precio"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarProducto.Columns["Precio"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridSeleccionarProducto.Columns["Precio"].Width = 110;
                dataGridSeleccionarProducto.ReadOnly = true;
                dataGridSeleccionarProducto.MultiSelect = false;
                dataGridSeleccionarProducto.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                // For example, 20 results set the bar maximum to 24. Values past the last row are
                // handled by the catch in the scroll handler.
                scrollDataGridSeleccionarProducto.Maximum = l.Count + 4;
                dataGridSeleccionarProducto.Update();
                // Focus goes to the grid so that Enter selects the highlighted row at once.
                ActiveControl = dataGridSeleccionarProducto;
                dataGridSeleccionarProducto.Focus();
            }

        }

        private void dataGridSeleccionarProducto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header gives a RowIndex of -1 and is ignored.
            if (e.RowIndex >= 0)
                SeleccionaProducto();
        }

        /// <summary>
        /// Reads the selected row's cells by column name, including hidden columns, into new
        /// ProductosbyText objects. Inventariable comes back as "True" or "False", which bool.Parse
        /// accepts. Setting DialogResult closes the modal dialog. If no row is selected, lps is
        /// left empty but the result is still OK.
        /// </summary>
        private void SeleccionaProducto()
        {
            lps = new List<ProductosbyText>();
            for (int i = 0; i < dataGridSeleccionarProducto.SelectedRows.Count; i++)
            {
                ProductosbyText pId = new ProductosbyText
                {
                    PK_Producto = Convert.ToInt64(dataGridSeleccionarProducto.Rows[dataGridSeleccionarProducto.SelectedRows[i].Index].Cells["PK_Producto"].Value),
                    Nombre = dataGridSeleccionarProducto.Rows[dataGridSeleccionarProducto.SelectedRows[i].Index].Cells["Nombre"].Value.ToString(),
                    Codigo = dataGridSeleccionarProducto.Rows[dataGridSeleccionarProducto.SelectedRows[i].Index].Cells["Codigo"].Value.ToString(),
                    Inventariable = bool.Parse(dataGridSeleccionarProducto.Rows[dataGridSeleccionarProducto.SelectedRows[i].Index].Cells["Inventariable"].Value.ToString())
                };
                lps.Add(pId);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void dataGridSeleccionarProducto_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown fires before the grid handles Enter itself, so the row that is taken
            // is the one the user was on.
            if (e.KeyCode == Keys.Return)
            {
                SeleccionaProducto();
            }
        }

        private void txb_producto_TextoPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter. It runs the same search as the button, and Handled stops the
            // text box from processing the key any further.
            if (e.KeyChar == (char)13)
            {
                btn_buscar_producto_Click(null, null);
                e.Handled = true;
                return;
            }
        }
    }
}
