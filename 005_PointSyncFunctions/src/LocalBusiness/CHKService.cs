/*
 * Synchronizes the check-in module for one branch office and box. It pushes local attendance rows
 * that are unsynced or flagged for resync to the remote CHK_Registro_turnos table. It then pulls
 * changed CHK_Configuraciones rows from the remote database into the local one. SyncCHK runs both
 * steps in that order under a process-wide lock and merges their logs into a SyncLog. That SyncLog
 * is saved locally, and a box status query built from it is saved remotely.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Business;
using PointSyncFunctions.Business.LocalBusiness;

namespace PointSyncFunctions.LocalBusiness
{
    public class CHKService
    {
        private readonly LocalRepository _localRepo;
        private readonly LocalRemoteService _localRemoteService;
        private readonly RemoteRepository _remoteRepo;
        private long _branchOfficeId;
        private string _boxId;
        /// <summary>
        /// The lock is static, so it is shared by every instance. Services for different boxes in
        /// the same process still synchronize one at a time.
        /// </summary>
        private static readonly object _lockObject = new object();

        public CHKService(long branchOfficeId, string boxId, string localConnection, ConnectionParams connparams)
        {
            _localRepo = new LocalRepository(localConnection, connparams);
            _localRemoteService = new LocalRemoteService(localConnection, connparams);
            _remoteRepo = new RemoteRepository(connparams);
            _branchOfficeId = branchOfficeId;
            _boxId = boxId;
        }
        public SyncLog SyncCHK()
        {
            lock (_lockObject)
            {
                List<string> failedIds = new List<string>();
                var assistanceLog = SyncAttendance();
                var settingsLog = SyncSettings();
                // Merged logs feed the result: Advertencia is true whenever the merged error count
                // is not zero.
                var logs= _localRepo.MergeLogs(new List<logDTO> { assistanceLog, settingsLog });
                var result = new SyncLog
                {
                    Afectados = logs.affected,
                    Errores = logs.errors,
                    PKS_Errores = logs.errorIds,
                    Detalle_Errores_Log = logs.exception,
                    Advertencia = Convert.ToInt32(logs.errors) == 0 ? false : true,
                    Fecha_hora = DateTime.Now,
                    Modulo = "CHK_Service"
                };
                var query = _localRepo.GetSyncLogInsertQuery(result);
                _localRepo.Save(query, true);
                // The remote box record is keyed by the box id given to the constructor.
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, result));
                return result;

            }

        }

        public logDTO SyncAttendance()
        {
            var result = new logDTO();
            var failedIds = new List<string>();
            try
            {
                // Rows are selected when Synced = 0 or Resync = 1.
                var unsynced = _localRepo.GetData<Local_CHK_Asistencia_BKL>(
                    Point.SLCW.fmt(Tbl.CHK_Asistencia_BKL, "Synced = 0 or Resync = 1"));


                for (int i = 0; i < unsynced.Count; i++)
                {
                    var item = unsynced[i];
                    // A row is sent as a remote UPDATE only if it is flagged for resync and
                    // already has a remote key. A resync row without RPK_Entrada is inserted as a
                    // new remote row.
                    bool isUpdate = item.Resync && item.RPK_Entrada.HasValue;
                    // The escaped {{0}} leaves a literal {0} in the text, standing for the remote
                    // key. The matching insert query ends with SELECT SCOPE_IDENTITY(), which
                    // returns the new remote identity.
                    string localUpdateQuery = $"UPDATE CHK_Asistencia_BKL SET Synced = 1, Resync = 0, RPK_Entrada = {{0}} WHERE PK_Entrada = {item.PK_Entrada}";
                    string localTriggerUpdateQuery = $"UPDATE CHK_Asistencia_BKL SET Synced = 1, Resync = 0 WHERE PK_Entrada = {item.PK_Entrada}";
                    string localQuery = isUpdate ? localTriggerUpdateQuery : localUpdateQuery;

                    string remoteQuery = isUpdate ? GetAttendanceUpdateQuery(item) : GetAttendanceInsertQuery(item);
                    // Each row is pushed separately, so one failing row is counted and skipped
                    // without stopping the rest.
                    var success = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery,isUpdate);
                    if (success)
                        result.affected++;
                    else
                    {
                        failedIds.Add(item.PK_Entrada.ToString());
                        result.errors++;

                    }
                }
                // With failed ids 5 and 9 this gives ":.<table>.5,9.", where the table text comes
                // from Tbl.CHK_Asistencia_BKL. It is empty when nothing failed.
                result.errorIds = failedIds.Any() ? string.Format(":.{0}.{1}.", Tbl.CHK_Asistencia_BKL, string.Join(",", failedIds)) : "";
                return result;
            }
            catch (Exception ex)
            {
                // An exception reports zero affected and zero errors, even for rows already
                // pushed. The failure shows only through errorIds and the exception text.
                return new logDTO
                {
                    affected = 0,
                    errors=0,
                    errorIds= "CHK_Asistencia_BKL_GeneralException",
                    exception=ex.ToString()
                };
            }
        }

        public logDTO SyncSettings()
        {
            try
            {
                // The local last-update value for CHK_Configuraciones decides between a full pull
                // and an incremental one.
                var lastUpdatedTables= _localRepo.GetLastUpdatedTablesInLocalDb();
                var lastSync = lastUpdatedTables.ContainsKey("CHK_Configuraciones")
                    ? (long?)lastUpdatedTables.Where(x => x.Key == "CHK_Configuraciones").First().Value
                    : (long?)null;

                if (!lastSync.HasValue)
                {
                    // No local stamp exists yet, so the whole remote table is read. An empty
                    // remote table yields an empty log.
                    var dt = _remoteRepo.GetData(Point.SLC.fmt("CHK_Configuraciones"));
                    if (dt.Rows.Count == 0)
                        return _localRepo.GetEmptyLog();
                    return _localRepo.SaveOrUpdate(dt, "CHK_Configuraciones", true, true);
                }
                // Otherwise only the remote IDX values changed since the stamp are fetched. An
                // empty list means there is nothing to update.
                var syncIds = _remoteRepo.GetCatalogSyncIds("CHK_Configuraciones", lastSync.Value);
                if (!syncIds.Any())
                    return _localRepo.GetEmptyLog();
                else
                {
                    string syncIdsText=string.Join(",",syncIds);
                    // Ids 3 and 7 become the filter "IDX in(3,7)".
                    var dt = _remoteRepo.GetData(Point.SLCW.fmt("CHK_Configuraciones", $"IDX in({syncIdsText})"));
                    return _localRepo.SaveOrUpdate(dt, "CHK_Configuraciones", true, true);
                }
                
            }
            catch (Exception ex)
            {
                return new logDTO
                {
                    affected = 0,
                    errors = 0,
                    errorIds = "CHK_Configuraciones_GeneralException",
                    exception = ex.ToString()
                };
            }
        }
 


        /// <summary>
        /// Dates are written as yyyy-MM-dd HH:mm:ss text, and a missing exit time becomes SQL null.
        /// The branch office and box come from the constructor, and all values are embedded
        /// directly in the SQL text.
        /// </summary>
        public string GetAttendanceInsertQuery(Local_CHK_Asistencia_BKL item)
        {
            return $"INSERT INTO CHK_Registro_turnos (FK_Empleado,Fecha,H_Entrada,H_Salida,T_Abierto,FK_sucursal,ID_Caja) " +
                $"VALUES ('{item.FK_Empleado}','{item.Fecha.ToString("yyyy-MM-dd HH:mm:ss")}','{item.H_Entrada.ToString("yyyy-MM-dd HH:mm:ss")}',{(item.H_Salida.HasValue ? "'" + item.H_Salida.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null")},'{item.T_Abierto}','{_branchOfficeId}','{_boxId}') SELECT SCOPE_IDENTITY();";
        }
        /// <summary>
        /// Targets the remote row whose IDX equals RPK_Entrada. Unlike the insert, it leaves
        /// ID_Caja unchanged.
        /// </summary>
        public string GetAttendanceUpdateQuery(Local_CHK_Asistencia_BKL item)
        {
            return $"UPDATE CHK_Registro_turnos SET FK_sucursal = '{_branchOfficeId}',FK_Empleado = '{item.FK_Empleado}',Fecha = '{item.Fecha.ToString("yyyy-MM-dd HH:mm:ss")}',H_Entrada = '{item.H_Entrada.ToString("yyyy-MM-dd HH:mm:ss")}',H_Salida = {(item.H_Salida.HasValue ? "'" + item.H_Salida.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null")},T_Abierto = '{item.T_Abierto}' WHERE IDX = {item.RPK_Entrada}";

        }


    }

}
