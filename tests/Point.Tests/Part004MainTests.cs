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
        private static readonly welretec.Properties.Settings Ajustes = welretec.Properties.Settings.Default;
        private const BindingFlags Todos = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public Part004MainTests(Part004Database db)
        {
            Database.executeQuery(@"insert or ignore into CTL_Puestos(PK_Puesto,Puesto) values (1,'Cajero');
                update CTL_Empleados set FK_Puesto=1, H_Entrada='2024-01-01 08:00', H_Salida='2024-01-01 16:00';
                insert or ignore into CTL_Empleados(PK_Empleado,Nombre,Apellidos,Nivel_autorizacion,codigo_autorizacion,FK_Puesto,H_Entrada,H_Salida)
                    values (2,'Raul','Diaz',2,5678,1,'2024-01-01 08:00','2024-01-01 16:00');");
            Ajustes.tipoNota = 1;
            if (Jornadas.Current == 0) Assert.True(Jornadas.Add(1, 500).success);
        }

        private static object Call(object o, string metodo, params object[] args) => o.GetType().GetMethod(metodo, Todos).Invoke(o, args);
        private static T Campo<T>(object o, string nombre) => (T)o.GetType().GetField(nombre, Todos).GetValue(o);
        private static string Scalar(string sql) => Database.getQueryResult(sql, true).Rows[0][0].ToString();
        private static Form1 Principal() => new Form1 { promosAutomaticas = welretec.Services.Promos.LoadPromos() };

        // While act runs, a timer hands each dialog that shows up (on any thread) to responde, once.
        private static void Dialogos(Action act, Action<Form> responde)
        {
            var vistos = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && vistos.Add(f)).ToList())
                    f.BeginInvoke((Action)(() => responde(f)));
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
        }

        // The employee authorisation (frm_capturar_huella): an employee and a code.
        private static void Autoriza(long empleado, string codigo, Action act, List<string> mensajes = null) => Dialogos(act, f =>
        {
            if (f is frm_capturar_huella)
            {
                Campo<ComboBox>(f, "cmb_empleados").SelectedValue = empleado;
                Campo<Codigo>(f, "codigoEmpleado").Texto = codigo;
                Call(f, "btn_aceptar_Click", null, EventArgs.Empty);
                if (f.DialogResult != DialogResult.OK) f.DialogResult = DialogResult.Cancel;
            }
            else if (f.GetType().Name == "MessageBoxForm")
            {
                mensajes?.Add(Campo<string>(f, "msgbox_text"));
                f.DialogResult = DialogResult.OK;
            }
        });

        [Fact]
        public void ANewNoteFromTheMenuNeedsAnOpenShift()
        {
            var f = Principal();
            Call(f, "btn_menuAddNota_onClick", null, EventArgs.Empty);
            var nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota;
            Assert.NotNull(nota);
            Assert.Equal(Jornadas.Current.ToString(), Scalar("select FK_Jornada from VTS_Notas where Abierta=1 and PK_Nota=" + nota.PK_Nota));

            // no shift: the cashier is asked to open one; declining it makes no note
            Assert.True(Jornadas.Close());
            var otra = Principal();
            Assert.Single(TestUi.Answer(DialogResult.No, () => Call(otra, "btn_menuAddNota_onClick", null, EventArgs.Empty)));
            Assert.Null(Campo<uc_nota_estandar_contenedor>(otra, "uc_nota_estandar_contenedor").nota);
        }

        [Fact]
        public void AProductByItsBarcodeLine()
        {
            Database.executeQuery("update CTL_Productos set Codigo_barras='7501031311309' where PK_Producto=1");
            var f = Principal();
            Call(f, "LineReceived", "7501031311309");
            var nota = Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").nota;
            Assert.Equal("1", Scalar("select count(*) from VTS_Notas_detalle where FK_Producto=1 and FK_Nota=" + nota.PK_Nota));
            // an unknown code: the cashier is told, nothing is added
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(f, "LineReceived", "000")));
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
            grid.CurrentCell = grid.Rows[0].Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = "3";
            Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            Application.DoEvents();
            Assert.Equal("3", Scalar("select Cantidad from VTS_Notas_detalle where FK_Nota=" + nota.PK_Nota));
            Assert.Equal(3f, nota.listaProductos.Single().Cantidad);          // the note's lines, refilled after the edit
        }

        // Pays Form1's open note in full, by card, through its payment button and frm_pagos; each message box is answered No.
        // Returns the texts of the message boxes and whether the sale ticket was printed: the print (PrintTicket._print_ticket,
        // on its own thread) reads the ticket size from the settings, forgotten here so that its reading is seen.
        private static (List<string> mensajes, bool ticket) PagaCompleta(Form1 f)
        {
            var mensajes = new List<string>();
            var impreso = new ManualResetEventSlim();
            int tamaño = Ajustes.impresoraTicketSize;
            System.Configuration.SettingsLoadedEventHandler lee = (s, e) => { if (new System.Diagnostics.StackTrace().ToString().Contains("_print_ticket")) impreso.Set(); };
            Ajustes.SettingsLoaded += lee;
            Ajustes.PropertyValues.Remove("impresoraTicketSize");
            try
            {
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
                return (mensajes, impreso.Wait(3000));
            }
            finally { Ajustes.SettingsLoaded -= lee; Ajustes.impresoraTicketSize = tamaño; }
        }

        [Fact]
        public void ANotePaidInFullPrintsItsTicket()
        {
            var f = Principal();
            Call(f, "agregarProducto", 1L);
            Assert.True(PagaCompleta(f).ticket);
        }

        [Fact]
        public void ANoteReopenedAtStartWithoutABillingAddressPaysWithoutTheInvoicePrompt()
        {
            long nota = Notas.New(Jornadas.Current, 1, 1);
            Notas.AddProducto(nota, 2, 1);
            var f = Principal();
            Call(f, "RecargaNotasAbiertas");
            Campo<uc_nota_estandar_contenedor>(f, "uc_nota_estandar_contenedor").selectNota = nota;
            Assert.Empty(PagaCompleta(f).mensajes);
            Assert.DoesNotContain(Notas.GetAbiertas(), n => n.PK_Nota == nota);          // paid
        }

        [Fact]
        public void AWaiterScreenOrderBecomesANoteSentToTheKitchen()
        {
            var f = Principal();
            string datagrama = "{\"Pedido\":{\"Separado\":false,\"FK_Empleado\":1,\"Empleado\":\"Ana\",\"Tag\":\"M7\",\"Detalle\":[" +
                "{\"PK_Detalle\":1,\"Cantidad\":2,\"FK_Producto\":2,\"Precio\":58,\"FK_Empleado\":1,\"Pkey\":\"a1\",\"DP_Comentario\":[{\"C_Comentario\":\"✓ sin azucar\"}]}]}}\0\0";
            Call(f, "ResolverPp", welretec.Consultas.InternalFunctions.solvePP(datagrama));
            long nota = long.Parse(Scalar("select max(FK_Nota) from VTS_Notas_detalle where FK_Producto=2 and Enviado=1"));
            Assert.Equal("2", Scalar("select Cantidad from VTS_Notas_detalle where FK_Nota=" + nota));
            Assert.Contains("sin azucar", Scalar("select c.Comentarios from VTS_Notas_detalle d join VTS_Notas_detalle_comentarios c on c.FK_Detalle=d.PK_Detalle where d.FK_Nota=" + nota));
            Assert.Equal("1", Scalar("select FK_Empleado from VTS_Notas where Abierta=1 and PK_Nota=" + nota));
        }

        [Fact]
        public void TheTillIsLockedByTheShiftsCashierAndUnlockedByHimOrAnAdministrator()
        {
            var f = Principal();
            Autoriza(1, "1234", () => Call(f, "btn_Lock_onClick", null, EventArgs.Empty));
            Assert.True(Ajustes.Locked);
            Assert.False(Campo<Control>(f, "btn_menuAddNota").Enabled);

            var mensajes = new List<string>();
            Autoriza(2, "5678", () => Call(f, "btn_UnLock_onClick", null, EventArgs.Empty), mensajes);
            Assert.Single(mensajes);                                   // neither the locker nor level 1
            Assert.True(Ajustes.Locked);

            Autoriza(1, "1234", () => Call(f, "btn_UnLock_onClick", null, EventArgs.Empty));
            Assert.False(Ajustes.Locked);
            Assert.True(Campo<Control>(f, "btn_menuAddNota").Enabled);
        }

        [Fact]
        public void WithoutALicenceKeyTheStartAsksForOneAndWithNoServiceTheTillDoesNotStart()
        {
            // the public address answers (a connection), the licence service does not (no endpoint here)
            var ip = new HttpListener();
            ip.Prefixes.Add("http://127.0.0.1:18733/");
            ip.Start();
            new Thread(() => { while (ip.IsListening) try { var c = ip.GetContext(); var b = Encoding.UTF8.GetBytes("127.0.0.1"); c.Response.OutputStream.Write(b, 0, b.Length); c.Response.Close(); } catch { } }) { IsBackground = true }.Start();
            string urlIp = Ajustes.urlIpPublica;
            Ajustes.urlIpPublica = "http://127.0.0.1:18733/ip";
            Ajustes.licenseKey = "";
            var mensajes = new List<string>();
            var licencias = 0;
            var f = Principal();
            // the refused start ends in Application.Exit: a window shown first sees it, and keeps the test host running
            int salidas = 0;
            var guardia = new Form();
            guardia.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.ApplicationExitCall) { salidas++; e.Cancel = true; } };
            guardia.Show();
            try
            {
                Dialogos(() => Call(f, "Form1_Load", f, EventArgs.Empty), d =>
                {
                    if (d.GetType().Name == "MessageBoxForm") { mensajes.Add(Campo<string>(d, "msgbox_text")); d.DialogResult = DialogResult.OK; }
                    else if (d is frm_activar_licencia && licencias++ == 0) Call(d, "validar_licencia", "LICENCIA-DE-PRUEBA");
                    else if (d is frm_activar_licencia) d.DialogResult = DialogResult.Cancel;
                    else if (d is frm_mensaje_licencia) Call(d, "btnReiniciarPoint_Click", null, EventArgs.Empty);
                });
            }
            finally { ip.Stop(); guardia.Dispose(); Ajustes.urlIpPublica = urlIp; }
            Assert.Equal(1, salidas);
            Assert.Equal(2, licencias);                                // asked, failed, asked again
            Assert.Contains(mensajes, m => m.Contains("no tiene una licencia activa"));
            Assert.Contains(mensajes, m => m.Contains("No se encontró una licencia válida"));
            Assert.Equal("", Ajustes.licenseKey);
            Assert.Null(Campo<object>(f, "sync").GetType().GetProperty("Reloj").GetValue(Campo<object>(f, "sync")));   // the clock, first of the till's jobs, never started
        }
    }
}
