using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using welretec;
using welretec.Consultas;
using welretec.Repository;
using welretec.Repository.Ventas;
using welretec.Views.Inventarios.Conversión_de_productos;
using Xunit;
using Ajustes = welretec.Properties.Settings;

namespace Point.Tests
{
    // The PointCloud stand-in (stubs/PointCloud) run on a free loopback port, its mail going to an SMTP sink written
    // here; while the class runs, the endpoints of the test host (App.config) and the settings point at both.
    public class Nube : IDisposable
    {
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "nube_" + Guid.NewGuid().ToString("N"));
        public readonly int Puerto = Libre();
        public readonly List<string> Correos = new List<string>();
        readonly TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
        readonly Process proceso;
        readonly Dictionary<string, object> antes = new Dictionary<string, object>();
        /// <summary>
        /// Read by a field initializer, so before the constructor body runs Apuntar: this keeps the
        /// configured port for Dispose. Only the first endpoint's port is kept, and Dispose sets
        /// every endpoint back to it.
        /// </summary>
        readonly int puertoConfigurado = new Uri(((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints[0].Address.ToString()).Port;

        /// <summary>
        /// The port is free when the listener stops. Nothing listens on it after that, so it also
        /// serves as an unreachable address.
        /// </summary>
        public static int Libre() { var l = new TcpListener(IPAddress.Loopback, 0); l.Start(); int p = ((IPEndPoint)l.LocalEndpoint).Port; l.Stop(); return p; }

        static bool Escucha(int puerto) { try { using (new TcpClient("127.0.0.1", puerto)) return true; } catch (SocketException) { return false; } }

        public Nube()
        {
            // The listener is started before its port is read: bound to port 0, it has its real
            // port only once started, and that port goes into the service's config and the
            // settings.
            smtp.Start();
            new Thread(Buzon) { IsBackground = true }.Start();
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Carpeta);
            // The executable is copied so that its .config can be edited beside it. MONO_PATH then
            // lets it load the assemblies left in bin.
            File.Copy(Path.Combine(bin, "PointCloud.exe"), Path.Combine(Carpeta, "PointCloud.exe"));
            var cfg = XDocument.Load(Path.Combine(bin, "PointCloud.exe.config"));
            // Single throws if the service's config has no such key or has it twice.
            cfg.Descendants("add").Single(a => (string)a.Attribute("key") == "smtpHost").SetAttributeValue("value", "127.0.0.1");
            cfg.Descendants("add").Single(a => (string)a.Attribute("key") == "smtpPuerto").SetAttributeValue("value", ((IPEndPoint)smtp.LocalEndpoint).Port);
            cfg.Save(Path.Combine(Carpeta, "PointCloud.exe.config"));
            var psi = new ProcessStartInfo("mono", $"\"{Carpeta}/PointCloud.exe\" http://127.0.0.1:{Puerto}/ \"{Carpeta}/datos\"") { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_PATH"] = bin;
            proceso = Process.Start(psi);
            // Waits at most 100 × 100 ms = 10 s for the service to listen; after that the
            // constructor goes on anyway.
            for (int i = 0; i < 100 && !Escucha(Puerto); i++) Thread.Sleep(100);
            Apuntar(Puerto);
            // Each value must have the setting's own type, hence 1L and an int port. db_cloud is
            // the account the service filters by.
            Ajustar("db_cloud", "cuenta_prueba", "idSucursal", 1L, "CarpetaFacturas", Directory.CreateDirectory(Path.Combine(Carpeta, "facturas")).FullName,
                "urlIpPublica", $"http://127.0.0.1:{Puerto}/ip", "smtpServidor", "127.0.0.1", "smtpPuerto", ((IPEndPoint)smtp.LocalEndpoint).Port, "impresoraStandar", "sin-impresora");
        }

        public void Ajustar(params object[] pares)
        {
            for (int i = 0; i < pares.Length; i += 2)
            {
                string k = (string)pares[i];
                // Only the value from before the first change of a key is kept, so a key set
                // several times, as the tests do, is still restored to its original in Dispose. An
                // odd number of arguments throws on the missing value.
                if (!antes.ContainsKey(k)) antes[k] = Ajustes.Default[k];
                Ajustes.Default[k] = pares[i + 1];
            }
        }

        // The clients are made with their default constructors: they read the endpoints of the host's configuration
        // (its App.config), here changed in memory only.
        public static void Apuntar(int puerto)
        {
            foreach (ChannelEndpointElement e in ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints)
                e.Address = new UriBuilder(e.Address) { Port = puerto }.Uri;
        }

        // A minimal SMTP server that keeps each message it is given.
        void Buzon()
        {
            try
            {
                // Every command but DATA gets 250. QUIT or a closed connection ends the session.
                // The loop ends when Dispose stops the listener and AcceptTcpClient throws.
                while (true)
                    using (var c = smtp.AcceptTcpClient())
                    {
                        var r = new StreamReader(c.GetStream());
                        var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        w.WriteLine("220 buzon");
                        for (string l = r.ReadLine(); l != null && !l.StartsWith("QUIT"); l = r.ReadLine())
                        {
                            if (!l.StartsWith("DATA")) { w.WriteLine("250 ok"); continue; }
                            w.WriteLine("354 fin con .");
                            var m = new List<string>();
                            for (l = r.ReadLine(); l != "."; l = r.ReadLine()) m.Add(l);
                            // Locked because the tests read the list from their own thread.
                            lock (Correos) Correos.Add(string.Join("\n", m));
                            w.WriteLine("250 ok");
                        }
                        w.WriteLine("221 adios");
                    }
            }
            catch (Exception) { }   // stopped
        }

        public JArray Guardado(string archivo) => JArray.Parse(File.ReadAllText(Path.Combine(Carpeta, "datos", archivo)));

        public void Dispose()
        {
            // The process is stopped and waited for before the folder holding its executable and
            // data files is deleted at the end.
            proceso.Kill();
            proceso.WaitForExit();
            Apuntar(puertoConfigurado);
            foreach (var a in antes) Ajustes.Default[a.Key] = a.Value;
            smtp.Stop();
            Directory.Delete(Carpeta, true);
        }
    }

    // Part 004, the jobs that need the cloud service: invoicing notes, the recent invoices, stock by branch, conversions,
    // the licence; driven through the forms' own handlers and the classes they call.
    [Collection("LocalApplicationData")]
    public class Part004OnlineTests : IClassFixture<Part004Database>, IClassFixture<Nube>, IDisposable
    {
        readonly Nube nube;
        readonly List<Form> shown = new List<Form>();

        public Part004OnlineTests(Part004Database db, Nube nube)
        {
            // Mono's WCF client hands the HTTP completion of a call to the caller's synchronization context: on a thread
            // with a WinForms context, blocked in that call, about one call in eight then waits for its timeout (a minute).
            // The forms' calls are made here on a thread without one.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            this.nube = nube;
            // The database fixture is shared by the class, so the customer and its RFC 7 are
            // inserted only once. A second insert would repeat the primary keys.
            if (Scalar("select count(*) from CLT_Clientes_RFC") == "0")
                Database.executeQuery(@"
                    insert into SYS_Tipo_Persona(PK_TipoPersona,Tipo_Persona) values (1,'Fisica');
                    insert into SYS_Uso_cfdi(PK_Uso_cfdi,FK_Tipo_persona,Codigo_Uso_cfdi,Descripcion) values (3,1,'G03','Gastos en general');
                    update CTL_Tipos_pagos set Clave='01' where PK_Tipo_pago=1;
                    insert into CLT_Clientes_RFC(PK_RFC,FK_Cliente,Razon_social,RFC,FK_Tipo_Pago,email,FK_Uso_cfdi) values (7,-1,'LUIS PAZ SOTO','PASL800101AB1',1,'luis@correo.mx',3);
                    insert into CLT_Clientes_RFCs_direcciones(PK_Direccion,FK_Cliente,FK_RFC,Direccion,Municipio,Estado,Pais,CP,email) values (7,-1,7,'Av. Juarez 10','Guadalajara','Jalisco','Mexico','44100','luis@correo.mx');");
        }

        public void Dispose()
        {
            shown.ForEach(f => f.Dispose());
            WindowsFormsSynchronizationContext.AutoInstall = true;
        }

        static string Scalar(string sql) => Database.getQueryResult(sql, true).Rows[0][0].ToString();
        T Show<T>(T f) where T : Form { shown.Add(f); f.Show(); Application.DoEvents(); return f; }
        /// <summary>
        /// With no arguments the method is called as an event handler, (o, EventArgs.Empty). So a
        /// parameterless method can't be called through here.
        /// </summary>
        static object Call(object o, string metodo, params object[] args) =>
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args.Length == 0 ? new object[] { o, EventArgs.Empty } : args);
        static T Prop<T>(object o, string nombre) => (T)o.GetType().GetProperty(nombre).GetValue(o);
        /// <summary>
        /// Non-public instance fields only: the designer's controls.
        /// </summary>
        static T Get<T>(object o, string campo) => (T)o.GetType().GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        // A paid note of Luis with two Capuchinos; with remote: its id in the cloud, as the sync leaves it.
        static string Nota(long? remota)
        {
            if (Jornadas.Current == 0) Jornadas.Add(1, 500);
            long n = Notas.New(Jornadas.Current, 1, 1);
            Notas.AddProducto(n, 1, 2);
            Notas.SetCliente(n, -1);
            // Each note comes to 232, so two notes invoice 464 and one note 232.
            Pagos.Set(n, 232m, 232m, -1);
            // Notas.GetRemotas reads RPK_Nota. The service then records these ids, not the local
            // PKs.
            if (remota.HasValue) Database.executeQuery("update VTS_Notas set RPK_Nota=" + remota + " where PK_Nota=" + n);
            return n.ToString();
        }

        // What frm_generando_factura does once the notes are synced (its own steps, in its order).
        static (object fe, long pk, XmlDocument xml) Facturar(List<string> notas)
        {
            object fe = Activator.CreateInstance(typeof(Form1).Assembly.GetType("welretec.Consultas.FacturacionElectronica"));
            // 7 is the RFC row inserted in the constructor.
            object r = Call(fe, "getFactura", "{\"Notas\":" + Notas.GetRemotas(notas) + "}", 7L, notas);
            var xml = new XmlDocument();
            xml.LoadXml(Prop<string>(r, "XML"));
            // Same order as the form: the name is set from the XML before the notes are marked as
            // invoiced.
            Call(fe, "setNombreFactura", xml);
            Call(fe, "marcaFacturado", notas);
            return (fe, Prop<long>(r, "PK_Factura"), xml);
        }

        [Fact]
        public void InvoicingNotesStopsAtTheRemoteSyncAndThenRunsThroughTheCloudToTheCustomersMail()
        {
            // from the menu: the notes picked, the customer's address accepted; the job can't sync them with the
            // branch's SQL Server (there is none here) and ends in its own message
            var notas = new List<string> { Nota(501), Nota(502) };
            var sel = Show(new frm_notas_seleccionar { typeAction = 1, multiSelect = true });
            var grid = Get<DataGridView>(sel, "dataGridBucarNotas");
            grid.ClearSelection();
            // Only the two new notes are selected, not notes left by other tests.
            foreach (DataGridViewRow row in grid.Rows) row.Selected = notas.Contains(row.Cells["PK_NOTA"].Value.ToString());
            var lista = grid.DataSource;
            List<string> avisos;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The customer edit form opens modally during the job; a modal loop still runs this
            // timer, which accepts it. ToList copies the forms first because accepting one closes
            // it and changes OpenForms.
            timer.Tick += (s, e) => { foreach (var f in Application.OpenForms.OfType<frm_cliente_edit_fact>().Where(f => f.Visible).ToList()) Call(f, "btn_aceptar_Click"); };
            timer.Start();
            try { avisos = TestUi.Answer(DialogResult.Yes, () => Call(sel, "btnSeleccionar_Click")); }
            finally { timer.Dispose(); }
            // The job stops at the first note it can't sync.
            Assert.Contains(avisos, m => m.StartsWith("Ocurrió un error al procesar la factura: \nNo se pudo obtener la información actualizada de la nota " + notas[0]));
            Assert.Equal("0", Scalar("select count(*) from VTS_Notas where Facturado=1"));
            Assert.NotSame(lista, grid.DataSource);                          // the list is read again after the job

            // once synced: the invoice from the cloud, the notes marked, the PDF from the cloud mailed to the customer
            var (fe, pk, xml) = Facturar(notas);
            Assert.Equal("A-1", Prop<string>(fe, "nombreFactura"));
            Assert.Equal("2", Scalar("select count(*) from VTS_Notas where Facturado=1 and PK_Nota in (" + string.Join(",", notas) + ")"));
            var factura = nube.Guardado("facturas.json").Single();
            Assert.Equal(new[] { 501L, 502L }, factura["Notas"].Values<long>());
            Assert.Equal("PASL800101AB1", xml.DocumentElement["cfdi:Receptor"].GetAttribute("Rfc"));
            // 2 × 232.
            Assert.Equal("464", xml.DocumentElement.GetAttribute("Total"));
            Assert.True((bool)Call(fe, "EnviaFactura", Call(fe, "getPDF", pk), xml, null, null));
            string correo = nube.Correos.Last();
            Assert.Contains("To: luis@correo.mx", correo);
            Assert.Contains("A-1.pdf", correo);
            Assert.Contains("A-1.xml", correo);
        }

        [Fact]
        public void ARecentInvoiceIsListedSavedResentAndCancelled()
        {
            var (fe, pk, _) = Facturar(new List<string> { Nota(601) });
            string folio = Prop<string>(fe, "nombreFactura");
            var f = Show(new frm_facturas());                               // this month's invoices of the branch
            // A lowercase prefix of the RFC PASL800101AB1.
            Get<welretecUserControls.TextBox>(f, "txtBuscarFactura").Texto = "pasl8";
            Call(f, "btnBuscarFactura_Click");
            var grid = Get<DataGridView>(f, "dataGridBucarFacturas");
            var fila = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["pkFactura"].Value == pk);
            Assert.Equal((folio, "LUIS PAZ SOTO", 232m), ((string)fila.Cells["Folio"].Value, (string)fila.Cells["empresa"].Value, (decimal)fila.Cells["total"].Value));

            string carpeta = Ajustes.Default.CarpetaFacturas;
            Assert.Contains("Los archivos se han regenerado y guardado en la carpeta " + carpeta, TestUi.Answer(DialogResult.OK, () => Call(f, "regenerarFactura", pk)));
            Assert.StartsWith("<?xml", File.ReadAllText(Path.Combine(carpeta, folio + ".xml")));
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(carpeta, folio + ".pdf")));

