/*
 * Synchronizes the LEC tables between a local database and a remote one for one branch office and
 * box. UploadLEC runs, under one lock, five steps: the record upload, the merma upload, the
 * measurer upload-then-download, and the downloads of the reading-type and affectation catalogs.
 * It merges their logDTO results and writes the final SyncLog both locally and remotely. The
 * upload steps read local rows flagged by Synced or Resync, build SQL text with the Get...Query
 * methods and send it through the repositories or LocalRemoteService. Failed rows are gathered as
 * keys into an error-id string of the form ':.table.key1,key2.'.
 */
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;


namespace PointSyncFunctions.Business.LocalBusiness
{
    /// <summary>
    /// Holds one remote repository, one local repository and one LocalRemoteService built from the
    /// same connection data, so every method of an instance works against the same pair of
    /// databases.
    /// </summary>
    public class LECService
    {
        /// <summary>
        /// Static, so UploadLEC runs one call at a time across every LECService instance in the
        /// process, not just per instance.
        /// </summary>
        private static readonly object _lockObject = new object();
        private RemoteRepository _remoteRepo;
        private LocalRepository _localRepo;
        private LocalRemoteService _localRemoteService;
        private ConnectionParams _connparams;
        /// <summary>
        /// The branch id filters remote measurer and record fetches and is written into remote
        /// merma rows; the box id goes into merma rows, the record fetch and the remote box log.
        /// </summary>
        private long _branchOfficeId;
        private string _boxId;
        private string _localConn;

        /// <summary>
        /// Only stores the arguments and builds the three data-access objects; no database is
        /// queried until a sync method runs.
        /// </summary>
        public LECService(long branchOfficeId, string boxId, string localConnection, ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _boxId = boxId;
            _localConn = localConnection;
            _connparams = connparams;

            _remoteRepo = new RemoteRepository(connparams);
            _localRepo = new LocalRepository(localConnection, connparams);
            _localRemoteService = new LocalRemoteService(localConnection, connparams);
        }

