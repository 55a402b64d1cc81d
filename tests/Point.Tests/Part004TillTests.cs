/*
 * Builds a shared database fixture and drives the till's WinForms screens end to end: each test
 * shows a form, sets its controls through fields read by reflection, invokes its event handlers by
 * name, then checks the repositories or the form's public results. A modal window blocks the
 * handler that opened it, so a 50 ms Windows Forms timer answers it from inside the modal loop.
 * Answering handles typed forms such as the authorisation dialog, and TestUi.Answer handles
 * message boxes and returns their texts. xUnit builds TillDb once for the class but a new test
 * instance for each test, and that instance's Dispose disposes the forms it showed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using welretec;
using welretec.Repository.Movimientos_de_efectivo;
using welretec.Repository.Ventas;
using Xunit;
using static welretec.Consultas.Resultados;

namespace Point.Tests
{
    // The working day of PrintDb, plus: an authorisation code for Ana, a meter, and a second (closed) shift with
    // a paid-then-cancelled note, a credit note with a price change and an in-process note.
    public class TillDb : PrintDb
    {
        public long Cancelada, Credito, Proceso;

        public TillDb()
        {
            // The UPDATE has no WHERE, so every seeded employee gets position 1, code 1234 and
            // level 1. The meter starts at 1000, so the meter test's reading of 1050 means a
            // production of 50.
            Sql("INSERT INTO CTL_Puestos (PK_Puesto, Puesto) VALUES (1, 'Cajero')",
                "UPDATE CTL_Empleados SET FK_Puesto = 1, codigo_autorizacion = 1234, Nivel_autorizacion = 1",
                "INSERT INTO LEC_Tipo_Lectura (PK_Tipo_Lectura, Nombre) VALUES (1, 'Garrafon')",
                "INSERT INTO LEC_Medidores (PK_Medidor, FK_Tipo_Lectura, Nombre, Descripcion, Contador_act) VALUES (1, 1, 'M1', 'Llenadora', 1000)",
                "INSERT INTO LEC_Afectaciones (FK_Producto, cantidad, FK_Tipo_lectura) VALUES (1, 1, 1)");
            // The three notes below go into this new shift j, which is closed again at the end.
            long j = Jornadas.Add(1, 0).idJornada;
            Cancelada = Notas.New(j, 10, 1);
            Notas.AddProducto(Cancelada, Cafe, 1);
            // The note is paid in full, 35.5, before employee 1 cancels it; report 2 must show
            // that employee as the one who cancelled it.
            welretec.Repository.Ventas.Pagos.Set(Cancelada, 35.5m, 35.5m, 1);
            Notas.Cancelar(Cancelada, 1);
            Credito = Notas.New(j, 11, 1);
            Notas.SetCliente(Credito, 1);
            // AddProducto returns the detail whose PK_Detalle gets the price adjustment to 20 on
            // the two breads; report 4 expects that 20 under "nuevo" for this note.
            Notas.SetAjustePrecio(Notas.AddProducto(Credito, Pan, 2).PK_Detalle, Credito, 20, 1);
            Notas.SaveCredito(Credito);
            Proceso = Notas.New(j, 12, 1);
            Notas.SetCliente(Proceso, 1);
            Notas.AddProducto(Proceso, Cafe, 1);
            // Left in process with one coffee; report 12 lists it under a note text built from
            // this id.
            Notas.SaveEnProceso(Proceso);
            // The shift is closed before the day because closing a day fails while a shift is
            // open, as the first test shows.
            Jornadas.Close();
            DiaLaboral.Close();
        }
    }

    // Part 004, till forms: shifts, cash withdrawals and payments, reprint searches, reports, meters, attendance.
    // The forms are shown (Xvfb) and driven through their own handlers; modal dialogs they open are answered from a timer.
    [Collection("LocalApplicationData")]
    public class Part004TillTests : IClassFixture<TillDb>, IDisposable
    {
        readonly TillDb db;
        /// <summary>
        /// Each form opened through Show; all are disposed after each test, so none carries over to
        /// the next.
        /// </summary>
        readonly List<Form> shown = new List<Form>();
        public Part004TillTests(TillDb db) { this.db = db; }
        public void Dispose() => shown.ForEach(f => f.Dispose());

        /// <summary>
        /// DoEvents processes pending window messages, so the form has settled before the test
        /// reads or writes its controls.
        /// </summary>
        T Show<T>(T f) where T : Form { shown.Add(f); f.Show(); Application.DoEvents(); return f; }
        /// <summary>
        /// Finds an instance method by name, public or not. With no arguments it passes (null,
        /// EventArgs.Empty), the sender and e of a click handler; otherwise it passes the given
        /// arguments unchanged. An unknown name makes GetMethod return null, and the call then
        /// throws.
        /// </summary>
        static object Call(object o, string handler, params object[] args) =>
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        /// <summary>
        /// Designer controls are instance fields, so they are read by name and cast to T.
        /// </summary>
        static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        /// <summary>
        /// Selects the one row whose cell in column equals value. Single throws when no row or
        /// several rows match, and object.Equals needs the same boxed type, so a long 5 does not
        /// match an int 5.
        /// </summary>
        static void Pick(DataGridView g, string column, object value)
        {
            g.ClearSelection();
            g.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells[column].Value, value)).Selected = true;
        }

        // Runs act; when a form of type T shows up (a modal dialog act opened), answer is applied to it once.
        static void Answering<T>(Action<T> answer, Action act) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and it still fires while act is
            // blocked in ShowDialog, because the modal loop keeps pumping messages.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Of the visible forms of type T, the last one is the most recently opened.
                var f = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                // The timer stops before answer runs, because answer may open modal windows
                // itself, and further ticks during them would apply it again.
                if (f != null) { timer.Stop(); answer(f); }
            };
            timer.Start();
            // If no T ever appears, act simply returns; either way the timer is disposed.
            try { act(); } finally { timer.Dispose(); }
        }

        // The employee-authorisation dialog answered with Ana and a code.
        static void Authorising(string codigo, Action act) => Answering<frm_capturar_huella>(h =>
        {
            // Employee 1 with the code 1234 that TillDb gave every employee; the last test shows a
            // wrong code being refused.
            Get<ComboBox>(h, "cmb_empleados").SelectedValue = 1L;
            Get<welretecUserControls.Codigo>(h, "codigoEmpleado").Texto = codigo;
            Call(h, "btn_aceptar_Click");
        }, act);

        [Fact]
        public void Shift_OpenedWithAFund_CashWithdrawnAndPaid_WasteRecorded_ThenShiftAndDayClosed()
        {
            var turno = Show(new frm_turno_new());
            Get<welretecUserControls.TextBox>(turno, "txt_efectivo_caja").Texto = "750";
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(turno, "btn_aceptar_Click"))); // no employee yet
            // The refused accept must not have opened a shift.
            Assert.Equal(0, Jornadas.Current);
            Authorising("1234", () => Call(turno, "btn_asignar_empleado_Click"));
            Call(turno, "btn_aceptar_Click");
            Assert.Equal(DialogResult.OK, turno.DialogResult);
            long j = Jornadas.Current;
            // fondo_caja is a float, so the 750 typed in comes back as 750f; the same amount
            // becomes the current cash as a decimal.
            Assert.Equal(750f, Jornadas.GetInfo(j).fondo_caja);
            Assert.Equal(750m, welretec.Services.Globals.CurrentCash);
            Assert.False(DiaLaboral.Close()); // not while the shift is open

            var retiro = Show(new frm_efectivo_retiro());
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(retiro, "btnSeleccionar_Click"))); // amount required
            Get<welretecUserControls.TextBox>(retiro, "textBoxCantidadRetiro").Texto = "120.50";
            Call(retiro, "btnSeleccionar_Click");
            Assert.Equal(DialogResult.OK, retiro.DialogResult);
            // The form only hands back cantidad_efectivo. Storing it for employee 1 gives a row of
            // 120.5 in shift j.
            var r = Retiros.GetbyID(Retiros.New(retiro.cantidad_efectivo, 1)).Single(); // as Form1.retiro_efectivo does
            Assert.Equal((120.5f, j, "Ana Ruiz"), (r.Importe, r.FK_Jornada, r.Empleado));

            var pago = Show(new frm_efectivo_pago());
            Get<welretecUserControls.TextBox>(pago, "txtReferencia").Texto = "LUZ";
            Get<welretecUserControls.TextBox>(pago, "txtComentarios").Texto = "Recibo CFE";
            Get<welretecUserControls.TextBox>(pago, "textBoxCantidadPago").Texto = "80";
            Call(pago, "textBoxCantidadPago_TextoUp", null, null);
            Call(pago, "btnSeleccionar_Click");
            Assert.Equal(DialogResult.OK, pago.DialogResult);
            var p = PagosEfectivo.GetbyID(PagosEfectivo.New(pago.cantidad_efectivo, 1, pago.referencia, pago.comentarios)).Single();
            Assert.Equal((80f, "LUZ", "Recibo CFE", j), (p.Importe, p.Referencia, p.Descripcion, p.FK_Jornada));
            // Only the 120.50 withdrawal was made in shift j, so the cut's total is 120.5; the 80
            // payment is stored separately through PagosEfectivo.
            Assert.Equal(120.5f, Retiros.GetTicket(j).Sum(t => t.Importe)); // what the shift's cut lists

            var merma = Show(new frm_merma_producto());
            Get<welretecUserControls.uc_buscar_producto_standar>(merma, "uc_buscar_producto_standar").Texto = "Pan";
            // With "Pan" typed, adding opens the product search, and its private
            // SeleccionaProducto, called without arguments, picks the product.
            Answering<frm_buscar_producto_standar>(f => f.GetType().GetMethod("SeleccionaProducto", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null),
                () => Call(merma, "btn_agregar_producto_Click"));
            // The first grid row is the product just added; its quantity is set directly in the
            // cell.
            var cantidad = Get<DataGridView>(merma, "metroGridMermas").Rows[0].Cells["Cantidad"];
            cantidad.Value = 0f;
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(merma, "btn_autorizar_Click"))); // quantity must be positive
            cantidad.Value = 2f;
            // With a quantity of 2 the check passes and the authorisation dialog opens; accepting
            // it ends the form with OK.
            Authorising("1234", () => Call(merma, "btn_autorizar_Click"));
            Assert.Equal(DialogResult.OK, merma.DialogResult);
            Assert.True(welretec.Repository.Inventario.Mermas.New(merma.lpm, merma.empleado.PK_Empleado)); // as Form1 does
            // Pan is product 2, and the waste backlog row for shift j holds the 2 entered.
            Assert.Equal(2.0, PrintDb.Sql("select Cantidad from LEC_Mermas_BKL where FK_Producto = 2 and FK_Jornada = " + j));

            Assert.True(Jornadas.Close());
            Assert.True(DiaLaboral.Close());
            // Both closes succeed now that nothing is open, leaving no current shift or day (0).
            Assert.Equal((0L, 0L), (Jornadas.Current, DiaLaboral.Current));
            Assert.NotNull(Jornadas.GetInfo(j).fecha_hora_cierre);
        }

        [Fact]
        public void ReprintSearches_FindTheShiftDayWithdrawalPaymentAndAdvance()
        {
            var corte = Show(new frm_buscar_corte());
            var grid = Get<DataGridView>(corte, "dataGridBuscarCorte");
            // Choosing today and calling the CloseUp handler reloads the grid, where Pick must
            // then find the fixture's shift.
            Get<DateTimePicker>(corte, "dateDia").Value = DateTime.Today;
            Call(corte, "dateDia_CloseUp");
            Pick(grid, "PK_Jornada", db.Jornada);
            Call(corte, "btnSeleccionar_Click");
            // lns holds the selection the form hands back, here only the picked shift.
            Assert.Equal(new[] { db.Jornada }, corte.lns.Select(x => x.PK_Jornada));

            var dia = Show(new frm_buscar_dia_laboral());
            Pick(Get<DataGridView>(dia, "dataGridBuscarDia"), "PK_DIA", db.Dia);
            Call(dia, "btnSeleccionar_Click");
            Assert.Equal(new[] { db.Dia }, dia.lns.Select(x => x.PK_DIA));
            // Setting Checked raises its handler inside act, and the handler refuses tomorrow as
            // the start date with exactly one message box.
            Get<DateTimePicker>(dia, "dateInicio").Value = DateTime.Today.AddDays(1);
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Get<CheckBox>(dia, "checkBoxFechas").Checked = true)); // start after end

            var retiros = Show(new frm_buscar_retiros_efectivo());
            Pick(Get<DataGridView>(retiros, "dataGridBuscarRetiros"), "PK_Retiro", db.Retiro);
            Call(retiros, "btnAceptar_Click");
            // The withdrawal, payment and advance found here are the ones PrintDb seeded: 200,
            // "GAS" and 150 for the client searched by name.
            Assert.Equal(200f, retiros.lista_retiros.Single().Importe);

            var pagos = Show(new frm_buscar_pagos_efectivo());
            Pick(Get<DataGridView>(pagos, "dataGridBuscarPagos"), "PK_Pago_Efectivo", db.PagoEfectivo);
            Call(pagos, "btnAceptar_Click");
            Assert.Equal("GAS", pagos.lista_pagos.Single().Referencia);

            var anticipo = Show(new frm_buscar_anticipo());
            Get<TextBox>(anticipo, "txtBuscar").Text = "Luis";
            Call(anticipo, "btnSeleccionar_Click");
            Assert.Equal((db.Anticipo, 150f), (anticipo.lns.Single().PK_Anticipo, anticipo.lns.Single().Monto));
        }

        // report type -> shift/day it is asked for, the data source and a row it must hold (property = value)
        public static IEnumerable<object[]> Reportes => new[]
        {
            new object[] { 1, "notas", "PK_Nota", "@Nota", "MONTO", 90.8 },
            new object[] { 2, "notas", "PK_Nota", "@Cancelada", "CANCELO", "Ana Ruiz" },
            new object[] { 3, "notas", "PK_Nota", "@Credito", "CLIENTE", "Luis Paz" },
            new object[] { 4, "notas", "nota", "@Credito", "nuevo", 20.0 },
            new object[] { 5, "ventas_categoria_unidades", "Nombre", "Pan", "Cantidad", 3.0 },
            new object[] { 8, "notas", "PK_Nota", "@UsoPropio", "MONTO", 66.0 },
            new object[] { 9, "DS_Devoluciones", "importe", 22.0, "cantidad_prod", 1.0 },
            new object[] { 10, "ventas_categoria_unidades", "Nombre", "Cafe", "Cantidad", 2.0 },
            new object[] { 11, "ventas_categoria_unidades", "Nombre", "Pan", "Cantidad", 1.0 },
            new object[] { 12, "dsNotasEnProceso", "PRODUCTO", "Cafe", "NOTA", "NOTA-@Proceso" },
        };

        /// <summary>
        /// Each data row gives the report type, the data source name, a key property and value that
        /// select one row, and the property and value that row must hold.
        /// </summary>
        [Theory]
        [MemberData(nameof(Reportes))]
        public void Report_OfTheDayWithSales_HoldsItsRows(int tipo, string fuente, string clave, object valorClave, string campo, object valor)
        {
            // Compares values as text: S converts a value to a string and replaces everything from
            // '@' on with the TillDb field of that name. With Proceso = 57, "NOTA-@Proceso"
            // becomes "NOTA-57", and a double 90.8 matches any property whose text is "90.8".
            string S(object v) { var t = Convert.ToString(v); int at = t.IndexOf('@'); return at < 0 ? t : t.Substring(0, at) + typeof(TillDb).GetField(t.Substring(at + 1)).GetValue(db); }
            // The shift and day are set in the initializer, before Show runs the form's load and
            // fills the report.
            var rep = Show(new frm_reportes(tipo) { id_turno = db.Jornada, id_dia = db.Dia });
            var ds = Get<ReportViewer>(rep, "rptViewerGeneral").LocalReport.DataSources.Single(d => d.Name == fuente);
            // Single fails unless exactly one row of the source carries the key.
            var row = ((IEnumerable)ds.Value).Cast<object>().Single(o => S(Prop(o, clave)) == S(valorClave));
            Assert.Equal(S(valor), S(Prop(row, campo)));
        }

        /// <summary>
        /// Reads a public property by name; a name that the row type lacks throws.
        /// </summary>
        static object Prop(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

        [Fact]
        public void MeterReadings_Captured_ThenFoundAndReported()
        {
            var cfg = Show(new frm_configurar_lecturas());
            // Choosing the first reading type and saving turns on reading by shift in the
            // settings.
            Get<ComboBox>(cfg, "cmb_tipo_lectura").SelectedIndex = 0;
            Call(cfg, "btnGuardar_Click");
            Assert.True(welretec.Properties.Settings.Default.lecturaByJornada); // by shift

            var captura = Show(new frm_captura_lectura { id_empleado_autoriza = 1, id_jornada = db.Jornada, id_dia = db.Dia });
            // The first meter's new reading of 1050, against its counter of 1000, is the
            // production of 50 checked at the end.
            Get<DataGridView>(captura, "dataGridUltimasLecturas").Rows[0].Cells["Nueva_lectura"].Value = 1050L;
            // Yes answers the confirmation box that accepting shows.
            TestUi.Answer(DialogResult.Yes, () => Call(captura, "btnAceptar_Click"));
            Assert.Equal(DialogResult.OK, captura.DialogResult);

            var buscar = Show(new frm_buscar_lecturas());
            DataTable categorias = null;
            // Accepting the search opens frm_reportes. The answer takes its lecturas_categorias
            // table and closes the form, so the click can return.
            Answering<frm_reportes>(rep =>
            {
                categorias = (DataTable)Get<ReportViewer>(rep, "rptViewerGeneral").LocalReport.DataSources.Single(d => d.Name == "lecturas_categorias").Value;
                rep.Close();
            }, () => Call(buscar, "btnAceptar_Click"));
            var fila = categorias.Rows.Cast<DataRow>().Single();
            // The single category row shows 1050 − 1000 = 50 produced.
            Assert.Equal(("Garrafon", 50.0, 2.0), ((string)fila["categoria"], (double)fila["produccion"], (double)fila["venta"]));
        }

        [Fact]
        public void Checador_RegistersEntryThenExit()
        {
            var chk = Show(new frm_checador());
            // The first authorisation records the entry: the name and entry labels are filled and
            // the exit label stays empty.
            Authorising("1234", () => Call(chk, "btn_agregar_empleado_Click"));
            Assert.Equal("Ana Ruiz", Get<Label>(chk, "txb_empleado").Text);
            Assert.NotEqual("", Get<Label>(chk, "lbl_entrada_salida").Text);
            Assert.Equal("", Get<Label>(chk, "lbl_salida").Text);
            // The same employee authorising again records the exit.
            Authorising("1234", () => Call(chk, "btn_agregar_empleado_Click"));
            Assert.NotEqual("", Get<Label>(chk, "lbl_salida").Text);
        }

        [Fact]
        public void Authorisation_WrongCodeRefused_EnrolledFingerprintRecognised()
        {
            var h = Show(new frm_capturar_huella(1));
            // 9999 is not the code 1234 that TillDb set, so accepting shows one message box and
            // leaves no authorising employee.
            Get<welretecUserControls.Codigo>(h, "codigoEmpleado").Texto = "9999";
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(h, "btn_aceptar_Click")));
            Assert.Null(h.Empleado_autoriza);

            // The same four bytes serve as the enrolled template and as the captured feature set,
            // so the capture matches the enrolment.
            var huella = new byte[] { 7, 1, 9, 4 };
            var reg = Show(new frm_registro_huellas());
            Get<ComboBox>(reg, "cmb_empleados").SelectedValue = 1L;
            var status = DPFP.Gui.EventHandlerStatus.Success;
            // The enrolment handler is called with a Success status and reports through one
            // message box.
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(reg, "EnrollmentControl_OnEnroll", null, new DPFP.Template(new MemoryStream(huella)), status)));
            // status is a local because OnComplete takes it by ref; the match sets
            // Empleado_autoriza to employee 1.
            h.OnComplete(null, new DPFP.FeatureSet(huella), ref status);
            Assert.Equal(1, h.Empleado_autoriza.PK_Empleado);
        }
    }
}
