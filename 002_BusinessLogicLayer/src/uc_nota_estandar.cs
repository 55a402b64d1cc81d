/*
 * Shows a sales note on screen: a client search, a quantity stepper, a product search, a grid of
 * line items and a totals panel. Line items come in as JSON: the JsonProductos setter fills
 * listaProductos and adds one grid row per item through Add_producto, and the totales setter
 * writes the summary labels from a JSON array. The control computes only each row's discount and
 * amount and leaves the note's totals to the host, raising events such as buscarProducto,
 * cambioCantidad, cambioPrecio and cancelaDescuento for it to handle. Del_producto assumes
 * listaProductos index i matches grid row i. The grid's own scrollbars are off, and a separate
 * VScrollBar drives it, its LargeChange recomputed whenever rows are added or removed.
 */
using MetroFramework.Controls;
using Newtonsoft.Json;
using welretecUserControls.Lang;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace welretecUserControls
{
    public partial class uc_nota_estandar : UserControl
    {
        public uc_nota_estandar()
        {
            InitializeComponent();
        }

        private string lenguaje;

        public string leng
        {
            get
            {
                return lenguaje;
            }
            // Builds a new CambiarLenguaje for the given value and retitles the visible columns by
            // their Name; if anything throws, the exception is swallowed and the headers keep
            // their previous text.
            set
            {
                try
                {
                    lenguaje = value;
                    #region lenguaje
                    lang = new welretecUserControls.Lang.CambiarLenguaje(value, this);
                    string tableHeaderCantidad = lang.TraducirTexto("Form1_code_tableHeaderCantidad", "Cantidad");
                    string tableHeaderProducto = lang.TraducirTexto("Form1_code_tableHeaderProducto", "Producto");
                    string tableHeaderPrecioUnitario = lang.TraducirTexto("Form1_code_tableHeaderPrecioUnitario", "Precio unitario");
                    string tableHeaderDescuento = lang.TraducirTexto("Form1_code_tableHeaderDescuento", "Descuento");
                    string tableHeaderImporte = lang.TraducirTexto("Form1_code_tableHeaderImporte", "Importe");

                    
                    dg_nota.Columns["CantidadProducto"].HeaderText = tableHeaderCantidad;
                    dg_nota.Columns["Producto"].HeaderText = tableHeaderProducto;
                    dg_nota.Columns["Precio"].HeaderText = tableHeaderPrecioUnitario;
                    dg_nota.Columns["DescuentoProducto"].HeaderText = tableHeaderDescuento;
                    dg_nota.Columns["Importe"].HeaderText = tableHeaderImporte;
                    #endregion

                }
                catch
                {

                }
            }

        }
        private welretecUserControls.Lang.CambiarLenguaje lang;

        public List<long> Promos_Posibles = new List<long>();

        public long PK_Nota { get; set; }
        /// <summary>
        /// Stored in the client search control, not in this class, so it stays in step with
        /// whatever that control holds.
        /// </summary>
        public long PK_Cliente
        {
            get { return uc_buscar_cliente1.FK_Cliente; }

            set { uc_buscar_cliente1.FK_Cliente = value; }

        }
        public string Empleado { get; set; }
        public bool HasClient
        {
            get { return buscadorCliente.SelectedClient; }
        }

        /// <summary>
        /// Parses the pending label after dropping "$"; the totales setter writes it as "$ " plus
        /// N2, so "$ 1,234.50" becomes " 1,234.50", which float.Parse reads as 1234.5 under the
        /// same culture, giving true.
        /// </summary>
        public bool HasPagos
        {
            get
            {
                float pendiente = float.Parse(lbl_pendiente.Text.Replace("$", ""));
                return pendiente > 0 ? true : false;
            }
        }
        /// <summary>
        /// Same parse as HasPagos; "$ -20.00" gives -20, so this is true only when the pending
        /// amount is below zero.
        /// </summary>
        public bool HasPagosNeg
        {
            get
            {
                float pendiente = float.Parse(lbl_pendiente.Text.Replace("$", ""));
                return pendiente < 0 ? true : false;
            }
        }
        public bool HasPagosPositivos
        {
            get
            {
                float pagos = float.Parse(lbl_pagos.Text.Replace("$", ""));
                return pagos > 0 ? true : false;
            }
        }
        public bool requiereFactura
        {
            get
            {
                return chb_facturar.Checked;
            }
            set
            {
                chb_facturar.Checked = value;
            }
        }
        public bool requiereFacturaVisible
        {
            get
            {
                return chb_facturar.Visible;
            }
            set
            {
                chb_facturar.Visible = value;
            }
        }

        public bool contienePagos { get; set; } = false;
        public bool HasConceptos
        {
            // AllowUserToAddRows is false, so there is no blank new-row placeholder and the count
            // is exactly the number of line items.
            get { return dg_nota.Rows.Count > 0 ? true : false; }
        }

        public long PK_Detalle
        {
            get
            {
                // Reads the hidden PKDetalle column of the first selected row; with no selection
                // the indexer throws.
                return long.Parse(dg_nota.SelectedRows[0].Cells[0].Value.ToString());
            }
        }
        public string DescuentoSelected
        {
            get
            {
                // Returns the text built by Add_producto for the discount cell, for example "[25%]
                // $20.00".
                return dg_nota.SelectedRows[0].Cells[4].Value.ToString();
            }
        }
        public string Cliente
        {
            get { return this.uc_buscar_cliente1.Texto; }
            // An empty or null name marks the search control as having no client, so HasClient
            // turns false.
            set
            {
                this.uc_buscar_cliente1.Texto = value;
                if (!string.IsNullOrEmpty(value))
                {
                    this.uc_buscar_cliente1.SelectedClient = true;
                }
                else
                {
                    this.uc_buscar_cliente1.SelectedClient = false;
                }
            }
        }
        public long Folio { get; set; } = 0L;
        /// <summary>
        /// Grid indices of the selected rows, in the order SelectedRows yields them; Del_producto
        /// consumes this list.
        /// </summary>
        public List<int> renglonesSelected
        {
            get
            {
                List<int> renglones = new List<int>();
                for (int i = 0; i < dg_nota.SelectedRows.Count; i++)
                {
                    renglones.Add(dg_nota.SelectedRows[i].Index);
                }
                return renglones;
            }
        }
        public bool HasCredito { get; set; } = false;
        /// <summary>
        /// The in-process state lives only in the background color; assigning false leaves the
        /// current color as is.
        /// </summary>
        public bool NotaEnProceso
        {
            get { return this.BackColor == Color.FromArgb(249, 215, 189); }
            set
            {
                if (value)
                    this.BackColor = Color.FromArgb(249, 215, 189);
            }
        }
        /// <summary>
        /// Expects a JSON array of Totales and uses only its first element; an empty array "[]"
        /// shows "$ 0.00" in all six labels.
        /// </summary>
        public string totales
        {
            set
            {
                var jsonDetail = JsonConvert.DeserializeObject<List<Totales>>(value);
                Totales total = new Totales()
                {
                    Descuento = 0,
                    Impuestos = 0,
                    Pagos = 0,
                    Pendiente = 0,
                    Subtotal = 0,
                    Total = 0
                };

                if (jsonDetail.Count != 0)
                    total = jsonDetail[0];
                lbl_pagos.Text = "$ " + total.Pagos.ToString("N2");
                lbl_descuento.Text = "$ " + total.Descuento.ToString("N2");
                lbl_pendiente.Text = "$ " + total.Pendiente.ToString("N2");
                lbl_subtotal.Text = "$ " + total.Subtotal.ToString("N2");
                lbl_iva.Text = "$ " + total.Impuestos.ToString("N2");
                lbl_total.Text = "$ " + total.Total.ToString("N2");

            }
        }

        public string JsonProductos
        {
            get
            {
                return JsonConvert.SerializeObject(listaProductos);
            }
            // Rows are added with nuevo false because the deserialized list already holds them; if
            // deserializing or adding throws, listaProductos becomes null while rows added so far
            // stay in the grid.
            set
            {
                try
                {
                    this.dg_nota.Rows.Clear();
                    this.listaProductos = JsonConvert.DeserializeObject<List<NotaDetalle>>(value);
                    listaProductos.ForEach(p => this.Add_producto(
                                JsonConvert.SerializeObject(p), false
                            ));
                    actualizaScroll();
                }
                catch (Exception) {
                    listaProductos = null;
                }
            }
        }

        public List<NotaDetalle> listaProductos { get; set; } = null;
        public float cantidadProductoToAdd
        {
            get
            {
                return this.uc_mas_menos.Cantidad;
            }
        }
        /// <summary>
        /// Descuento is a fraction of the line value: Cantidad 2, Precio_venta 40, Descuento 0.25
        /// gives desc 20 and importe 60, and the discount cell reads "[25%] " plus 20 in currency
        /// format. Only nuevo true appends to listaProductos.
        /// </summary>
        public void Add_producto(string producto, bool nuevo = false)
        {
            listaProductos = listaProductos == null ? new List<NotaDetalle>() : listaProductos;


            NotaDetalle p = JsonConvert.DeserializeObject<NotaDetalle>(producto);
            listaProductos = listaProductos == null ? new List<NotaDetalle>() : listaProductos;
            if (nuevo)
                listaProductos.Add(p);
            var desc = (p.Cantidad * p.Precio_venta * p.Descuento);
            var importe = (p.Cantidad * p.Precio_venta) - desc;
            llenandoRenglon = true; // Mono llena las celdas de un renglón nuevo después de agregarlo y eso dispara CellValueChanged
            this.dg_nota.Rows.Add(
                p.PK_Detalle,
                p.Cantidad,
                p.Nombre,
                p.Precio_venta,
                "["+(p.Descuento * 100)+"%] "+desc.ToString("C2"),
                importe
                );
            // Cleared after the row is filled so later user edits raise cambioCantidad again.
            llenandoRenglon = false;
            // Resets the stepper to 1 and empties and focuses the product search, ready for the
            // next item.
            this.uc_mas_menos.Cantidad = 1;
            this.uc_buscar_producto_standar.Texto = string.Empty;
            this.uc_buscar_producto_standar.Focus();
        }
        /// <summary>
        /// Walks the indices from last to first so each removal does not shift the positions still
        /// to be removed, provided the list is in ascending order; the same index is removed from
        /// listaProductos and from the grid.
        /// </summary>
        public void Del_producto(List<int> renglones)
        {
            for (int i = renglones.Count - 1; i >= 0; i--)
            {
                listaProductos.RemoveAt(renglones[i]);
                dg_nota.Rows.RemoveAt(renglones[i]);
            }

        }

        /// <summary>
        /// Rebuilt from the selected rows on every read. Quantity falls back to 0 if it doesn't
        /// parse, but an unparsable price throws. The cell values are the raw numbers passed to
        /// Rows.Add, since "C2" only affects display; discount is not copied.
        /// </summary>
        public string jsonProductoUpdate
        {
            get
            {
                productoUpdate = new List<NotaDetalle>();
                NotaDetalle detalle;
                foreach (DataGridViewRow row in dg_nota.SelectedRows)
                {
                    detalle = new NotaDetalle();
                    detalle.PK_Detalle = long.Parse(row.Cells[0].Value.ToString());
                    float qty = 0;
                    float.TryParse(row.Cells[1].Value.ToString().Replace("$", ""), out qty);
                    detalle.Cantidad = qty;
                    detalle.Precio_venta = float.Parse(row.Cells[3].Value.ToString().Replace("$", ""));
                    detalle.Nombre = row.Cells[2].Value.ToString();
                    productoUpdate.Add(detalle);
                }
                return JsonConvert.SerializeObject(productoUpdate);
            }
        }
        private List<NotaDetalle> productoUpdate { get; set; }
        public void Actualiza_producto(List<int> renglones)
        {

        }
        private void metroLabel2_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void uc_nota_estandar_Load(object sender, EventArgs e)
        {

        }

        public void IncrementaCantidad()
        {
            this.uc_mas_menos.sumar();
        }
        public void DecrementaCantidad()
        {
            this.uc_mas_menos.restar();
        }
        #region Eventos
        public event EventHandler cancelaDescuento;
        /// <summary>
        /// Column 4 is DescuentoProducto; a double-click on its content asks the host to cancel
        /// that row's discount.
        /// </summary>
        private void dg_nota_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                if (cancelaDescuento != null)
                    cancelaDescuento(this, e);
            }

        }
        public event EventHandler cambioCantidad;
        public event EventHandler cambioPrecio;
        /// <summary>
        /// Column 1 is CantidadProducto and column 3 is Precio; edits to other columns raise
        /// nothing here.
        /// </summary>
        private void dg_nota_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            switch (e.ColumnIndex)
            {
                case 1:
                    if (cambioCantidad != null)
                        cambioCantidad(this, e);
                    break;
                case 3:
                    if (cambioPrecio != null)
                        cambioPrecio(this, e);
                    break;
            }
        }

        private bool llenandoRenglon;
        private void dg_nota_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Any committed change outside Add_producto raises cambioCantidad whatever the column,
            // so a quantity edit reaches handlers both here and through CellEndEdit.
            if (llenandoRenglon) return;
            if (cambioCantidad != null)
                cambioCantidad(this, e);
        }

        public event EventHandler buscarProducto;

        public event EventHandler buscarCliente;

        public event EventHandler cambiarCliente;

        public event EventHandler requiereFacturacion;

        public uc_buscar_producto_standar buscadorProducto { get { return this.uc_buscar_producto_standar; } }
        public uc_buscar_cliente buscadorCliente { get { return this.uc_buscar_cliente1; } }
        private void uc_buscar_producto_standar_ButtonClick(object sender, EventArgs e)
        {
            if (buscarProducto != null)
                buscarProducto(this, e);
        }
        /// <summary>
        /// Column 0 is hidden, and the visible ones share 100% of the grid width: at 828 px they
        /// become 83, 373, 124, 124 and 124. The totals panel is then centered by this control's
        /// width, for example (900 - 764) / 2 = 68.
        /// </summary>
        private void uc_nota_estandar_Resize(object sender, EventArgs e)
        {
            dg_nota.Columns[0].Width = dg_nota.Columns[0].MinimumWidth;
            dg_nota.Columns[1].Width = (int)Math.Round(dg_nota.Width * 0.10);
            dg_nota.Columns[2].Width = (int)Math.Round(dg_nota.Width * 0.45);
            dg_nota.Columns[3].Width = (int)Math.Round(dg_nota.Width * 0.15);
            dg_nota.Columns[4].Width = (int)Math.Round(dg_nota.Width * 0.15);
            dg_nota.Columns[5].Width = (int)Math.Round(dg_nota.Width * 0.15);
            int panelPosX = (this.Width - panelTotales.Width) / 2;
            panelTotales.Location = new System.Drawing.Point(panelPosX, panelTotales.Location.Y);
        }
        #endregion
        /// <summary>
        /// Writes the label directly; the next assignment to totales overwrites it.
        /// </summary>
        public void descuento(String txtDesc) {
            lbl_descuento.Text = txtDesc;
        }

        private void uc_buscar_cliente1_ClienteBuscar(object sender, EventArgs e)
        {
            if (buscarCliente != null)
                buscarCliente(this, e);
        }

        private void uc_buscar_cliente1_cambiarCliente(object sender, EventArgs e)
        {
            if (cambiarCliente != null)
                cambiarCliente(this, e);
        }

        private void dg_nota_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing control, so the handler is removed first to keep it from
            // stacking, then attached only while editing columns 1 or 3.
            e.Control.KeyPress -= new KeyPressEventHandler(Column_KeyPress);
            if (dg_nota.CurrentCell.ColumnIndex == 1 || dg_nota.CurrentCell.ColumnIndex == 3) //Desired Column
            {
                DataGridViewTextBoxEditingControl tb = e.Control as DataGridViewTextBoxEditingControl;
                if (tb != null)
                {
                    tb.KeyPress += new KeyPressEventHandler(Column_KeyPress);
                }
            }
        }
        /// <summary>
        /// Accepts digits, control keys such as backspace, and one period: with "3.5" in the box
        /// another '.' is refused, and so is any letter.
        /// </summary>
        private void Column_KeyPress(object sender, KeyPressEventArgs e)
        {


            DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)sender;

            int indexOfPeriod = e.KeyChar == '.' ? tb.Text.IndexOf(".") : -1;
            if (indexOfPeriod != -1)
            {
                e.Handled = true;

            }

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The scrollbar value is used directly as the first displayed row; an empty grid reports
        /// -1, so nothing is done.
        /// </summary>
        private void vScroll_Scroll(object sender, ScrollEventArgs e)
        {
            if (dg_nota.FirstDisplayedScrollingRowIndex < 0)
                return;
            try
            {
                dg_nota.FirstDisplayedScrollingRowIndex = vScroll.Value;
            }
            catch (Exception)
            {

                // Assigning an out-of-range row throws, and the handler then re-sets the current
                // first row, leaving the view where it was.
                dg_nota.FirstDisplayedScrollingRowIndex = dg_nota.FirstDisplayedScrollingRowIndex;
            }
            

        }

        

        private void chb_facturar_CheckedChanged(object sender, EventArgs e)
        {
            if (requiereFacturacion != null)
                requiereFacturacion(this, e);
        }

        private void dg_nota_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {

            actualizaScroll();

        }
        /// <summary>
        /// Sizes LargeChange so the scrollbar's reachable values roughly match the rows that don't
        /// fit. With the default Maximum of 100, a grid 337 px high, 50 px headers and 25 px rows
        /// gives 11.48 visible rows; 20 rows give LargeChange 91, so the value runs 0 to 10. With
        /// no rows, or all rows visible, it stays 100, and it never drops below 1.
        /// </summary>
        private void actualizaScroll() {
           
            int viewHeight = dg_nota.Height;
            int VSLC = 100;
            if (numRenglones > 0) {
                int rowHeaderHeight = dg_nota.ColumnHeadersHeight;
                int rowHeight = dg_nota.Rows[0].Height;
                // Uses the first row's height for every row, so rows of differing height skew the
                // estimate.
                double visibleRows = (viewHeight - rowHeaderHeight) / (double)rowHeight;
                if (numRenglones > visibleRows)
                {
                    VSLC = (int)Math.Truncate((double)100 - (numRenglones - visibleRows));
                }
            }

            vScroll.LargeChange = VSLC < 1 ? 1 : VSLC;
        }
        private int numRenglones {
            get {
                return dg_nota.Rows.Count;
            }
        }

        private void dg_nota_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            actualizaScroll();
        }

        /// <summary>
        /// Receives the totales JSON; properties are matched by name, and missing ones stay 0.
        /// </summary>
        private class Totales
        {
            public float Pagos { get; set; }
            public float Descuento { get; set; }
            public float Pendiente { get; set; }
            public float Subtotal { get; set; }
            public float Impuestos { get; set; }
            public float Total { get; set; }
        }
    }
}