        /// <summary>
        /// The five steps run in fixed order and each catches its own exceptions and returns a log,
        /// so one failing table does not stop the others from running.
        /// </summary>
        public SyncLog UploadLEC()
        { 
            lock (_lockObject)
            {
                logDTO recordLog = SyncRecords();
                logDTO mermaLog = SyncMermas();
                logDTO measurerLog = SyncMeasurers();
                logDTO tReadingLog = SyncReadingType();
                logDTO affectationLog = SyncAffectations();
                //logs consolidated
                logDTO log = _localRepo.MergeLogs(new List<logDTO>() { recordLog, mermaLog, measurerLog, tReadingLog, affectationLog });

                // Advertencia is true whenever the merged error count is nonzero, e.g. 2 errors
                // give a warning and 0 give none; Fecha_hora uses local time.
                SyncLog finalLog =
                    new SyncLog
                    {
                        Afectados = log.affected,
                        Errores = log.errors,
                        PKS_Errores = log.errorIds,
                        Detalle_Errores_Log = log.exception,
                        Advertencia = (Convert.ToInt32(log.errors) != 0),
                        Fecha_hora = DateTime.Now,
                        Modulo = "LEC_Service"
                    };

                // The same SyncLog is written to the local log table and then to the remote row
                // for this box.
                _localRepo.Save(_localRepo.GetSyncLogInsertQuery(finalLog), true);
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, finalLog));
                return finalLog;
            }
        }

        /// <summary>
        /// Loads only local records with Synced = 0; any exception from loading or uploading
        /// becomes a log with zero counts, a marker text in errorIds and the exception text.
        /// </summary>
        public logDTO SyncRecords()
        {
            try
            {
                List<Models.Poco.Local_LEC_Registros> localRecords = _localRepo.GetData<Models.Poco.Local_LEC_Registros>(
                    Point.SLCW.fmt("LEC_Registros", "Synced = 0"));
                logDTO log = UploadRecords(localRecords);

                return log;
            }
            catch (Exception ex)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = "LEC_Registros_GeneralException", exception = ex.ToString() };
            }
        }

        /// <summary>
        /// For each record, looks up its working day and optional trip among local rows that are
        /// synced and already have a remote key, then asks RecordService to save it remotely using
        /// those remote keys.
        /// </summary>
        public logDTO UploadRecords(List<Models.Poco.Local_LEC_Registros> localRecords)
        {
            logDTO log = new logDTO();
            List<string> recordErrorPKs = new List<string>();
            LocalBusiness.EntityService.RecordService recordService = new EntityService.RecordService(_branchOfficeId, _localConn, _connparams);

            for (int i = 0; i < localRecords.Count; i++)
            {
                // The filter requires RPK_DIA not null, so day.RPK_DIA.Value below cannot throw
                // once a day was found.
                Local_VTS_DIAS_LABORALES day =
                   _localRepo.GetData<Local_VTS_DIAS_LABORALES>(
                       Point.SLCW.fmt("VTS_DIAS_LABORALES",
                        $"Synced = 1 and RPK_DIA is not null and PK_DIA = {localRecords[i].FK_dia}")).FirstOrDefault();
                Local_VTS_Jornadas dayTrip = null;

                // A record without FK_Jornada skips the trip lookup and is saved with a null
                // remote trip key; a trip that is not found also ends as null.
                if(localRecords[i].FK_Jornada.HasValue)
                    dayTrip = _localRepo.GetData<Local_VTS_Jornadas>(
                      Point.SLCW.fmt("VTS_Jornadas",
                       $"Synced = 1 and RPK_Jornada is not null and PK_Jornada = {localRecords[i].FK_Jornada.Value}")).FirstOrDefault();

                // A record whose day has no synced remote counterpart is listed in the error keys
                // but does not raise log.errors, and nothing here changes its Synced flag, so the
                // next run selects it again.
                if (day == null)
                {
                    recordErrorPKs.Add(localRecords[i].PK_Registro.ToString());
                    continue;
                }
                // A null response counts as a failure; any non-null value counts as one affected
                // row.
                long? response =
                    recordService.SaveRecord(localRecords[i], day.RPK_DIA.Value, _boxId, dayTrip != null ? dayTrip.RPK_Jornada : null);
                if (response != null)
                    log.affected += 1;
                else
                {
                    recordErrorPKs.Add(localRecords[i].PK_Registro.ToString());
                    log.errors += 1;
                }
            }
            // Example: failed keys 4 and 7 give the list part "4,7" after the table name; with no
            // failures the string is empty.
            log.errorIds = !recordErrorPKs.Any()? "" : string.Format(":.{0}.{1}.", Tbl.LEC_Registros, string.Join(",", recordErrorPKs));
            return log;
        }
        /// <summary>
        /// Rebuilds local records from the remote database, returning null without any work when
        /// _localRepo.Any reports rows in LEC_Registros. Otherwise it returns the affected count,
        /// error count, error-id string and detail text as strings, in that order.
        /// </summary>
        public string[] DownloadRecords()
        {
            if (_localRepo.Any("LEC_Registros"))
                return null;

            long lastId = 0;
            int affected = 0, errors = 0;
            string detailedError = "";
            List<string> recordErrorPKs = new List<string>();
            List<Local_VTS_Jornadas> localDayTrips =
                _localRepo.GetData<Local_VTS_Jornadas>(
                    Point.SLCW.fmt("VTS_Jornadas", "Synced = 1"));
            List<Local_VTS_DIAS_LABORALES> localDays =
                _localRepo.GetData<Local_VTS_DIAS_LABORALES>(
                  Point.SLCW.fmt("VTS_DIAS_LABORALES", "Synced = 1"));

            // Convert.ToInt64 turns a null remote key into 0, so a synced row without a remote key
            // contributes 0 to the id list.
            long[] remoteDayTripIds = localDayTrips.Select(d => Convert.ToInt64(d.RPK_Jornada)).ToArray();
            long[] remoteWorkingDayIds = localDays.Select(w => Convert.ToInt64(w.RPK_DIA)).ToArray();

            // Remote records are selected by branch, box and the remote keys of the trips and days
            // already known locally.
            List<LEC_Registros> remoteRecords = _remoteRepo.GetRecords(_branchOfficeId, remoteDayTripIds, remoteWorkingDayIds, _boxId);

            //iterar registros
            StringBuilder recordDetailQuery = new StringBuilder();
            // Each remote record and all its detail rows are joined into one text and sent to the
            // local Save in a single call.
            for (int i = 0; i < remoteRecords.Count; i++)
            {
                string recordQuery = GetLocalRecordInsertQuery(remoteRecords[i]);
                long recordId = remoteRecords[i].PK_Registro;
                List<LEC_Registros_detalle> recordDetail =
                    _remoteRepo.Search<LEC_Registros_detalle>(r => r.FK_Registro == recordId);
                //iterar detalles de registros
                for (int j = 0; j < recordDetail.Count; j++)
                {
                    recordDetailQuery.Append(GetLocalRecordDetailInsertQuery(recordDetail[j]));
                }
                string query = recordQuery + recordDetailQuery.ToString();
                bool saved = _localRepo.Save(query, true);
                // Cleared after every record so the next record's query does not carry the
                // previous record's details.
                recordDetailQuery.Clear();
                if (saved)
                {
                    affected += 1;
                    // lastId ends as the largest local key among saved records, e.g. saved
                    // LPK_Registro values 12, 30 and 18 leave 30; with nothing saved it stays 0.
                    if (remoteRecords[i].LPK_Registro > lastId)
                    {
                        lastId = remoteRecords[i].LPK_Registro;
                    }
                }
                else
                {
                    recordErrorPKs.Add(remoteRecords[i].PK_Registro.ToString());
                    errors += 1;
                }
            }
            // Called even when nothing was saved, in which case it receives 0.
            _localRepo.SetAutoincrement(lastId, "LEC_Registros");
            return new string[] {
                affected.ToString(),
                errors.ToString(),
                !recordErrorPKs.Any()? "" : string.Format(":.{0}.{1}.", Tbl.LEC_Registros, string.Join(",", recordErrorPKs)),
                detailedError
            };
        }

        /// <summary>
        /// Uploads mermas that are new (Synced = 0) or marked for resync, each matched in memory to
        /// its trip among synced local trips to obtain the remote trip key.
        /// </summary>
        public logDTO SyncMermas()
        {
            logDTO log = new logDTO();
            List<string> allPkErrors = new List<string>();
            try
            {
                List<Models.Poco.Local_LEC_Mermas_BKL> localMermas =
                    _localRepo.GetData<Models.Poco.Local_LEC_Mermas_BKL>(Point.SLCW.fmt("LEC_Mermas_BKL", "Synced = 0 or Resync = 1"));
                List<Local_VTS_Jornadas> localDays =
                    _localRepo.GetData<Local_VTS_Jornadas>(Point.SLCW.fmt("VTS_Jornadas", "Synced = 1"));

                for (int i = 0; i < localMermas.Count; i++)
                {
                    Local_VTS_Jornadas currentDay = localDays.Where(dt => dt.PK_Jornada == localMermas[i].FK_Jornada).FirstOrDefault();
                    // A merma whose trip is not among the synced trips is listed in the error keys
                    // without raising log.errors, and nothing here changes its flags.
                    if (currentDay == null)
                    {
                        allPkErrors.Add(localMermas[i].PK_Merma.ToString());
                        continue;
                    }
                    //If has to update remote
                    bool isResyncingUpdating = localMermas[i].Resync && localMermas[i].RPK_Merma != null;
                    // The doubled braces in the interpolated string leave a literal {0} where the
                    // RPK_Merma value goes; this method does not fill it and passes it on with the
                    // flag false.
                    string updateDownWhereInsertGreater = $"UPDATE LEC_Mermas_BKL SET Synced = 1, Resync = 0, RPK_Merma = {{0}} WHERE PK_Merma = {localMermas[i].PK_Merma}";
                    string updateDownWhereUpdateUp = $"UPDATE LEC_Mermas_BKL SET Synced = 1, Resync = 0 WHERE PK_Merma = {localMermas[i].PK_Merma}";
                    string localKeyQuery = isResyncingUpdating ? updateDownWhereUpdateUp : updateDownWhereInsertGreater;
                    string remoteQuery = isResyncingUpdating ?
                        GetMermaUpdateQuery(localMermas[i]) :
                        GetMermaInsertQuery(localMermas[i], currentDay.RPK_Jornada.Value);
                    // Receives isResyncingUpdating as its flag: true with the update pair of
                    // queries, false with the insert pair.
                    bool saved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localKeyQuery, isResyncingUpdating);
                    if (saved)
                        log.affected += 1;
                    else
                    {
                        allPkErrors.Add(localMermas[i].PK_Merma.ToString());
                        log.errors += 1;
                    }
                }
                log.errorIds = !allPkErrors.Any()? "" : string.Format(":.{0}.{1}.", Tbl.LEC_Mermas_BKL, string.Join(",", allPkErrors));
                return log;
            }
            catch (Exception ex)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = "LEC_Mermas_BKL_GeneralException", exception = ex.ToString() };
            }
        }

        /// <summary>
        /// Upload runs before download: the upload's local query resets Resync, and the download
        /// then skips only measurers still flagged, so local counters not yet sent are not replaced
        /// by remote values.
        /// </summary>
        public logDTO SyncMeasurers()
        {
            try
            {
                logDTO uploadLog = UploadMeasurers();
                logDTO downloadLog = DownloadMeasurers();
                logDTO log = _localRepo.MergeLogs(new List<logDTO>() { uploadLog, downloadLog });
                return log;
            }
            catch (Exception ex)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = "LEC_Medidores_GeneralException", exception = ex.ToString() };
            }
        }

        /// <summary>
        /// Measurers are only updated remotely, never inserted: each row with Resync = 1 sends its
        /// Contador_act, paired with a local query that resets Resync.
        /// </summary>
        public logDTO UploadMeasurers()
        {
            logDTO log = new logDTO();
            List<string> allPkErrors = new List<string>();
            List<Models.Poco.Local_LEC_Medidores> localMeasurers = 
                _localRepo.GetData<Models.Poco.Local_LEC_Medidores>(Point.SLCW.fmt("LEC_Medidores", "Resync = 1"));
            
            for (int i = 0; i < localMeasurers.Count; i++)
            {
                string localKeyQuery = $"UPDATE LEC_Medidores SET Resync = 0 WHERE PK_Medidor = {localMeasurers[i].PK_Medidor}";
                string remoteQuery =  GetMeasurerUpdateQuery(localMeasurers[i]);
                bool saved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localKeyQuery, true);
                if (saved)
                    log.affected += 1;
                else
                {
                    allPkErrors.Add(localMeasurers[i].PK_Medidor.ToString());
                    log.errors += 1;
                }
            }
            log.errorIds = !allPkErrors.Any() ? "" : string.Format(":.{0}.{1}.", Tbl.LEC_Medidores, string.Join(",", allPkErrors));
            return log;
        }

        /// <summary>
        /// Reading types are a plain catalog download; an exception becomes a log with a marker
        /// text in errorIds and the exception text.
        /// </summary>
        public logDTO SyncReadingType()
        {
            try
            {
                return DownloadLECs("LEC_Tipo_Lectura", "PK_Tipo_Lectura");
            }
            catch (Exception ex)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = "LEC_Tipo_Lectura_GeneralException", exception = ex.ToString() };
            }
        }

        /// <summary>
        /// Same pattern as SyncReadingType, for the affectation catalog.
        /// </summary>
        public logDTO SyncAffectations()
        {
            try
            {
                return DownloadLECs("LEC_Afectaciones", "PK_Afectacion");
            }
            catch (Exception ex)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = "LEC_Afectaciones_GeneralException", exception = ex.ToString() };
            }
        }

        /// <summary>
        /// Uses the table's entry in the local update-control dictionary: without one, all
        /// measurers of the branch are downloaded; with one, only ids the remote reports as changed
        /// since that value are fetched.
        /// </summary>
        public logDTO DownloadMeasurers()
        {
            Dictionary<string, long> localUpdId = _localRepo.GetLastUpdatedTablesInLocalDb();
            long? localUpdCtrl =
                localUpdId.ContainsKey("LEC_Medidores") ?
                (long?)localUpdId.Where(x => x.Key == "LEC_Medidores").First().Value : null;

            if (localUpdCtrl == null)
            {
                DataTable remoteRecords =
               _remoteRepo.GetData(Point.SLCW.fmt("LEC_Medidores", $"FK_Sucursal = {_branchOfficeId}"));
                // An empty remote result returns the empty log instead of calling SaveOrUpdate.
                if (remoteRecords.Rows.Count == 0)
                    return _localRepo.GetEmptyLog();
                return _localRepo.SaveOrUpdate(remoteRecords, "LEC_Medidores", true, true);
            }
            else
            {
                // Distinct so an id reported more than once appears only once in the IN list.
                List<long> remoteBroToUpdateIds = _remoteRepo.GetCatalogSyncIds("LEC_Medidores", (long)localUpdCtrl).Distinct().ToList();
                if (!remoteBroToUpdateIds.Any())
                    return _localRepo.GetEmptyLog();
                List<long> localMeasurerIds = _localRepo.GetColumn("LEC_Medidores", "PK_Medidor", "WHERE Resync = 1").ConvertAll(p => Convert.ToInt64(p));
                string inStrMeasurers = string.Join(",", remoteBroToUpdateIds.Where(m => !localMeasurerIds.Contains(m)).ToList()); //Updates measurers unless it has local changes
                DataTable remoteRecords =
                _remoteRepo.GetData(Point.SLCW.fmt("LEC_Medidores", $"PK_Medidor in({inStrMeasurers}) and FK_Sucursal = {_branchOfficeId}"));
                return _localRepo.SaveOrUpdate(remoteRecords, "LEC_Medidores", true, true);
            }
        }

        /// <summary>
        /// Same control-value logic as DownloadMeasurers but for whole catalogs: no branch filter,
        /// no Distinct and no exclusion of locally changed rows; pkName names the key column used
        /// in the IN filter.
        /// </summary>
        private logDTO DownloadLECs(string tablename, string pkName)
        {
            Dictionary<string, long> localUpdId = _localRepo.GetLastUpdatedTablesInLocalDb();
            long? localUpdCtrl =
                localUpdId.ContainsKey(tablename) ?
                (long?)localUpdId.Where(x => x.Key == tablename).First().Value : null;

            if (localUpdCtrl == null)
            {
                DataTable remoteRecords =
               _remoteRepo.GetData(Point.SLC.fmt(tablename, ""));
                if (remoteRecords.Rows.Count == 0)
                    return _localRepo.GetEmptyLog();
                return _localRepo.SaveOrUpdate(remoteRecords, tablename, true, true);
            }
            else
            {
                List<long> remoteBroToUpdateIds = _remoteRepo.GetCatalogSyncIds(tablename, (long)localUpdCtrl);
                if (!remoteBroToUpdateIds.Any())
                    return _localRepo.GetEmptyLog();
                // Example: changed ids 3 and 8 give the filter "pkName in(3,8)" with the given
                // column name.
                string inStrBranchOffices = string.Join(",", remoteBroToUpdateIds);
                DataTable remoteRecords =
                _remoteRepo.GetData(Point.SLCW.fmt(tablename, $"{pkName} in({inStrBranchOffices})"));
                return _localRepo.SaveOrUpdate(remoteRecords, tablename, true, true);
            }
        }

        /// <summary>
        /// Builds the remote insert, storing the local merma key as LPK_Merma and the local trip
        /// key as LFK_Jornada beside the remote trip key; the trailing SELECT SCOPE_IDENTITY()
        /// makes the batch return the new identity.
        /// </summary>
        public string GetMermaInsertQuery(Models.Poco.Local_LEC_Mermas_BKL m, long dayTripId)
        {
            // Invariant culture keeps a decimal point, so 2.5 is written as 2.5 even under a
            // culture with a decimal comma; FK_Cancelo is quoted when present and written as bare
            // null otherwise.
            return string.Format("INSERT INTO LEC_Mermas (LPK_Merma,FK_Jornada,LFK_Jornada,Hora_fecha,FK_Producto,Cantidad,Cancelado,FK_Cancelo,FK_Empleado,ID_Caja,FK_Sucursal) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}','{9}','{10}') SELECT SCOPE_IDENTITY();", m.PK_Merma, dayTripId, m.FK_Jornada, m.Fecha.ToString("yyyy-MM-dd HH:mm:ss"), m.FK_Producto, m.Cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture), m.Cancelado, m.FK_Cancelo.HasValue ? "'" + m.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", m.FK_Empleado, _boxId, _branchOfficeId);
        }

        /// <summary>
        /// Builds a local insert from a remote record, using its L-prefixed keys as the local keys
        /// and setting Synced = 1, so SyncRecords, which selects Synced = 0, does not upload it
        /// again.
        /// </summary>
        public string GetLocalRecordInsertQuery(LEC_Registros r)
        {
            return string.Format("INSERT INTO LEC_Registros (PK_Registro,FK_dia,FK_Jornada,fecha_hora,FK_empleado,Synced) VALUES ('{0}','{1}',{2},'{3}','{4}','{5}');", r.LPK_Registro, r.LFK_dia, r.LFK_Jornada.HasValue ? "'" + r.LFK_Jornada.Value + "'" : "null", r.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), r.FK_empleado, 1);
        }
        /// <summary>
        /// Detail rows keep their remote PK_Registro_detalle but point to their record through
        /// LFK_Registro, the same local key GetLocalRecordInsertQuery uses as PK_Registro.
        /// </summary>
        public string GetLocalRecordDetailInsertQuery(LEC_Registros_detalle r)
        {
            return string.Format("INSERT INTO LEC_Registros_detalle (PK_Registro_detalle,FK_Registro,FK_Medidor,Lectura_anterior,Lectura_nueva,Produccion,Synced) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}');", r.PK_Registro_detalle, r.LFK_Registro, r.FK_Medidor, r.Lectura_anterior, r.Lectura_nueva, r.Produccion.ToString(System.Globalization.CultureInfo.InvariantCulture), 1);
        }
        /// <summary>
        /// Updates the remote merma identified by RPK_Merma with the current local values;
        /// FK_Cancelo follows the same quoted-or-null rule as the insert.
        /// </summary>
        public string GetMermaUpdateQuery(Models.Poco.Local_LEC_Mermas_BKL m)
        {
            return string.Format("UPDATE LEC_Mermas SET Hora_fecha = '{0}', FK_Producto = '{1}', Cantidad = '{2}', Cancelado = '{3}', FK_Cancelo = {4}, FK_Empleado = '{5}', ID_Caja = '{6}', FK_Sucursal = '{7}' WHERE PK_Merma = {8};",
                                m.Fecha.ToString("yyyy-MM-dd HH:mm:ss"),
                                m.FK_Producto,
                                m.Cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture),
                                m.Cancelado,
                                m.FK_Cancelo.HasValue ? "'" + m.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null",
                                m.FK_Empleado,
                                _boxId,
                                _branchOfficeId,
                                m.RPK_Merma);
        }
        /// <summary>
        /// Builds a local measurer insert with Activo written as 1 or 0 and Resync as 0;
        /// ScapeSingleQuote is applied to the two free-text fields.
        /// </summary>
        public string GetLocalMeasurerInsertQuery(LEC_Medidores m)
        {
            return string.Format("INSERT INTO LEC_Medidores (PK_Medidor,FK_Sucursal,FK_Tipo_Lectura,Nombre,Descripcion,Contador_act,Activo,Ult_Registro,Resync) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}') SELECT SCOPE_IDENTITY();",
                                m.PK_Medidor,
                                m.FK_Sucursal,
                                m.FK_Tipo_Lectura,
                                m.Nombre.ScapeSingleQuote(),
                                m.Descripcion.ScapeSingleQuote(),
                                m.Contador_act,
                                m.Activo? 1:0,
                                m.Ult_Registro.ToString("yyyy-MM-dd HH:mm:ss"),
                                0);
        }

        /// <summary>
        /// Only Contador_act is sent, so other measurer columns changed locally are not uploaded by
        /// UploadMeasurers.
        /// </summary>
        public string GetMeasurerUpdateQuery(Models.Poco.Local_LEC_Medidores m)
        {
            return string.Format("UPDATE LEC_Medidores SET Contador_act = '{0}' WHERE PK_Medidor = {1}", m.Contador_act, m.PK_Medidor);
        }
    }
}
