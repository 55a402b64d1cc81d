/*
 * Re-runs synchronization for the records listed as failed in the local sync log. ReSync reads the
 * newest SNC_Sync_Log entry per module and groups them by module. It takes the PKS_Errores string
 * of the "CTL_Service" module and parses it with FilterIds into a table-to-ids dictionary.
 * ReSyncCTL then reloads those ids table by table and sums the per-table logDTOs. Only the
 * CTL_Service module is acted on here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions.Business.LocalBusiness.Services
{
    public class ReSyncService
    {
        private Int64 _branchOfficeId;
        private string _localConn;
        private PointSyncFunctions.LocalBusiness.CTLService _ctlService;
        private LocalRepository _localRepo;
        private RemoteRepository _remoteRepo;
        private ConnectionParams _connparams;

        public ReSyncService(Int64 branchOfficeId, ConnectionParams connparams, string localConnection,
            PointSyncFunctions.LocalBusiness.CTLService ctlService)
        {

            _connparams = connparams;
            _localConn = localConnection;
            _branchOfficeId = branchOfficeId;
            _ctlService = ctlService;
            _localRepo = new LocalRepository(localConnection, connparams);
            _remoteRepo = new RemoteRepository(connparams);
        }


        /// <summary>
        /// Metodo principal del ReSync que se encarga de comprobar el log local, ver los errores de las tablas con error en el Log sincronizar
        /// </summary>
        public SyncLog ReSync()
        {

            var log_local = GetLastSyncLog();

            // With no log rows there is nothing to retry, so an all-zero SyncLog is returned and
            // nothing is written.
            if (!log_local.Any())
            {
                return (new SyncLog
                {
                    Afectados = 0,
                    Errores = 0,
                    PKS_Errores = "",
                    Detalle_Errores_Log = "",
                    Advertencia = false,
                    Fecha_hora = DateTime.Now,
                    Modulo = "ReSync_Service"
                });
            }
            else
            {
                var modules = GetModulesGrouped(log_local);
                // If there is no CTL_Service group, "" is parsed. "".Split(':') yields one empty
                // part that FilterIds skips, so the dictionary comes back empty.
                var tablePks = FilterIds(modules.Where(l => l.Name.Equals("CTL_Service")).Select(l => l.Pks).FirstOrDefault() ?? "");
                // Without a CTL_Service entry, an empty log from the repository stands in for the
                // resync result.
                var ctlLog = modules.Any(g => g.Name.Equals("CTL_Service")) ? ReSyncCTL(tablePks) : _localRepo.GetEmptyLog();
                var mergedLog = _localRepo.MergeLogs(new List<logDTO> { ctlLog });


                // The result is returned to the caller but not saved. Advertencia is true whenever
                // the merged error count is non-zero.
                SyncLog Resulting_Log = new SyncLog()
                {
                    Afectados = mergedLog.affected,
                    Errores = mergedLog.errors,
                    PKS_Errores = mergedLog.errorIds,
                    Detalle_Errores_Log = mergedLog.exception,
                    Advertencia = Convert.ToInt32(mergedLog.errors) != 0,
                    Fecha_hora = DateTime.Now,
                    Modulo = "CTL_Service"
                };

                return Resulting_Log;
            }

        }


        /// <summary>
        /// Obtiene el ultimo registro del log de sincronizacion de Local
        /// </summary>
        public List<SyncLog> GetLastSyncLog()
        {
            // Selects log rows whose (IDX, Fecha_hora) pair matches the per-module maximum
            // Fecha_hora. The row-value IN form is a SQLite construct.
            var stmt = @"SELECT * FROM SNC_Sync_Log WHERE (IDX, Fecha_hora) in (select IDX,MAX(Fecha_hora) as Fecha_hora FROM SNC_Sync_Log GROUP BY Modulo);";

            List<SyncLog> log = _localRepo.GetData<SyncLog>(stmt);

            return log;
        }

        /// <summary>
        /// Agrupa el log por modulos que se van a resincronizar
        /// </summary>
        /// <param name="log"></param>
        public List<ModuleGroup> GetModulesGrouped(List<SyncLog> log)
        {
            // If a module still has several rows, the PKS_Errores of the row with the latest
            // Fecha_hora is kept.
            return log.GroupBy(grp => grp.Modulo)
                      .Select(g => new ModuleGroup
                      {
                          Name = g.Key,
                          Pks = g.OrderByDescending(d => d.Fecha_hora).First().PKS_Errores,
                      }).ToList();
        }

        /// <summary>
        /// Filtra los IDs de los errores del LOG en un diccionario
        /// </summary>
        public Dictionary<string, string> FilterIds(string Ids)
        {
            // Input has the shape written by the sync services, for example
            // ":.CTL_Productos.3,7.:.CTL_Marcas.2.". Splitting on ':' gives one segment per table.
            var tblsPks = Ids.Split(':');

            var result = new Dictionary<string, string>();

            for (var i = 0; i < tblsPks.Length; i++)
            {
                // ".CTL_Productos.3,7." splits on '.' into "CTL_Productos" and "3,7" once the
                // empty parts are removed.
                var tblPks = tblsPks[i].Split('.').Where(p => !p.Equals("")).ToArray();

                if (tblPks.Length == 0)
                {
                    continue;
                }
				// Maps the table name to its comma-separated id list. Dictionary.Add throws if the
				// same table name appears twice.
				result.Add(tblPks[0], tblPks[1]);
			}
            return result;
        }

        /// <summary>
        /// Metodo que se encarga de verificar las tablas con errores del CTL
        /// Y se le ejecuta una sincronizacion especifica de las tablas con errores en el Log de sincronizacion
        /// </summary>
        /// <param name="tablePks"></param>
        public logDTO ReSyncCTL(Dictionary<string, string> tablePks)
        {

            logDTO log = new logDTO();
            logDTO currentLog = new logDTO();
            foreach (var tableP in tablePks)
            {
                var tableName = tableP.Key;
                var Ids = tableP.Value;
                switch (tableName)
                {
                    // Price-list ids are skipped. Their counts are never added, because continue
                    // jumps past the accumulation below.
                    case "CTL_Listas_Precios": continue;
                    // Products are delegated to the CTL service with the raw comma list of ids.
                    case "CTL_Productos": currentLog = _ctlService.SyncProducts(0, Ids); break;
                    default:
                        // Every other table is fetched from the remote side with "<pk> in (ids)",
                        // using the primary-key column that the remote repository reports, and
                        // then upserted locally.
                        var queryCTL = ExtensionMethods.fmt(Point.SLCW, tableName, String.Format("{0} in ({1})", _remoteRepo.GetPrimaryKeyColumnName(tableName), Ids));
                        var dtCTL = _remoteRepo.GetData(queryCTL);
                        currentLog = _localRepo.SaveOrUpdate(dtCTL, tableName);
                        break;
                }

                log.affected += currentLog.affected;
                log.errors += currentLog.errors;
                // Each table's failed ids are wrapped again as ":.table.ids.", so the combined
                // string can be parsed by FilterIds on a later run.
                log.errorIds += currentLog.errorIds.Equals("") ? "" : String.Format(":.{0}.{1}.", tableName, currentLog.errorIds);
                log.exception += currentLog.exception;
                currentLog.affected = 0;
                currentLog.errors = 0;
                currentLog.errorIds = "";
                currentLog.exception = "";
            }

            return log;
        }

    }
}
