/*
 * A two-level picker: a strip of category buttons, and below it the buttons of one category's
 * products, both built from JSON strings. Each button carries its record's key in Tag. A click
 * copies that key into selectedFK_Categoria or Selected_FK_Producto before raising the event, so
 * handlers read the key from the property.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace welretecUserControls
{
    /// <summary>
    /// Selección de productos de la nota de restaurante: arriba un botón por categoría (JSON de CategoriasProductos),
    /// abajo uno por producto de la categoría elegida (JSON de ProductosbyText). Elegir una categoría avisa con
    /// seleccionoCategoria (quien la usa carga entonces sus productos); elegir un producto, con NuevoProductoClick.
    /// </summary>
    public class Nota_restaurant_Seleccion : UserControl
    {
        private class CategoriasProductos
        {
            public long PK_Categoria_Producto { get; set; }
            public string Categoria { get; set; }
            public string Categoria_corto { get; set; }
        }

        private class ProductosbyText
        {
            public long PK_Producto { get; set; }
            public string Nombre { get; set; }
            public string Abreviacion { get; set; }
            public float Precio { get; set; }
        }

        private readonly FlowLayoutPanel pnl_categorias = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 110, AutoScroll = true, BackColor = Color.FromArgb(64, 64, 64) };
        private readonly FlowLayoutPanel pnl_productos = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };

        public Nota_restaurant_Seleccion()
        {
            // The Fill panel is added before the Top strip, so it is docked last and gets the
            // space below the strip.
            Controls.Add(pnl_productos);
            Controls.Add(pnl_categorias);
            Size = new Size(745, 546);
        }

        public event EventHandler seleccionoCategoria;
        public event EventHandler NuevoProductoClick;

        public long selectedFK_Categoria { get; set; }
        public long Selected_FK_Producto { get; set; }
        /// <summary>
        /// This is only stored; this control never reads it.
        /// </summary>
        public string ProductosGuardados { get; set; }

        public bool Resized
        {
            set
            {
                // Only true forces both flow panels to lay out their buttons again; false does
                // nothing.
                if (!value) return;
                pnl_categorias.PerformLayout();
                pnl_productos.PerformLayout();
            }
        }

        public string categorias
        {
            set
            {
                Limpia(pnl_categorias);
                // Products from an earlier category are cleared too, since they no longer belong
                // to a highlighted category.
                Limpia(pnl_productos);
                // A JSON "null" deserializes to null, and the fallback turns it into an empty
                // list.
                foreach (var c in JsonConvert.DeserializeObject<List<CategoriasProductos>>(value) ?? new List<CategoriasProductos>())
                {
                    // The short name is used when present; a null or empty Categoria_corto falls
                    // back to Categoria.
                    var boton = Boton(string.IsNullOrEmpty(c.Categoria_corto) ? c.Categoria : c.Categoria_corto, color.Default.Primary, Color.White);
                    boton.Tag = c.PK_Categoria_Producto;
                    boton.Click += (s, e) =>
                    {
                        // The key was boxed as a long in Tag, so this unboxing cast matches the
                        // stored type.
                        selectedFK_Categoria = (long)((Button)s).Tag;
                        // Every category button is repainted: the clicked one dark gray and the
                        // rest the primary color, so only one looks selected.
                        foreach (Control b in pnl_categorias.Controls) b.BackColor = b == s ? Color.FromArgb(64, 64, 64) : color.Default.Primary;
                        seleccionoCategoria?.Invoke(this, e);
                    };
                    pnl_categorias.Controls.Add(boton);
                }
            }
        }

        public string productos
        {
            set
            {
                Limpia(pnl_productos);
                foreach (var p in JsonConvert.DeserializeObject<List<ProductosbyText>>(value) ?? new List<ProductosbyText>())
                {
                    // C2 uses the current culture's currency format with two decimals; under a US
                    // culture 12.5 shows as "$12.50".
                    var boton = Boton(p.Nombre + Environment.NewLine + p.Precio.ToString("C2"), Color.WhiteSmoke, Color.Black);
                    boton.Tag = p.PK_Producto;
                    boton.Click += (s, e) =>
                    {
                        Selected_FK_Producto = (long)((Button)s).Tag;
                        NuevoProductoClick?.Invoke(this, e);
                    };
                    pnl_productos.Controls.Add(boton);
                }
            }
        }

        private static void Limpia(Control panel)
        {
            while (panel.Controls.Count > 0)
            {
                var anterior = panel.Controls[0];
                var fuente = anterior.Font;
                // Each button gets its own Font from Boton, so that font is disposed with it.
                // Disposing the button removes it from the panel, which ends the loop.
                anterior.Dispose();
                fuente.Dispose();
            }
        }

        private static Button Boton(string texto, Color fondo, Color letra)
        {
            return new Button
            {
                Text = texto,
                Size = new Size(110, 90),
                FlatStyle = FlatStyle.Flat,
                BackColor = fondo,
                ForeColor = letra,
                Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold)
            };
        }
    }
}
