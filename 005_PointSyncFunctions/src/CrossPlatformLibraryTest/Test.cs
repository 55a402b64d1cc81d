/*
 * Exercises the local-to-remote sync services against a local database file and a remote database,
 * using two fixture rows keyed -1 and -2 per table. Each step writes its fixtures to a local table
 * with SaveOrUpdate and checks the affected count. It then reads the rows back and compares every
 * property with AssertEx.PropertyValuesAreEquals. Next it uploads them through VTSService or
 * LECService and checks the result both locally and remotely, where rows are found by their LPK_
 * or LFK_ column. Initialize builds the connection parameters, services and repositories before
 * the single test method runs. That method calls the steps in a fixed order, and its finally block
 * passes one statement per table to Save on both stores, for keys -1 and -2.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.LocalBusiness;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PointSyncFunctions.Test
{
    /// <summary>
    /// All test data lives under keys -1 and -2, and every query and every statement in the finally
    /// block filters on those two values, so fixtures, checks and the final statements must keep
    /// using the same keys.
    /// </summary>
    [TestClass]
    public class Tests
    {
        private string _remoteConn;
        /// <summary>
        /// Uses SQLite-style keys: Version=3 selects the database format, and FailIfMissing=True
        /// makes opening fail when the file does not exist instead of creating an empty database.
        /// </summary>
        private readonly string _localConn = @"Data Source=C:\Users\dev-user\Desktop\DB_POINTME.db;Version=3;FailIfMissing=True;";
        private NoteService _noteService;
        private VTSService _vtsService;
        private LECService _lecService;

        /// <summary>
        /// One set of remote connection parameters, shared by the three services, both repositories
        /// and the entity context in Initialize.
        /// </summary>
        private ConnectionParams _connparams;

        /// <summary>
        /// Static, so these repositories are shared by every instance of the class; Initialize
        /// replaces them before each test method runs.
        /// </summary>
        private static LocalRepository _localRepo;
        private static RemoteRepository _remoteRepo;

        /// <summary>
        /// Runs before each test method, so services and repositories are rebuilt with the same
        /// parameters every time.
        /// </summary>
        [TestInitialize]
        public void Initialize()
        {
            // Remote target: SQL Server-style settings with integrated security off, so userId and
            // password are used to log in; an empty configConnectionStringName is passed as is.
            _connparams = new ConnectionParams
            {
                initialCatalog = "PNT82D0B1622",
                configConnectionStringName = "",
                dataSource = "db.sync.example",
                integratedSecuity = false,
                password = "CHANGE_ME",
                userId = "sync_user"
            };

            // NoteService is built with the same leading 2, local connection and remote parameters
            // as the other two services, but without the GUID string they take.
            _noteService = new NoteService(2, _localConn, _connparams);

            // LECService and VTSService receive identical arguments; the first number and the GUID
            // string are passed through unchanged.
            _lecService = new LECService(2, "32F96F76-610D-40B0-A55F-DD1887B31E9F", _localConn, _connparams);
            _vtsService = new VTSService(2, "32F96F76-610D-40B0-A55F-DD1887B31E9F", _localConn, _connparams);
            // Reads the connection string of the entity context after ChangeDatabase has been
            // applied with the same parameters the repositories use.
            _remoteConn = new PointDbCopEntities().ChangeDatabase(_connparams).Database.Connection.ConnectionString;
            // The local repository needs both connections, while the remote one is built from the
            // parameters alone.
            _localRepo = new LocalRepository(_localConn, _connparams);
            _remoteRepo = new RemoteRepository(_connparams);
        }

        /// <summary>
        /// A single test method runs the steps in sequence, because later fixtures refer to earlier
        /// ones: day trips point at working days -1 and -2 through FK_dia, and records point at
        /// both through FK_dia and FK_Jornada.
        /// </summary>
        [TestMethod]
        public void TestMethod()
        {
            // Any failed assertion throws out of the try block, so the steps that follow it are
            // skipped, but the finally block still runs.
            try
            {
                WorkingDaysTest();
                DayTripsTest();
                RecordsTest();
                QuotationsTest();
            }
            finally
            {
                // Each table gets two statements, built by Point.DLTW.fmt from the table name and
                // a key condition. The local one filters on PK_ columns, takes an extra empty
                // argument and is saved with true. The remote one filters on the LPK_ column that
                // holds the local key.
                _localRepo.Save(Point.DLTW.fmt("VTS_DIAS_LABORALES", "PK_DIA in (-1,-2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("VTS_DIAS_LABORALES", "LPK_DIA in (-1,-2)"));
                _localRepo.Save(Point.DLTW.fmt("VTS_Jornadas", "PK_Jornada in (-1,-2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("VTS_Jornadas", "LPK_Jornada in (-1,-2)"));
                _localRepo.Save(Point.DLTW.fmt("LEC_Registros", "PK_Registro in (-1,-2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("LEC_Registros", "LPK_Registro in (-1,-2)"));

                // Remote record details are matched through LFK_Registro, the local parent key -1
                // or -2, not through a key of their own; the quotation tables below again filter
                // by their own LPK_ column.
                _localRepo.Save(Point.DLTW.fmt("LEC_Registros_detalle", "PK_Registro_detalle in (-1,-2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("LEC_Registros_detalle", "LFK_Registro in (-1,-2)"));
                _localRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones", "PK_Cotizacion in (-1, -2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones", "LPK_Cotizacion in (-1, -2)"));
                _localRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones_detalle", "PK_Detalle in (-1, -2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones_detalle", "LPK_Detalle in (-1, -2)"));
                _localRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones_detalle_descuentos", "PK_Descuento in (-1, -2)", ""), true);
                _remoteRepo.Save(Point.DLTW.fmt("VTS_Cotizaciones_detalle_descuentos", "LPK_Descuento in (-1, -2)"));
            }
        }

        /// <summary>
        /// Saves notes, note details, discounts and payments locally, expecting 2 affected rows for
        /// each table, then reads each table back by keys -1 and -2 and compares it property by
        /// property with its fixture.
        /// </summary>
        public void NotesTest()
        {
            var notes = GetNoteObjs();
            var noteDetails = GetNoteDetailObjs();
            var discounts = GetNoteDetailDiscountObjs();
            var payments = GetNotePaymentObjs();

            // The affected count comes back as an object and is converted with Convert.ToInt32
            // before comparing, as in every step here.
            var s1Response = _localRepo.SaveOrUpdate(notes.ToDataTable(), "VTS_Notas");
            Assert.AreEqual(2, Convert.ToInt32(s1Response.affected));
            var s2Response = _localRepo.SaveOrUpdate(noteDetails.ToDataTable(), "VTS_Notas_detalle");
            Assert.AreEqual(2, Convert.ToInt32(s2Response.affected));
            var s3Response = _localRepo.SaveOrUpdate(discounts.ToDataTable(), "VTS_Notas_detalle_descuentos");
            Assert.AreEqual(2, Convert.ToInt32(s3Response.affected));
            var s4Response = _localRepo.SaveOrUpdate(payments.ToDataTable(), "VTS_Notas_pagos");
            Assert.AreEqual(2, Convert.ToInt32(s4Response.affected));

            // Ordering by PK_Nota descending puts -1 before -2, the same order as the fixture
            // list, so index 0 is compared with index 0.
            var rNotes = _localRepo.GetData<Local_VTS_Notas>(Point.SLCW.fmt("VTS_Notas", "PK_Nota in (-1,-2)")).OrderByDescending(n => n.PK_Nota).ToList();
            AssertEx.PropertyValuesAreEquals(notes[0], rNotes[0]);
            AssertEx.PropertyValuesAreEquals(notes[1], rNotes[1]);

            // These three reads are not reordered, so the index comparison depends on the store
            // returning -1 before -2.
            var rNoteDetails = _localRepo.GetData<Local_VTS_Notas_detalle>(Point.SLCW.fmt("VTS_Notas_detalle", "PK_Detalle in (-1,-2)"));
            AssertEx.PropertyValuesAreEquals(noteDetails[0], rNoteDetails[0]);
            AssertEx.PropertyValuesAreEquals(noteDetails[1], rNoteDetails[1]);

            var rDiscounts = _localRepo.GetData<Local_VTS_Notas_detalle_descuentos>(Point.SLCW.fmt("VTS_Notas_detalle_descuentos", "PK_Descuento in (-1, -2)"));
            AssertEx.PropertyValuesAreEquals(discounts[0], rDiscounts[0]);
            AssertEx.PropertyValuesAreEquals(discounts[1], rDiscounts[1]);

            var rPayments = _localRepo.GetData<Local_VTS_Notas_pagos>(Point.SLCW.fmt("VTS_Notas_pagos", "PK_Pago in (-1,-2)"));
            AssertEx.PropertyValuesAreEquals(payments[0], rPayments[0]);
            AssertEx.PropertyValuesAreEquals(payments[1], rPayments[1]);
        }

        /// <summary>
        /// Saves quotations, their details and their discounts locally, then uploads only the
        /// quotation headers. It expects that single upload to mark all three tables as synced and
        /// to create two remote rows in each.
        /// </summary>
        public void QuotationsTest()
        {
            var quotations = GetQuotationObjs();
            var quotationDetails = GetQuotationDetailObjs();
            var discounts = GetQuotationDetailDiscountObjs();

            // Here Assert.AreEqual receives the count first and the expected 2 second; the check
            // passes or fails the same way.
            var s1Response = _localRepo.SaveOrUpdate(quotations.ToDataTable(), "VTS_Cotizaciones");
            Assert.AreEqual(Convert.ToInt32(s1Response.affected), 2);
            var s2Response = _localRepo.SaveOrUpdate(quotationDetails.ToDataTable(), "VTS_Cotizaciones_detalle");
            Assert.AreEqual(Convert.ToInt32(s2Response.affected), 2);
            var s3Response = _localRepo.SaveOrUpdate(discounts.ToDataTable(), "VTS_Cotizaciones_detalle_descuentos");
            Assert.AreEqual(Convert.ToInt32(s3Response.affected), 2);

            // Descending by PK_Cotizacion gives -1, then -2, matching fixture order; the upload
            // below is given this read-back list, not the fixtures.
            var rQuotations = _localRepo.GetData<Local_VTS_Cotizaciones>(Point.SLCW.fmt("VTS_Cotizaciones", "PK_Cotizacion in (-1, -2)")).OrderByDescending(q => q.PK_Cotizacion).ToList();
            AssertEx.PropertyValuesAreEquals(quotations[0], rQuotations[0]);
            AssertEx.PropertyValuesAreEquals(quotations[1], rQuotations[1]);

            //Subida de cotizaciones
            var uQ = _vtsService.UploadQuotations(rQuotations);
            // UploadQuotations must report 2 affected, which matches the two headers passed in,
            // not the six rows across the three tables.
            Assert.AreEqual(2, Convert.ToInt32(uQ.affected));
            // Read again after the upload, because Synced is only true if the upload wrote it back
            // to the local store.
            rQuotations = _localRepo.GetData<Local_VTS_Cotizaciones>(Point.SLCW.fmt("VTS_Cotizaciones", "PK_Cotizacion in (-1, -2)")).OrderByDescending(q => q.PK_Cotizacion).ToList();
            Assert.IsTrue(rQuotations[0].Synced);
            Assert.IsTrue(rQuotations[1].Synced);

            // Details and discounts were never passed to the upload, so these checks require
            // UploadQuotations to carry the child rows for the given headers.
            var rQuotationDetails = _localRepo.GetData<Local_VTS_Cotizaciones_detalle>(Point.SLCW.fmt("VTS_Cotizaciones_detalle", "PK_Detalle in (-1, -2)")).OrderByDescending(q => q.PK_Detalle).ToList();
            Assert.IsTrue(rQuotationDetails[0].Synced);
            Assert.IsTrue(rQuotationDetails[1].Synced);

            var rDiscounts = _localRepo.GetData<Local_VTS_Cotizaciones_detalle_descuentos>(Point.SLCW.fmt("VTS_Cotizaciones_detalle_descuentos", "PK_Descuento in (-1, -2)")).OrderByDescending(q => q.PK_Descuento).ToList();
            Assert.IsTrue(rDiscounts[0].Synced);
            Assert.IsTrue(rDiscounts[1].Synced);


            // Remote rows are located by LPK_ columns, so the upload must store each local
            // negative key in that column for these counts to reach 2.
            var rrQuotation = _remoteRepo.GetData<VTS_Cotizaciones>(Point.SLCW.fmt("VTS_Cotizaciones", "LPK_Cotizacion in (-1, -2)"));
            Assert.AreEqual(rrQuotation.Count, 2);

            var rrQuotationDetails = _remoteRepo.GetData<VTS_Cotizaciones_detalle>(Point.SLCW.fmt("VTS_Cotizaciones_detalle", "LPK_Detalle in (-1, -2)"));
            Assert.AreEqual(rrQuotationDetails.Count, 2);

            var rrDiscounts = _remoteRepo.GetData<VTS_Cotizaciones_detalle_descuentos>(Point.SLCW.fmt("VTS_Cotizaciones_detalle_descuentos", "LPK_Descuento in (-1, -2)"));
            Assert.AreEqual(rrDiscounts.Count, 2);
        }

        /// <summary>
        /// Covers the full round trip for working days: local save, upload, a local change flagged
        /// with Resync, then an update that has to reach the remote row.
        /// </summary>
        public void WorkingDaysTest()
        {
            var objs = GetWorkingDayTestObjs();
            // The fixture list goes through ToDataTable, so SaveOrUpdate receives a DataTable and
            // the table name to write to.
            var s1Response = _localRepo.SaveOrUpdate(objs.ToDataTable(), "VTS_DIAS_LABORALES");
            Assert.AreEqual(Convert.ToInt32(s1Response.affected), 2);
            // Descending order on PK_DIA lines up -1 and -2 with fixture indexes 0 and 1.
            var objs2 = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(Point.SLCW.fmt("VTS_DIAS_LABORALES", "PK_DIA in (-1, -2)")).OrderByDescending(w => w.PK_DIA).ToList();
            // FK_Sucursal on the read-back rows is forced to 1, the value both fixtures carry, so
            // the comparison does not depend on what the store returned for that column.
            objs2.ForEach(w => w.FK_Sucursal = 1);
            AssertEx.PropertyValuesAreEquals(objs[0], objs2[0]);
            AssertEx.PropertyValuesAreEquals(objs[1], objs2[1]);

            // The read-back rows, with the forced FK_Sucursal, are what gets uploaded.
            var uW = _vtsService.UploadWorkingDays(objs2);
            Assert.AreEqual(2, Convert.ToInt32(uW.affected));

            // "PK_DIA = " + -1 builds the condition "PK_DIA = -1"; First throws if that row is
            // missing.
            var obj = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(Point.SLCW.fmt("VTS_DIAS_LABORALES", "PK_DIA = " + -1)).First();
            obj.fecha_hora_cierre = DateTime.Now;
            // Row -1 started with a null closing time, so setting it gives the update a visible
            // change, and Resync marks the row for the update pass.
            obj.Resync = true;
            // SaveOrUpdate is given a one-row table for an existing key, and exactly 1 affected
            // row is expected.
            s1Response = _localRepo.SaveOrUpdate(new List<Local_VTS_DIAS_LABORALES> { obj }.ToDataTable(), "VTS_DIAS_LABORALES");
            Assert.AreEqual(1, Convert.ToInt32(s1Response.affected));

            // The filter needs both Resync = 1 and Synced = 1, so it only finds the row if the
            // earlier upload set Synced locally. Otherwise FirstOrDefault yields null and that
            // null is what gets passed on.
            var localObj = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(Point.SLCW.fmt("VTS_DIAS_LABORALES", "Resync = 1 and Synced = 1 and PK_DIA = " + -1)).FirstOrDefault();
            // UpdateRemoteWorkingDays takes the flagged local rows and must report 1 affected for
            // the single row.
            uW = _vtsService.UpdateRemoteWorkingDays(new List<Local_VTS_DIAS_LABORALES> { localObj });
            Assert.AreEqual(1, Convert.ToInt32(uW.affected));

            var remoteObj = _remoteRepo.GetData<VTS_DIAS_LABORALES>(Point.SLCW.fmt("VTS_DIAS_LABORALES", "LPK_DIA = " + -1)).FirstOrDefault();
            // Both times are formatted to whole seconds before comparing, so sub-second
            // differences between DateTime.Now and the remote value do not fail the check.
            Assert.AreEqual(obj.fecha_hora_cierre.Value.ToString("dd/MM/yyyy HH:mm:ss"), remoteObj.fecha_hora_cierre.Value.ToString("dd/MM/yyyy HH:mm:ss"));
        }

        /// <summary>
        /// Same round trip as working days, applied to VTS_Jornadas: save, read back and compare,
        /// upload, set a closing time with Resync, then update remotely and compare.
        /// </summary>
        public void DayTripsTest()
        {
            var objs = GetDayTripTestObjs();
            var s1Response = _localRepo.SaveOrUpdate(objs.ToDataTable(), "VTS_Jornadas");
            Assert.AreEqual(Convert.ToInt32(s1Response.affected), 2);
            // Unlike the working-day step, no column is overwritten before comparing, so every
            // property must survive the local round trip.
            var objs2 = _localRepo.GetData<Local_VTS_Jornadas>(Point.SLCW.fmt("VTS_Jornadas", "PK_Jornada in (-1,-2)")).OrderByDescending(d => d.PK_Jornada).ToList();
            AssertEx.PropertyValuesAreEquals(objs[0], objs2[0]);
            AssertEx.PropertyValuesAreEquals(objs[1], objs2[1]);

            // The in-memory fixtures, not the read-back rows, are passed to UploadDayTrips, and 2
            // affected rows are expected.
            var uR = _vtsService.UploadDayTrips(objs);
            Assert.AreEqual(2, Convert.ToInt32(uR.affected));
            // Row -1 is fetched by the condition "PK_Jornada = -1" and given a closing time; its
            // fixture had none.
            var obj = _localRepo.GetData<Local_VTS_Jornadas>(Point.SLCW.fmt("VTS_Jornadas", "PK_Jornada = " + -1)).First();
            obj.fecha_hora_cierre = DateTime.Now;
            obj.Resync = true;
            s1Response = _localRepo.SaveOrUpdate(new List<Local_VTS_Jornadas> { obj }.ToDataTable(), "VTS_Jornadas");
            Assert.AreEqual(1, Convert.ToInt32(s1Response.affected));

            // Only matches if the upload marked row -1 as Synced and the save above stored Resync
            // = 1.
            var localObj = _localRepo.GetData<Local_VTS_Jornadas>(Point.SLCW.fmt("VTS_Jornadas", "Resync = 1 and Synced = 1 and PK_Jornada = " + -1)).FirstOrDefault();
            uR = _vtsService.UpdateRemoteDayTrips(new List<Local_VTS_Jornadas> { localObj });
            Assert.AreEqual(1, Convert.ToInt32(uR.affected));

            // The remote copy is looked up by LPK_Jornada = -1 and its closing time compared to
            // the second, as in the working-day step.
            var remoteObj = _remoteRepo.GetData<VTS_Jornadas>(Point.SLCW.fmt("VTS_Jornadas", "LPK_Jornada = " + -1)).FirstOrDefault();
            Assert.AreEqual(obj.fecha_hora_cierre.Value.ToString("dd/MM/yyyy HH:mm:ss"), remoteObj.fecha_hora_cierre.Value.ToString("dd/MM/yyyy HH:mm:ss"));
        }

        /// <summary>
        /// Saves two records and two record details locally and uploads only the record headers
        /// through LECService. It then expects both tables to be synced locally and two rows in
        /// each remote table.
        /// </summary>
        public void RecordsTest()
        {
            var objs = GetRecordTestObjs();
            var res = _localRepo.SaveOrUpdate(objs.ToDataTable(), "LEC_Registros");
            Assert.AreEqual(Convert.ToInt32(res.affected), 2);

            // Details -1 and -2 point at records -1 and -2 through FK_Registro.
            var objs2 = GetRecordDetailTestObjs();
            res = _localRepo.SaveOrUpdate(objs2.ToDataTable(), "LEC_Registros_detalle");
            Assert.AreEqual(Convert.ToInt32(res.affected), 2);

            // Ordered descending so -1 and -2 line up with fixture indexes 0 and 1.
            var recordSummaries = _localRepo.GetData<Local_LEC_Registros>(Point.SLCW.fmt("LEC_Registros", "PK_Registro in (-1,-2)")).OrderByDescending(r => r.PK_Registro).ToList();
            AssertEx.PropertyValuesAreEquals(objs[0], recordSummaries[0]);
            AssertEx.PropertyValuesAreEquals(objs[1], recordSummaries[1]);

            // The upload result reports affected rows; 2 is expected for the two headers.
            var logDTO = _lecService.UploadRecords(recordSummaries);
            Assert.AreEqual(2, Convert.ToInt32(logDTO.affected));

            // Re-read without ordering; the checks below hold for both rows, so their order does
            // not matter.
            recordSummaries = _localRepo.GetData<Local_LEC_Registros>(Point.SLCW.fmt("LEC_Registros", "PK_Registro in (-1,-2)"));
            Assert.AreEqual(true, recordSummaries[0].Synced);
            Assert.AreEqual(true, recordSummaries[1].Synced);

            // The details were not passed to UploadRecords, so their Synced flags show that
            // uploading a record also uploads its details.
            var recordDetails = _localRepo.GetData<Local_LEC_Registros_detalle>(Point.SLCW.fmt("LEC_Registros_detalle", "PK_Registro_detalle in (-1,-2)"));
            Assert.AreEqual(true, recordDetails[0].Synced);
            Assert.AreEqual(true, recordDetails[1].Synced);

            // Remote records are found by LPK_Registro, the local key kept on the remote row.
            var rRecordSummaries = _remoteRepo.GetData<LEC_Registros>(Point.SLCW.fmt("LEC_Registros", "LPK_Registro in (-1,-2)"));
            Assert.AreEqual(2, rRecordSummaries.Count);

            // Remote details are found through their local parent key in LFK_Registro; 2 means one
            // detail per record.
            var rRecordDetails = _remoteRepo.GetData<LEC_Registros_detalle>(Point.SLCW.fmt("LEC_Registros_detalle", "LFK_Registro in (-1,-2)"));
            Assert.AreEqual(2, rRecordDetails.Count);
        }


        /// <summary>
        /// Builds two notes with keys -1 and -2 that belong to day trips -1 and -2. The first has
        /// its optional fields null; the second gives most of them a value, so both cases go
        /// through ToDataTable and back.
        /// </summary>
        public List<Local_VTS_Notas> GetNoteObjs()
        {
            return new List<Local_VTS_Notas>
            {
                new Local_VTS_Notas
                {
                    // Negative keys keep these rows apart from any positive keys already in the
                    // tables and match every query in the tests.
                    PK_Nota = -1,
                    FK_Jornada = -1,
                    Folio = 1,
                    Fecha_hora = DateTime.Now,
                    visible = false,
                    Pagada = true,
                    Abierta = false,
                    Cancelado = false,
                    FK_Cancelo = null,
                    Codigo_Facturacion = "L2MCRQ3K",
                    credito = false,
                    FK_Cliente = null,
                    Recompensa = null,
                    Tipo_cotizacion = false,
                    Tipo_en_proceso = false,
                    Tipo_uso_propio = false,
                    Facturado = false,
                    agrupar_conceptos = false,
                    grupo_concepto = "grupo",
                    No_recuperable = false,
                    Comentarios = null,
                    Last_Sync = DateTime.Now,
                    Synced = false,
                    Resync = false,
                    RPK_Nota = null,
                    FK_Direccion_Cliente = null,
                    Fecha_hora_cierre = null,
                    FK_Empleado = 1
                },
                new Local_VTS_Notas
                {
                    PK_Nota = -2,
                    FK_Jornada = -2,
                    Folio = 1,
                    Fecha_hora = DateTime.Now,
                    visible = false,
                    Pagada = true,
                    Abierta = false,
                    Cancelado = false,
                    FK_Cancelo = 1,
                    Codigo_Facturacion = "I6TXFG9V",
                    credito = false,
                    FK_Cliente = 1,
                    Recompensa = 20.3f,
                    Tipo_cotizacion = false,
                    Tipo_en_proceso = false,
                    Tipo_uso_propio = false,
                    Facturado = false,
                    agrupar_conceptos = false,
                    grupo_concepto = "grupo",
                    No_recuperable = false,
                    Comentarios = "Comentario",
                    Last_Sync = DateTime.Now,
                    Synced = false,
                    Resync = false,
                    RPK_Nota = null,
                    FK_Direccion_Cliente = 1,
                    Fecha_hora_cierre = DateTime.Now,
                    FK_Empleado = 1
                }
            };
        }
        /// <summary>
        /// Builds one detail line for each note, with details -1 and -2 pointing at notes -1 and -2
        /// and day trips -1 and -2.
        /// </summary>
        public List<Local_VTS_Notas_detalle> GetNoteDetailObjs()
        {
            return new List<Local_VTS_Notas_detalle>
            {
                new Local_VTS_Notas_detalle
                {
                    // Costo_unitario and Editable are null here and set on the second line, so
                    // both states of each nullable column are written.
                    PK_Detalle = -1,
                    FK_Nota = -1,
                    FK_Jornada = -1,
                    FK_Producto = 1,
                    Cantidad = 100,
                    Precio_venta = 20.2f,
                    Impuesto = 0.16f,
                    Costo_unitario = null,
                    Cancelado = false,
                    fecha_hora = DateTime.Now,
                    Synced=false,
                    Editable=null,
                    RPK_Detalle=null
                },
                new Local_VTS_Notas_detalle
                {
                    PK_Detalle = -2,
                    FK_Nota = -2,
                    FK_Jornada = -2,
                    FK_Producto = 2,
                    Cantidad = 200,
                    Precio_venta = 20.2f,
                    Impuesto = 0.18f,
                    Costo_unitario = 2.3f,
                    Cancelado = false,
                    fecha_hora = DateTime.Now,
                    Synced=false,
                    Editable=true,
                    RPK_Detalle=null
                }
            };
        }
        /// <summary>
        /// Builds one discount per note detail, with FK_Detalle -1 and -2 matching the detail keys.
        /// </summary>
        public List<Local_VTS_Notas_detalle_descuentos> GetNoteDetailDiscountObjs()
        {
            return new List<Local_VTS_Notas_detalle_descuentos>
            {
                new Local_VTS_Notas_detalle_descuentos
                {
                    PK_Descuento = -1,
                    FK_Detalle = -1,
                    FK_Promocion = 1,
                    Descuento_p = 0.5f,
                    Descuento_i = 90,
                    FK_Autoriza = 1,
                    Synced = false
                },
                new Local_VTS_Notas_detalle_descuentos
                {
                    PK_Descuento = -2,
                    FK_Detalle = -2,
                    FK_Promocion = 2,
                    Descuento_p = 0.13f,
                    Descuento_i = 80,
                    FK_Autoriza = 2,
                    Synced = false
                }
            };
        }
        /// <summary>
        /// Builds one payment per note. The first has its card digits and INE value set with null
        /// customer fields; the second is the reverse.
        /// </summary>
        public List<Local_VTS_Notas_pagos> GetNotePaymentObjs()
        {
            return new List<Local_VTS_Notas_pagos>
            {
                new Local_VTS_Notas_pagos
                {
                    // FK_Nota and FK_Jornada equal the payment key, so payment -1 belongs to note
                    // -1 on day trip -1.
                    PK_Pago = -1,
                    FK_Nota = -1,
                    FK_Jornada = -1,
                    FK_tipo_pago = 1,
                    Cantidad_pago = 9999,
                    Cantidad_cambio = 20,
                    Importe = 999999,
                    Impuesto = 99,
                    Cancelado = false,
                    FK_Cancelo = null,
                    digitos_tc = "2341",
                    hora_fecha = DateTime.Now,
                    Synced = false,
                    FK_Cliente = null,
                    INE = "L3110RA1111884"
                },
                new Local_VTS_Notas_pagos
                {
                    PK_Pago = -2,
                    FK_Nota = -2,
                    FK_Jornada = -2,
                    FK_tipo_pago = 2,
                    Cantidad_pago = 1000000,
                    Cantidad_cambio = 50,
                    Importe = 2000000,
                    Impuesto = 200,
                    Cancelado = false,
                    FK_Cancelo = 1,
                    digitos_tc = null,
                    hora_fecha = DateTime.Now,
                    Synced = false,
                    FK_Cliente = 1,
                    INE = null
                }
            };
        }

        /// <summary>
        /// Builds two quotation headers with keys -1 and -2; only the first has a customer, so
        /// FK_Cliente goes through both as a value and as null.
        /// </summary>
        public List<Local_VTS_Cotizaciones> GetQuotationObjs()
        {
            return new List<Local_VTS_Cotizaciones>
            {
                new Local_VTS_Cotizaciones
                {
                    // Synced starts false, so the later checks that it is true can only pass
                    // because of the upload.
                    PK_Cotizacion = -1,
                    Fecha_hora = DateTime.Now,
                    visible = true,
                    FK_Cliente = 1,
                    agrupar_conceptos = true,
                    grupo_concepto = "Grupo concepto",
                    expiracion = DateTime.Now,
                    Comentarios = "Comentarios",
                    Synced = false
                },
                new Local_VTS_Cotizaciones
                {
                    PK_Cotizacion = -2,
                    Fecha_hora = DateTime.Now,
                    visible = false,
                    FK_Cliente = null,
                    agrupar_conceptos = false,
                    grupo_concepto = "Segundo grupo concepto",
                    expiracion = DateTime.Now,
                    Comentarios = "Segundos comentarios",
                    Synced = false
                }
            };
        }
        /// <summary>
        /// Builds one detail per quotation, with FK_Cotizacion -1 and -2; the second detail is
        /// cancelled and the first is not.
        /// </summary>
        public List<Local_VTS_Cotizaciones_detalle> GetQuotationDetailObjs()
        {
            return new List<Local_VTS_Cotizaciones_detalle>
            {
                new Local_VTS_Cotizaciones_detalle
                {
                    // These columns take doubles here, unlike the float fields of the note detail
                    // fixtures.
                    PK_Detalle = -1,
                    FK_Cotizacion = -1,
                    FK_Producto = 1,
                    Cantidad = 23.3,
                    Precio_venta = 30.3,
                    Impuesto = 20.2,
                    Costo_unitario = 100.2,
                    Cancelado = false,
                    fecha_hora = DateTime.Now,
                    Synced = false
                },
                new Local_VTS_Cotizaciones_detalle
                {
                    PK_Detalle = -2,
                    FK_Cotizacion = -2,
                    FK_Producto = 2,
                    Cantidad = 2000.3,
                    Precio_venta = 24.3,
                    Impuesto = 0.16,
                    Costo_unitario = 34.3,
                    Cancelado = true,
                    fecha_hora = DateTime.Now,
                    Synced = false
                }
            };
        }

        /// <summary>
        /// Builds one discount per quotation detail, with FK_Detalle -1 and -2 matching the detail
        /// keys.
        /// </summary>
        public List<Local_VTS_Cotizaciones_detalle_descuentos> GetQuotationDetailDiscountObjs()
        {
            return new List<Local_VTS_Cotizaciones_detalle_descuentos>
            {
                new Local_VTS_Cotizaciones_detalle_descuentos
                {
                    // Synced starts false; QuotationsTest expects the quotation upload to set it.
                    PK_Descuento = -1,
                    FK_Detalle = -1,
                    FK_Promocion = 1,
                    Descuento_p = 23.2,
                    Descuento_i = 15.2,
                    FK_Autoriza = 1,
                    Synced = false
                },
                new Local_VTS_Cotizaciones_detalle_descuentos
                {
                    PK_Descuento = -2,
                    FK_Detalle = -2,
                    FK_Promocion = 2,
                    Descuento_p = 6.4,
                    Descuento_i = 98.3,
                    FK_Autoriza = 2,
                    Synced = false
                }
            };
        }
        /// <summary>
        /// Builds two day trips that hang off working days -1 and -2 through FK_dia. The first is
        /// open with no closing time; the second is closed and has one.
        /// </summary>
        public List<Local_VTS_Jornadas> GetDayTripTestObjs()
        {
            return new List<Local_VTS_Jornadas> {
                new Local_VTS_Jornadas
                {
                    // Row -1 begins without fecha_hora_cierre, so DayTripsTest can later set one
                    // and check that it reaches the remote copy.
                    PK_Jornada = -1,
                    FK_dia = -1,
                    fecha_hora_inicio = DateTime.Now,
                    fecha_hora_cierre = null,
                    n_jornada_dia = 1,
                    fondo_caja = 100,
                    abierta = true,
                    FK_empleado = 1,
                    Synced = false,
                    RPK_Jornada = null,
                    LFK_dia = 0,
                    Resync = false
                },
                new Local_VTS_Jornadas
                {
                    PK_Jornada = -2,
                    FK_dia = -2,
                    fecha_hora_inicio = DateTime.Now,
                    fecha_hora_cierre = DateTime.Now,
                    n_jornada_dia = 1,
                    fondo_caja = 100,
                    abierta = false,
                    FK_empleado = 1,
                    Synced = false,
                    RPK_Jornada = null,
                    LFK_dia = 0,
                    Resync = false
                }
            };
        }

        /// <summary>
        /// Builds two working days with keys -1 and -2, both with FK_Sucursal 1. WorkingDaysTest
        /// relies on that value when it overwrites the read-back rows before comparing.
        /// </summary>
        public List<Local_VTS_DIAS_LABORALES> GetWorkingDayTestObjs()
        {
            return new List<Local_VTS_DIAS_LABORALES> {
                new Local_VTS_DIAS_LABORALES
                {
                    // Only row -1 lacks a closing time; WorkingDaysTest changes that row and flags
                    // it with Resync.
                    PK_DIA = -1,
                    fecha_hora = DateTime.Now,
                    fecha_hora_cierre = null,
                    FK_empleado = 1,
                    FK_Sucursal = 1,
                    Synced = false,
                    RPK_DIA = null,
                    Resync = false
                },
                new Local_VTS_DIAS_LABORALES
                {
                    PK_DIA = -2,
                    fecha_hora = DateTime.Now,
                    fecha_hora_cierre = DateTime.Now,
                    FK_empleado = 2,
                    FK_Sucursal = 1,
                    Synced = false,
                    RPK_DIA = null,
                    Resync = false
                }
            };
        }

        /// <summary>
        /// Builds two records, each tied to the working day and day trip with the same negative key
        /// through FK_dia and FK_Jornada.
        /// </summary>
        public List<Local_LEC_Registros> GetRecordTestObjs()
        {
            return new List<Local_LEC_Registros> {
                new Local_LEC_Registros
                {
                    // Synced is false so RecordsTest can see the upload flip it to true.
                    PK_Registro = -1,
                    FK_dia = -1,
                    FK_Jornada = -1,
                    fecha_hora = DateTime.Now,
                    FK_empleado = 1,
                    Synced = false
                },
                new Local_LEC_Registros
                {
                    PK_Registro = -2,
                    FK_dia = -2,
                    FK_Jornada = -2,
                    fecha_hora = DateTime.Now,
                    FK_empleado = 1,
                    Synced = false
                }
            };
        }

        /// <summary>
        /// Builds one detail per record, both for meter 1; the second has a lower new reading than
        /// the previous one, with Produccion left at 0.
        /// </summary>
        public List<Local_LEC_Registros_detalle> GetRecordDetailTestObjs()
        {
            return new List<Local_LEC_Registros_detalle> {
                new Local_LEC_Registros_detalle
                {
                    // FK_Registro -1 is the value the remote check looks up through LFK_Registro.
                    PK_Registro_detalle = -1,
                    FK_Registro = -1,
                    FK_Medidor = 1,
                    Lectura_anterior = 0,
                    Lectura_nueva = 0,
                    Produccion = 0,
                    Synced = false
                },
                new Local_LEC_Registros_detalle
                {
                    PK_Registro_detalle = -2, 
                    FK_Registro = -2, 
                    FK_Medidor = 1, 
                    Lectura_anterior = 10, 
                    Lectura_nueva = 8, 
                    Produccion = 0, 
                    Synced = false
                }
            };
        }

        /// <summary>
        /// Builds two summary rows tied to records -1 and -2, each with a single reading type and
        /// float totals.
        /// </summary>
        public List<Local_LEC_Registros_resumen> GetRecordSummaryTestObjs()
        {
            return new List<Local_LEC_Registros_resumen> {
                new Local_LEC_Registros_resumen
                {
                    // Keys follow the same -1 and -2 scheme as every other fixture.
                    PK_Registro_resumen = -1,
                    FK_Registro = -1,
                    FK_Tipo_lectura = 1,
                    venta = 34.2f,
                    error = 0.4f,
                    uso_propio = 3.4f,
                    trabajos_en_proceso = 4.5f,
                    diferencia = 5.2f,
                    Synced = false
                },
                new Local_LEC_Registros_resumen
                {
                    PK_Registro_resumen = -2,
                    FK_Registro = -2,
                    FK_Tipo_lectura = 1,
                    venta = 44.2f,
                    error = 2.4f,
                    uso_propio = 5.4f,
                    trabajos_en_proceso = 7.5f,
                    diferencia = 1.2f,
                    Synced = false
                }
            };
        }

        /// <summary>
        /// Builds two monthly summary rows with the same key layout as the summary fixtures above
        /// but different totals.
        /// </summary>
        public List<Local_LEC_Registros_resumen_mes> GetRecordSummaryMonthTestObjs()
        {
            return new List<Local_LEC_Registros_resumen_mes> {
                new Local_LEC_Registros_resumen_mes
                {
                    // PK_Registro_resumen is also the key name in this monthly type, with the
                    // values -1 and -2.
                    PK_Registro_resumen = -1,
                    FK_Registro = -1,
                    FK_Tipo_lectura = 1,
                    venta = 23.5f,
                    error = 34.5f,
                    uso_propio = 4.3f,
                    trabajos_en_proceso = 5.7f,
                    diferencia = 0.3f,
                    Synced = false
                },
                new Local_LEC_Registros_resumen_mes
                {
                    PK_Registro_resumen = -2,
                    FK_Registro = -2,
                    FK_Tipo_lectura = 1,
                    venta = 3.4f,
                    error = 7.8f,
                    uso_propio = 3.2f,
                    trabajos_en_proceso = 1.2f,
                    diferencia = 3.4f,
                    Synced = false
                }
            };
        }
    }
}
