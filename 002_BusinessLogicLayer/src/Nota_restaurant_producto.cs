/*
 * A row control for one restaurant order line. It shows the product name, the quantity (as a
 * MasMenos stepper or a plain label), the discount percent and the line total, and lets the user
 * select the row, add comments or remove it. The price and discount are kept in fields, and the
 * total label is recomputed only when Precio_unitario is set; a quantity change zeroes the
 * discount and reapplies the price. Complement rows point to a parent row through FK_Detalle_Padre
 * and follow its checkbox. Set isComplemento before Editable or Enviado, because those setters
 * leave a complement's controls untouched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MetroFramework.Controls;
using Newtonsoft.Json;

namespace welretecUserControls
{
    public partial class Nota_restaurant_producto : UserControl
    {

        /// <summary>
        /// The JSON shape for detalle; that getter fills five fields, so Impuesto and Descuento
        /// serialize as 0.
        /// </summary>
        private class NotaDetalle
        {
            public long PK_Detalle { get; set; }
            public long PK_Producto { get; set; }
            public string Nombre { get; set; }
            public float Cantidad { get; set; }
            public float Precio_venta { get; set; }
            public float Impuesto { get; set; }
            public float Descuento { get; set; }
        }

        public Nota_restaurant_producto()
        {
            this.InitializeComponent();
        }

        public float Cantidad
        {
            get => masMenos.Cantidad;
            set
            {
                masMenos.Cantidad = value;
                // The total label is not refreshed here, so set Cantidad before Precio_unitario.
                lbl_cantidad.Text = "" + value;
            }
        }

        public long FK_Detalle { get; set; }
        public long FK_Producto { get; set; }

        public string Producto
        {
            get => txt_producto.Text;
            set => txt_producto.Text = value;
        }

        public float Descuento
        {
            get => descuento_saved;
            set
            {
                descuento_saved = value;
                // Descuento is a fraction: 0.25 shows "(-25%)", and anything with value*100 at or
                // below 0.1 shows "(-0%)". Setting it does not recompute the total.
                lbl_descuento.Text = "(-" + (value * 100 > 0.1 ? (value * 100).ToString() : "0") + "%)";
            }
        }

        public float Impuesto_percent { get; set; } = 0f;

        public bool Seleccionado
        {
            get => chb_seleccionar.Checked;
            set => chb_seleccionar.Checked = value;
        }

        public long? FK_Detalle_Padre { get; set; } = null;

        public bool isComplemento
        {
            get => _isComplemento;
            set
            {
                // Only true changes the layout: the quantity label is blanked, the stepper and
                // comment button are hidden, and the checkbox is disabled so the row follows its
                // parent. Setting false later restores none of this.
                if (value)
                {
                    lbl_cantidad.Visible = true;
                    lbl_cantidad.Text = string.Empty;

                    masMenos.Visible = false;
                    btnComentarios.Visible = false;

                    txt_producto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);

                    chb_seleccionar.Enabled = false;
                }

                _isComplemento = value;
            }
        }
        bool _isComplemento = false;

        public bool Editable
        {
            get => chb_seleccionar.Visible && btnComentarios.Visible;
            set
            {
                // Complements keep their layout, but every row is still docked: editable rows go
                // to the top, others to the bottom.
                if (!_isComplemento)
                {
                    lbl_cantidad.Visible = !value;
                    masMenos.Visible = value;

                    chb_seleccionar.Visible = value;
                    btnComentarios.Visible = value;
                }

                this.Dock = value ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public bool Enviado
        {
            get => !isComanda;
            set
            {

                // For a complement this setter does nothing, so isComanda keeps its default false
                // and Enviado reads true.
                if (!_isComplemento)
                {
                    lbl_cantidad.Visible = value;
                    masMenos.Visible = !value;

                    btnComentarios.Visible = !value;
                    isComanda = !value;
                }
            }
        }

        public bool isComanda = false;
        float precio_unitario_saved = 0f;
        float descuento_saved = 0f;

        public float Precio_unitario
        {
            get => precio_unitario_saved;
            set
            {
                precio_unitario_saved = value;
                // With Cantidad 2, price 50 and Descuento 0.1, descto is 10 and total is 90, shown
                // as "90.00" with N2 formatting in the current culture.
                var descto = (Cantidad * precio_unitario_saved) * Descuento;
                var total = (Cantidad * precio_unitario_saved) - descto;

                lbl_total.Text = total.ToString("N2");
            }
        }

        public string detalle
        {
            get
            {
                var nota = new NotaDetalle()
                {
                    Cantidad = this.Cantidad,
                    PK_Detalle = this.FK_Detalle,
                    PK_Producto = this.FK_Producto,
                    Nombre = this.Producto,
                    Precio_venta = this.precio_unitario_saved
                };

                return JsonConvert.SerializeObject(nota);
            }
        }

        public event EventHandler DeleteClick;
        private void btn_remove_Click(object sender, EventArgs e)
        {
            // Subscribers are notified while the row still has its Parent; it is removed
            // afterwards.
            if (DeleteClick != null) DeleteClick(this, e);
            Parent.Controls.Remove(this);
        }

        public event EventHandler CantidadChange;
        private void masMenos_CantidadChange(object sender, EventArgs e)
        {
            // Any quantity change drops the discount, then reassigning the price recomputes the
            // total with the new quantity.
            Descuento = 0f;
            lbl_cantidad.Text = "" + masMenos.Cantidad;
            this.Precio_unitario = precio_unitario_saved;
            if (CantidadChange != null) CantidadChange(this, e);
        }

        public event EventHandler setComentarios;
        private void btnComentarios_Click(object sender, EventArgs e)
        {
            if (setComentarios != null) setComentarios(this, e);
        }

        private void btnComentarios_MouseHover(object sender, EventArgs e)
        {
            this.Tooltip.Show("Agregar comentarios", this.btnComentarios);
        }

        public event EventHandler seleccionado;
        private void chb_seleccionar_CheckedChanged(object sender, EventArgs e)
        {
            // Needs a non-null Parent. Each sibling complement whose FK_Detalle_Padre equals this
            // FK_Detalle is given the same check state, and its own handler then repeats this for
            // its children.
            foreach (Control c in this.Parent.Controls)
            {

                if (c.GetType() == typeof(Nota_restaurant_producto))
                {
                    var item = (Nota_restaurant_producto)c;
                    if (item.isComplemento && item.FK_Detalle_Padre == this.FK_Detalle)
                    {
                        item.Seleccionado = chb_seleccionar.Checked;
                    }
                }
            }
            if (seleccionado != null) seleccionado(this, e);
        }

        private void chb_seleccionar_MouseHover(object sender, EventArgs e)
        {
            this.Tooltip.Show("Seleccionar", this.chb_seleccionar);
        }

        private void txt_producto_Click(object sender, EventArgs e)
        {
            // Clicking any text label toggles selection, but only while the checkbox is visible.
            if (chb_seleccionar.Visible) chb_seleccionar.Checked = !chb_seleccionar.Checked;
        }

        private void lbl_cantidad_Click(object sender, EventArgs e)
        {
            if (chb_seleccionar.Visible) chb_seleccionar.Checked = !chb_seleccionar.Checked;
        }

        private void lbl_total_Click(object sender, EventArgs e)
        {
            if (chb_seleccionar.Visible) chb_seleccionar.Checked = !chb_seleccionar.Checked;
        }

        private void lbl_descuento_Click(object sender, EventArgs e)
        {
            if (chb_seleccionar.Visible) chb_seleccionar.Checked = !chb_seleccionar.Checked;
        }

        private void metroLabel1_Click(object sender, EventArgs e)
        {
            if (chb_seleccionar.Visible) chb_seleccionar.Checked = !chb_seleccionar.Checked;
        }
    }
}