            nube.Ajustar("isFacturaTicket", false);                          // reprinted as a PDF on a standard printer that does not exist
            // Both messages appear, the error first.
            Assert.Equal(new[] { "Se creó la factura en la carpeta indicada pero ocurrió un error imprimiendola. Inténtelo manualmente", "Se ha mandado a imprimir la factura" },
                TestUi.Answer(DialogResult.OK, () => Call(f, "reimprimirFactura", pk)));
            nube.Ajustar("isFacturaTicket", true);                           // reprinted as a ticket: there is no printer here
            Assert.Equal(new[] { "Ocurrió un error imprimiendo la factura. Verifique su impresora de tickets", "Se ha mandado a imprimir la factura" },
                TestUi.Answer(DialogResult.OK, () => Call(f, "reimprimirFactura", pk)));
            int correos = nube.Correos.Count;
            Assert.Contains("Envío exitoso.", TestUi.Answer(DialogResult.OK, () => Call(f, "reenviaFactura", pk)));
            Assert.Equal(correos + 1, nube.Correos.Count);                 // sent by the cloud, to the customer
            Assert.Contains("To: luis@correo.mx", nube.Correos.Last());

            Assert.Contains("Cancelación exitosa.", TestUi.Answer(DialogResult.OK, () => Call(f, "cancelarFactura", pk)));
            fila = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["pkFactura"].Value == pk);
            Assert.True((bool)fila.Cells["isCancelado"].Value);
            grid.ClearSelection();
            fila.Selected = true;
            // The button acts on the selected row, which is already cancelled.
            Assert.Equal(new[] { "Esta factura ya se encuentra cancelada." }, TestUi.Answer(DialogResult.Yes, () => Call(f, "btnReenviar_Click")));
            Assert.StartsWith("Ocurrió un error al cancelar la factura.\nCódigo: 0\nMensaje: La factura ya se encuentra cancelada.", TestUi.Answer(DialogResult.OK, () => Call(f, "cancelarFactura", pk)).Single());
            Assert.StartsWith("Ocurrió un error al enviar la factura.", TestUi.Answer(DialogResult.OK, () => Call(f, "reenviaFactura", pk)).Single());
            // Neither the failed cancel nor the failed resend sent a mail.
            Assert.Equal(correos + 1, nube.Correos.Count);
        }

        [Fact]
        public void AQuoteIsMailedToTheAddressGiven()
        {
            long pk = Cotizaciones.New(null, 1, new List<welretec.Consultas.Resultados.NotaDetalle> { new welretec.Consultas.Resultados.NotaDetalle { PK_Producto = 1, Cantidad = 1, Precio_venta = 116, Impuesto = 0.16f } }, 5, null);
            var f = Show(new frm_cotizacion_enviar("", pk));
            Get<welretecUserControls.Email>(f, "txt_correo").Texto = "eva@correo.mx";
            Assert.Single(TestUi.Answer(DialogResult.OK, () => Call(f, "btn_aceptar_Click")));
            Assert.Equal(DialogResult.OK, f.DialogResult);
            Assert.Contains("To: eva@correo.mx", nube.Correos.Last());
            Assert.Contains("Cotizacion_" + pk + ".pdf", nube.Correos.Last());
        }

        static object Licencias() => Activator.CreateInstance(typeof(Form1).Assembly.GetType("welretec.Consultas.Licensing"));

        [Fact]
        public void TheLicenceServiceRefusesToVerifyOrActivate()
        {
            Assert.Null(Call(Licencias(), "Lcing_verify", "LIC-0001", "0242AC110002", "127.0.0.1", "caja1"));
            Assert.Null(Call(Licencias(), "Lcing_activate", "LIC-0001", "0242AC110002", "127.0.0.1", "caja1"));
        }

        // The product conversion form with Capuchino -> Galleta (as the product search leaves them).
        frm_conversion Conversion()
        {
            var f = Show(new frm_conversion(1));
            Call(f, "LoadProductoOrigen", 1L);
            // Added to the panel as the product search would add Galleta.
            Get<Panel>(f, "pnl_productosResultado").Controls.Add(new uc_Producto(2, true));
            return f;
        }

        [Fact]
        public void StockByBranchComesFromTheCloudsFileAndAConversionIsRecorded()
        {
            // Only the first row is of this account (db_cloud). Its Costo_T is 12 × 50 = 600.
            // Product 2 has no rows, so its grid is empty.
            File.WriteAllText(Path.Combine(nube.Carpeta, "datos", "existencias.json"), @"[
                {""Db"":""cuenta_prueba"",""FK_Producto"":1,""PK_Sucursal"":2,""Sucursal"":""Centro"",""Cantidad"":12,""Unidad"":""PZA"",""Costo_U"":50},
                {""Db"":""otra_cuenta"",""FK_Producto"":1,""PK_Sucursal"":9,""Sucursal"":""Norte"",""Cantidad"":5,""Unidad"":""PZA"",""Costo_U"":50}]");
            var existencias = new frm_inventario_existencia_producto(null, 1);
            Assert.Empty(TestUi.Answer(DialogResult.OK, () => Show(existencias)));
            var fila = Get<DataGridView>(existencias, "tbl_existencias").Rows.Cast<DataGridViewRow>().Single();   // of this account only
            Assert.Equal(("Centro", 12f, 600f), ((string)fila.Cells["Sucursal"].Value, (float)fila.Cells["Cantidad"].Value, (float)fila.Cells["Costo_T"].Value));
            var otro = new frm_inventario_existencia_producto(null, 2);
            Assert.Empty(TestUi.Answer(DialogResult.OK, () => Show(otro)));
            Assert.Equal(0, Get<DataGridView>(otro, "tbl_existencias").Rows.Count);

            var f = Conversion();
            Assert.Contains("Transacción registrada con éxito.", TestUi.Answer(DialogResult.Yes, () => Call(f, "btn_aceptar_Click")));
            // Last, as the file keeps every conversion the service has saved while the class runs.
            var c = (JObject)nube.Guardado("conversiones.json").Last();
            // The account and branch come from db_cloud and idSucursal set by the fixture.
            Assert.Equal(("cuenta_prueba", 1L, 1L), ((string)c["Db"], (long)c["FK_Sucursal"], (long)c["FK_Empleado"]));
            Assert.Equal(new[] { 1L }, c["Producto_Origen"].Select(p => (long)p["FK_Producto"]));
            Assert.Equal(new[] { 2L }, c["Productos_Resultado"].Select(p => (long)p["FK_Producto"]));
        }

        [Fact]
        public void AbrirCarpetaOpensTheInvoicesFolder()
        {
            // an opener that notes what it is asked to open, first in the PATH in place of xdg-open
            string bin = Directory.CreateDirectory(Path.Combine(nube.Carpeta, "abridor")).FullName, nota = Path.Combine(bin, "abierta");
            // The script writes its first argument to the note file. Putting its folder first in
            // PATH makes it found before the system's xdg-open.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" > \"" + nota + "\"\n");
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "xdg-open") + "\"").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // PATH is process-wide, so it is put back in finally.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                var f = new Form1();
                shown.Add(f);
                Assert.Empty(TestUi.Answer(DialogResult.OK, () => Call(f, "abrirCarpetaToolStripMenuItem_Click")));
                // The opener runs in its own process: up to 50 × 100 ms for the note to appear.
                for (int i = 0; i < 50 && !File.Exists(nota); i++) Thread.Sleep(100);
                Assert.Equal(Ajustes.Default.CarpetaFacturas, File.ReadAllText(nota).Trim());
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void WithTheServiceUnreachableTheJobsSaySo()
        {
            // Checked first against the running service, so the null below comes from the closed
            // port alone.
            Assert.Equal("127.0.0.1", InternalFunctions.getPublicIp());     // the stand-in answers the address lookup
            int cerrado = Nube.Libre();
            nube.Ajustar("urlIpPublica", $"http://127.0.0.1:{cerrado}/ip");
            Nube.Apuntar(cerrado);
            try
            {
                Assert.Null(InternalFunctions.getPublicIp());                // what the menu checks before the recent invoices
                // With the service unreachable the licence check returns the saved data, which
                // holds the account set by the fixture.
                Assert.Contains("\"db_cloud\":\"cuenta_prueba\"", (string)Call(Licencias(), "Lcing_verify", "LIC-0001", "", "", "caja1"));   // offline: the saved licence data
                Assert.StartsWith("No se pudo consultar la existencia en las sucursales.", TestUi.Answer(DialogResult.OK, () => Show(new frm_inventario_existencia_producto(null, 1))).Single());
                Assert.Contains("Ocurrió un error al procesar la conversión.\nInténtelo de nuevo.", TestUi.Answer(DialogResult.Yes, () => Call(Conversion(), "btn_aceptar_Click")));
            }
            finally
            {
                // Restored in finally, or the later tests of the class would call a closed port.
                nube.Ajustar("urlIpPublica", $"http://127.0.0.1:{nube.Puerto}/ip");
                Nube.Apuntar(nube.Puerto);
            }
        }
    }
}
