/*
 * Runs the PointSync synchronization modules and turns each outcome into a text report. The
 * constructor builds the local SQLite connection string and reads the branch, box and remote
 * connection settings from appSettings once. Each Sync method then creates a fresh service with
 * those values and passes it through Run, which formats either the returned log or the exception.
 * DownloadTransactions instead chains seven table downloads through Download and joins their lines
 * into one report.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Business.LocalBusiness.EntityService;
using PointSyncFunctions.Business.LocalBusiness.Services;
using PointSyncFunctions.Models.Enums;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions.LocalBusiness
{
    /// <summary>
    /// Servicios de los botones de PointSync: base local en %LOCALAPPDATA%/SybeRo DATABASE/DB_DALNORIX.db,
    /// remota, sucursal y caja desde la configuracion del programa (appSettings).
    /// </summary>
    public class LocalService
    {
        private string _localConn;
        private ConnectionParams _connparams;
        private long _branchOfficeId;
        private string _boxId;

        public LocalService()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SybeRo DATABASE");
            // FailIfMissing makes opening fail when the file is absent instead of creating an
            // empty database.
            _localConn = "Data Source=" + Path.Combine(folder, "DB_DALNORIX.db") + ";Version=3;FailIfMissing=True";
            var settings = ConfigurationManager.AppSettings;
            // A missing or non-numeric idSucursal leaves the branch id at 0, because TryParse
            // writes 0 on failure.
            long.TryParse(settings["idSucursal"], out _branchOfficeId);
            // A missing idCaja leaves the box id null.
            _boxId = settings["idCaja"];
            // The remote login always uses a user id and password, with integrated security off.
            _connparams = new ConnectionParams()
            {
                dataSource = settings["remoteDataSource"],
                initialCatalog = settings["db_cloud"],
                userId = settings["remoteUserId"],
                password = settings["remotePassword"],
                integratedSecuity = false
            };
        }

        public string SyncCTL()
        {
            return Run("CTL_Service", () => new CTLService(GetCatalogInputModel()).SyncCTL());
        }

        public string SyncVTS()
        {
            return Run("VTS_Service", () => new VTSService(_branchOfficeId, _boxId, _localConn, _connparams).UploadVTS());
        }

        public string SyncClients()
        {
            return Run("Client_Service", () => new ClientService(_branchOfficeId, _boxId, _localConn, _connparams).SyncClients(true));
        }

        public string SyncRET()
        {
            return Run("RET_Service", () => new RETService(_branchOfficeId, _boxId, _localConn, _connparams).UploadRET());
        }

        public string SyncLEC()
        {
            return Run("LEC_Service", () => new LECService(_branchOfficeId, _boxId, _localConn, _connparams).UploadLEC());
        }

        public string SyncCHK()
        {
            return Run("CHK_Service", () => new CHKService(_branchOfficeId, _boxId, _localConn, _connparams).SyncCHK());
        }

        public string SyncINV()
        {
            return Run("INV_Service", () => new INVService(_branchOfficeId, _boxId, _localConn, _connparams).UploadINV());
        }

        public string DownloadTransactions()
        {
            var sb = new StringBuilder();
            // Each download is wrapped on its own, so one table's failure becomes an error line
            // and the rest still run. DownloadWorkingDays receives 30 as its argument.
            sb.Append(Download(Tbl.VTS_DIAS_LABORALES, () => new VTSService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadWorkingDays(30)));
            sb.Append(Download(Tbl.VTS_Jornadas, () => new VTSService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadDayTrips()));
            sb.Append(Download(Tbl.VTS_Notas, () => new VTSService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadNotes()));
            sb.Append(Download(Tbl.VTS_Anticipos, () => new VTSService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadAdvancePayments()));
            sb.Append(Download(Tbl.RET_Pagos_Efectivo, () => new RETService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadCashPayments()));
            sb.Append(Download(Tbl.RET_Retiros, () => new RETService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadCashWithDrawal()));
            sb.Append(Download(Tbl.LEC_Registros, () => new LECService(_branchOfficeId, _boxId, _localConn, _connparams).DownloadRecords()));
            return sb.ToString();
        }

        public string Resync()
        {
            // ReSync gets its own CTLService, built from the same catalog model that SyncCTL uses.
            return Run("ReSync_Service", () => new ReSyncService(_branchOfficeId, _connparams, _localConn, new CTLService(GetCatalogInputModel())).ReSync());
        }

        /// <summary>
        /// The model built here leaves tablesToSync null and sets the box type to Monitor.
        /// </summary>
        private CatalogInputModel GetCatalogInputModel()
        {
            return new CatalogInputModel()
            {
                boxId = _boxId,
                branchOfficeId = _branchOfficeId,
                connparams = _connparams,
                localConnection = _localConn,
                tablesToSync = null,
                boxType = BoxTypesEnum.Monitor
            };
        }

        /// <summary>
        /// Placeholder {6} is the newline, so a successful report has six labelled lines. On an
        /// exception no log exists, so only the caller-given module name and the full exception
        /// text are reported.
        /// </summary>
        private static string Run(string module, Func<SyncLog> sync)
        {
            try
            {
                SyncLog l = sync();
                return string.Format("Modulo: {0}{6}Fecha: {1:yyyy-MM-dd HH:mm:ss}{6}Afectados: {2}{6}Errores: {3}{6}PKS con error: {4}{6}Detalle: {5}",
                    l.Modulo, l.Fecha_hora, l.Afectados, l.Errores, l.PKS_Errores, l.Detalle_Errores_Log, Environment.NewLine);
            }
            catch (Exception ex)
            {
                return string.Format("Modulo: {0}{2}Error: {1}", module, ex, Environment.NewLine);
            }
        }

        private static string Download(string tablename, Func<string[]> download)
        {
            try
            {
                string[] r = download();
                // A null result is reported as local rows already existing, with nothing
                // downloaded. Otherwise the first four entries are printed, so an array shorter
                // than four throws and the catch reports it as an error line. Each line ends with
                // a newline, so the joined report has one line per table.
                return r == null ? string.Format("{0}: ya hay registros locales, no se descarga.{1}", tablename, Environment.NewLine)
                    : string.Format("{0}: Afectados: {1}, Errores: {2} {3} {4}{5}", tablename, r[0], r[1], r[2], r[3], Environment.NewLine);
            }
            catch (Exception ex)
            {
                return string.Format("{0}: Error: {1}{2}", tablename, ex, Environment.NewLine);
            }
        }
    }
}
