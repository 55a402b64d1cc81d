/*
 * Runs the data layer against a real SQLite file. The fixture copies the empty database into a
 * temporary data folder, compiles a small program that runs the program's own schema updater under
 * mono, and then inserts the catalog rows the tests sell from. Every test in the class shares that
 * one database through IClassFixture, and the xUnit collection keeps these tests from running in
 * parallel with others in the same collection. Shift state is shared: Turno opens a shift only
 * when none is current, and tests that need none close every open one first.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Linq;
using welretec.Repository;
using welretec.Repository.Catalogos.Cliente;
using welretec.Repository.Movimientos_de_efectivo;
using welretec.Repository.Ventas;
using Xunit;

namespace Point.Tests
{
    /// <summary>An empty DB_DALNORIX.db in a temporary LocalAppData, with the schema applied by the program's own updater.</summary>
    public class Part004Database : IDisposable
    {
        /// <summary>
        /// A unique folder per fixture, so runs never share a database; Dispose deletes it.
        /// </summary>
        public readonly string Home = Path.Combine(Path.GetTempPath(), "p004_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The updater's standard error, shown as the failure message when the schema check fails.
        /// </summary>
        public string Updater;

        public Part004Database()
        {
            // On mono, LocalApplicationData resolves from XDG_DATA_HOME, so the data layer in this
            // process opens the copied file.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Home);
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(Home, "SybeRo DATABASE"));
            File.Copy(Path.Combine(bin, "DB_DALNORIX.db"), Path.Combine(Home, "SybeRo DATABASE", "DB_DALNORIX.db"));
            // VerificaScripts reads ScriptsDB beside the program (Application.StartupPath): run it from a
            // program in this folder, as Splash does at start.
            var exe = Path.Combine(bin, "p004_updater.exe");
            // The executable references Point.exe and runs VerificaScripts and then
            // VerificaScripts2, which fill CHK_DBUPDATES and CHK_DBUPDATES2, the tables the first
            // test reads.
            var cr = CodeDomProvider.CreateProvider("CSharp").CompileAssemblyFromSource(
                new CompilerParameters(new[] { Path.Combine(bin, "Point.exe"), "System.Windows.Forms.dll", "System.dll" }, exe) { GenerateExecutable = true },
                "class U { static void Main() { welretec.Repository.DatabaseUpdater.VerificaScripts(); welretec.Repository.DatabaseUpdater.VerificaScripts2(); } }");
            // Any compile errors become the assertion message.
            Assert.False(cr.Errors.HasErrors, string.Join("\n", cr.Errors.Cast<CompilerError>()));
            // The child's HOME and XDG folders all point to Home, so it updates the same copied
            // file.
            var psi = new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true };
            foreach (var v in new[] { "HOME", "XDG_DATA_HOME", "XDG_CONFIG_HOME" })
                psi.EnvironmentVariables[v] = Home;             // a new install: its own settings too
            using (var p = Process.Start(psi))
            {
                // Standard error is read to the end before WaitForExit, so a full pipe cannot
                // block the child.
                Updater = p.StandardError.ReadToEnd();
                p.WaitForExit();
            }
            // catalogs (they come from the cloud through 005): an employee, units, taxes, products, payment kinds, a customer
            Database.executeQuery(@"
                insert into CTL_Empleados(PK_Empleado,Nombre,Apellidos,Nivel_autorizacion,codigo_autorizacion) values (1,'Ana','Ruiz',1,1234);
                insert into CTL_Familias_productos(PK_Familia_producto,Familia) values (1,'Cafeteria');
                insert into CTL_Categorias_productos(PK_Categoria_producto,Categoria) values (1,'Bebidas');
                insert into CTL_Unidades(PK_Unidad,Descripcion_corta) values (1,'PZA');
                insert into CTL_Impuestos(PK_Impuesto,Porcentaje) values (1,0.16);
                insert into CTL_Productos(PK_Producto,Codigo,Nombre,FK_Familia,FK_Clasificacion,FK_Unidad,Precio_default) values (1,'A1','Capuchino',1,1,1,116),(2,'B2','Galleta',1,1,1,58);
                insert into CTL_Productos_impuestos values (1,1),(2,1);
                insert into CTL_Tipos_pagos(PK_Tipo_pago,Tipo_pago,Tipo_pago_corto) values (1,'Efectivo','EF'),(2,'Tarjeta de credito','TC'),(3,'Tarjeta de debito','TD'),(8,'Saldo a favor','SF');
                insert into CTL_Paises(PK_Pais,Pais) values (1,'Mexico');
                insert into CTL_Estados(PK_Estado,Estado,FK_Pais) values (1,'Jalisco',1);
                insert into CTL_Ciudades(PK_Ciudad,Ciudad,FK_Estado) values (1,'Guadalajara',1);
                insert into CTL_Sexo(PK_Sexo,Sexo) values (1,'F');
                insert into CLT_Clientes(PK_CLIENTE,Nombre,Apellidos,FK_Sexo,FK_Ciudad,FK_Estado,FK_Pais) values (-1,'Luis','Paz',1,1,1,1);");
        }

        public void Dispose() => Directory.Delete(Home, true);
    }

    [Collection("LocalApplicationData")]
    public class Part004DataTests : IClassFixture<Part004Database>
    {
        private readonly Part004Database db;
        public Part004DataTests(Part004Database db) { this.db = db; }

        /// <summary>
        /// Opens a shift for employee 1 with 500 only when none is current, so tests that need a
        /// shift pass in any order.
        /// </summary>
        private static long Turno()
        {
            if (Jornadas.Current == 0) Assert.True(Jornadas.Add(1, 500).success);
            return Jornadas.Current;
        }

        /// <summary>
        /// First column of the first row as text; a query with no rows throws here.
        /// </summary>
        private static string Scalar(string sql) => Database.getQueryResult(sql, true).Rows[0][0].ToString();

        [Fact]
        public void TheSchemaAppliesToTheEmptyFile()
        {
            // db.Updater is the failure message, so a failed schema shows the updater's errors.
            Assert.True(Scalar("select count(*) from CHK_DBUPDATES where PK_Updater='001_Esquema_base.sql'") == "1", db.Updater);
            // Every query in DB_Updates counts as executed, and none is pending.
            Assert.Equal(welretec.ScriptsDB.DB_Updates.Querys.Count.ToString(), Scalar("select count(*) from CHK_DBUPDATES2 where Executed=1"));
            Assert.Equal("0", Scalar("select count(*) from CHK_DBUPDATES2 where Executed=0"));
            // what the updates made: the delivery addresses' last columns, the note's delivery address, the balance triggers
            Assert.Equal("2", Scalar("select count(*) from pragma_table_info('CTL_Clientes_DireccionEntrega') where name in ('Activo','Resync')"));
            Assert.Equal("2", Scalar("select count(*) from pragma_table_info('VTS_Notas') where name in ('FK_Direccion_Entrega','Mesa')"));
            Assert.Equal("2", Scalar("select count(*) from sqlite_master where type='trigger' and name in ('DescuentaSaldo','RegresaSaldo')"));
        }

        [Fact]
        public void AStandardNoteFromOpeningTheDayToClosingIt()
        {
            while (Jornadas.Current != 0) Jornadas.Close();
            DiaLaboral.Close();
            var turno = Jornadas.Add(1, 500);
            Assert.True(turno.success);
            Assert.False(Jornadas.Add(1, 100).success);               // one shift at a time
            long dia = DiaLaboral.Current;
            Assert.NotEqual(0, dia);

            long nota = Notas.New(turno.idJornada, 1);
            var capuchino = Notas.AddProducto(nota, 1, 2);
            Notas.AddProducto(nota, 2, 1);
            Assert.Equal(116f, capuchino.Precio_venta);
            Assert.Equal(0.16f, capuchino.Impuesto, 3);
            // A 10% discount on the capuchino line: 232 becomes 208.80, a discount of 23.20.
            Assert.True(Notas.SetDescuento(capuchino.PK_Detalle, 0, 10, capuchino, 1));

            // Mexico: prices include the tax; 232 - 10% + 58
            var t = Notas.GetTotal(nota).First();
            // 208.80 + 58 = 266.80, which already includes the tax: 266.80 / 1.16 = 230.00
            // subtotal, leaving 36.80 tax.
            Assert.Equal(266.80m, t.Total);
            Assert.Equal(23.20m, t.Descuento);
            Assert.Equal(36.80m, t.Impuestos);
            Assert.Equal(230.00m, t.Subtotal);

            Assert.False(Pagos.Set(nota, 300m, 300m, 0));              // more than owed
            // A card payment of 100 returns its id, which the later Cancel needs.
            long tarjeta = Pagos.Set(nota, 100m, true, "4242", 0);
            Assert.NotEqual(0, tarjeta);
            Assert.Equal(166.80m, Notas.GetTotal(nota).First().Pendiente);
            Assert.True(Pagos.Cancel(tarjeta, 1));
            Assert.Equal(266.80m, Notas.GetTotal(nota).First().Pendiente);
            // 300 tendered against 266.80 owed leaves 33.20 in change, and the fully paid note
            // leaves the open list.
            Assert.True(Pagos.Set(nota, 266.80m, 300m, 0));            // cash, 33.20 change
            Assert.Equal(33.2f, Pagos.GetbyNota(nota).Single(p => !p.Cancelado).Cantidad_cambio, 2);
            Assert.DoesNotContain(Notas.GetAbiertas(), n => n.PK_Nota == nota);

            // A withdrawal of 200 and a cash payout of 50 are recorded against the current shift.
            Assert.NotEqual(0, Retiros.New(200f, 1));
            Assert.NotEqual(0, PagosEfectivo.New(50f, 1, "Proveedor de leche"));
            Assert.Equal(200f, Retiros.GetbyJornada(turno.idJornada).Single().Importe);
            Assert.Equal(50f, PagosEfectivo.GetbyJornada(turno.idJornada).Single().Importe);

            // The day closes only after its shift is closed, and then no shift or day is current.
            Assert.False(DiaLaboral.Close());                          // the shift is still open
            Assert.True(Jornadas.Close());
            Assert.True(DiaLaboral.Close());
            Assert.Equal(0, Jornadas.Current);
            Assert.Equal(0, DiaLaboral.Current);
            Assert.Single(DiaLaboral.GetJornadas(DateTime.Today), j => j.PK_Jornada == turno.idJornada);
            Assert.False(DiaLaboral.GetbyId(dia).Single().abierto);
        }

        [Fact]
        public void PointSyncReadsTheDayAndShiftToUploadThem()
        {
            Turno();
            // no server: each row stays to go up, but 005 reads them (no null-to-Int64 general exception)
            var vts = new PointSyncFunctions.LocalBusiness.VTSService(1, "caja1", Database.getStringCon(), new PointSyncFunctions.Business.LocalBusiness.ConnectionParams { dataSource = "127.0.0.1" });
            Assert.StartsWith(":.VTS_DIAS_LABORALES.", vts.SyncWorkingDays().errorIds);
            Assert.StartsWith(":.VTS_Jornadas.", vts.SyncDayTrips().errorIds);
        }

        [Fact]
        public void WithoutAnOpenShiftNothingIsSold()
        {
            while (Jornadas.Current != 0) Jornadas.Close();
            // With no current shift, a note or an advance gets id 0 instead of a row.
            Assert.Equal(0, Notas.New(Jornadas.Current, 1));
            Assert.Equal(0, Anticipos.New(100, 1, 1, -1));
        }

        [Fact]
        public void InTheUsTheTaxIsAddedToThePrice()
        {
            long nota = Notas.New(Turno(), 2);
            var capuchino = Notas.AddProducto(nota, 1, 2);
            Notas.AddProducto(nota, 2, 1);
            Notas.SetDescuento(capuchino.PK_Detalle, 0, 10, capuchino, 1);
            // USA is switched on only after the lines are added, so only GetTotal is affected;
            // finally switches it off so other tests keep tax-included totals.
            var settings = welretec.Properties.Settings.Default;
            settings.USA = true;
            try
            {
                var t = Notas.GetTotal(nota).First();
                Assert.Equal(266.80m, t.Subtotal);
                // The 266.80 becomes pre-tax: 208.80 × 0.16 = 33.41 and 58 × 0.16 = 9.28, so the
                // total is 266.80 + 42.69 = 309.49.
                Assert.Equal(42.69m, t.Impuestos);                     // 33.41 + 9.28
                Assert.Equal(309.49m, t.Total);
            }
            finally { settings.USA = false; }
        }

        [Fact]
        public void AnAdvanceBecomesTheCustomersBalanceAndPaysANote()
        {
            Turno();
            // An advance of 100 for customer -1, which then shows as its balance.
            Assert.NotEqual(0, Anticipos.New(100, 1, 1, -1));
            Assert.Contains(Anticipos.GetDefault(5), a => a.Cliente.StartsWith("Luis") && a.Monto == 100);
            long nota = Notas.New(Jornadas.Current, 3);
            Notas.AddProducto(nota, 2, 1);
            Assert.False(Pagos.Set(nota, 58m, -1, true));             // the note has no customer yet
            Assert.True(Notas.SetCliente(nota, -1));
            Assert.True(Pagos.Set(nota, 58m, -1, true));
            // The balance is 100 - 58 = 42, so a second note of 116 is refused.
            Assert.Equal(42f, Clientes.GetInfo(-1).Single().saldo, 2);
            long otra = Notas.New(Jornadas.Current, 4);
            Notas.AddProducto(otra, 1, 1);
            Notas.SetCliente(otra, -1);
            Assert.False(Pagos.Set(otra, 116m, -1, true));            // more than the balance
        }

        [Fact]
        public void AQuoteTurnedIntoANoteKeepsItsPrices()
        {
            Turno();
            var lineas = new[] { Newtonsoft.Json.JsonConvert.DeserializeObject<welretec.Consultas.Resultados.NotaDetalle>(Cotizaciones.GetInfoDetalle(1, 3)) }.ToList();
            // The quoted price of 100 replaces the catalog price of 116, and the quote totals 300.
            lineas[0].Precio_venta = 100;                              // the price quoted
            long cot = Cotizaciones.New(-1, 1, lineas, 15, "Evento");
            Assert.Equal(300m, Cotizaciones.GetTotales(cot).Single().Total);
            Assert.False(Cotizaciones.GetbyId(cot).Single().Expirado);

            // The note is created from the quote's own lines, so it keeps the 300 total and the
            // customer.
            long nota = Cotizaciones.Transformar(cot, Cotizaciones.GetDetalle(cot));
            Assert.NotEqual(0, nota);
            Assert.Equal(300m, Notas.GetTotal(nota).First().Total);
            Assert.Equal(-1, Clientes.GetbyNota(nota).Single().PK_Cliente);
            // A quote turned into a note no longer turns up in the text search.
            Assert.DoesNotContain(Cotizaciones.GetbyText(null, null, "Evento"), c => c.PK_Cotizacion == cot);
        }
    }
}
