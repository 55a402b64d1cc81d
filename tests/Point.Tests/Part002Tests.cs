using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using welretecUserControls;
using Xunit;

namespace Point.Tests
{
    public class Part002Tests
    {
        /// <summary>
        /// Two lines: the first gives Importe 18 (2 × 10, less the 0.1 discount) and the second
        /// gives 25.5 (1 × 25.5, no discount), as the first test checks.
        /// </summary>
        static readonly string Lineas = JsonConvert.SerializeObject(new[]
        {
            new NotaDetalle { PK_Detalle = 11, PK_Producto = 1, Nombre = "Café", Cantidad = 2, Precio_venta = 10, Descuento = 0.1f, Editable = true },
            new NotaDetalle { PK_Detalle = 12, PK_Producto = 2, Nombre = "Pastel", Cantidad = 1, Precio_venta = 25.5f, Editable = true }
        });

        /// <summary>
        /// Invokes the protected OnClick through reflection, so any control type, not only buttons,
        /// can be clicked in a test.
        /// </summary>
        static void Click(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Pre-order list of every descendant, so type filters find controls nested at any depth.
        /// </summary>
        static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        /// <summary>
        /// Find with true searches all descendants, and First throws when no control has the name,
        /// so a renamed control fails the test at this call.
        /// </summary>
        static Control Hijo(Control c, string nombre) => c.Controls.Find(nombre, true).First();

        [Fact]
        public void StandardNoteShowsItsLinesAndTheirTotals()
        {
            var contenedor = new uc_nota_estandar_contenedor();
            contenedor.addNota(9, 1, Lineas, "Ana");
            var nota = contenedor.nota;
            Assert.Equal(2, nota.dg_nota.Rows.Count);
            Assert.Equal(18f, nota.dg_nota.Rows[0].Cells["Importe"].Value);
            Assert.Equal(25.5f, nota.dg_nota.Rows[1].Cells["Importe"].Value);

            // A one-row totals array sets the total label, and its Pagos of 10 makes HasPagos
            // true.
            contenedor.Totales = @"[{""Pagos"":10,""Descuento"":2,""Pendiente"":33.5,""Subtotal"":37.5,""Impuestos"":6,""Total"":43.5}]";
            Assert.Equal("$ 43.50", Hijo(nota, "lbl_total").Text);
            Assert.True(nota.HasPagos);
            // An empty array resets the label to $ 0.00 and clears HasPagos.
            contenedor.Totales = "[]";
            Assert.Equal("$ 0.00", Hijo(nota, "lbl_total").Text);
            Assert.False(nota.HasPagos);
        }

        [Fact]
        public void NotesSpeakEnglishFromTheirOwnTableAndKeepSpanishOtherwise()
        {
            // leng is set before addNota so the grid columns and buttons are built in that
            // language.
            var ingles = new uc_nota_estandar_contenedor { leng = "ingles" };
            ingles.addNota(1, 1, Lineas, "Ana");
            Assert.Equal("Quantity", ingles.nota.dg_nota.Columns["CantidadProducto"].HeaderText);
            Assert.Equal("Credit note", Hijo(ingles, "btn_nc").Text);
            Assert.Equal("Remover\r\n(Supr)", Hijo(ingles, "btn_removerSeleccion").Text);   // no key: designer text

            // With espanol the same column keeps its Spanish header.
            var espanol = new uc_nota_estandar_contenedor { leng = "espanol" };
            espanol.addNota(1, 1, Lineas, "Ana");
            Assert.Equal("Cantidad", espanol.nota.dg_nota.Columns["CantidadProducto"].HeaderText);
        }

        [Fact]
        public void RestaurantNoteRaisesItsEventsAndUpdatesItsButtons()
        {
            var r = new Nota_restaurant { useComanda = false };
            r.addNota(7, 1, Lineas, null, null, 5, "Ana", 3, "Mesa 3");
            r.verificaHasConceptos();
            var pagar = (Button)Hijo(r, "btn_pagar");
            Assert.True(pagar.Enabled);

            // Each handler reads r.detalle or PK_Detalle_toDelete while its event fires, so the
            // test also checks those values are set before the event is raised.
            var eventos = new List<string>();
            r.setPago += (s, e) => eventos.Add("pago");
            r.setCantidadCambiar += (s, e) => eventos.Add("cantidad " + JsonConvert.DeserializeObject<NotaDetalle>(r.detalle).Cantidad);
            r.setEliminarDetalle += (s, e) => eventos.Add("elimina " + r.PK_Detalle_toDelete);
            Click(pagar);
            var lineas = Todos(r.nota).OfType<Nota_restaurant_producto>().OrderBy(p => p.FK_Detalle).ToList();
            // The first line (PK_Detalle 11, quantity 2) goes up to 3 and reports that quantity.
            Click(Hijo(lineas[0], "btn_mas"));
            lineas.ForEach(l => Click(Hijo(l, "btn_remove")));

            Assert.Equal(new[] { "pago", "cantidad 3", "elimina 11", "elimina 12" }, eventos);
            Assert.False(r.nota.HasConceptos);
            Assert.False(pagar.Enabled);   // the removed lines refreshed the footer (removiendoControles)
            // The disabled pay button raises no further pago event, so the count stays at four.
            Click(pagar);
            Assert.Equal(4, eventos.Count);
        }

        [Fact]
        public void RestaurantPickerReportsTheChosenCategoryAndProduct()
        {
            var r = new Nota_restaurant();
            var elegidos = new List<long>();
            // The category handler fills Productos the way a host would, so the product button
            // exists for the second click.
            r.seleccionoCategoria += (s, e) => { elegidos.Add(r.pkCategoriaSelected); r.Productos = @"[{""PK_Producto"":40,""Nombre"":""Agua"",""Precio"":15}]"; };
            r.seleccionoProducto += (s, e) => elegidos.Add(r.pkProductoSelected);
            r.CategoriasProductos = @"[{""PK_Categoria_Producto"":4,""Categoria"":""Bebidas""},{""PK_Categoria_Producto"":5,""Categoria"":""Postres"",""Categoria_corto"":""Post""}]";

            var seleccion = Todos(r).OfType<Nota_restaurant_Seleccion>().Single();
            Click(Todos(seleccion).OfType<Button>().Single(b => b.Text == "Bebidas"));
            // Matched by prefix because the product button's text need not equal the name alone.
            Click(Todos(seleccion).OfType<Button>().Single(b => b.Text.StartsWith("Agua")));
            Assert.Equal(new long[] { 4, 40 }, elegidos);
        }

        [Fact]
        public void SpinnerNeverGoesBelowOneAndReportsOnlyUserChanges()
        {
            // Trace: decrementing at 1 stays at 1; btn_mas gives 2; IncrementaCantidad gives 3;
            // setting 1.5 in code, then decrementing, floors at 1. Of these five steps, three
            // raise CantidadChange.
            var nota = new uc_nota_estandar();
            var spinner = Todos(nota).OfType<uc_mas_menos>().Single();
            int cambios = 0;
            spinner.CantidadChange += (s, e) => cambios++;
            nota.DecrementaCantidad();
            Assert.Equal(1f, nota.cantidadProductoToAdd);
            Click(Hijo(spinner, "btn_mas"));
            nota.IncrementaCantidad();
            Assert.Equal(3f, nota.cantidadProductoToAdd);
            spinner.Cantidad = 1.5f;
            nota.DecrementaCantidad();
            Assert.Equal(1f, nota.cantidadProductoToAdd);
            Assert.Equal(3, cambios);
        }

        [Fact]
        public void EntriesValidateAndColourThemselves()
        {
            // A value without a dotted domain gets ColorMal, a full address gets ColorBien, and
            // empty text goes back to Email_BackColor.
            var email = new Email { ColorBien = Color.LightGreen, ColorMal = Color.Red, Email_BackColor = Color.White };
            email.Texto = "ana@correo";
            Assert.False(email.Valido);
            Assert.Equal(Color.Red, email.Texto_BackColor);
            email.Texto = "ana@correo.mx";
            Assert.True(email.Valido);
            Assert.Equal(Color.LightGreen, email.Texto_BackColor);
            email.Texto = "";
            Assert.Equal(Color.White, email.Texto_BackColor);

            // Value strips the spaces; ten digits are valid and six are not.
            var telefono = new Telefono { Texto = "55 1234 5678" };
            Assert.Equal("5512345678", telefono.Value);
            Assert.True(telefono.Valido);
            telefono.Texto = "551234";
            Assert.False(telefono.Valido);
        }

        [Fact]
        public void NavigationScreenButtonsAddAProductAndSendTheList()
        {
            // One screen with three buttons, one action each: add product 42, add 7 to the list,
            // send the list.
            const string pantallas = @"[{""Index"":0,""Id"":""inicio"",""Body"":{""Height"":300,""Buttons"":[
                {""Width"":80,""Height"":40,""Actions"":[{""Index"":0,""Type"":""addProduct"",""Value"":""42""}]},
                {""Width"":80,""Height"":40,""Actions"":[{""Index"":0,""Type"":""addtoList"",""Value"":""7""}]},
                {""Width"":80,""Height"":40,""Actions"":[{""Index"":0,""Type"":""sendList""}]}]}}]";
            var nav = new uc_Navegacion(pantallas);
            var recibido = new List<string>();
            nav.addProduct += (s, e) => recibido.Add("producto " + nav.PkProducto);
            nav.sendList += (s, e) => recibido.Add("lista " + string.Join(",", nav.Lista_Productos));
            var botones = Todos(nav).OfType<Point_POS_Navy.Views.uc_NavyButton>().ToList();
            // addtoList raises no event but appends 7; sendList raises with the list and then
            // empties it.
            botones.ForEach(Click);
            Assert.Equal(new[] { "producto 42", "lista 7" }, recibido);
            Assert.Empty(nav.Lista_Productos);
        }
    }
}
