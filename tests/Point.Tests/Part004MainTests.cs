/*
 * Drives the till's main window, Form1, without showing it: its private handlers are called by
 * reflection against the shared Part004Database fixture, and a WinForms timer answers each modal
 * dialog those handlers open. The constructor seeds a position and a second employee, gives every
 * employee the same schedule, resets the note type to 1 and opens a shift if none is current. Call
 * and Campo reach members by name, Dialogos runs an action while answering its dialogs, and
 * Autoriza, PagaCompleta, Restaurante, Arranca and ImprimeEnPdf build on it. Settings live in one
 * shared object, so several tests restore what they change in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using welretec;
using welretec.Repository;
using welretec.Repository.Ventas;
using welretecUserControls;
using Xunit;

namespace Point.Tests
{
    // The main window (Form1) created without showing it, so without its splash: its own handlers driven on
    // Part004Database; and the start (Form1_Load, the splash and the licence) with no licence key.
    [Collection("LocalApplicationData")]
    public class Part004MainTests : IClassFixture<Part004Database>
    {
        /// <summary>
        /// The application's default settings, shared by every test in the class; a value written
        /// in one test stays for the next unless something resets it, as the constructor does for
        /// tipoNota.
        /// </summary>
        private static readonly welretec.Properties.Settings Ajustes = welretec.Properties.Settings.Default;
        /// <summary>
        /// Private and public instance members only, so Call and Campo reach event handlers and
        /// designer fields but never static members.
        /// </summary>
        private const BindingFlags Todos = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public Part004MainTests(Part004Database db)
        {
            // The constructor runs before every test on the shared database, so the inserts use
            // insert or ignore to stay repeatable. The second employee, level 2 with code 5678, is
            // the one that later fails to unlock the till.
            Database.executeQuery(@"insert or ignore into CTL_Puestos(PK_Puesto,Puesto) values (1,'Cajero');
                update CTL_Empleados set FK_Puesto=1, H_Entrada='2024-01-01 08:00', H_Salida='2024-01-01 16:00';
                insert or ignore into CTL_Empleados(PK_Empleado,Nombre,Apellidos,Nivel_autorizacion,codigo_autorizacion,FK_Puesto,H_Entrada,H_Salida)
                    values (2,'Raul','Diaz',2,5678,1,'2024-01-01 08:00','2024-01-01 16:00');");
            // Reset here because Restaurante and several tests switch the note type to 3 and do
            // not restore it.
            Ajustes.tipoNota = 1;
            // A test that closes the shift leaves Current at 0, so the next test gets a fresh
            // shift here.
            if (Jornadas.Current == 0) Assert.True(Jornadas.Add(1, 500).success);
        }

        /// <summary>
        /// The method is looked up by name alone, so an overloaded name throws
        /// AmbiguousMatchException and an unknown one a NullReferenceException; anything the
        /// handler throws arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object o, string metodo, params object[] args) => o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
        /// <summary>
        /// A direct cast: asking for the wrong type throws InvalidCastException, and an unknown
        /// field name gives a NullReferenceException.
        /// </summary>
        private static T Campo<T>(object o, string nombre) => (T)o.GetType().GetField(nombre, Todos).GetValue(o);
        /// <summary>
        /// First column of the first row as text, so boolean columns compare as "True"; a query
        /// with no rows throws.
        /// </summary>
        private static string Scalar(string sql) => Database.getQueryResult(sql, true).Rows[0][0].ToString();
        /// <summary>
        /// Form1_Load is only run by Arranca, so the automatic promotions the form needs are loaded
        /// here directly.
        /// </summary>
        private static Form1 Principal() => new Form1 { promosAutomaticas = welretec.Services.Promos.LoadPromos() };

        // While act runs, a timer hands each dialog that shows up (on any thread) to responde, once.
        private static void Dialogos(Action act, Action<Form> responde)
        {
            // Each form is handed over once; a dialog still open on the next tick is not answered
            // again.
            var vistos = new HashSet<Form>();
            // A WinForms timer ticks only while the thread pumps messages, which the modal loop of
            // a dialog shown inside act does, so act can block and still be answered.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The list is copied because answering a dialog can open or close others.
                // BeginInvoke posts the answer to the form's own thread and lets the tick return
                // before any nested dialog the answer opens.
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && vistos.Add(f)).ToList())
                    f.BeginInvoke((Action)(() => responde(f)));
            };
            // The timer is disposed even when act throws, so it cannot answer dialogs of a later
            // test.
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        // The employee authorisation (frm_capturar_huella): an employee and a code.
        private static void Autoriza(long empleado, string codigo, Action act, List<string> mensajes = null) => Dialogos(act, f =>
        {
            if (f is frm_capturar_huella)
            {
                // Employee and code are set in the form's own controls before accept, as a cashier
                // would enter them.
                Campo<ComboBox>(f, "cmb_empleados").SelectedValue = empleado;
                Campo<Codigo>(f, "codigoEmpleado").Texto = codigo;
                Call(f, "btn_aceptar_Click", null, EventArgs.Empty);
                // A refused code leaves the dialog open; setting Cancel ends its modal loop so act
                // returns instead of hanging.
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
            }
            else if (f.GetType().Name == "MessageBoxForm")
            {
                // Message boxes are recognised by type name and their text read from a private
                // field; mensajes is optional, so texts are dropped when it is null.
                mensajes?.Add(Campo<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.OK;
            }
        });

        [Fact]
        public void ANewNoteFromTheMenuNeedsAnOpenShift()
        {
            var f = Principal();
            // With a shift open, the handler creates an open note bound to the current shift,
            // checked by the next lines.
            Call(f, "btn_menuAddNota_onClick", null, EventArgs.Empty);
            var nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota;
            Assert.NotNull(nota);
            Assert.Equal(Jornadas.Current.ToString(), Scalar("select FK_Jornada from VTS_Notas where Abierta=1 and PK_Nota=" + nota.PK_Nota));

            // no shift: the cashier is asked to open one; declining it makes no note
            Assert.True(Jornadas.Close());
            // A new form is used because the first one already holds a note.
            var otra = Principal();
            Assert.Single(TestUi.Answer(DialogResult.No, () => Call(otra, "btn_menuAddNota_onClick", null, EventArgs.Empty)));
            Assert.Null(Campo<uc_nota_estandar_contenedor>(otra, "uc_nota_estandar_contenedor").nota);
        }

        [Fact]
        public void AProductByItsBarcodeLine()
        {
            // Gives product 1 the code that the scanned line below carries.
            Database.executeQuery("update CTL_Productos set Codigo_barras='7501031311309' where PK_Producto=1");
            var f = Principal();
            // The scanned line adds product 1 to the form's note, which the count below confirms.
            Call(f, "LineReceived", "7501031311309");
            var nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota;
            Assert.Equal("1", Scalar("select count(*) from VTS_Notas_detalle where FK_Producto=1 and FK_Nota=" + nota.PK_Nota));
            // an unknown code: the cashier is told, nothing is added
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(f, "LineReceived", "000")));
            // Counting every line of the note shows the unknown code added nothing.
            Assert.Equal("1", Scalar("select count(*) from VTS_Notas_detalle where FK_Nota=" + nota.PK_Nota));
        }

        [Fact]
        public void AQuantityTypedInTheNoteAndCommittedWithEnterIsSavedAndShown()
        {
            var f = Principal();
            _ = f.Handle;                                                     // as shown: the refill is queued to its window
            Call(f, "agregarProducto", 1L);
            var nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota;
            var grid = nota.dg_nota;
            // Column 1 of the first row is the quantity cell of the single line just added.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "3";
            Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            // Lets the queued refill of the note's lines run before the checks.
            Application.DoEvents();
            Assert.Equal("3", Scalar("select Cantidad from VTS_Notas_detalle where FK_Nota=" + nota.PK_Nota));
            Assert.Equal(3f, nota.listaProductos.Single().Cantidad);          // the note's lines, refilled after the edit
        }

        // Pays Form1's open note in full, by card, through its payment button and frm_pagos; each message box is answered No
        // and its text returned.
        private static List<string> PagaCompleta(Form1 f)
        {
            var mensajes = new List<string>();
            // The payment handler opens frm_pagos modally; type 2 leads to the card capture, which
            // the next branch fills.
            Dialogos(() => Call(f, "uc_nota_estandar_contenedor_setPago", null, EventArgs.Empty), d =>
            {
                if (d is frm_pagos)
                {
                    Campo<ComboBox>(d, "cmbTipoPago").SelectedValue = 2L;
                    Call(d, "btnSeleccionar_Click", null, EventArgs.Empty);
                }
                else if (d is frm_captura_tc)
                {
                    Campo<welretecUserControls.TextBox>(d, "txtCVC").Texto = "4242";
                    Call(d, "btnSeleccionar_Click", null, EventArgs.Empty);
                }
                else if (d.GetType().Name == "MessageBoxForm") { mensajes.Add(Campo<string>(d, "msgbox_text")); d.DialogResult = DialogResult.No; }
            });
            return mensajes;
        }

        [Fact]
        public void ANotePaidInFullPrintsItsTicket()
        {
            var f = Principal();
            Call(f, "agregarProducto", 1L);
            long nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota.PK_Nota;
            // Exactly one ticket is expected; matching the folio label, the note key and the line
            // break keeps folio 12 from matching inside folio 123.
            Assert.Contains(welretec.Consultas.PrintTicketLang.lang_folio + " " + nota + "\n", ImprimeEnPdf(1, () => PagaCompleta(f)).Single());
        }

        [Fact]
        public void ANoteReopenedAtStartWithoutABillingAddressPaysWithoutTheInvoicePrompt()
        {
            // The note is made in the repository, not through the form, so the form has to reload
            // its open notes before it can select it.
            long nota = Notas.New(Jornadas.Current, 1, 1);
            Notas.AddProducto(nota, 2, 1);
            var f = Principal();
            Call(f, "RecargaNotasAbiertas");
            Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").selectNota = nota;
            // An empty list means no message box appeared during payment at all, the invoice
            // prompt included.
            Assert.Empty(PagaCompleta(f));
            Assert.DoesNotContain(Notas.GetAbiertas(), n => n.PK_Nota == nota);          // paid
        }

        [Fact]
        public void AWaiterScreenOrderBecomesANoteSentToTheKitchen()
        {
            var f = Principal();
            // One order line of product 2, quantity 2, with a comment; the text ends in two NUL
            // characters as passed to solvePP.
            string datagrama = "{\"Pedido\":{\"Separado\":false,\"FK_Empleado\":1,\"Empleado\":\"Ana\",\"Tag\":\"M7\",\"Detalle\":[" +
                "{\"PK_Detalle\":1,\"Cantidad\":2,\"FK_Producto\":2,\"Precio\":58,\"FK_Empleado\":1,\"Pkey\":\"a1\",\"DP_Comentario\":[{\"C_Comentario\":\"✓ sin azucar\"}]}]}}\0\0";
            Call(f, "ResolverPp", welretec.Consultas.InternalFunctions.solvePP(datagrama));
            // max picks the newest note with a sent line for product 2, since the shared database
            // may hold others from earlier tests.
            long nota = long.Parse(Scalar("select max(FK_Nota) from VTS_Notas_detalle where FK_Producto=2 and Enviado=1"));
            Assert.Equal("2", Scalar("select Cantidad from VTS_Notas_detalle where FK_Nota=" + nota));
            Assert.Contains("sin azucar", Scalar("select c.Comentarios from VTS_Notas_detalle d join VTS_Notas_detalle_comentarios c on c.FK_Detalle=d.PK_Detalle where d.FK_Nota=" + nota));
            // The note takes the employee named in the order and is still open.
            Assert.Equal("1", Scalar("select FK_Empleado from VTS_Notas where Abierta=1 and PK_Nota=" + nota));
        }

        // A restaurant note (tipoNota 3) opened from the menu; its lines come from the picker (category, then product button).
        private static Nota_restaurant Restaurante(Form1 f, params string[] productos)
        {
            // Set before the menu handler so it opens the restaurant container; not restored here,
            // the constructor resets it for the next test.
            Ajustes.tipoNota = 3;
            Call(f, "btn_menuAddNota_onClick", null, EventArgs.Empty);
            var r = Campo<Nota_restaurant>(f, "uc_nota_restaurant_contenedor");
            // A single category, so the first button in the category panel is that one.
            r.CategoriasProductos = "[{\"PK_Categoria_Producto\":1,\"Categoria\":\"Bebidas\"}]";
            var picker = Campo<Nota_restaurant_Seleccion>(r, "nota_restaurant_Seleccion");
            // OnClick is protected on Control and is invoked by reflection to act as a click.
            Call(Campo<Control>(picker, "pnl_categorias").Controls[0], "OnClick", EventArgs.Empty);
            foreach (var p in productos)
                Call(Campo<Control>(picker, "pnl_productos").Controls.Cast<Control>().Single(b => b.Text.StartsWith(p)), "OnClick", EventArgs.Empty);
            return r;
        }
        private static Nota_restaurant_producto Linea(Nota_restaurant r, long producto) =>
            r.nota.Controls.Find("resumen_body", true)[0].Controls.OfType<Nota_restaurant_producto>().Single(l => l.FK_Producto == producto);
        /// <summary>
        /// The total label's text, compared against currency strings formatted with the current
        /// culture.
        /// </summary>
        private static string Total(Nota_restaurant_resumen n) => Campo<Label>(n, "lbl_total_cantidad").Text;

        [Fact]
        public void AnInProcessNoteWithItsCustomerIsReopenedInTheRestaurantTill()
        {
            long nota = Notas.New(Jornadas.Current, 1, 1);
            Notas.SetCliente(nota, -1);
            Notas.AddProducto(nota, 1, 1);
            // The note is stored as in process, so the in-process search lists it.
            Notas.SaveEnProceso(nota);
            var f = Principal();
            // Set after the form is built and before the handler, so the chosen note opens in the
            // restaurant container.
            Ajustes.tipoNota = 3;
            Dialogos(() => Call(f, "enProcesoToolStripMenuItem_Click", null, EventArgs.Empty), d =>
            {
                var grid = Campo<DataGridView>(d, "dataGridBucarNotas");
                // Cleared first so only the wanted row is selected when the dialog's select button
                // runs.
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(x => (long)x.Cells["PK_NOTA"].Value == nota).Selected = true;
                Call(d, "btnSeleccionar_Click", null, EventArgs.Empty);
            });
            var r = Campo<Nota_restaurant>(f, "uc_nota_restaurant_contenedor").nota;
            // Key and customer compared together, so a note reopened without its customer fails.
            Assert.Equal((nota, (long?)-1), (r.PK_Nota, r.PK_Cliente));
        }

        [Fact]
        public void AProductFromTheRestaurantPickerEnablesTheNotesFooter()
        {
            var r = Restaurante(Principal(), "Capuchino");
            Assert.True(r.nota.HasConceptos);
            Assert.True(Campo<Control>(r, "btn_pagar").Enabled);
            Assert.True(Campo<Control>(r, "btn_guardar").Enabled);
        }

        [Fact]
        public void ALineSentToTheKitchenIsCancelledWhenALevelOneEmployeeAuthorisesItsRemoval()
        {
            var f = Principal();
            var r = Restaurante(f, "Capuchino", "Galleta");
            // Sending the lines to the kitchen asks for confirmation, answered Yes.
            TestUi.Answer(DialogResult.Yes, () => Call(f, "uc_nota_restaurant_contenedor_setComanda", null, EventArgs.Empty));
            long detalle = Linea(r, 2).FK_Detalle;
            Assert.Equal("True", Scalar("select Enviado from VTS_Notas_detalle where PK_Detalle=" + detalle));
            // Product 2 is the Galleta line, the one to remove.
            Linea(r, 2).Seleccionado = true;
            Dialogos(() => Call(f, "uc_nota_restaurant_contenedor_removerSeleccion", null, EventArgs.Empty), d =>
            {
                // Removing a sent line asks for confirmation and then an authorisation, given by
                // employee 1 with code 1234.
                if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.Yes;
                else if (d is frm_capturar_huella)
                {
                    Campo<ComboBox>(d, "cmb_empleados").SelectedValue = 1L;
                    Campo<Codigo>(d, "codigoEmpleado").Texto = "1234";
                    Call(d, "btn_aceptar_Click", null, EventArgs.Empty);
                }
            });
            Assert.Equal("True", Scalar("select Cancelado from VTS_Notas_detalle where PK_Detalle=" + detalle));
            // Both lines together total 116 + 58 = 174; cancelling the 58 line leaves 116.
            Assert.Equal(116m.ToString("C2"), Total(r.nota));
        }

        [Fact]
        public void LinesMovedToANewAccountLeaveEachTabWithItsOwnTotal()
        {
            var f = Principal();
            var r = Restaurante(f, "Capuchino", "Galleta");
            var vieja = r.nota;
            Linea(r, 2).Seleccionado = true;
            // The selected line moves to a new account, and r.nota now refers to that new tab.
            Call(f, "uc_nota_restaurant_contenedor_setMove", null, EventArgs.Empty);
            Assert.NotSame(vieja, r.nota);
            // The new tab holds only the moved line of 58; the old one keeps the 116 line.
            Assert.Equal(58m.ToString("C2"), Total(r.nota));
            Assert.Equal(116m.ToString("C2"), Total(vieja));
        }

        [Fact]
        public void ADeliveryNotePickedFromTheDeliveryAccountsIsOpenInTheTill()
        {
            long nota = Notas.New(Jornadas.Current, 1, 1);
            Notas.AddProducto(nota, 1, 1);
            // The note gets delivery address 1 and is hidden, as delivery notes are kept out of
            // the till's tabs.
            Database.executeQuery("update VTS_Notas set FK_Direccion_Entrega=1, Visible=0 where PK_Nota=" + nota);
            var f = Principal();
            Ajustes.tipoNota = 3;
            Dialogos(() => Call(f, "btn_cuentasDomicilio_onClick", null, EventArgs.Empty), d =>
            {
                var grid = Campo<DataGridView>(d, "dataGridNotas");
                // The delivery list shows each folio as NOTA followed by the note key.
                int fila = grid.Rows.Cast<DataGridViewRow>().Single(x => x.Cells["Folio"].Value.ToString() == "NOTA " + nota).Index;
                Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, fila));
                // If the double click did not close the dialog, it is cancelled so its modal loop
                // ends.
                if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel;
            });
            var r = Campo<Nota_restaurant>(f, "uc_nota_restaurant_contenedor");
            Assert.Equal(nota, r.nota?.PK_Nota);
            // Opening the delivery note makes it visible again.
            Assert.Equal("True", Scalar("select Visible from VTS_Notas where PK_Nota=" + nota));
        }

        [Fact]
        public void AWaiterScreenOrderSplitByPersonMakesANoteForEachWithItsLines()
        {
            var f = Principal();
            // The highest key before the order, so the checks see only notes the order creates.
            long antes = long.Parse(Scalar("select ifnull(max(PK_Nota),0) from VTS_Notas"));
            string datagrama = "{\"Pedido\":{\"Separado\":true,\"FK_Empleado\":1,\"Empleado\":\"Ana\",\"Tag\":\"M8\",\"Detalle\":[" +
                "{\"PK_Detalle\":1,\"Persona\":\"1\",\"Cantidad\":1,\"FK_Producto\":1,\"Precio\":116,\"FK_Empleado\":1,\"Pkey\":\"b1\"}," +
                "{\"PK_Detalle\":2,\"Persona\":\"2\",\"Cantidad\":3,\"FK_Producto\":2,\"Precio\":58,\"FK_Empleado\":1,\"Pkey\":\"b2\"}]}}\0\0";
            Call(f, "ResolverPp", welretec.Consultas.InternalFunctions.solvePP(datagrama));
            // Lines ordered by note, as product:quantity: person 1 gets product 1 once, person 2
            // product 2 three times.
            Assert.Equal("1:1 2:3", Scalar("select group_concat(FK_Producto||':'||cast(Cantidad as int),' ') from (select FK_Producto,Cantidad from VTS_Notas_detalle where FK_Nota>" + antes + " order by FK_Nota)"));
            Assert.Equal("2", Scalar("select count(distinct FK_Nota) from VTS_Notas_detalle where FK_Nota>" + antes));
        }

        [Fact]
        public void TheTillIsLockedByTheShiftsCashierAndUnlockedByHimOrAnAdministrator()
        {
            var f = Principal();
            // Employee 1 is the shift's cashier, so his code locks the till.
            Autoriza(1, "1234", () => Call(f, "btn_Lock_onClick", null, EventArgs.Empty));
            Assert.True(Ajustes.Locked);
            // While locked, the menu's new-note button is disabled.
            Assert.False(Campo<Control>(f, "btn_menuAddNota").Enabled);

            var mensajes = new List<string>();
            // Employee 2 has level 2 and did not lock the till, so the unlock is refused with one
            // message.
            Autoriza(2, "5678", () => Call(f, "btn_UnLock_onClick", null, EventArgs.Empty), mensajes);
            Assert.Single(mensajes);                                   // neither the locker nor level 1
            Assert.True(Ajustes.Locked);

            Autoriza(1, "1234", () => Call(f, "btn_UnLock_onClick", null, EventArgs.Empty));
            Assert.False(Ajustes.Locked);
            Assert.True(Campo<Control>(f, "btn_menuAddNota").Enabled);
        }

        [Fact]
        public void WithTheReminderOnACashFundOverTheLimitBlocksTheTillUntilTheReminderLeadsToAWithdrawal()
        {
            var f = Principal();
            var botonNota = Campo<Control>(f, "btn_menuAddNota");
            // A lazy query, evaluated afresh each time it is enumerated, so it sees reminder
            // windows opened later.
            var avisos = Application.OpenForms.OfType<frm_recordatorio_retiro_notificacion>();
            // a new shift with a fund of 750 from the menu; the withdrawal, when asked, of 300; Ana authorises both
            Action<Form> responde = d =>
            {
                if (d is frm_turno_new)
                {
                    Campo<welretecUserControls.TextBox>(d, "txt_efectivo_caja").Texto = "750";
                    // The employee is assigned before accept, and that assignment is what the
                    // authorisation dialog answers.
                    Call(d, "btn_asignar_empleado_Click", null, EventArgs.Empty);
                    Call(d, "btn_aceptar_Click", null, EventArgs.Empty);
                }
                else if (d is frm_capturar_huella)
                {
                    Campo<ComboBox>(d, "cmb_empleados").SelectedValue = 1L;
                    Campo<Codigo>(d, "codigoEmpleado").Texto = "1234";
                    Call(d, "btn_aceptar_Click", null, EventArgs.Empty);
                }
                else if (d is frm_efectivo_retiro)
                {
                    Campo<welretecUserControls.TextBox>(d, "textBoxCantidadRetiro").Texto = "300";
                    Call(d, "btnSeleccionar_Click", null, EventArgs.Empty);
                }
                else if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.OK;
            };
            // Closes the current shift, then opens a new one with a fund of 750 from the menu.
            Action fondo = () => { Assert.True(Jornadas.Close()); Dialogos(() => Call(f, "nuevoTurnoToolStripMenuItem1_Click", null, EventArgs.Empty), responde); };

            fondo();                                                    // reminder off: nothing happens
            Assert.True(botonNota.Enabled);
            Assert.Empty(avisos);

            Ajustes.IsCashLockReminderActive = true;
            // A limit of 500 makes the fund of 750 exceed it.
            Ajustes.CurrentCashLock = 500;
            try
            {
                fondo();
                Assert.False(botonNota.Enabled);
                // Waits up to 100 × 20 ms, two seconds, for the reminder, pumping messages so it
                // can appear.
                for (int i = 0; i < 100 && !avisos.Any(); i++) { Thread.Sleep(20); Application.DoEvents(); }
                var aviso = avisos.Single();
                Dialogos(() => Call(aviso, "btnAceptar_Click", null, EventArgs.Empty), responde);
                // The fund of 750 less the withdrawal of 300 gives 450.
                Assert.Equal(450m, welretec.Services.Globals.CurrentCash);
                Assert.True(botonNota.Enabled);
                Assert.True(aviso.IsDisposed);
            }
            finally { Ajustes.IsCashLockReminderActive = false; }
        }

        [Fact]
        public void WithoutALicenceKeyTheStartAsksForOneAndWithNoServiceTheTillDoesNotStart()
        {
            // the public address answers (a connection), the licence service does not (no endpoint here)
            var ip = new HttpListener();
            // A local listener on a fixed port plays the public address service.
            ip.Prefixes.Add("http://127.0.0.1:18733/");
            ip.Start();
            new Thread(() => { while (ip.IsListening) try { var c = ip.GetContext(); var b = Encoding.UTF8.GetBytes("127.0.0.1"); c.Response.OutputStream.Write(b, 0, b.Length); c.Response.Close(); } catch { } }) { IsBackground = true }.Start();
            // Kept to be restored in the finally block.
            string urlIp = Ajustes.urlIpPublica;
            Ajustes.urlIpPublica = "http://127.0.0.1:18733/ip";
            Ajustes.licenseKey = "";
            var mensajes = new List<string>();
            var licencias = 0;
            var f = Principal();
            int salidas;
            try
            {
                salidas = Arranca(f, d =>
                {
                    if (d.GetType().Name == "MessageBoxForm") { mensajes.Add(Campo<string>(d, "msgbox_text")); d.DialogResult = DialogResult.OK; }
                    else if (d is frm_activar_licencia && licencias++ == 0) Call(d, "validar_licencia", "LICENCIA-DE-PRUEBA");
                    else if (d is frm_activar_licencia) d.DialogResult = DialogResult.Cancel;
                    else if (d is frm_mensaje_licencia) Call(d, "btnReiniciarPoint_Click", null, EventArgs.Empty);
                });
            }
            finally { ip.Stop(); Ajustes.urlIpPublica = urlIp; }
            // Exactly one Application.Exit reached the guard window.
            Assert.Equal(1, salidas);
            Assert.Equal(2, licencias);                                // asked, failed, asked again
            Assert.Contains(mensajes, m => m.Contains("no tiene una licencia activa"));
            Assert.Contains(mensajes, m => m.Contains("No se encontró una licencia válida"));
            // The failed key is not stored.
            Assert.Equal("", Ajustes.licenseKey);
            // sync's Reloj property is still null.
            Assert.Null(Campo<object>(f, "sync").GetType().GetProperty("Reloj").GetValue(Campo<object>(f, "sync")));   // the clock, first of the till's jobs, never started
        }

        [Fact]
        public void AKeyNeverVerifiedOnlineDoesNotOpenTheTillOffline()
        {
            // a made key, no network (nothing listens on the public address), a second start of the day, a new install's offline days
            string urlIp = Ajustes.urlIpPublica;
            // Nothing listens on port 1, so the public address cannot be fetched.
            Ajustes.urlIpPublica = "http://127.0.0.1:1/ip";
            Ajustes.licenseKey = "CLAVE-INVENTADA";
            // A last login of today makes this a second start of the day.
            Ajustes.lastLogin = DateTime.Now.ToShortDateString();
            // The setting's default is stored as text, hence the parse.
            Ajustes.offlineDaysLeft = int.Parse((string)Ajustes.Properties["offlineDaysLeft"].DefaultValue);
            var f = Principal();
            int salidas;
            try { salidas = Arranca(f, d => { if (d.GetType().Name == "MessageBoxForm") d.DialogResult = DialogResult.OK; }); }
            finally { Ajustes.urlIpPublica = urlIp; Ajustes.licenseKey = ""; }
            Assert.Equal(1, salidas);
            Assert.Null(Campo<object>(f, "sync").GetType().GetProperty("Reloj").GetValue(Campo<object>(f, "sync")));
        }

        // Form1_Load with its splash; a refused start ends in Application.Exit: a window shown first sees it, and keeps the test host running
        private static int Arranca(Form1 f, Action<Form> responde)
        {
            int salidas = 0;
            // Application.Exit raises FormClosing with ApplicationExitCall on open forms;
            // cancelling it on this guard cancels the exit and counts it.
            var guardia = new Form();
            guardia.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { salidas++; e.Cancel = true; } };
            guardia.Show();
            // Form1_Load is called with the form as sender while Dialogos answers the splash and
            // licence dialogs.
            try { Dialogos(() => Call(f, "Form1_Load", f, EventArgs.Empty), responde); }
            finally { guardia.Dispose(); }
            return salidas;
        }

        // The ticket printer is the machine's PDF queue while act runs.
        private static List<string> ImprimeEnPdf(int tickets, Action act)
        {
            // The configured printer is saved and restored after act, even if act throws.
            string impresora = Ajustes.impresoraTicket;
            Ajustes.impresoraTicket = ColaPdf.Impresora;
            // The number of tickets expected is passed along with act.
            try { return ColaPdf.Imprime(tickets, act); }
            finally { Ajustes.impresoraTicket = impresora; }
        }

        [Fact]
        public void TheShiftCutOnAnExistingPrinterPrintsWithoutThePrinterMessage()
        {
            var mensajes = new List<string>();
            // The responder assumes every dialog is a message box and records its text.
            var tickets = ImprimeEnPdf(1, () => Dialogos(() => Call(Principal(), "corteDeCajaToolStripMenuItem_Click", null, EventArgs.Empty),
                d => { mensajes.Add(Campo<string>(d, "msgbox_text")); d.DialogResult = DialogResult.OK; }));
            Assert.Empty(mensajes);
            // The single ticket is the cash cut.
            Assert.Contains(welretec.Consultas.PrintTicketLang.lang_corte_caja, tickets.Single());
        }

        [Fact]
        public void TwoWithdrawalsReprintedGiveOneTicketEach()
        {
            // Two withdrawals, of 111 and 222.
            long[] retiros = { welretec.Repository.Movimientos_de_efectivo.Retiros.New(111, 1), welretec.Repository.Movimientos_de_efectivo.Retiros.New(222, 1) };
            var tickets = ImprimeEnPdf(2, () => Dialogos(() => Call(Principal(), "retirosEfectivoToolStripMenuItem_Click", null, EventArgs.Empty), d =>
            {
                if (d is frm_buscar_retiros_efectivo b)
                {
                    // Only the rows of the two new withdrawals stay selected before accepting.
                    foreach (DataGridViewRow r in Campo<DataGridView>(b, "dataGridBuscarRetiros").Rows) r.Selected = retiros.Contains((long)r.Cells["PK_Retiro"].Value);
                    Call(b, "btnAceptar_Click", null, EventArgs.Empty);
                }
                else d.DialogResult = DialogResult.OK;
            }));
            // Each ticket is mapped to the withdrawal whose folio it carries; Single fails if a
            // ticket names neither, and sorting makes the check independent of print order.
            Assert.Equal(retiros, tickets.Select(t => retiros.Single(r => t.Contains(welretec.Consultas.PrintTicketLang.lang_folio + " " + r + "\n"))).OrderBy(r => r));
        }
    }
}
