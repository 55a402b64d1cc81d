/*
 * Exercises PointSyncFunctions' local repository and services against a SQLite file made for each
 * test in its own temp directory. The constructor creates four tables, one catalog row and a
 * LocalRepository on that file. Exec runs SQL on fresh connections to seed and read back data, and
 * Dispose deletes the directory. The file sits at the folder and name where LocalService finds it
 * once XDG_DATA_HOME points at the directory; the last test sets that variable for the process and
 * restores it afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using PointSyncFunctions;
using PointSyncFunctions.Business;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.LocalBusiness;
using PointSyncFunctions.Models.Poco;
using Xunit;

namespace Point.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters because the last test
    /// changes XDG_DATA_HOME for the whole process.
    /// </summary>
    [Collection("LocalApplicationData")] // sets XDG_DATA_HOME, as the 004 tests do
    public class Part005Tests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test has its own directory and
        /// database.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "p005-" + Guid.NewGuid().ToString("N"));
        readonly string conn;
        readonly LocalRepository repo;

        public Part005Tests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "SybeRo DATABASE"));
            // SQLite creates the file on the first open.
            conn = "Data Source=" + Path.Combine(dir, "SybeRo DATABASE", "DB_DALNORIX.db") + ";Version=3";
            // Each string holds several statements run by one command. CTL_Puestos gets its
            // sqlite_sequence row from this insert, while CHK_Asistencia_BKL is never inserted
            // into and so has none.
            Exec("CREATE TABLE SNC_CatalogosCheck (Idx INTEGER PRIMARY KEY AUTOINCREMENT, Catalogo TEXT, Fecha_hora DATETIME, RIdx BIGINT);" +
                 "CREATE TABLE SNC_Sync_Log (IDX INTEGER PRIMARY KEY AUTOINCREMENT, Fecha_hora DATETIME, Modulo TEXT, Detalle_Errores_Log TEXT, Advertencia BIT, PKS_Errores TEXT, Afectados INT, Errores INT);" +
                 "CREATE TABLE CHK_Asistencia_BKL (PK_Entrada INTEGER PRIMARY KEY AUTOINCREMENT, FK_Empleado BIGINT, Fecha DATETIME, H_Entrada DATETIME, H_Salida DATETIME, T_Abierto BIT, Synced BIT, Resync BIT, RPK_Entrada BIGINT);" +
                 "CREATE TABLE CTL_Puestos (PK_Puesto INTEGER PRIMARY KEY AUTOINCREMENT, Nombre TEXT, Resync BIT);" +
                 "INSERT INTO CTL_Puestos (PK_Puesto, Nombre, Resync) VALUES (1, 'Cajero', 0);");
            repo = new LocalRepository(conn, new ConnectionParams { dataSource = "127.0.0.1" });
        }

        /// <summary>
        /// Deletes recursively, taking the database file with the directory.
        /// </summary>
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// Opens a new connection for each call, runs sql and returns the first column of the first
        /// row, or null when there is no row.
        /// </summary>
        object Exec(string sql)
        {
            using (var c = new SQLiteConnection(conn))
            using (var cmd = new SQLiteCommand(sql, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        [Fact]
        public void CatalogRowsAreSavedOrUpdatedByTheLocalColumnsAndFailWithoutTheRemote()
        {
            // The remote table has an extra FK_Sucursal column that the local table lacks. Row 1
            // changes the stored 'Cajero', and row 2 is new.
            var remote = new DataTable();
            remote.Columns.Add("PK_Puesto", typeof(long));
            remote.Columns.Add("Nombre");
            remote.Columns.Add("FK_Sucursal", typeof(long));
            remote.Rows.Add(1L, "Gerente", 3L);
            remote.Rows.Add(2L, "Mesero", 3L);

            var cols = repo.GetColumnNamesByTableName("CTL_Puestos");
            // Only the local table's columns come back, so FK_Sucursal stays out of the queries.
            Assert.Equal(new[] { "PK_Puesto", "Nombre" }, cols);
            Assert.True(repo.AlreadyExists(1, "CTL_Puestos", "PK_Puesto"));
            Assert.False(repo.AlreadyExists(2, "CTL_Puestos", "PK_Puesto"));
            using (var c = new SQLiteConnection(conn))
            {
                c.Open();
                // The update writes remote row 0 over key 1 and the insert adds row 1; both run on
                // the one open connection.
                var upd = repo.ExecuteUpdateQueries(c, cols, new Dictionary<string, DataRow> { { "UPDATE CTL_Puestos SET [PK_Puesto]=@PK_Puesto,[Nombre]=@Nombre WHERE PK_Puesto=1;", remote.Rows[0] } }, "CTL_Puestos");
                var ins = repo.ExecuteInsertQueries(c, "INSERT INTO CTL_Puestos ([PK_Puesto],[Nombre]) VALUES (@PK_Puesto,@Nombre);", cols, new[] { remote.Rows[1] }, "CTL_Puestos");
                // Each statement affects one row, so the merged log counts 2.
                Assert.Equal(2, repo.MergeLogs(new List<logDTO> { ins, upd }).affected);
            }
            Assert.Equal(new[] { "Gerente", "Mesero" }, repo.GetColumn("CTL_Puestos", "Nombre", "ORDER BY PK_Puesto"));

            // the primary key name comes from the remote: without it the whole save is logged as a general exception
            Assert.Equal("CTL_Puestos GeneralException", repo.SaveOrUpdate(remote, "CTL_Puestos").errorIds);
        }

        [Fact]
        public void CatalogLogKeepsTheHighestRemoteIndexPerTable()
        {
            // Indexes 7 and 12 go to one table, and a table name with an apostrophe goes to
            // another, which must survive the generated SQL.
            repo.SaveLocalLog(repo.GetLocalLogInsertQuery(new LogRetrieveModel { Tablename = "CTL_Puestos", Idx = 7, Fecha_hora = DateTime.Now }));
            repo.SaveLocalLog(repo.GetLocalLogInsertQuery(new LogRetrieveModel { Tablename = "CTL_Puestos", Idx = 12, Fecha_hora = DateTime.Now }));
            repo.SaveLocalLog(repo.GetLocalLogInsertQuery(new LogRetrieveModel { Tablename = "O'Hara", Idx = 3, Fecha_hora = DateTime.Now }));
            var last = repo.GetLastUpdatedTablesInLocalDb();
            // Only the highest index per table, 12, is kept.
            Assert.Equal(12, last["CTL_Puestos"]);
            Assert.Equal(3, last["O'Hara"]);
        }

        [Fact]
        public void SequenceIsSetOnlyForTablesThatHaveOne()
        {
            // CTL_Puestos has a sequence row, so its value is set to 42 and read back from
            // sqlite_sequence; the attendance table has none, so the call returns false.
            Assert.True(repo.SetAutoincrement(42, "CTL_Puestos"));
            Assert.Equal(42L, Convert.ToInt64(Exec("SELECT seq FROM sqlite_sequence WHERE name = 'CTL_Puestos'")));
            Assert.False(repo.SetAutoincrement(5, "CHK_Asistencia_BKL"));
        }

        [Fact]
        public void RemoteBoxLogInsertAndLocalStatementWithTheNewId()
        {
            // The detail text contains an apostrophe and Advertencia is true.
            var l = new SyncLog { Fecha_hora = new DateTime(2024, 5, 6, 7, 8, 9), Modulo = "CHK_Service", Detalle_Errores_Log = "it's down", Advertencia = true, Afectados = 2, Errores = 1, PKS_Errores = ":.CHK_Asistencia_BKL.4." };
            // The expected text fixes the format: the date as yyyy-MM-dd HH:mm:ss, every value
            // quoted, the apostrophe doubled, true as '1', and Advertencia written to Alerta.
            Assert.Equal("INSERT INTO SNC_Updates_Cajas (ID_Caja,Fecha_hora,Modulo,Detalle_Errores_Log,Alerta,Afectados,Errores,PKS_Errores) VALUES ('b0x','2024-05-06 07:08:09','CHK_Service','it''s down','1','2','1',':.CHK_Asistencia_BKL.4.');",
                new RemoteRepository(new ConnectionParams()).GetSNC_BoxUpdateInsertQuery("b0x", l));

            var lrs = new LocalRemoteService(conn, new ConnectionParams());
            // With false, the {0} is filled with the new id 981; with true, the statement comes
            // back as given.
            Assert.Equal("UPDATE VTS_DIAS_LABORALES SET RPK_DIA = 981, Synced = '1' WHERE PK_DIA = 4;", lrs.GetLocalStatement("UPDATE VTS_DIAS_LABORALES SET RPK_DIA = {0}, Synced = '1' WHERE PK_DIA = 4;", false, 981));
            Assert.Equal("UPDATE X SET Resync = '0' WHERE PK = 4;", lrs.GetLocalStatement("UPDATE X SET Resync = '0' WHERE PK = 4;", true, 0));

            // a note downloaded from the remote goes into the shipped local table (the service's constructor needs the remote's config)
            Exec(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScriptsDB", "001_Esquema_base.sql")));
            // GetUninitializedObject builds the service without running its constructor, so only
            // members that need none of its fields can be used.
            var notes = (NoteService)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(NoteService));
            // The remote PK_Nota 981 is stored as RPK_Nota of the local row 4 given by LPK_Nota.
            Exec(notes.GetLocalNoteInsertQuery(new PointSyncFunctions.Models.VTS_Notas { PK_Nota = 981, LPK_Nota = 4, Folio = 7, Fecha_hora = new DateTime(2024, 5, 6), FK_Empleado = 1 }));
            Assert.Equal(981L, Convert.ToInt64(Exec("SELECT RPK_Nota FROM VTS_Notas WHERE PK_Nota = 4")));
        }

        // LocalService reads PointSync's own config: run it in a domain that has PointSync's App.config
        public class Runner : MarshalByRefObject
        {
            /// <summary>
            /// Derives from MarshalByRefObject, so the test domain holds a proxy and SyncCHK runs
            /// inside the new domain.
            /// </summary>
            public string SyncCHK() => new LocalService().SyncCHK();
        }

        [Fact]
        public void LocalServiceLogsTheUnreachableRemoteAndKeepsTheLocalLog()
        {
            // Walks up from the output folder until Point.sln is found, so PointSync's App.config
            // can be reached from the repository root.
            var root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Point.sln"))) root = Path.GetDirectoryName(root.TrimEnd('/', '\\'));
            // The new domain loads the same assemblies but reads PointSync's configuration.
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = Path.Combine(root, "005_PointSyncFunctions/src/PointSyncApp/App.config") };
            // The old value is kept for the finally block. Environment variables belong to the
            // process, so the new domain sees dir as well.
            var old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dir);
            var domain = AppDomain.CreateDomain("p005", null, setup);
            try
            {
                // The remote named in that configuration cannot be reached, so the returned text
                // reports the module, a general exception for CHK_Configuraciones and a
                // SqlException.
                var text = ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).SyncCHK();
                Assert.Contains("Modulo: CHK_Service", text);
                Assert.Contains("CHK_Configuraciones_GeneralException", text);
                Assert.Contains("SqlException", text);
                // The failure is also logged in this test's own database, which shows LocalService
                // used the file under dir.
                Assert.Equal("CHK_Service", Exec("SELECT Modulo FROM SNC_Sync_Log"));
            }
            finally
            {
                // The domain is unloaded first and the variable restored after it, so later tests
                // see the original data home.
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
            }
        }
    }
}
