/*
 * Drives the customer, delivery address, quote, configuration and waiter-screen forms end to end
 * by invoking their private handlers through reflection, against the database of the
 * Part004Database fixture. Modal dialogs are answered by WinForms timers that poll
 * Application.OpenForms from inside the dialog's own message loop. TestUi.Answer answers message
 * boxes and returns what they said, and the asserts compare that with translated messages.
 * Restaurando resets the settings a test changes, and the collection keeps these tests apart from
 * others that use LocalApplicationData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using welretec;
using welretec.Consultas;
using welretec.Repository;
using welretec.Repository.Ventas;
using welretec.Views.Clientes.DomicilioEntrega;
using welretec.Views.UserControls;
using Xunit;
using static welretec.Consultas.Resultados;
using Settings = welretec.Properties.Settings;
using Cotizaciones = welretec.Repository.Ventas.Cotizaciones;

namespace Point.Tests
{
    // Customers, delivery addresses, quotes and configuration, driven through the forms' own handlers.
    [Collection("LocalApplicationData")]
    public class Part004CustomerTests : IClassFixture<Part004Database>
    {
        public Part004CustomerTests(Part004Database db)
        {
            // The constructor runs before every test, but the class shares one database. The
            // catalogue rows the forms read are therefore inserted only while the memberships
            // table is still empty.
            if (Scalar("select count(*) from CTL_Tipos_membresias") == "0")
                Database.executeQuery(@"
                    insert into CTL_Tipos_membresias(PK_tipo_membresia,Nombre) values (1,'General');
                    insert into SYS_Tipo_Persona(PK_TipoPersona,Tipo_Persona) values (1,'Fisica');
                    insert into SYS_Uso_cfdi(PK_Uso_cfdi,FK_Tipo_persona,Codigo_Uso_cfdi,Descripcion) values (3,1,'G03','Gastos en general');
                    update CTL_Tipos_pagos set Clave='01' where PK_Tipo_pago=1;
                    insert into CTL_Puestos(PK_Puesto,Puesto) values (1,'Gerente');
                    update CTL_Empleados set FK_Puesto=1, H_Entrada='2000-01-01 09:00:00', H_salida='2000-01-01 18:00:00';");
        }

        /// <summary>
        /// Returns the first cell of the first row, as text.
        /// </summary>
        static string Scalar(string sql) => Database.getQueryResult(sql, true).Rows[0][0].ToString();
        /// <summary>
        /// Reads a field by name, whether private or public. A renamed field leaves GetField null,
        /// and the call then fails.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        /// <summary>
        /// Invokes a private instance handler the way its event would: the object itself is the
        /// sender and the arguments are empty.
        /// </summary>
        static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        /// <summary>
        /// Shows the form modelessly and pumps messages once, so its Load work has run before
        /// fields are set.
        /// </summary>
        static T Shown<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }
        static List<string> Ok(Action a) => TestUi.Answer(DialogResult.OK, a);

        // frm_cliente_new with its two tabs filled in: personal data and invoicing data.
        static frm_cliente_new NuevoCliente(string nombre, string email, string rfc)
        {
            var f = Shown(new frm_cliente_new());
            // The personal-data tab is the first control inside pnl_contenedor.
            var datos = (welretec.Views.Clientes.New.uc_Datos)f.Controls.Find("pnl_contenedor", true)[0].Controls[0];
            F<welretecUserControls.TextBox>(datos, "txb_nombre").Texto = nombre;
            F<welretecUserControls.TextBox>(datos, "txb_apellidos").Texto = "Soto";
            F<welretecUserControls.TextBox>(datos, "txb_direccion").Texto = "Av. Juarez 10";
            F<welretecUserControls.Email>(datos, "txb_email").Texto = email;
            foreach (var cmb in new[] { "cmb_pais", "cmb_estado", "cmb_ciudad", "cmb_sexo", "cmb_tipo_membresia" })
                F<ComboBox>(datos, cmb).SelectedIndex = 1;
            // Switching to the invoicing tab may raise message boxes, which are answered OK. If
            // that tab isn't there afterwards, the invoicing fields are left as they are.
            Ok(() => Call(f, "uc_tab_facturacion_controlClick"));
            var fact = f.Controls.Find("pnl_contenedor", true)[0].Controls.OfType<welretec.Views.Clientes.New.uc_Facturacion>().FirstOrDefault();
            if (fact != null)
            {
                var r = F<welretecUserControls.RFC>(fact, "rfc_txb_fact");
                // The RFC is typed in three parts: 4 characters, 6 characters and the rest. For
                // example, SOMM800101AB1 becomes SOMM, 800101 and AB1.
                r.RFC_1 = rfc.Substring(0, 4); r.RFC_2 = rfc.Substring(4, 6); r.RFC_3 = rfc.Substring(10);
                F<welretecUserControls.TextBox>(fact, "txb_razon_social").Texto = nombre + " Soto";
                F<welretecUserControls.TextBox>(fact, "txb_direccion_fact").Texto = "Av. Juarez 10";
                F<welretecUserControls.TextBox>(fact, "txb_cp_fact").Texto = "44100";
                F<welretecUserControls.TextBox>(fact, "txb_ciudad").Texto = "Guadalajara";
                F<welretecUserControls.TextBox>(fact, "txb_pais").Texto = "Mexico";
                F<welretecUserControls.TextBox>(fact, "txb_estado").Texto = "Jalisco";
                F<ComboBox>(fact, "cmb_tipo_persona").SelectedIndex = 1;
                F<ComboBox>(fact, "cmb_uso_cfdi").SelectedIndex = 1;
            }
            return f;
        }

        [Fact]
        public void NewCustomerWithInvoicingDataAndADeliveryAddressThatIsThenPicked()
        {
            var f = NuevoCliente("Marta", "marta@correo.mx", "SOMM800101AB1");
            Ok(() => Call(f, "btnAgregar_Click"));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            long pk = f.clienteResult.pkCliente;
            Assert.Equal("SOMM800101AB1", Scalar("select RFC from CLT_Clientes_RFC where FK_Cliente=" + pk));
            Assert.Equal("marta@correo.mx", Scalar("select Email from CLT_Clientes where PK_Cliente=" + pk));

            DireccionEntrega nueva = null;                                  // "Agregar" in the till's address dialog, first with nothing filled in
            frm_add_domicilio_entrega alta = null;
            // Two nested watchers. The inner one finds the address list opened by act and clicks
            // its add button, which opens the add dialog modally on top. The outer one finds that
            // dialog and first accepts it empty; the warning is answered OK and the dialog stays
            // open. It then fills street, colony and number, after which Responder accepts it
            // again.
            Responder<frm_add_domicilio_entrega>("btn_Aceptar_Click", () => Responder<frm_domicilio_entrega>("btn_AddDireccion_Click", () =>
            { var d = new frm_domicilio_entrega(pk); if (d.ShowDialog() == DialogResult.OK) nueva = d.DomicilioEntrega; }), add =>
            {
                Ok(() => Call(alta = add, "btn_Aceptar_Click"));
                F<TextBox>(add, "txt_calle").Text = "Hidalgo"; F<TextBox>(add, "txt_colonia").Text = "Centro"; F<TextBox>(add, "txt_noExterior").Text = "12";
            });
            Assert.Equal("Hidalgo", nueva.Calle);
            Assert.True(alta.IsDisposed);                                   // under Mono its finalizer, laying out its finalized fonts, ended the process
            // Forces pending finalizers to run before the address list is opened again.
            GC.Collect(); GC.WaitForPendingFinalizers();

            var lista = Shown(new frm_domicilio_entrega(pk));
            // The customer has exactly one address, and its row's select handler closes the list
            // with OK and that address.
            var renglon = lista.Controls.Find("pnl_direccionesEntrega", true)[0].Controls.OfType<uc_domicilioInfo>().Single();
            Call(renglon, "btn_seleccionar_Click");
            Assert.Equal(DialogResult.OK, lista.DialogResult);
            Assert.Equal(nueva.PK_Direccion_Entrega, lista.DomicilioEntrega.PK_Direccion_Entrega);
        }

        /// <summary>
        /// Gives the message text for a key in the current language, to compare with what the
        /// dialogs showed.
        /// </summary>
        static string Msg(string clave) => new welretec.Lang.CambiarLenguaje().TraducirMensaje(clave).Mensaje;

        [Fact]
        public void CustomerAndAddressChecks()
        {
            int antes = int.Parse(Scalar("select count(*) from CLT_Clientes"));
            // Three customers are rejected: one with an RFC that has letters in its date part, one
            // with an email without @, and one with an empty name. Each must show the
            // required-fields message, and the count check below proves none of them reached the
            // table.
            foreach (var (nombre, email, rfc) in new[] { ("Rosa", "rosa@correo.mx", "SOMR80AB01AB1"), ("Rosa", "rosa-sin-arroba", "SOMR800101AB1"), ("", "rosa@correo.mx", "SOMR800101AB1") })
            {
                var f = NuevoCliente(nombre, email, rfc);
                Assert.Contains(Msg("frm_cliente_new_msg_camposRequeridos"), Ok(() => Call(f, "btnAgregar_Click")));
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
            }
            Assert.Equal(antes, int.Parse(Scalar("select count(*) from CLT_Clientes")));

            // The add-address dialog for customer -1 with only the street filled; once rejected,
            // the dialog leaves its address null.
            var add = Shown(new frm_add_domicilio_entrega(-1));
            F<TextBox>(add, "txt_calle").Text = "Hidalgo";
            Assert.Contains("Calle, colonia y número exterior son campos requeridos.\nCapture esa información para continuar.", Ok(() => Call(add, "btn_Aceptar_Click")));
            Assert.Null(add._DireccionEntrega);
        }

        [Fact]
        public void EditCustomerAndDeliveryAddress()
        {
            var nuevo = NuevoCliente("Pedro", "pedro@correo.mx", "SOMP800101AB1");
            Ok(() => Call(nuevo, "btnAgregar_Click"));
            long pk = nuevo.clienteResult.pkCliente;

            // GetbyText may match other customers, so Single picks this one by its key.
            var edit = Shown(new frm_cliente_edit(welretec.Repository.Catalogos.Cliente.Clientes.GetbyText("Pedro").Single(c => c.PK_Cliente == pk)));
            F<welretecUserControls.Email>(edit, "txb_email").Texto = "pedro@";
            Assert.Contains(Msg("frm_cliente_edit_msg_camposRequeridos"), Ok(() => Call(edit, "btnAgregar_Click")));
            F<welretecUserControls.Email>(edit, "txb_email").Texto = "pedro.soto@correo.mx";
            F<welretecUserControls.TextBox>(edit, "txb_nombre").Texto = "Pedro Luis";
            Ok(() => Call(edit, "btnAgregar_Click"));
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // Name and email are read back joined by the SQL || operator.
            Assert.Equal("Pedro Luis|pedro.soto@correo.mx", Scalar("select Nombre||'|'||Email from CLT_Clientes where PK_Cliente=" + pk));

            // The address to edit is created directly through the repository, not through a form.
            var dir = welretec.Repository.Catalogos.Cliente.DireccionEntrega.New(pk, "Hidalgo", "Centro", "12");
            var ed = Shown(new frm_edit_domicilio_entrega(dir));
            F<TextBox>(ed, "txt_calle").Text = "Morelos";
            Ok(() => Call(ed, "btn_Aceptar_Click"));
            Assert.Equal("Morelos", welretec.Repository.Catalogos.Cliente.DireccionEntrega.GetbyId(dir.PK_Direccion_Entrega).Calle);
        }

        // Closes the dialog of type TForm that the action opens, through one of its handlers.
        static void Responder<TForm>(string handler, Action act, Action<TForm> antes = null) where TForm : Form
        {
            // Polls every 100 ms from inside the message loop that act's ShowDialog runs, and acts
            // once on the first visible modal TForm. After antes, the handler is called with
            // message boxes answered OK. If that left DialogResult at None, as a rejected form
            // does, Abort closes the dialog so act returns instead of hanging.
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<TForm>().FirstOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                t.Stop();
                antes?.Invoke(f);
                TestUi.Answer(DialogResult.OK, () => Call(f, handler));
                if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Abort;
            };
            t.Start();
            // The timer is disposed even when act throws, so it can't fire into a later test.
            try { act(); } finally { t.Dispose(); }
        }

        // Runs act; each form of type T that it opens is answered once.
        static void Answering<T>(Action<T> answer, Action act) where T : Form
        {
            var t = new Timer { Interval = 50 };
            // Stops at the first visible T it finds, modal or not, and hands it to answer.
            t.Tick += (s, e) => { var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible); if (f != null) { t.Stop(); answer(f); } };
            t.Start();
            try { act(); } finally { t.Dispose(); }
        }

        /// <summary>
        /// Answers frm_capturar_huella by choosing employee 1, typing a code and accepting.
        /// </summary>
        static void Authorising(Action act) => Answering<frm_capturar_huella>(h =>
        {
            F<ComboBox>(h, "cmb_empleados").SelectedValue = 1L;
            F<welretecUserControls.Codigo>(h, "codigoEmpleado").Texto = "1234";
            Call(h, "btn_aceptar_Click");
        }, act);

        [Fact]
        public void QuoteWithADiscountIsFoundAgainAndTurnedIntoANote()
        {
            // Makes sure Jornadas.Current is set before the quote form opens.
            if (Jornadas.Current == 0) Jornadas.Add(1, 500);
            var cot = Shown(new frm_cotizaciones());
            var nota = F<welretecUserControls.uc_nota_estandar>(cot, "uc_nota");
            // agregarProducto is private; it adds products 1 and 2 in that order.
            var agregar = typeof(frm_cotizaciones).GetMethod("agregarProducto", BindingFlags.Instance | BindingFlags.NonPublic);
            agregar.Invoke(cot, new object[] { 1L });
            agregar.Invoke(cot, new object[] { 2L });
            nota.PK_Cliente = -1;
            nota.dg_nota.ClearSelection();
            // Only the second row, product 2, is selected, so the 10 % discount below lands on it
            // alone. The converted note checks that at the end.
            nota.dg_nota.Rows[1].Selected = true;
            // The discount form opened by btnAplicarDescuento_Click gets 10, and its accept needs
            // the fingerprint form answered, so the watchers nest.
            Answering<frm_promociones_descuento>(d =>
            {
                F<TextBox>(d, "txtDescuento").Text = "10";
                Authorising(() => Call(d, "btnSeleccionar_Click"));
            }, () => Call(cot, "btnAplicarDescuento_Click"));
            Authorising(() => Ok(() => Call(cot, "btnGuardarCotizacion_Click")));
            Assert.Equal(DialogResult.OK, cot.DialogResult);
            long pk = cot.id_cotizacion;
            var guardada = Cotizaciones.GetTotales(pk).Single();              // the form showed the saved quote's subtotal and IVA
            // The labels show the saved totals as "$ " followed by the amount in N2 format.
            Assert.Equal(("$ " + guardada.Subtotal.ToString("N2"), "$ " + guardada.Impuestos.ToString("N2")), (F<Label>(nota, "lbl_subtotal").Text, F<Label>(nota, "lbl_iva").Text));
            Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(frm_cotizacion_reporte.Pdf(pk), 0, 4));
            // a quote longer than a letter sheet goes on to the next one
            long larga = Cotizaciones.New(-1, 1, Enumerable.Repeat(new NotaDetalle { PK_Producto = 2, Cantidad = 1, Precio_venta = 58 }, 40).ToList(), 15, null);
            string pdf = System.Text.Encoding.ASCII.GetString(frm_cotizacion_reporte.Pdf(larga));
            // Counts the page objects; \b keeps /Type /Pages from matching.
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(pdf, @"/Type\s*/Page\b").Count);

            var sel = Shown(new frm_seleccionar_cotizacion());
            var tabla = F<DataGridView>(sel, "tbl_cotizaciones");
            var fila = tabla.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["PK_Cotizacion"].Value) == pk);
            Assert.Equal("Luis Paz", fila.Cells["Cliente"].Value.ToString().Trim());
            // Both the current cell and the selection point at the quote's row, for
            // Convertir_en_nota to read.
            tabla.CurrentCell = fila.Cells["Fecha"];
            fila.Selected = true;
            var convertir = typeof(frm_seleccionar_cotizacion).GetMethod("Convertir_en_nota", BindingFlags.Instance | BindingFlags.NonPublic);

            // no line chosen: the detail form asks for one and stays open
            List<string> aviso = null;
            // In the line-picking dialog, unticking chk_todos and accepting shows a warning and
            // leaves the dialog open. Ticking it again lets Responder's own accept go through with
            // every line.
            Responder<frm_cotizacion_select_detalle>("btn_aceptar_Click", () => convertir.Invoke(sel, null),
                d => { var c = F<CheckBox>(d, "chk_todos"); c.Checked = false; aviso = TestUi.Answer(DialogResult.OK, () => Call(d, "btn_aceptar_Click")); c.Checked = true; });
            Assert.Contains(Msg("frm_cotizacion_select_detalle_msg_unDetalle"), aviso);
            // nota_new holds the new note's key. Both lines carry over, and product 2 keeps its
            // 0.10 discount.
            Assert.True(sel.nota_new > 0);
            var detalle = welretec.Repository.Ventas.Notas.GetDetalle(sel.nota_new);
            Assert.Equal(2, detalle.Count);
            Assert.Equal(0.10f, detalle.Single(d => d.PK_Producto == 2).Descuento, 3);
            Assert.DoesNotContain(Cotizaciones.GetbyText(null, null, ""), c => c.PK_Cotizacion == pk); // no longer offered
        }

        [Fact]
        public void SendingAQuoteChecksTheAddressAndReportsAFailedSend()
        {
            // A quote with no customer; the form is then given an empty customer key.
            long pk = Cotizaciones.New(null, 1, new List<NotaDetalle> { new NotaDetalle { PK_Producto = 1, Cantidad = 1, Precio_venta = 116, Impuesto = 0.16f } }, 5, null);
            var f = Shown(new frm_cotizacion_enviar("", pk));
            // An address without @ gets correoNoEnviado2, while a failed send further down gets
            // correoNoEnviado.
            F<welretecUserControls.Email>(f, "txt_correo").Texto = "cliente.correo.mx";
            Assert.Contains(Msg("frm_cotizacion_enviar_msg_correoNoEnviado2"), Ok(() => Call(f, "btn_aceptar_Click")));
            F<welretecUserControls.Email>(f, "txt_correo").Texto = "cliente@correo.mx";
            int puerto = Settings.Default.smtpPuerto;
            Settings.Default.smtpPuerto = 9; // nothing listens there: the send fails
            try { Assert.Contains(Msg("frm_cotizacion_enviar_msg_correoNoEnviado"), Ok(() => Call(f, "btn_aceptar_Click"))); }
            finally { Settings.Default.smtpPuerto = puerto; }
        }

        // The settings the forms change, put back afterwards. (Only the values in memory are checked after the forms save
        // them: under Mono, reloading user.config in this process is unreliable once a fixture has moved XDG_DATA_HOME.)
        static void Restaurando(Action act)
        {
            // Both settings classes go back to their defaults even if act fails.
            try { act(); }
            finally { Settings.Default.Reset(); welretec.Properties.color.Default.Reset(); }
        }

        // Answers the open-file dialog (Mono's own) that act shows with this file. It is answered while its thumbnail
        // thread is out of its lock: that thread waits on the window, and closing the dialog waits on that lock.
        static void EligeArchivo(string archivo, Action act)
        {
            // Polls every 50 ms for a visible form whose type name contains DialogForm, and
            // gathers every control under it at any depth.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName.Contains("DialogForm"));
                if (dialogo == null) return;
                var controles = new List<Control>();
                void Todos(Control c) { foreach (Control h in c.Controls) { controles.Add(h); Todos(h); } }
                Todos(dialogo);
                // Reaches the file view's thumbnail creator and its lock object by field name.
                // TryEnter doesn't wait, so while the thumbnail thread holds the lock this tick
                // gives up and the next one tries again.
                object miniaturas = F<object>(F<object>(controles.Single(c => c.GetType().Name == "MWFFileView"), "thumbCreator"), "lockobject");
                if (!System.Threading.Monitor.TryEnter(miniaturas)) return;
                try
                {
                    timer.Stop();
                    // With the lock held, the path goes into the editable combo and the dialog's
                    // accept button is pressed. The lock is released in finally either way.
                    controles.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = archivo;
                    ((Button)dialogo.AcceptButton).PerformClick();
                }
                finally { System.Threading.Monitor.Exit(miniaturas); }
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); }
        }

        [Fact]
        public void ConfigurationChangesAreSavedInTheSettings() => Restaurando(() =>
        {
            var idioma = Shown(new frm_cambiar_lenguaje());
            F<ComboBox>(idioma, "cmb_idioma").SelectedIndex = 1;
            Call(idioma, "btnGuardar_Click");
            var f = Shown(new frm_configuraciones());
            // Opens a tab through its click handler, lets it load, and returns the tab's control
            // inside pnl_contenedor.
            Control Tab(string handler) { Call(f, handler); Application.DoEvents(); return f.Controls.Find("pnl_contenedor", true)[0].Controls[0]; }

            var tipo = Tab("tab_TipoNota_controlClick");
            F<RadioButton>(tipo, "btn_Restaurant").Checked = true;
            F<RadioButton>(tipo, "mrb_si").Checked = true;
            var imp = Tab("tab_Impresoras_controlClick");
            var cbo = F<ComboBox>(imp, "cbo_standarPrinter");
            // Setting SelectedIndex from code doesn't raise SelectionChangeCommitted, so each
            // handler that saves a choice is called by hand.
            cbo.SelectedIndex = cbo.Items.Add("Laser-Oficina");
            Call(imp, "cbo_standarPrinter_SelectionChangeCommitted");
            var ser = Tab("tab_Bascula_controlClick");
            var port = F<ComboBox>(ser, "cbo_portSerial");
            port.SelectedIndex = port.Items.Add("/dev/ttyUSB7");
            Call(ser, "cbo_portSerial_SelectionChangeCommitted");
            var sync = Tab("tab_Sync_controlClick");
            // Index 3 is expected to be saved as a syncClientesTick of 3600.
            F<ComboBox>(sync, "cbo_TickClientes").SelectedIndex = 3;
            Call(sync, "cbo_TickClientes_SelectionChangeCommitted");
            var tema = Tab("tab_CodigoBarras_controlClick");
            F<ComboBox>(tema, "cmb_tematica").SelectedIndex = 1;
            Call(tema, "cmb_tematica_SelectionChangeCommitted");
            string logo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "logo_" + Guid.NewGuid().ToString("N") + ".JPG");
            using (var bmp = new System.Drawing.Bitmap(64, 48)) bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Jpeg);
            EligeArchivo(logo, () => Call(tema, "btn_edit_Click"));           // the logo, read back from the settings
            Assert.Equal(new System.Drawing.Size(64, 48), F<PictureBox>(tema, "pb_logo_tema").Image.Size);
            f.Close();

            var s = Settings.Default;
            // tipoNota 3 and usoComandera true are expected from the two radio buttons set on the
            // note-type tab.
            Assert.Equal((3, true, "Laser-Oficina", "/dev/ttyUSB7", 3600, "ingles"), (s.tipoNota, s.usoComandera, s.impresoraStandar, s.portCodBarras, s.syncClientesTick, s.lenguaje));
            Assert.Equal(MetroFramework.MetroColorStyle.Blue, welretec.Properties.color.Default.MetroStyle);
        });

        [Fact]
        public void WaiterScreensArePairedByTheirGreeting() => Restaurando(() =>
        {
            var f = Shown(new frm_sincronizar_PP());
            try
            {
                Call(f, "btn_buscar_Click");
                using (var pantalla = new System.Net.Sockets.UdpClient())
                {
                    // Waits at most 5 s for the reply, so a form that never answers fails the test
                    // instead of blocking it.
                    pantalla.Client.ReceiveTimeout = 5000;
                    // A Tipo 1 greeting as JSON; the form answers any sender of one with "true".
                    byte[] saludo = System.Text.Encoding.UTF8.GetBytes("{\"Tipo\":1,\"Saludo\":\"Mesero 1\"}");
                    pantalla.Send(saludo, saludo.Length, "127.0.0.1", frm_sincronizar_PP.Puerto);
                    var desde = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                    Assert.Equal("true", System.Text.Encoding.UTF8.GetString(pantalla.Receive(ref desde)));
                }
                var lista = F<ListBox>(f, "lst_pantallas");
                // The list is filled through BeginInvoke, so messages are pumped for up to 50 × 20
                // ms = 1 s until the screen shows up.
                for (int i = 0; i < 50 && lista.Items.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal(new object[] { "127.0.0.1" }, lista.Items.Cast<object>());
                Assert.True(Settings.Default.BuscarPP);
            }
            finally { f.Close(); }

            // the till then answers the orders of the paired screens only
            Assert.Equal("127.0.0.1", Settings.Default.PantallasPP);
            if (Jornadas.Current == 0) Jornadas.Add(1, 500);
            var caja = new Form1();
            // PermaListen runs on a background thread over the same port, which the pairing form
            // released when it closed its socket.
            new System.Threading.Thread(() => typeof(Form1).GetMethod("PermaListen", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(caja, null)) { IsBackground = true }.Start();
            // Sends an empty request from a socket bound to the given loopback address, so the
            // till sees that address as the sender, and returns the till's reply. A
            // SocketException, whether from the 500 ms timeout or from PermaListen not listening
            // yet, is retried. On the 21st attempt the filter is false and the exception
            // propagates.
            string Pedido(string desde)
            {
                using (var pantalla = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Parse(desde), 0)))
                {
                    pantalla.Client.ReceiveTimeout = 500;
                    byte[] vacio = System.Text.Encoding.UTF8.GetBytes("{}");
                    for (int i = 0; ; i++)
                        try
                        {
                            pantalla.Send(vacio, vacio.Length, "127.0.0.1", frm_sincronizar_PP.Puerto);
                            var desdeCaja = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                            return System.Text.Encoding.UTF8.GetString(pantalla.Receive(ref desdeCaja));
                        }
                        catch (System.Net.Sockets.SocketException) when (i < 20) { }
                }
            }
            // A sender not in PantallasPP gets "false", and the paired one gets "true".
            Assert.Equal(("false", "true"), (Pedido("127.0.0.2"), Pedido("127.0.0.1")));
        });
    }
}
