/*
 * A quantity picker whose text always shows the stored float in invariant format. The buttons and
 * typed text all go through Cambiar, which stores the value and raises CantidadChange. The
 * Cantidad setter changes the value silently. Typed text is taken only on Enter or when focus
 * leaves the box.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace welretecUserControls
{
    /// <summary>
    /// Selector de cantidad: [-] cantidad [+]. sumar/restar (y lo que se escriba, al salir o con Enter) avisan con CantidadChange;
    /// fijar Cantidad desde el código no avisa. restar no baja de 1; lo escrito debe ser mayor que 0.
    /// </summary>
    public class uc_mas_menos : UserControl
    {
        private readonly Button btn_menos = new Button { Name = "btn_menos", Text = "-", Dock = DockStyle.Left, Width = 35 };
        private readonly Button btn_mas = new Button { Name = "btn_mas", Text = "+", Dock = DockStyle.Right, Width = 35 };
        private readonly System.Windows.Forms.TextBox txt_cantidad = new System.Windows.Forms.TextBox
        {
            Dock = DockStyle.Fill,
            TextAlign = HorizontalAlignment.Center,
            Font = new Font("Microsoft Sans Serif", 14F)
        };
        private float cantidad = 1F;

        public uc_mas_menos()
        {
            foreach (var boton in new[] { btn_menos, btn_mas })
            {
                boton.FlatStyle = FlatStyle.Flat;
                boton.BackColor = color.Default.Primary;
                boton.ForeColor = Color.White;
                boton.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold);
            }
            btn_menos.Click += (s, e) => restar();
            btn_mas.Click += (s, e) => sumar();
            // Enter is marked handled so the box does not process the keystroke after Escrita
            // runs.
            txt_cantidad.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter) { Escrita(); e.Handled = true; } };
            txt_cantidad.Leave += (s, e) => Escrita();
            Controls.Add(txt_cantidad);
            Controls.Add(btn_menos);
            Controls.Add(btn_mas);
            Size = new Size(158, 35);
            Cantidad = 1F;
        }

        public event EventHandler CantidadChange;

        public float Cantidad
        {
            get { return cantidad; }
            // Invariant formatting always uses a dot as the decimal separator, matching the parse
            // in Escrita: 2.5 shows as "2.5" in any culture.
            set { cantidad = value; txt_cantidad.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        public bool Readonly
        {
            get { return txt_cantidad.ReadOnly; }
            // Read-only also disables both buttons, but sumar and restar can still be called from
            // code.
            set { txt_cantidad.ReadOnly = value; btn_menos.Enabled = !value; btn_mas.Enabled = !value; }
        }

        public void sumar()
        {
            Cambiar(cantidad + 1);
        }

        public void restar()
        {
            // A value of 1 or less is left alone. Above 1 the result is clamped, so 1.5 becomes 1,
            // not 0.5.
            if (cantidad > 1) Cambiar(Math.Max(1F, cantidad - 1));
        }

        private void Escrita()
        {
            float valor;
            // Rejected text is replaced with the current quantity. This covers "abc", "0" and
            // "2,5", which has no invariant reading. An unchanged value also takes that branch, so
            // leaving the box after Enter raises no second event.
            if (float.TryParse(txt_cantidad.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out valor) && valor > 0 && valor != cantidad)
                Cambiar(valor);
            else
                Cantidad = cantidad;
        }

        private void Cambiar(float valor)
        {
            Cantidad = valor;
            CantidadChange?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>El mismo selector con el nombre que usa Nota_restaurant_producto.</summary>
    public class MasMenos : uc_mas_menos { }
}
