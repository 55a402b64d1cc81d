/*
 * Tests the sales forms of the point-of-sale application, with each form shown and driven through
 * its own private event handlers. The handlers are reached by reflection, and the modal dialogs
 * they open are answered from a WinForms timer. Only results visible in the database are asserted:
 * payments, open notes, discount totals, customer balances, returns. SalesDb is the xUnit class
 * fixture, built once for the whole class. It adds the employees, customers, promotions and the
 * open shift, and each test then makes its own notes on that shift, so tests do not share notes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using welretec;
using welretec.Repository.Catalogos;
using welretec.Repository.Catalogos.Cliente;
using welretec.Repository.Inventario;
using welretec.Repository;
using welretec.Repository.Ventas;
using Xunit;
using static welretec.Consultas.Resultados;
using Pagos = welretec.Repository.Ventas.Pagos;

namespace Point.Tests
{
    // Part004Database plus: a position for the employees, a customer Eva (-2), Beto (level 2, up to 5 % discount, code 5678), an automatic
    // 10 % promotion on the Capuchino and a 20 % one on the Galleta to pick by hand (every day, every hour), an open shift.
    public class SalesDb : Part004Database
    {
        /// <summary>
        /// Id of the shift opened in the constructor; every note made by Nota belongs to it.
        /// </summary>
        public readonly long Turno;

        /// <summary>
        /// xUnit builds this fixture once for the class, so these inserts run once and their
        /// primary keys (1 and 2 for the promotions, -2 for Eva) are fixed for every test.
        /// </summary>
        public SalesDb()
        {
            // A JSON array of the 24 hours as strings, from "0" to "23".
            string horas = "[" + string.Join(",", Enumerable.Range(0, 24).Select(h => "\"" + h + "\"")) + "]";
            // A JSON object mapping each weekday key "0" to "6" to the full hour array, so both
            // promotions are valid at any moment the tests run.
            string horario = "{" + string.Join(",", Enumerable.Range(0, 7).Select(d => "\"" + d + "\":" + horas)) + "}";
            Database.executeQuery(@"
                insert into CTL_Puestos(PK_Puesto,Puesto) values (1,'Cajero');
                update CTL_Empleados set FK_Puesto=1, H_Entrada='08:00', H_Salida='18:00';
                insert into CTL_Empleados(PK_Empleado,Nombre,Apellidos,FK_Puesto,H_Entrada,H_Salida,Nivel_autorizacion,codigo_autorizacion,max_desc) values (2,'Beto','Luna',1,'08:00','18:00',2,5678,5);
                insert into CLT_Clientes(PK_CLIENTE,Nombre,Apellidos,FK_Sexo,FK_Ciudad,FK_Estado,FK_Pais) values (-2,'Eva','Rios',1,1,1,1);
                insert into SYS_Tipos_promos(PK_Tipo_promo,Nombre,Nombre_corto) values (3,'Descuento','DESC');
                insert into CTL_Promos(PK_Promo,Nombre,Nombre_corto,FK_Tipo_Promo,Fecha_inicio,Fecha_fin,Json_Horarios,Instrucciones,Aplica_auto,Aplica_otras,MaxpTicket,Descuento,Json_Requeridos,Json_Afectados)
                  values (1,'Capuchino 10%','CAP10',3,'2000-01-01','2100-01-01','" + horario + @"','Automatica',1,0,10,10,'{""Promo"":[{""type"":1,""pk"":1,""qty"":1}]}','{""Promo"":[]}'),
                         (2,'Galleta 20%','GAL20',3,'2000-01-01','2100-01-01','" + horario + @"','Pidela en caja',0,0,10,20,'{""Promo"":[{""type"":1,""pk"":2,""qty"":1}]}','{""Promo"":[]}');");
            // Opened after the inserts; Nota needs this shift id.
            Turno = Jornadas.Add(1, 500).idJornada;
        }

        // A note of the open shift with these products (PK, quantity).
        public long Nota(params (long producto, float cantidad)[] lineas)
        {
            // Creates an empty note first and then adds one detail line per tuple, so a product
            // given twice becomes two separate lines (the combo case relies on this).
            long nota = Notas.New(Turno, 1, 1);
            foreach (var l in lineas) Notas.AddProducto(nota, l.producto, l.cantidad);
            return nota;
        }
    }

    // Part 004, sales forms, shown (Xvfb) and driven through their own handlers; the modal dialogs they open
    // (message boxes, employee authorisation, card digits) are answered from a timer.
    [Collection("LocalApplicationData")]
    public class Part004SalesTests : IClassFixture<SalesDb>, IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this list only holds the forms of the
        /// current test.
        /// </summary>
        readonly SalesDb db;
        readonly List<Form> shown = new List<Form>();
        public Part004SalesTests(SalesDb db) { this.db = db; }
        public void Dispose() => shown.ForEach(f => f.Dispose());   // no form is left open for the next tests

        /// <summary>
        /// Registers the form before showing it so Dispose reaches it, then pumps the message queue
        /// so the form's load and shown handlers run before the test touches its controls.
        /// </summary>
        T Show<T>(T f) where T : Form { shown.Add(f); f.Show(); Application.DoEvents(); return f; }
        /// <summary>
        /// Finds only non-public instance methods and passes the form itself as sender. A misspelt
        /// or public handler name gives a null method and fails with NullReferenceException.
        /// </summary>
        static void Call(object o, string handler) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });
        /// <summary>
        /// Reads a control or value by field name, public or not; a wrong type argument fails on
        /// the cast.
        /// </summary>
        static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        /// <summary>
        /// Clears the selection first so the chosen row is the only one selected, whatever the grid
        /// selected on load.
        /// </summary>
        static void Pick(DataGridView g, int row) { g.ClearSelection(); g.Rows[row].Selected = true; }
        /// <summary>
        /// Amount still owed on the note, taken from the first row of its totals.
        /// </summary>
        static decimal Pendiente(long nota) => Notas.GetTotal(nota)[0].Pendiente;
        static float Saldo(long cliente) => Clientes.GetData(cliente).saldo;

        // Runs act; the first visible form of type T it opens is answered once.
        static void Answering<T>(Action<T> answer, Action act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, so it keeps firing while a modal dialog
            // runs its own message loop, and the answer is given inside that dialog.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                // Stopping before answering means a second dialog of the same type is left alone.
                if (f != null) { timer.Stop(); answer(f); }
            };
            timer.Start();
            // The timer is disposed even if act throws, or if no matching dialog ever opened.
            try { act(); } finally { timer.Dispose(); }
        }

        /// <summary>
        /// Answers the employee authorisation dialog by choosing the employee, typing the code and
        /// pressing accept.
        /// </summary>
        static void Authorising(long empleado, string codigo, Action act) => Answering<frm_capturar_huella>(h =>
        {
            Get<ComboBox>(h, "cmb_empleados").SelectedValue = empleado;
            Get<welretecUserControls.Codigo>(h, "codigoEmpleado").Texto = codigo;
            Call(h, "btn_aceptar_Click");
        }, act);

        /// <summary>
        /// Amount and payment type are set after Show so they override whatever the form's load
        /// handler puts in. The type is boxed as long to match the combo's values; in these tests 1
        /// is cash and 2 is card.
        /// </summary>
        frm_pagos Pago(long nota, decimal saldo, int tipo, string cantidad, bool obligatorio = false)
        {
            var f = Show(new frm_pagos { id_nota = nota, saldo = saldo, obligatorio = obligatorio });
            Get<ComboBox>(f, "cmbTipoPago").SelectedValue = (long)tipo;
            Get<TextBox>(f, "txtCantidad").Text = cantidad;
            return f;
        }

        [Fact]
        public void PayANoteInCashWithChange()
        {
            long nota = db.Nota((1, 1), (2, 1));                               // 116 + 58
            // The whole pending amount (174) is passed as the balance, so 200 tendered leaves 200
            // - 174 = 26 as change.
            var f = Pago(nota, Pendiente(nota), 1, "200");
            Assert.Equal(26m.ToString("C2"), Get<Label>(f, "lblCambioValor").Text);
            Call(f, "btnSeleccionar_Click");
            // saldoPendiente is false because the payment covers the whole balance.
            Assert.Equal((DialogResult.OK, 174m, false, 1), (f.DialogResult, f.cantidad_a_pagar, f.saldoPendiente, f.tipo_pago));
            var pago = Pagos.GetbyNota(nota).Single();
            // The stored payment keeps the amount tendered, the change and the net amount
            // separately.
            Assert.Equal((200f, 26f, 174f), (pago.Cantidad_pago, pago.Cantidad_cambio, pago.Importe));
            Assert.DoesNotContain(Notas.GetAbiertas(), n => n.PK_Nota == nota);
        }

        [Fact]
        public void PaymentChecks_AmountMissingOrNotANumber_ShortOfARequiredTotal_PartialLeavesABalance()
        {
            long nota = db.Nota((2, 2));                                       // 116
            // Empty, non-numeric and negative amounts are each refused without closing the form.
            foreach (var cantidad in new[] { "", "abc", "-5" })
            {
                var f = Pago(nota, 116m, 1, cantidad);
                Call(f, "btnSeleccionar_Click");
                Assert.Equal(DialogResult.None, f.DialogResult);
            }
            var obligatorio = Pago(nota, 116m, 1, "100", obligatorio: true);  // the selected lines must be paid in full
            // The single message box is closed with OK, and the returned list is compared with its
            // expected text.
            Assert.Equal(new[] { "Su pago no es suficiente" }, TestUi.Answer(DialogResult.OK, () => Call(obligatorio, "btnSeleccionar_Click")));
            // The refused required payment left nothing recorded.
            Assert.Empty(Pagos.GetbyNota(nota));

            var parcial = Pago(nota, 116m, 1, "100");
            Call(parcial, "btnSeleccionar_Click");
            Assert.Equal((DialogResult.OK, true), (parcial.DialogResult, parcial.saldoPendiente));
            // 116 - 100 = 16 is still owed after the partial payment.
            Assert.Equal(16m, Pendiente(nota));
        }

        [Fact]
        public void PayByCardRecordsTheDigits_AndItsCancellationIsRefusedWithoutATerminal()
        {
            long nota = db.Nota((1, 1));
            // Type 2 is card; accepting it opens the card-digits dialog, which the timer fills in.
            var f = Pago(nota, 116m, 2, "116");
            Answering<frm_captura_tc>(tc =>
            {
                Get<welretecUserControls.TextBox>(tc, "txtCVC").Texto = "4242";
                Call(tc, "btnSeleccionar_Click");
            }, () => Call(f, "btnSeleccionar_Click"));
            Assert.Equal((DialogResult.OK, 2), (f.DialogResult, f.tipo_pago));
            Assert.Equal("4242", Pagos.GetbyNota(nota).Single().Tarjeta);

            // Cancel a payment: pick it, then return it to the card through the terminal (none is connected here).
            var sel = Show(new frm_pagos_seleccionar { id_nota = nota });
            Pick(Get<DataGridView>(sel, "dataGridSeleccionarPagos"), 0);
            Call(sel, "btnSeleccionar_Click");
            var pago = sel.lns.Single();
            // Built directly with the payment key, note, amount and employee 1, the way the
            // cancellation path passes them.
            var gen = new frm_generando_pago(pago.PK_Pago, nota, (decimal)pago.Importe, Empleados.GetbyId(1)[0]);
            // Showing it tries the terminal, so the message box arrives during Show and is closed
            // with OK.
            Assert.Contains("No terminal connected", TestUi.Answer(DialogResult.OK, () => Show(gen)).Single());
            Assert.Equal(DialogResult.Abort, gen.DialogResult);
            // An aborted return leaves the payment not cancelled.
            Assert.False(Pagos.GetbyNota(nota).Single().Cancelado);

            // Cancel the note from the list: its card payment is not returned, so the note is not cancelled either.
            var notas = Show(new frm_notas_seleccionar { typeAction = 2 });
            var grid = Get<DataGridView>(notas, "dataGridBucarNotas");
            Pick(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["PK_NOTA"].Value == nota).Index);
            // Two answers run at once: the timer handles the authorisation dialog, while TestUi
            // answers Yes to the confirmation.
            Authorising(1, "1234", () => TestUi.Answer(DialogResult.Yes, () => Call(notas, "btnSeleccionar_Click")));
            // The note stays not cancelled because its card payment could not be returned.
            Assert.Equal("NO", Notas.GetInfo(nota).Single().CANCELADO);
        }

        [Fact]
        public void PayPartOfANoteWithTheCustomersAdvance()
        {
            long nota = db.Nota((1, 1));
            Notas.SetCliente(nota, -2);
            // Gives Eva an advance of 50 that the form below can spend.
            Anticipos.New(50, 1, 1, -2);
            var f = Show(new frm_anticipo_aplicar { cliente = "Eva Rios", pk_cliente = -2, pk_nota = nota, saldo_disponible = 50, saldo_pendiente_a_pagar = 116 });
            var cantidad = Get<TextBox>(f, "txtCantidad");
            Assert.Equal("50.00", cantidad.Text);                              // what the balance covers
            cantidad.Text = "60";                                              // more than the balance: refused
            // Asking for 60 against a balance of 50 shows this error and leaves the form open.
            Assert.Equal(new[] { "Error al confirmar el cargo por anticipo." }, TestUi.Answer(DialogResult.OK, () => Call(f, "btnSeleccionar_Click")));
            cantidad.Text = "50";
            Call(f, "btnSeleccionar_Click");
            Assert.Equal(DialogResult.OK, f.DialogResult);
            // 116 - 50 = 66 is still owed on the note.
            Assert.Equal(66m, Pendiente(nota));
            Assert.Equal(0f, Saldo(-2));                      // the balance is used up

            // A new advance: 1, 5, 0 on the keypad, then one digit erased: 15 is the amount kept.
            var nuevo = Show(new frm_anticipo_new());
            // The digit buttons are found by name anywhere inside the keypad control, and clicking
            // them types 1, 5, 0 in that order.
            foreach (var k in "150") ((Button)Get<welretecUserControls.Numeros>(nuevo, "numerosPago").Controls.Find("btn_" + k, true)[0]).PerformClick();
            // Erasing the last digit turns 150 into 15.
            Call(nuevo, "btnBorrarDigito_Click");
            Assert.Equal(15f, nuevo.cantidad_anticipo);
        }

        [Fact]
        public void DiscountAuthorisedByAnEmployeeWithinTheirLevel()
        {
            long nota = db.Nota((1, 1));
            var f = Show(new frm_promociones_descuento());
            var txt = Get<TextBox>(f, "txtDescuento");
            txt.Text = "abc";
            Call(f, "btnSeleccionar_Click");                                   // no authorisation asked
            Assert.Equal(DialogResult.None, f.DialogResult);
            txt.Text = "10";
            List<string> cajas = null;
            // Beto's maximum is 5 %, so asking for 10 % after his valid code is refused with a
            // message.
            Authorising(2, "5678", () => cajas = TestUi.Answer(DialogResult.OK, () => Call(f, "btnSeleccionar_Click")));
            Assert.Contains("No cuenta con los permisos", cajas.Single());     // Beto may give up to 5 %
            Assert.Equal(DialogResult.None, f.DialogResult);
            Authorising(1, "1234", () => Call(f, "btnSeleccionar_Click"));     // Ana is an administrator
            // The form reports the percentage in two fields and keeps the authorising employee,
            // Ana (PK 1).
            Assert.Equal((DialogResult.OK, 10m, 10m, 1L), (f.DialogResult, f.porcentaje, f.pDescuento, f.empleado.PK_Empleado));

            var linea = Notas.GetDetalle(nota).Single();                      // as Form1 applies it
            // Applied the way the till does it. 10 % of the 116 line gives 11.6.
            Assert.True(Notas.SetDescuento(linea.PK_Detalle, 0, f.porcentaje, linea, f.empleado.PK_Empleado));
            Assert.Equal(11.6m, Notas.GetTotal(nota)[0].Descuento);
        }

        [Fact]
        public void AnAutomaticPromotionIsAppliedBeforePaying_AndOneIsPickedFromTheList()
        {
            long nota = db.Nota((1, 2), (2, 1));
            // Constructing the form with promotion 1 applies it to the note at once, before
            // anything is clicked.
            var f = Show(new frm_agregaPromos(nota, new List<long> { 1 }));
            Assert.Equal(23.2m, Notas.GetTotal(nota)[0].Descuento);         // 10 % of the two Capuchinos
            Assert.Equal("Capuchino 10%", Get<DataGridView>(f, "dataGridPromos").Rows[0].Cells[0].Value);
            Assert.Contains(23.2m.ToString("C2"), Get<Label>(f, "lbl_status").Text);

            var sel = Show(new frm_promociones_seleccionar());                // lists the promotions that are not automatic
            var grid = Get<DataGridView>(sel, "dataGridBucarPromociones");
            Assert.Equal("Galleta 20%", grid.Rows.Cast<DataGridViewRow>().Single().Cells["Nombre"].Value);
            Pick(grid, 0);
            Call(sel, "btnSeleccionar_Click");
            // The chosen promotion key comes back as the string "2".
            Assert.Equal((DialogResult.OK, "2"), (sel.DialogResult, sel.lps));
            Promos.Aplicar(nota, sel.lps);                                     // as Form1 does (DB_Querys.AplicaPromos)
            // The 20 % of one Galleta (58) adds 11.6 to the 23.2 already given.
            Assert.Equal(23.2m + 11.6m, Notas.GetTotal(nota)[0].Descuento);

            // A percentage promotion (type 1) takes its 10 % of the line, not the whole line.
            Database.executeQuery(@"insert into SYS_Tipos_promos(PK_Tipo_promo,Nombre,Nombre_corto) values (1,'Porcentaje','PORC');
                insert into CTL_Promos(PK_Promo,Nombre,Nombre_corto,FK_Tipo_Promo,Fecha_inicio,Fecha_fin,Json_Horarios,Instrucciones,Aplica_auto,Aplica_otras,MaxpTicket,Descuento,Json_Requeridos,Json_Afectados)
                  select 3,'Galleta 10%','GAL10',1,Fecha_inicio,Fecha_fin,Json_Horarios,Instrucciones,0,0,10,10,Json_Requeridos,Json_Afectados from CTL_Promos where PK_Promo=2;");
            // Two Galletas at 58 each; promotion 3 copies promotion 2 but is typed as a
            // percentage.
            long galletas = db.Nota((2, 2));                                    // 116
            Promos.Aplicar(galletas, "3");
            // 10 % of 116 is 11.6, not the whole line.
            Assert.Equal(11.6m, Notas.GetTotal(galletas)[0].Descuento);

            // A combo over a classification counts every line of a product: two single Capuchinos and two Galletas take it.
            Database.executeQuery(@"insert into SYS_Tipos_promos(PK_Tipo_promo,Nombre,Nombre_corto) values (8,'Combo','COMBO');
                insert into CTL_Promos(PK_Promo,Nombre,Nombre_corto,FK_Tipo_Promo,Fecha_inicio,Fecha_fin,Json_Horarios,Instrucciones,Aplica_auto,Aplica_otras,MaxpTicket,Descuento,Json_Requeridos,Json_Afectados)
                  select 4,'Combo 10%','COMBO10',8,Fecha_inicio,Fecha_fin,Json_Horarios,Instrucciones,1,0,10,10,'{""Promo"":[{""type"":2,""pk"":1,""qty"":2}]}',Json_Afectados from CTL_Promos where PK_Promo=2;");
            long combo = db.Nota((1, 1), (1, 1), (2, 2));
            // Promotion 4 is deleted even if applying it fails, so it is not left in the shared
            // database for LoadPromos at the till below or for later tests.
            try { Promos.AplicaAutomaticas(combo, new List<long> { 4 }); }
            finally { Database.executeQuery("delete from CTL_Promos where PK_Promo=4"); }
            // The combo gives 11.6 on this note.
            Assert.Equal(11.6m, Notas.GetTotal(combo)[0].Descuento);

            // The till, paying a whole restaurant note: the automatic promotion is applied first, and the amount asked is what is left.
            f.Close();                                                         // the list above is done
            // Note type 3 is the restaurant note the till uses for this payment path.
            welretec.Properties.Settings.Default.tipoNota = 3;
            // Loads the automatic promotions from the database, so only promotion 1 is active for
            // this till.
            var till = new Form1 { promosAutomaticas = welretec.Services.Promos.LoadPromos(), HasPromosAutos = true };
            Call(till, "btn_menuAddNota_onClick");
            // agregarProducto is private and takes the product key as a long.
            typeof(Form1).GetMethod("agregarProducto", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(till, new object[] { 1L });
            decimal saldo = 0;
            // Three dialogs are nested: TestUi answers the message box, the promotions form is
            // accepted, and the payment form records the balance it was given and is then
            // cancelled.
            Answering<frm_agregaPromos>(a => Call(a, "btnAceptar_Click"), () => Answering<frm_pagos>(p => { saldo = p.saldo; p.DialogResult = DialogResult.Cancel; },
                () => TestUi.Answer(DialogResult.OK, () => Call(till, "uc_nota_restaurant_contenedor_setPago"))));
            // One Capuchino at 116 less its automatic 10 % leaves 104.4 to pay.
            Assert.Equal(116m - 11.6m, saldo);
        }

        [Fact]
        public void AReturnOfAPaidNote_IsGivenAsBalanceAndCanBeCancelled()
        {
            // Three Galletas at 58 make 174, paid in full for customer -1 below.
            long nota = db.Nota((2, 3));                                       // 174, paid
            Notas.SetCliente(nota, -1);
            Assert.True(Pagos.Set(nota, 174m, 174m, -1));
            // Balance before the return, so only the change caused by the return is measured.
            decimal saldo = (decimal)Saldo(-1);

            // typeAction 6 opens the list for picking a note to return.
            var notas = Show(new frm_notas_seleccionar { typeAction = 6 });
            var grid = Get<DataGridView>(notas, "dataGridBucarNotas");
            Pick(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["PK_NOTA"].Value == nota).Index);
            Call(notas, "btnSeleccionar_Click");
            Assert.Equal((DialogResult.OK, nota), (notas.DialogResult, notas.lns[0].PK_NOTA));

            var dev = Show(new frm_detalle_notas(nota));
            var detalle = Get<DataGridView>(dev, "dg_detalle");
            // Ends any edit in progress so the value set next is not overwritten.
            detalle.EndEdit();
            // One unit of the first line is returned.
            detalle.Rows[0].Cells["Devolucion"].Value = "1";
            Authorising(1, "1234", () => Call(dev, "btnAceptar_Click"));
            Assert.Equal(DialogResult.OK, dev.DialogResult);
            var devolucion = Devoluciones.Get(DateTime.Today, DateTime.Today).Single(d => d.FK_Nota == nota);
            // The returned Galleta adds 58 to the customer's balance.
            Assert.Equal(58m, (decimal)Saldo(-1) - saldo);  // one Galleta back as balance

            var cancelar = Show(new frm_devoluciones_cancelar(Empleados.GetbyId(1)[0]));
            // The return just made is expected as the first row of the list.
            Pick(Get<DataGridView>(cancelar, "dataGridDevoluciones"), 0);
            TestUi.Answer(DialogResult.Yes, () => Call(cancelar, "btn_agregar_Click"));
            // The same return is now marked cancelled.
            Assert.True(Devoluciones.Get(DateTime.Today, DateTime.Today).Single(d => d.PK_Devolucion == devolucion.PK_Devolucion).Cancelado);
        }

        [Fact]
        public void PickACustomer()
        {
            var f = Show(new frm_cliente_select("zzz"));
            // A search with no matches shows the no-results label.
            Assert.True(Get<Label>(f, "lblSinResultados").Visible);
            // Adding with no row selected only shows a message.
            Assert.Equal(new[] { "Seleccione un cliente" }, TestUi.Answer(DialogResult.OK, () => Call(f, "btnAgregar_Click")));
            Get<TextBox>(f, "txtBuscarCliente").Text = "Luis";
            Call(f, "btnBuscarCliente_Click");
            Pick(Get<DataGridView>(f, "dataGridClientes"), 0);
            Call(f, "btnAgregar_Click");
            // The search for Luis finds customer -1, whose surname is Paz.
            Assert.Equal((DialogResult.OK, -1L, "Paz"), (f.DialogResult, f.clienteResult.PK_Cliente, f.clienteResult.Apellidos));
        }
    }
}
