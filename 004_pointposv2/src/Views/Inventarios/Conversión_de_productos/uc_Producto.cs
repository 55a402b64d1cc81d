// Escrito para la compilación: uc_Producto (renglón de un producto con su cantidad en frm_conversion: el producto
// origen y los productos resultantes) no está en el primer commit. Avisa cuando la cantidad baja o sube y guarda la
// anterior; un producto resultante se puede quitar de la lista.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welretec.Repository.Catalogos;

namespace welretec.Views.Inventarios.Conversión_de_productos
{
    /// <summary>
    /// One row per product with its quantity. The row raises an event when the user raises or
    /// lowers the quantity, and a result row can remove itself.
    /// </summary>
    public class uc_Producto : UserControl
    {
        private Label lbl_producto;
        private NumericUpDown num_cantidad;
        private MetroFramework.Controls.MetroButton btn_quitar;
        /// <summary>
        /// True while Cantidad is set from code, so that change raises neither event.
        /// </summary>
        private bool cargando;

        public long _PK_Producto { get; private set; }
        /// <summary>
        /// The last value seen, used as the baseline for deciding which event to raise.
        /// </summary>
        public decimal CantidadAnterior { get; private set; }

        public decimal Cantidad
        {
            get { return num_cantidad.Value; }
            set
            {
                cargando = true;
                // Rounds to 3 decimals and clamps to the range 0.001 to 100000, so 0 becomes 0.001
                // and 2.34567 becomes 2.346.
                num_cantidad.Value = Math.Max(num_cantidad.Minimum, Math.Min(num_cantidad.Maximum, Math.Round(value, 3)));
                // Syncing the baseline here means the next user change is compared against this
                // value, not an older one.
                CantidadAnterior = num_cantidad.Value;
                cargando = false;
            }
        }

        public event EventHandler CantidadReduces;
        public event EventHandler CantidadIncreases;

        public uc_Producto(long pkProducto, bool resultado)
        {
            InitializeComponent();
            _PK_Producto = pkProducto;
            var p = Productos.GetbyText(pkProducto).FirstOrDefault();
            // If GetbyText finds no product, the label falls back to the numeric key.
            lbl_producto.Text = p == null ? pkProducto.ToString() : "[" + p.Codigo + "] " + p.Nombre + " (" + p.Unidad + ")";
            // Only result rows show the Quitar button.
            btn_quitar.Visible = resultado;
            Cantidad = 1;
        }

        /// <summary>El producto y su cantidad, como los recibe el servicio de conversiones.</summary>
        public object Get()
        {
            // An anonymous object with FK_Producto and Cantidad.
            return new { FK_Producto = _PK_Producto, Cantidad = Cantidad };
        }

        private void num_cantidad_ValueChanged(object sender, EventArgs e)
        {
            if (cargando) return;
            decimal anterior = CantidadAnterior;
            // Going from 1 to 0.5 raises CantidadReduces, and going from 1 to 2 raises
            // CantidadIncreases. An unchanged value raises nothing.
            if (num_cantidad.Value < anterior) CantidadReduces?.Invoke(this, e);
            else if (num_cantidad.Value > anterior) CantidadIncreases?.Invoke(this, e);
            CantidadAnterior = num_cantidad.Value;
        }

        private void btn_quitar_Click(object sender, EventArgs e)
        {
            // The row takes itself out of its parent's Controls; nothing happens if it has no
            // parent.
            Parent?.Controls.Remove(this);
        }

        private void InitializeComponent()
        {
            lbl_producto = new Label { Name = "lbl_producto", Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold), Location = new Point(8, 20), Size = new Size(470, 40) };
            num_cantidad = new NumericUpDown { Name = "num_cantidad", DecimalPlaces = 3, Minimum = 0.001m, Maximum = 100000, Font = new Font("Segoe UI", 12F), Location = new Point(490, 20), Size = new Size(140, 29), TextAlign = HorizontalAlignment.Right };
            btn_quitar = new MetroFramework.Controls.MetroButton { Name = "btn_quitar", Text = "Quitar", Location = new Point(645, 18), Size = new Size(90, 34) };
            num_cantidad.ValueChanged += num_cantidad_ValueChanged;
            btn_quitar.Click += btn_quitar_Click;
            Controls.Add(lbl_producto);
            Controls.Add(num_cantidad);
            Controls.Add(btn_quitar);
            BackColor = Color.WhiteSmoke;
            Name = "uc_Producto";
            Size = new Size(740, 72);
        }
    }
}
