/*
 * Synchronizes working days, day trips, notes, quotations, advance payments, price adjustments and
 * devolutions between a local database and a remote SQL Server database, for one branch office and
 * one box. UploadVTS runs the upload steps in a fixed order. Each child step looks up its already
 * synced local parent to get the parent's remote id. The download methods fill empty local tables
 * from remote rows, keeping the local id stored remotely as the key and recording the remote id
 * beside it, then pass the largest restored id to SetAutoincrement. Every step reports an affected
 * count, an error count and an errorIds text shaped ':.table.id1,id2.'. The query getters at the
 * end build the raw SQL these steps send.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data;
using PointSyncFunctions.Business.LocalBusiness.EntityService;

namespace PointSyncFunctions.LocalBusiness
{
    /// <summary>
    /// Each instance is bound to one branch office id and one box id. Both are written into every
    /// remote insert and update, and both filter the remote downloads.
    /// </summary>
    public class VTSService
    {
        private RemoteRepository _remoteRepo;
        private LocalRepository _localRepo;
        /// <summary>
        /// _noteService, _quotationService and _devolutionService are not set by the constructor.
        /// Each is created inside the methods that need it, so UpdateRemoteNotes depends on an
        /// earlier call that has already created _noteService.
        /// </summary>
        private NoteService _noteService;
        private DevolutionService _devolutionService;
        private QuotationService _quotationService;
        private PointSyncFunctions.Business.LocalRemoteService _localRemoteService;
        private PointSyncFunctions.Business.LocalBusiness.ConnectionParams _connparams;
        /// <summary>
        /// This lock is static, so every VTSService in the process shares it. Two UploadVTS calls
        /// therefore never overlap, even from instances for different branches or boxes. The
        /// download methods do not take it.
        /// </summary>
        private static readonly object _lockObject = new object();
        private long _branchOfficeId;
        private string _boxId;
        /// <summary>
        /// Kept so that NoteService, QuotationService, DevolutionService and ClientService can be
        /// constructed on demand with the same local connection.
        /// </summary>
        private string _localConn;

        /// <summary>
        /// Only the two repositories and LocalRemoteService are built here, all from the same
        /// connection parameters. The per-entity services are created later from the stored values.
        /// </summary>
        public VTSService(long branchOfficeId, string boxId, string localConnection, PointSyncFunctions.Business.LocalBusiness.ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _boxId = boxId;
            _localConn = localConnection;
            _connparams = connparams;

            _remoteRepo = new RemoteRepository(connparams);
            _localRepo = new LocalRepository(localConnection, connparams);
            _localRemoteService = new PointSyncFunctions.Business.LocalRemoteService(localConnection, connparams);
        }

        #region Sync/Upload

        /// <summary>
        /// Runs every upload step under the shared lock and merges their logs into one SyncLog. It
        /// stores that SyncLog locally, sends it to the remote record for this box, and returns it.
        /// Each step catches its own exceptions and returns a log, so one failing module does not
        /// stop the steps after it.
        /// </summary>
        public SyncLog UploadVTS()
        {
            lock (_lockObject)
            {
                var moduleLogList = new List<string>();

                #region Upload
                // This order is required. Day trips look up synced working days, notes and advance
                // payments look up synced day trips, and adjustment prices look up synced notes
                // and note details. A parent uploaded earlier in the same call therefore gives its
                // children their remote ids now, not on the next run.
                var workingDaysSyncLog = SyncWorkingDays();
                var dayTripsSyncLog = SyncDayTrips();
                var notesSyncLog = SyncNotes();
                var quotationsSyncLog = SyncQuotations();
                var advancePaymentsSyncLog = SyncAdvancePayments();
                var adjustmentPricesSyncLog = SyncAdjustmentPrices();

                // MergeLogs combines the six module logs into the single affected, errors,
                // errorIds and exception values read below.
                var mergedLog = _localRepo.MergeLogs(new List<logDTO> { workingDaysSyncLog, dayTripsSyncLog, notesSyncLog, advancePaymentsSyncLog, adjustmentPricesSyncLog, quotationsSyncLog });
                #endregion

                #region Log registry uploading
                var syncLog = new SyncLog
                {
                    Afectados = mergedLog.affected,
                    Errores = mergedLog.errors,
                    PKS_Errores = mergedLog.errorIds,
                    Detalle_Errores_Log = mergedLog.exception,
                    Advertencia = Convert.ToInt32(mergedLog.errors) == 0 ? false : true,
                    Fecha_hora = DateTime.Now,
                    Modulo = "VTS_Service"
                };

                // The same SyncLog is saved twice: first into the local log table, then through
                // the remote box update or insert query keyed by _boxId.
                _localRepo.Save(_localRepo.GetSyncLogInsertQuery(syncLog), true);
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, syncLog));
                #endregion

                return syncLog;
            }
        }

        /// <summary>
        /// Makes two passes over local working days. Rows never uploaded (Synced = 0) become remote
        /// inserts, and rows already uploaded but flagged again (Synced = 1 and Resync = 1) become
        /// remote updates. Any exception while reading or in either pass ends the method with one
        /// log tagged VTS_DIAS_LABORALES_GeneralException, carrying the exception text and errors =
        /// 0.
        /// </summary>
        public logDTO SyncWorkingDays()
        {
            try
            {
                var toUploadWorkingDays = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(ExtensionMethods.fmt(Point.SLCW, "VTS_DIAS_LABORALES", "Synced = 0"));
                var branchOfficeSpecificWhere = ExtensionMethods.fmt(Point.SLCW, "VTS_DIAS_LABORALES", $"Resync = 1 and Synced = 1");

                #region Specifying the _branchOfficeId for the local entities (for the foreing key)
                toUploadWorkingDays.ForEach(wd => wd.FK_Sucursal = _branchOfficeId);
                #endregion

                var toUpdateRemoteWorkingDays = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(branchOfficeSpecificWhere);

                var uploadingLog = UploadWorkingDays(toUploadWorkingDays);
                var syncLog = UpdateRemoteWorkingDays(toUpdateRemoteWorkingDays);

                var resultLog = _localRepo.MergeLogs(new List<logDTO> { uploadingLog, syncLog });
                return resultLog;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_DIAS_LABORALES_GeneralException", exception = exc.ToString() };
            }
        }

        /// <summary>
        /// For each flagged row, sends an UPDATE keyed by its stored remote id and clears the local
        /// Resync flag. Rows are counted one by one, so a failure only lists its local PK_DIA. For
        /// example, rows 4 and 7 failing give errors = 2 and errorIds ':.&lt;table&gt;.4,7.'. An
        /// empty list yields zero counts and no error text.
        /// </summary>
        public logDTO UpdateRemoteWorkingDays(List<PointSyncFunctions.Poco.Local_VTS_DIAS_LABORALES> localWorkingDaysToUpdate)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localWorkingDaysToUpdate.Count; i++)
            {
                // GetWorkingDayUpdateQuery reads RPK_DIA.Value, so a synced row without a remote
                // id throws here. The exception leaves the loop and reaches the catch in
                // SyncWorkingDays, and later rows in the list are not attempted.
                var remoteQuery = GetWorkingDayUpdateQuery(localWorkingDaysToUpdate[i]);
                var localQuery = $"UPDATE VTS_DIAS_LABORALES SET Resync = '0' WHERE PK_DIA = {localWorkingDaysToUpdate[i].PK_DIA};";

                // updateInLocalOnly is passed as true here, while UploadWorkingDays uses the
                // default. This local query carries no {0} placeholder.
                var wasUpdated = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery, updateInLocalOnly: true);
                if (wasUpdated) log.affected += 1; else
                {
                    errorsList.Add(localWorkingDaysToUpdate[i].PK_DIA.ToString());
                    log.errors += 1;
                }
            }

            // Failed ids are joined in list order between ':.' plus the table name and a closing
            // '.'. Every step in this class builds its errorIds in this same shape.
            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_DIAS_LABORALES}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Inserts each unsynced working day remotely, storing its local PK_DIA in the remote
        /// LPK_DIA column. Each insert is paired with a local update that sets RPK_DIA and marks
        /// the row Synced.
        /// </summary>
        public logDTO UploadWorkingDays(List<PointSyncFunctions.Poco.Local_VTS_DIAS_LABORALES> localWorkingDays)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localWorkingDays.Count; i++)
            {
                // The doubled braces leave a literal {0} in the local query where RPK_DIA is set.
                // The remote INSERT ends with SELECT SCOPE_IDENTITY(), which returns the identity
                // value of the new remote row. Both queries go together to
                // UpdateInLocal_SaveInRemote.
                var localQuery = $"UPDATE VTS_DIAS_LABORALES SET RPK_DIA = {{0}}, Synced = '1' WHERE PK_DIA = {localWorkingDays[i].PK_DIA};";
                var remoteQuery = GetWorkingDayInsertQuery(localWorkingDays[i]);

                // Only the boolean result is counted; this method never sees the remote id itself.
                var wasSaved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery);
                if (wasSaved) log.affected += 1; else
                {
                    errorsList.Add(localWorkingDays[i].PK_DIA.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_DIAS_LABORALES}.{string.Join(",", errorsList)}.";
            return log;
        }

        #endregion

        #region Sync/Download
        
        /// <summary>
        /// Restores working days only into an empty local table. If any local row exists, it
        /// returns null and changes nothing. Otherwise it passes numberOfRecordsToRetrieve (default
        /// 30) with the branch and box ids to GetWorkingDays. It returns affected, errors, errorIds
        /// and logErrorIds as strings; this method never changes logErrorIds.
        /// </summary>
        public string[] DownloadWorkingDays(int numberOfRecordsToRetrieve = 30)
        {
            var localWorkingDayOrDayTrip = _localRepo.Any("VTS_DIAS_LABORALES");
            if (localWorkingDayOrDayTrip) return null;

            var logTotalAffected = 0;
            var logTotalErrors = 0;
            var logErrorIds = "";
            var errorsList = new List<string>();

            var remoteWorkingDays = _remoteRepo.GetWorkingDays(numberOfRecordsToRetrieve, _branchOfficeId, _boxId);
            // Tracks the largest local id restored; it stays 0 when nothing is saved.
            var localWrkdysMaxIdx = 0L;

            for (int i = 0; i < remoteWorkingDays.Count; i++)
            {
                // The local insert uses the remote LPK_DIA as its own PK_DIA and the remote PK_DIA
                // as RPK_DIA, with Synced = 1. Restored rows thus keep the local ids they were
                // uploaded with, and later updates can target their remote rows.
                var localQuery = GetLocalWorkingDayInsertQuery(remoteWorkingDays[i]);
                var wasSaved = _localRepo.Save(localQuery, true);

                if (wasSaved)
                {
                    logTotalAffected++;
                    // Only saved rows move the maximum. For example, saved LPK_DIA values 3, 9 and
                    // 5 leave 9, even if a row with LPK_DIA 12 failed to save.
                    if (remoteWorkingDays[i].LPK_DIA > localWrkdysMaxIdx)
                    {
                        localWrkdysMaxIdx = remoteWorkingDays[i].LPK_DIA;
                    }
                }
                else
                {
                    errorsList.Add(remoteWorkingDays[i].PK_DIA.ToString());
                    logTotalErrors++;
                }
            }

            // Called even when nothing was saved, in which case it receives 0.
            _localRepo.SetAutoincrement(localWrkdysMaxIdx, "VTS_DIAS_LABORALES");
            return new string[] { logTotalAffected.ToString(), logTotalErrors.ToString(), !errorsList.Any() ? "" : $":.{Tbl.VTS_DIAS_LABORALES}.{string.Join(",", errorsList)}.", logErrorIds };
        }
        
        /// <summary>
        /// Follows the same two-pass pattern as SyncWorkingDays for VTS_Jornadas, without setting
        /// the branch in memory. A failure in reading or in either pass yields a single log tagged
        /// VTS_Jornadas_GeneralException.
        /// </summary>
        public logDTO SyncDayTrips()
        {
            try
            {
                var localDayTripsToUpload = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 0"));
                var branchOfficeSpecificWhere = ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", $"Resync = 1 and Synced = 1");
                var localDayTripsToUpdate = _localRepo.GetData<Local_VTS_Jornadas>(branchOfficeSpecificWhere);

                var uploadingLog = UploadDayTrips(localDayTripsToUpload);
                var syncLog = UpdateRemoteDayTrips(localDayTripsToUpdate);

                var resultLog = _localRepo.MergeLogs(new List<logDTO> { uploadingLog, syncLog });
                return resultLog;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_Jornadas_GeneralException", exception = exc.ToString() };
            }
        }

        /// <summary>
        /// Sends a remote UPDATE keyed by RPK_Jornada.Value, so every selected row must have that
        /// value. The local step only clears Resync.
        /// </summary>
        public logDTO UpdateRemoteDayTrips(List<PointSyncFunctions.Poco.Local_VTS_Jornadas> localDayTrips)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localDayTrips.Count; i++)
            {
                var remoteQuery = GetDayTripUpdateQuery(localDayTrips[i]);
                var localQuery = $"UPDATE VTS_Jornadas SET Resync = '0' WHERE PK_Jornada = {localDayTrips[i].PK_Jornada};";

                var wasUpdated = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery, updateInLocalOnly:true);
                if (wasUpdated) log.affected += 1; else
                {
                    errorsList.Add(localDayTrips[i].PK_Jornada.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Jornadas}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Each day trip needs its parent working day to be uploaded already. The remote row
        /// references the parent's remote id RPK_DIA in FK_dia, while LFK_dia keeps the local
        /// parent id.
        /// </summary>
        public logDTO UploadDayTrips(List<PointSyncFunctions.Poco.Local_VTS_Jornadas> localDayTrips)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localDayTrips.Count; i++)
            {
                var dayTrip = localDayTrips[i];
                var localWorkingDay = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(ExtensionMethods.fmt(Point.SLCW, "VTS_DIAS_LABORALES", "Synced = 1 and PK_DIA = " + localDayTrips[i].FK_dia)).FirstOrDefault();

                // If the parent is missing or not yet Synced, this counts as an error. The day
                // trip is skipped and this method leaves it untouched, so it remains Synced = 0.
                if (localWorkingDay == null)
                {
                    errorsList.Add(localDayTrips[i].PK_Jornada.ToString());
                    log.errors += 1;
                    continue;
                }

                var localQuery = $"UPDATE VTS_Jornadas SET RPK_Jornada = {{0}}, Synced = '1' WHERE PK_Jornada = {dayTrip.PK_Jornada};";
                // RPK_DIA.Value throws if the synced parent has no remote id. The exception ends
                // this loop and reaches the catch in SyncDayTrips.
                var remoteQuery = GetDayTripInsertQuery(dayTrip, localWorkingDay.RPK_DIA.Value);

                var wasSaved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery);
                if (wasSaved) log.affected += 1; else
                {
                    errorsList.Add(dayTrip.PK_Jornada.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Jornadas}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Restores day trips only when the local VTS_Jornadas table is empty; otherwise it returns
        /// null. It depends on DownloadWorkingDays having run first. The remote request is limited
        /// to the remote ids of local working days marked Synced, and with none restored the id
        /// array passed is empty.
        /// </summary>
        public string[] DownloadDayTrips()
        {
            var localDayTripOrWorkingDay = _localRepo.Any("VTS_Jornadas");
            if (localDayTripOrWorkingDay) return null;

            var logTotalAffected = 0;
            var logTotalErrors = 0;
            var logErrorIds = "";
            var errorsList = new List<string>();

            var localSyncedWorkingDays = _localRepo.GetData<Local_VTS_DIAS_LABORALES>(ExtensionMethods.fmt(Point.SLCW, "VTS_DIAS_LABORALES", "Synced = 1"));
            // Convert.ToInt64 turns a null RPK_DIA into 0.
            var localWorkingDayIds = localSyncedWorkingDays.Select(w => Convert.ToInt64(w.RPK_DIA)).ToArray();

            var remoteDayTrips = _remoteRepo.GetDayTrips(_branchOfficeId, localWorkingDayIds, _boxId);
            var localDayTripsMaxIdx = 0L;

            for (int i = 0; i < remoteDayTrips.Count; i++)
            {
                // The local row takes LPK_Jornada as its key and LFK_dia as its working-day link,
                // matching the local ids restored by DownloadWorkingDays. Resync is written as 0.
                var localQuery = GetLocalDayTripInsertQuery(remoteDayTrips[i]);
                var wasSaved = _localRepo.Save(localQuery, true);

                if (wasSaved)
                {
                    logTotalAffected++;
                    if (remoteDayTrips[i].LPK_Jornada > localDayTripsMaxIdx)
                    {
                        localDayTripsMaxIdx = remoteDayTrips[i].LPK_Jornada;
                    }
                }
                else
                {
                    errorsList.Add(remoteDayTrips[i].PK_Jornada.ToString());
                    logTotalErrors++;
                }
            }

            _localRepo.SetAutoincrement(localDayTripsMaxIdx, "VTS_Jornadas");
            return new string[] { logTotalAffected.ToString(), logTotalErrors.ToString(), !errorsList.Any() ? "" : $":.{Tbl.VTS_Jornadas}.{string.Join(",", errorsList)}.", logErrorIds };
        }

        /// <summary>
        /// Handles only never-uploaded quotations; there is no Resync pass for them. The catch tag
        /// is 'VTS_Cotizaciones', without the _GeneralException suffix the other steps use.
        /// </summary>
        public logDTO SyncQuotations()
        {
            try
            {
                var toUploadQuotations = _localRepo.GetData<Local_VTS_Cotizaciones>(ExtensionMethods.fmt(Point.SLCW, "VTS_Cotizaciones", "Synced = 0"));
                var uploadQuotationLog = UploadQuotations(toUploadQuotations);

                return uploadQuotationLog;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_Cotizaciones", exception = exc.ToString() };
            }
        }

        /// <summary>
        /// Makes three passes, all limited to closed notes (Abierta = 0): upload of new notes,
        /// remote update of flagged notes, and local update from notes changed remotely. Remote
        /// changes come from this branch's SNC_LogNotas entries whose Idx is above the last value
        /// recorded locally for VTS_Notas. For example, a stored Idx of 120 reads only entries with
        /// Idx greater than 120.
        /// </summary>
        public logDTO SyncNotes()
        {
            try
            {
                var toUploadNotes = _localRepo.GetData(ExtensionMethods.fmt(Point.SLCW, "VTS_Notas", "Synced = 0 and Abierta = 0")).ToTypedList<Local_VTS_Notas>();

                var branchOfficeSpecificWhere = ExtensionMethods.fmt(Point.SLCW, "VTS_Notas", $"Synced = 1 and Abierta = 0 and Resync = 1");
                var toUpdateRemoteNotes = _localRepo.GetData<Local_VTS_Notas>(branchOfficeSpecificWhere);

                var lastUpdatedTablesDict = _localRepo.GetLastUpdatedTablesInLocalDb();
                // The lookup falls back to 0L, so a local store with no recorded position asks for
                // every note log entry of the branch.
                var lastIdx = lastUpdatedTablesDict.ContainsKey("VTS_Notas") ? lastUpdatedTablesDict.Where(x=> x.Key == "VTS_Notas").First().Value : 0L;
                
                List<PointSyncFunctions.Models.VTS_Notas> remoteNotes = null;
                // Any failure while reading remote changes is swallowed and leaves remoteNotes
                // null. UpdateLocalNotesWithRemoteChanges then skips both the note updates and the
                // log position write, while uploads and remote updates still run.
                try
                {
                    var remoteNoteLogs = _remoteRepo.GetData<SNC_LogNotas>(ExtensionMethods.fmt(Point.SLCW, "SNC_LogNotas", $"FK_Sucursal = {_branchOfficeId} and Idx > {lastIdx}"));
                    var remoteNoteIds = remoteNoteLogs.Select(rn => rn.PK_Nota).ToArray();
                    remoteNotes = _remoteRepo.Search<PointSyncFunctions.Models.VTS_Notas>(n => remoteNoteIds.Contains(n.PK_Nota));
                }
                catch (Exception)
                {
                }

                // UploadNotes must run first because it creates _noteService, which
                // UpdateRemoteNotes uses without creating it.
                var uploadingLog = UploadNotes(toUploadNotes);
                var updateRemotelog = UpdateRemoteNotes(toUpdateRemoteNotes);
                var updateLocalLog = UpdateLocalNotesWithRemoteChanges(remoteNotes);

                var mergedSyncLog = _localRepo.MergeLogs(new List<logDTO> { uploadingLog, updateRemotelog, updateLocalLog });
                return mergedSyncLog;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_Notas_GeneralException", exception = exc.ToString() };
            }
        }

        /// <summary>
        /// Refreshes one local note from its remote row, found by remote PK_Nota. Returns true only
        /// when exactly one local note was rewritten. A remote id with no match gives false with no
        /// errors; a match whose LPK_Nota has no local row gives false with one error. An
        /// error-free run also records the latest remote note log position.
        /// </summary>
        public bool UpdateLocalNoteByRemoteId(long noteId)
        {
            var noteIds = new long[] { noteId };
            var remoteNotes = _remoteRepo.Search<PointSyncFunctions.Models.VTS_Notas>(n => noteIds.Contains(n.PK_Nota));
            var updateLocalLog = UpdateLocalNotesWithRemoteChanges(remoteNotes);
            return updateLocalLog.affected == 1;
        }

        /// <summary>
        /// Applies remote note rows to existing local notes, matching each remote LPK_Nota to a
        /// local PK_Nota. A null list is accepted and does nothing beyond recreating _noteService.
        /// </summary>
        public logDTO UpdateLocalNotesWithRemoteChanges(List<PointSyncFunctions.Models.VTS_Notas> remoteNotes)
        {
            var log = new logDTO();
            var errorsList = new List<string>();
            _noteService = new NoteService(_branchOfficeId, _localConn, _connparams);

            #region Updating local notes
            // The null check sits in the loop condition, so a null list runs zero iterations
            // instead of throwing.
            for (int i = 0; remoteNotes != null && i < remoteNotes.Count; i++)
            {
                var localNote = _localRepo.GetData<Local_VTS_Notas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Notas", $"PK_Nota = {remoteNotes[i].LPK_Nota}")).FirstOrDefault();
                // A remote note with no local counterpart is counted as an error and is not
                // inserted; this method only rewrites local rows that already exist.
                if (localNote == null)
                {
                    errorsList.Add(remoteNotes[i].LPK_Nota.ToString());
                    log.errors += 1;
                    continue;
                }

                var localQuery = _noteService.GetLocalNoteUpdateQuery(remoteNotes[i]);
                var wasSaved = _localRepo.Save(localQuery, true);

                if (wasSaved) log.affected += 1; else
                {
                    errorsList.Add(remoteNotes[i].LPK_Nota.ToString());
                    log.errors += 1;
                }
            }
            #endregion

            #region Updating Local Log (SNC_LogNotes)
            #pragma warning disable 219
            // The position is written only when the list was obtained and every note was applied;
            // an empty non-null list also writes it. It records the entry returned by
            // GetLastNoteLogModel, not a value derived from the notes just applied.
            if (remoteNotes != null && !errorsList.Any())
            {
                var retrievedRemoteLog = _remoteRepo.GetLastNoteLogModel();
                var localRetrievedRemoteLog = new LogRetrieveModel { Idx = retrievedRemoteLog.Idx, Fecha_hora = retrievedRemoteLog.Fecha_hora, Tablename = Tbl.VTS_Notas };
                _localRepo.Save(_localRepo.GetLocalLogInsertQuery(localRetrievedRemoteLog), true);
            }
            #pragma warning restore 219
            #endregion

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Notas}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Pushes locally flagged, already uploaded notes using NoteService's update query for this
        /// box, and clears Resync locally. _noteService must already exist; SyncNotes ensures this
        /// by calling UploadNotes first.
        /// </summary>
        public logDTO UpdateRemoteNotes(List<PointSyncFunctions.Poco.Local_VTS_Notas> localNotesToUpdate)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localNotesToUpdate.Count; i++)
            {
                var remoteQuery = _noteService.GetNoteUpdateQuery(localNotesToUpdate[i], _boxId);
                var localQuery = $"UPDATE VTS_Notas SET Resync = '0' WHERE PK_Nota = {localNotesToUpdate[i].PK_Nota};";
                var wasUpdated = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery, updateInLocalOnly: true);

                if (wasUpdated) log.affected += 1; else
                {
                    errorsList.Add(localNotesToUpdate[i].PK_Nota.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Notas}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Saves each unsynced quotation through SaveQuotation. A null FK_Cliente is saved as is,
        /// and a positive one is passed through unchanged. A zero or negative FK_Cliente is first
        /// resolved through SyncClient.
        /// </summary>
        public logDTO UploadQuotations(List<PointSyncFunctions.Poco.Local_VTS_Cotizaciones> localQuotations)
        {
            var log = new logDTO();
            var errorsList = new List<string>();
            _quotationService = new QuotationService(_branchOfficeId, _localConn, _connparams);

            for (int i = 0; i < localQuotations.Count; i++)
            {
                var quotation = localQuotations[i];
                long? accountedClient = 0L;
                long? savedRemoteQuotationId;

                try
                {
                    if (quotation.FK_Cliente == null) savedRemoteQuotationId = _quotationService.SaveQuotation(quotation); else
                    {
                        if (quotation.FK_Cliente <= 0 && quotation.FK_Cliente != null)
                        {
                            var localClientId = (long)quotation.FK_Cliente;
                            accountedClient = SyncClient(localClientId);
                            // An unresolved client puts the quotation id into errorIds without
                            // incrementing log.errors. An exception from SaveQuotation below is
                            // treated the same way.
                            if (accountedClient == null)
                            {
                                errorsList.Add(quotation.PK_Cotizacion.ToString());
                                continue;
                            }
                            // The resolved client id replaces the local one on the in-memory
                            // quotation before saving.
                            quotation.FK_Cliente = accountedClient;
                            savedRemoteQuotationId = _quotationService.SaveQuotation(quotation);
                        }
                        else
                        {
                            savedRemoteQuotationId = _quotationService.SaveQuotation(quotation);
                        }
                    }
                }
                catch (Exception)
                {
                    errorsList.Add(quotation.PK_Cotizacion.ToString());
                    continue;
                }

                // A null id from SaveQuotation counts as an error. This method does not itself
                // update any local row.
                if (savedRemoteQuotationId != null) log.affected += 1; else
                {
                    errorsList.Add(quotation.PK_Cotizacion.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Cotizaciones}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Uploads each closed, unsynced note through SaveNote, passing the remote id of its day
        /// trip and the box id. A note is skipped with no log entry when the remote side already
        /// holds a note with the same local id, box, branch and billing code.
        /// </summary>
        public logDTO UploadNotes(List<PointSyncFunctions.Poco.Local_VTS_Notas> localNotes)
        {
            var log = new logDTO();
            var errorsList = new List<string>();
            _noteService = new NoteService(_branchOfficeId, _localConn, _connparams);

            for (int i = 0; i < localNotes.Count; i++)
            {
                var note = localNotes[i];
                // new Guid throws FormatException if _boxId is not a GUID string. This happens
                // outside the try below, so it ends SyncNotes through its catch.
                var boxId = new Guid(_boxId);

                #region Checking duplicates
                // A duplicate adds nothing to affected or errors, and this method leaves its local
                // row unchanged.
                if (_remoteRepo.SearchOne<PointSyncFunctions.Models.VTS_Notas>
                    (n => n.LPK_Nota == note.PK_Nota && n.ID_Caja == boxId
                    && n.FK_Sucursal == _branchOfficeId && n.Codigo_Facturacion == note.Codigo_Facturacion) != null)
                {
                    continue;
                }
                #endregion

                #region Creating firt note
                // The day trip must be Synced locally so that its RPK_Jornada can be handed to
                // SaveNote. The (long) casts below sit inside the try, so a null remote id lists
                // the note instead of aborting the loop.
                var localDayTrip = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1 and PK_Jornada = " + note.FK_Jornada)).FirstOrDefault();
                
                if(localDayTrip == null)
                {
                    errorsList.Add(note.PK_Nota.ToString());
                    log.errors += 1;
                    continue;
                }

                long? accountedClient = 0L;
                long? savedRemoteNoteId;

                try
                {
                    if (note.FK_Cliente == null) savedRemoteNoteId = _noteService.SaveNote(note, (long)localDayTrip.RPK_Jornada, _boxId); else
                    {
                        // The client rules match UploadQuotations. A zero or negative FK_Cliente
                        // is resolved through SyncClient before saving. An unresolved client or a
                        // thrown exception puts the note into errorIds without incrementing
                        // log.errors.
                        if (note.FK_Cliente <= 0 && note.FK_Cliente != null)
                        {
                            var localClientId = (long)note.FK_Cliente;
                            accountedClient = SyncClient(localClientId);
                            if (accountedClient == null)
                            {
                                errorsList.Add(note.PK_Nota.ToString());
                                continue;
                            }
                            note.FK_Cliente = accountedClient;
                            savedRemoteNoteId = _noteService.SaveNote(note, (long)localDayTrip.RPK_Jornada, _boxId);
                        }
                        else
                        {
                            savedRemoteNoteId = _noteService.SaveNote(note, (long)localDayTrip.RPK_Jornada, _boxId);
                        }
                    }
                }
                catch (Exception)
                {
                    errorsList.Add(note.PK_Nota.ToString());
                    continue;
                }

                if (savedRemoteNoteId != null) log.affected += 1; else
                {
                    errorsList.Add(note.PK_Nota.ToString());
                    log.errors += 1;
                }
                #endregion
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Notas}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Restores devolutions and their detail rows only when both local tables are empty;
        /// otherwise it returns GetEmptyLog(). It fetches only remote devolutions whose day trip
        /// and note are both among the locally synced ones. It therefore has nothing to match until
        /// day trips and notes have been restored.
        /// </summary>
        public logDTO DownloadDevolutions()
        {
            var log = new logDTO();
            _devolutionService = new DevolutionService(_localConn, _connparams);

            #region Ensuring there is no devolutions
            var localDevolutionOrDevolutionDetail = _localRepo.Any(Tbl.INV_Devoluciones) || _localRepo.Any(Tbl.INV_Devoluciones_BKL);
            if (localDevolutionOrDevolutionDetail) return _localRepo.GetEmptyLog();
            #endregion

            var errorsList = new List<string>();

            var localDevolutionsMaxIdx = 0L;
            // Null remote ids become 0 through Convert.ToInt64.
            var localDayTripIds = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, Tbl.VTS_Jornadas, "Synced = 1")).Select(d => Convert.ToInt64(d.RPK_Jornada)).ToArray();
            var localNoteIds = _localRepo.GetData<Local_VTS_Notas>(ExtensionMethods.fmt(Point.SLCW, Tbl.VTS_Notas, "Synced = 1")).Select(n => Convert.ToInt64(n.RPK_Nota)).ToArray();

            var remoteDevolutions = _remoteRepo.Search<INV_Devoluciones>(d => localDayTripIds.Contains(d.FK_Jornada) && localNoteIds.Contains(d.FK_Nota));
            var devolutionQueryBuilder = new StringBuilder();

            for (int i = 0; i < remoteDevolutions.Count; i++)
            {
                var devolutionId = remoteDevolutions[i].PK_Devolucion;
                var localQuery = _devolutionService.GetLocalDevolutionInsertQuery(remoteDevolutions[i]);

                // Details are fetched by the remote PK_Devolucion, one remote search per
                // devolution.
                var remoteDevolutionDetails = _remoteRepo.Search<INV_Devoluciones_BKL>(dt => dt.FK_Devolucion == devolutionId);
                for (int m = 0; m < remoteDevolutionDetails.Count; m++)
                {
                    devolutionQueryBuilder.Append(_devolutionService.GetLocalDevolutionDetailInsertQuery(remoteDevolutionDetails[m]));
                }

                // The header and detail inserts go in one Save, so a devolution with its details
                // counts as a single row in the log. Clearing the builder afterwards keeps one
                // devolution's details out of the next query.
                var unifiedQuery = localQuery + devolutionQueryBuilder.ToString();
                var wasSaved = _localRepo.Save(unifiedQuery, true);
                devolutionQueryBuilder.Clear();

                if (wasSaved)
                {
                    log.affected += 1;
                    if (remoteDevolutions[i].LPK_Devolucion > localDevolutionsMaxIdx)
                    {
                        // The comparison above is false when LPK_Devolucion is null, so the cast
                        // only ever sees a value.
                        localDevolutionsMaxIdx = (long)remoteDevolutions[i].LPK_Devolucion;
                    }
                }
                else
                {
                    errorsList.Add(remoteDevolutions[i].PK_Devolucion.ToString());
                    log.errors += 1;
                }
            }

            _localRepo.SetAutoincrement(localDevolutionsMaxIdx, Tbl.INV_Devoluciones);
            
            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.INV_Devoluciones}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Restores notes with their details, detail discounts and payments, only when VTS_Notas
        /// and both detail tables are empty; otherwise it returns null. Notes are requested for
        /// this branch and box, and for the remote ids of locally synced day trips, so day trips
        /// must be restored first.
        /// </summary>
        public string[] DownloadNotes()
        {
            _noteService = new NoteService(_branchOfficeId, _localConn, _connparams);
            var localNoteOrNoteTablesDetails = _localRepo.Any("VTS_Notas") || _localRepo.Any("VTS_Notas_detalle") || _localRepo.Any("VTS_Notas_detalle_descuentos");
            if (localNoteOrNoteTablesDetails) return null;

            var logTotalAffected = 0;
            var logTotalErrors = 0;
            var logErrorIds = "";
            var errorsList = new List<string>();

            var localDayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));
            var localDayTripIds = localDayTrips.Select(d => Convert.ToInt64(d.RPK_Jornada)).ToArray();

            var remoteNotes = _remoteRepo.GetNotes(_branchOfficeId, localDayTripIds, _boxId);
            var paymentsInsertQueryBuilder = new StringBuilder();
            var detailsInsertQueryBuilder = new StringBuilder();
            var discountsInsertQueryBuilder = new StringBuilder();
            var localNotesMaxIdx = 0L;

            for (int i = 0; i < remoteNotes.Count; i++)
            {
                var noteId = remoteNotes[i].PK_Nota;
                var localQuery = _noteService.GetLocalNoteInsertQuery(remoteNotes[i]);

                // Details are looked up by the remote note id, and each detail's discounts by its
                // remote PK_Detalle. This makes one remote search per note, one per detail, and
                // one for payments.
                var remoteNoteDetails = _remoteRepo.Search<VTS_Notas_detalle>(n => n.FK_Nota == noteId);
                for (int j = 0; j < remoteNoteDetails.Count; j++)
                {
                    detailsInsertQueryBuilder.Append(_noteService.GetLocalNoteDetailInsertQuery(remoteNoteDetails[j]));

                    var noteDetailId = remoteNoteDetails[j].PK_Detalle;
                    var remoteNoteDetailDiscounts = _remoteRepo.Search<VTS_Notas_detalle_descuentos>(n => n.FK_Detalle == noteDetailId);
                    for (int k = 0; k < remoteNoteDetailDiscounts.Count; k++)
                    {
                        discountsInsertQueryBuilder.Append(_noteService.GetLocalNoteDetailDiscountInsertQuery(remoteNoteDetailDiscounts[k]));
                    }
                }

                // Payments are additionally filtered by this branch office.
                var remoteNotePayments = _remoteRepo.Search<VTS_Notas_pagos>(n => n.FK_Sucursal == _branchOfficeId && n.FK_Nota == noteId);
                for (int k = 0; k < remoteNotePayments.Count; k++)
                {
                    paymentsInsertQueryBuilder.Append(_noteService.GetLocalNotePaymentInsertQuery(remoteNotePayments[k]));
                }

                // The statements go in order note, details, discounts, payments, so each row comes
                // after the rows it refers to. For example, a note with 2 details, 3 discounts and
                // 1 payment becomes 7 statements in one Save.
                var unifiedQuery = localQuery + detailsInsertQueryBuilder.ToString() + discountsInsertQueryBuilder.ToString() + paymentsInsertQueryBuilder.ToString();
                var wasSaved = _localRepo.Save(unifiedQuery, true);

                // The builders are reused across notes and are cleared after every Save, whether
                // it succeeded or not.
                paymentsInsertQueryBuilder.Clear();
                detailsInsertQueryBuilder.Clear();
                discountsInsertQueryBuilder.Clear();

                if (wasSaved)
                {
                    logTotalAffected++;
                    if (remoteNotes[i].LPK_Nota > localNotesMaxIdx)
                    {
                        localNotesMaxIdx = remoteNotes[i].LPK_Nota;
                    }
                }
                else
                {
                    errorsList.Add(remoteNotes[i].PK_Nota.ToString());
                    logTotalErrors++;
                }
            }

            _localRepo.SetAutoincrement(localNotesMaxIdx, "VTS_Notas");
            return new string[] { logTotalAffected.ToString(), logTotalErrors.ToString(), !errorsList.Any() ? "" : $":.{Tbl.VTS_Notas}.{string.Join(",", errorsList)}.", logErrorIds };
        }

        /// <summary>
        /// New rows (Synced = 0) and flagged rows (Resync = 1) are read into one list.
        /// UploadAvancePayments then decides per row whether to insert or update.
        /// </summary>
        public logDTO SyncAdvancePayments()
        {
            try
            {
                var toUploadAdvancePayments = _localRepo.GetData<Local_VTS_Anticipos>(ExtensionMethods.fmt(Point.SLCW, "VTS_Anticipos", "Synced = 0 or Resync = 1"));
                var uploadAdvancePaymentLog = UploadAvancePayments(toUploadAdvancePayments);

                return uploadAdvancePaymentLog;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_Anticipos_GeneralException", exception = exc.ToString() };
            }
        }

        /// <summary>
        /// Each advance payment needs its day trip synced locally, even when only an update will be
        /// sent. A client id of zero or below is resolved through SyncClient first. A failure in
        /// either check counts as an error and skips the row.
        /// </summary>
        public logDTO UploadAvancePayments(List<PointSyncFunctions.Poco.Local_VTS_Anticipos> localAdvancePayments)
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            for (int i = 0; i < localAdvancePayments.Count; i++)
            {
                var localDayTrip = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1 and PK_Jornada = " + localAdvancePayments[i].FK_Jornada)).FirstOrDefault();
                if (localDayTrip == null)
                {
                    errorsList.Add(localAdvancePayments[i].PK_Anticipo.ToString());
                    log.errors += 1;
                    continue;
                }

                var advancePayment = localAdvancePayments[i];

                // Zero counts as local-only, the same as negative ids. For example, FK_cliente =
                // -4 is replaced by the id SyncClient returns before any query is built.
                if (!((long)advancePayment.FK_cliente > 0))
                {
                    var accountedClient = SyncClient((long)advancePayment.FK_cliente);
                    if (accountedClient == null)
                    {
                        errorsList.Add(advancePayment.PK_Anticipo.ToString());
                        log.errors += 1;
                        continue;
                    }
                    advancePayment.FK_cliente = (long)accountedClient;
                }

                // An update is sent only when Resync is set and a remote id exists. A flagged row
                // without RPK_Anticipo is inserted instead, and its local query is the one with
                // the {0} placeholder for RPK_Anticipo.
                var isForUpdate = localAdvancePayments[i].Resync && localAdvancePayments[i].RPK_Anticipo.HasValue;
                var localQueryForInsert = $"UPDATE VTS_Anticipos SET Synced = '1', Resync = '0', RPK_Anticipo = {{0}} WHERE PK_Anticipo = {advancePayment.PK_Anticipo}";
                var localQueryForUpdate = $"UPDATE VTS_Anticipos SET Synced = '1', Resync = '0' WHERE PK_Anticipo = {advancePayment.PK_Anticipo}";
                var localQuery = isForUpdate ? localQueryForUpdate : localQueryForInsert;
                var remoteQuery = isForUpdate ? GetAdvancePaymentUpdateQuery(advancePayment) : GetAdvancePaymentInsertQuery(advancePayment, (long)localDayTrip.RPK_Jornada);

                // updateInLocalOnly follows isForUpdate. Inserts thus use the same call form as
                // the other uploads, and updates the same form as the other Resync passes.
                var wasSaved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery, updateInLocalOnly: isForUpdate);
                if (wasSaved) log.affected += 1; else
                {
                    errorsList.Add(advancePayment.PK_Anticipo.ToString());
                    log.errors += 1;
                }
            }

            log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Anticipos}.{string.Join(",", errorsList)}.";
            return log;
        }

        /// <summary>
        /// Restores advance payments only when the local table is empty (otherwise null), limited
        /// to the remote ids of locally synced day trips. The local row reuses LPK_Anticipo as its
        /// key and LFK_Jornada as its day-trip link, with Synced 1 and Resync 0.
        /// </summary>
        public string[] DownloadAdvancePayments()
        {
            var localAdvancePaymentOrDayTrip = _localRepo.Any("VTS_Anticipos");
            if (localAdvancePaymentOrDayTrip) return null;

            var logTotalAffected = 0;
            var logTotalErrors = 0;
            var logErrorIds = "";
            var errorsList = new List<string>();
            var localAdvancePaysIdx = 0L;

            var localDayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));
            var localDayTripIds = localDayTrips.Select(d => Convert.ToInt64(d.RPK_Jornada)).ToArray();

            var remoteAdvancePayments = _remoteRepo.GetAdvancePayments(_branchOfficeId, localDayTripIds, _boxId);

            for (int i = 0; i < remoteAdvancePayments.Count; i++)
            {
                var localQuery = GetLocalAdvancePaymentInsertQuery(remoteAdvancePayments[i]);
                var wasSaved = _localRepo.Save(localQuery, true);

                if (wasSaved)
                {
                    logTotalAffected++;
                    if (remoteAdvancePayments[i].LPK_Anticipo > localAdvancePaysIdx)
                    {
                        localAdvancePaysIdx = remoteAdvancePayments[i].LPK_Anticipo;
                    }
                }
                else
                {
                    errorsList.Add(remoteAdvancePayments[i].PK_Anticipo.ToString());
                    logTotalErrors++;
                }
            }

            // Receives 0 when no row was saved.
            _localRepo.SetAutoincrement(localAdvancePaysIdx, "VTS_Anticipos");
            return new string[] { logTotalAffected.ToString(), logTotalErrors.ToString(), !errorsList.Any() ? "" : $":.{Tbl.VTS_Anticipos}.{string.Join(",", errorsList)}.", logErrorIds };
        }

        /// <summary>
        /// Uploads never-synced price adjustments. Each needs its note and note detail both synced
        /// locally, and the detail must carry an RPK_Detalle, because the remote row stores both
        /// remote ids beside the local ones. The loop runs inside this method's own try.
        /// </summary>
        public logDTO SyncAdjustmentPrices()
        {
            var log = new logDTO();
            var errorsList = new List<string>();

            try
            {
                var toUploadAdjustmentPrices = _localRepo.GetData<Local_VTS_Precios_ajustes>(ExtensionMethods.fmt(Point.SLCW, "VTS_Precios_ajustes", "Synced = 0"));
                #region Uploading from Local
                for (int i = 0; i < toUploadAdjustmentPrices.Count; i++)
                {
                    var adjPrice = toUploadAdjustmentPrices[i];
                    var localNote = _localRepo.GetData<Local_VTS_Notas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Notas", "Synced = 1 and PK_Nota = " + adjPrice.FK_Nota)).FirstOrDefault();
                    var localNoteDetail = _localRepo.GetData<Local_VTS_Notas_detalle>(ExtensionMethods.fmt(Point.SLCW, "VTS_Notas_detalle", "Synced = 1 and PK_Detalle = " + adjPrice.FK_Detalle)).FirstOrDefault();

                    if (localNoteDetail == null || localNote == null)
                    {
                        errorsList.Add(adjPrice.PK_Precio_ajuste.ToString());
                        log.errors += 1;
                        continue;
                    }

                    if (localNoteDetail.RPK_Detalle == null)
                    {
                        errorsList.Add(adjPrice.PK_Precio_ajuste.ToString());
                        log.errors += 1;
                        continue;
                    }

                    var localQuery = $"UPDATE VTS_Precios_ajustes SET Synced = '1' WHERE PK_Precio_ajuste = {adjPrice.PK_Precio_ajuste}";
                    // (long)localNote.RPK_Nota throws if the synced note has no remote id. The
                    // catch then returns a fresh log for the whole step, dropping the counts
                    // gathered so far.
                    var remoteQuery = GetAdjustmentPriceInsertQuery(adjPrice, (long)localNote.RPK_Nota, (long)localNoteDetail.RPK_Detalle);

                    var wasSaved = _localRemoteService.UpdateInLocal_SaveInRemote(remoteQuery, localQuery);
                    if (wasSaved) log.affected += 1; else
                    {
                        errorsList.Add(adjPrice.PK_Precio_ajuste.ToString());
                        log.errors += 1;
                    }
                }
                #endregion

                log.errorIds = !errorsList.Any() ? "" : $":.{Tbl.VTS_Precios_ajustes}.{string.Join(",", errorsList)}.";
                return log;
            }
            catch (Exception exc)
            {
                return new logDTO { affected = 0, errors = 0, errorIds = $"VTS_Precios_ajustes_GeneralException", exception = exc.ToString() };
            }
        }
        
        /// <summary>
        /// Turns a local client id into a remote client id, or returns null when the local client
        /// row is not found. A client with PK_CLIENTE of zero or below and a nonempty Membresia is
        /// first matched against remote clients with the same Membresia. A match goes to
        /// ClientCollisionHandler; otherwise, as for every other client, SaveClient supplies the
        /// id.
        /// </summary>
        private long? SyncClient(long clientId)
        {
            var localClient = _localRepo.GetData<Local_CLT_Clientes>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes", "PK_CLIENTE = " + clientId)).FirstOrDefault();
            if (localClient == null) return null;

            var clientService = new ClientService(_branchOfficeId, _boxId, _localConn, _connparams);

            // Membresia.Equals is called on the value itself, so a null Membresia on such a client
            // throws. The exception reaches the calling upload method.
            if (localClient.PK_CLIENTE <= 0 && !localClient.Membresia.Equals(""))
            {
                var remoteClient = _remoteRepo.SearchOne<PointSyncFunctions.Models.CLT_Clientes>(c => c.Membresia.Equals(localClient.Membresia));
                if (remoteClient != null)
                {
                    var accountedClientId = clientService.ClientCollisionHandler(localClient, remoteClient);
                    return accountedClientId;
                }
                else return clientService.SaveClient(localClient);
            }
            else return clientService.SaveClient(localClient);
        }

        #endregion

        #region QueriesGetters

        /// <summary>
        /// Builds a remote insert that stores the remote note and detail ids (PK_Nota, FK_Detalle)
        /// beside the local ones (LPK_Nota, LFK_Detalle). Prices use the invariant culture, so 12.5
        /// is written as '12.5' whatever the machine's decimal separator.
        /// </summary>
        private string GetAdjustmentPriceInsertQuery(Local_VTS_Precios_ajustes pa, long noteId, long noteDetailId)
        {
            // Every value is quoted, and SELECT SCOPE_IDENTITY() after the INSERT returns the
            // identity value the insert generated.
            return string.Format("INSERT INTO VTS_Precios_ajustes (LPK_Precio_ajuste,PK_Nota,LPK_Nota,FK_Detalle,LFK_Detalle,p_anterior,p_nuevo,FK_Autorizo,Fecha_hora,FK_sucursal,ID_Caja) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}') SELECT SCOPE_IDENTITY();", pa.PK_Precio_ajuste, noteId, pa.FK_Nota, noteDetailId, pa.FK_Detalle, pa.p_anterior.ToString(CultureInfo.InvariantCulture), pa.p_nuevo.ToString(CultureInfo.InvariantCulture), pa.FK_Autorizo, pa.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), _branchOfficeId, _boxId);
        }

        /// <summary>
        /// Placeholder {10} is left unquoted so FK_Cancelo can be the literal null. A present value
        /// is quoted like the rest; for example, 15 becomes '15'.
        /// </summary>
        private string GetAdvancePaymentInsertQuery(Local_VTS_Anticipos a, long dayTripId)
        {
            return string.Format("INSERT INTO VTS_Anticipos (LPK_Anticipo,FK_Sucursal,Monto,FK_empleado,FK_tipo_pago,FK_cliente,Fecha_hora,FK_Jornada,LFK_Jornada,Cancelado,FK_Cancelo,ID_Caja) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',{10},'{11}') SELECT SCOPE_IDENTITY();", a.PK_Anticipo, _branchOfficeId, a.Monto.ToString(CultureInfo.InvariantCulture), a.FK_empleado, a.FK_tipo_pago, a.FK_cliente, a.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), dayTripId, a.FK_Jornada, a.Cancelado, (a.FK_Cancelo != null) ? "'" + a.FK_Cancelo.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", _boxId);
        }

        /// <summary>
        /// The key is appended from RPK_Anticipo outside the format string; UploadAvancePayments
        /// calls this only when that value exists. FK_Jornada and LFK_Jornada are not part of the
        /// update.
        /// </summary>
        private string GetAdvancePaymentUpdateQuery(Local_VTS_Anticipos a)
        {
            return string.Format("UPDATE VTS_Anticipos SET FK_Sucursal = '{0}',Monto = '{1}',FK_empleado = '{2}',FK_tipo_pago = '{3}',FK_cliente = '{4}',Fecha_hora = '{5}',Cancelado = '{6}',FK_Cancelo = {7},ID_Caja = '{8}' WHERE PK_Anticipo = " + a.RPK_Anticipo + ";", _branchOfficeId, a.Monto.ToString(CultureInfo.InvariantCulture), a.FK_empleado, a.FK_tipo_pago, a.FK_cliente, a.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), a.Cancelado, (a.FK_Cancelo != null) ? "'" + a.FK_Cancelo.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", _boxId);
        }

        /// <summary>
        /// The local PK_DIA goes into LPK_DIA, and the branch and box come from this instance.
        /// abierto becomes 1 or 0, and a missing closing time is written as unquoted null.
        /// </summary>
        private string GetWorkingDayInsertQuery(Local_VTS_DIAS_LABORALES wd)
        {
            return string.Format("INSERT INTO VTS_DIAS_LABORALES (LPK_DIA,fecha_hora,fecha_hora_cierre,abierto,FK_empleado,FK_Sucursal,ID_Caja) VALUES ('{0}','{1}',{2},'{3}','{4}','{5}','{6}') SELECT SCOPE_IDENTITY();", wd.PK_DIA, wd.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), (wd.fecha_hora_cierre == null) ? "null" : "'" + wd.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", (wd.abierto == true) ? 1 : 0, wd.FK_empleado, _branchOfficeId, _boxId);
        }

        /// <summary>
        /// Mirrors the remote insert for a downloaded row. The ids are swapped, so LPK_DIA becomes
        /// the local key and PK_DIA the stored remote id, with Synced fixed at 1.
        /// </summary>
        private string GetLocalWorkingDayInsertQuery(VTS_DIAS_LABORALES wd)
        {
            return string.Format("INSERT INTO VTS_DIAS_LABORALES (PK_DIA,fecha_hora,fecha_hora_cierre,abierto,FK_empleado,Synced,RPK_DIA) VALUES ('{0}','{1}',{2},'{3}','{4}','{5}','{6}');", wd.LPK_DIA, wd.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), (wd.fecha_hora_cierre == null) ? "null" : "'" + wd.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", (wd.abierto == true) ? 1 : 0, wd.FK_empleado, 1, wd.PK_DIA);
        }

        /// <summary>
        /// workingDayId is the parent's remote id, placed in FK_dia, while LFK_dia keeps the local
        /// parent id. fondo_caja uses the invariant culture.
        /// </summary>
        private string GetDayTripInsertQuery(Local_VTS_Jornadas dt, long workingDayId)
        {
            return string.Format("INSERT INTO VTS_Jornadas (FK_dia,LPK_Jornada,LFK_dia,fecha_hora_inicio,fecha_hora_cierre,n_jornada_dia,fondo_caja,abierta,FK_empleado,FK_Sucursal,ID_Caja) VALUES ('{0}','{1}','{2}','{3}',{4},'{5}','{6}','{7}','{8}','{9}','{10}') SELECT SCOPE_IDENTITY();", workingDayId, dt.PK_Jornada, dt.FK_dia, dt.fecha_hora_inicio.ToString("yyyy-MM-dd HH:mm:ss"), (dt.fecha_hora_cierre == null) ? "null" : "'" + dt.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", dt.n_jornada_dia, dt.fondo_caja.ToString(CultureInfo.InvariantCulture), dt.abierta, dt.FK_empleado, _branchOfficeId, _boxId);
        }

        /// <summary>
        /// Writes abierta as 1 or 0 and Resync as an unquoted 0. The local parent link comes from
        /// LFK_dia, not from the remote FK_dia.
        /// </summary>
        private string GetLocalDayTripInsertQuery(PointSyncFunctions.Models.VTS_Jornadas dt)
        {
            return string.Format("INSERT INTO VTS_Jornadas (PK_Jornada,FK_dia,fecha_hora_inicio,fecha_hora_cierre,n_jornada_dia,fondo_caja,abierta,FK_empleado,Synced,RPK_Jornada,Resync) VALUES ('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}','{9}',{10});", dt.LPK_Jornada, dt.LFK_dia, dt.fecha_hora_inicio.ToString("yyyy-MM-dd HH:mm:ss"), (dt.fecha_hora_cierre == null) ? "null" : "'" + dt.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", dt.n_jornada_dia, dt.fondo_caja.ToString(CultureInfo.InvariantCulture), (dt.abierta == true) ? 1 : 0, dt.FK_empleado, 1, dt.PK_Jornada, 0);
        }

        /// <summary>
        /// FK_Cancelo is quoted through its default ToString, not the invariant culture used for
        /// Monto.
        /// </summary>
        private string GetLocalAdvancePaymentInsertQuery(VTS_Anticipos advancePayment)
        {
            return string.Format("INSERT INTO VTS_Anticipos (PK_Anticipo,Monto,FK_empleado,FK_tipo_pago,FK_cliente,Fecha_hora,FK_Jornada,Synced,Resync,Cancelado,FK_Cancelo,RPK_Anticipo) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',{10},'{11}');", advancePayment.LPK_Anticipo, advancePayment.Monto.ToString(CultureInfo.InvariantCulture), advancePayment.FK_empleado, advancePayment.FK_tipo_pago, advancePayment.FK_cliente, advancePayment.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), advancePayment.LFK_Jornada, 1, 0, (advancePayment.Cancelado ? 1 : 0), (advancePayment.FK_Cancelo != null) ? "'" + advancePayment.FK_Cancelo + "'" : "null", advancePayment.PK_Anticipo);
        }

        /// <summary>
        /// RPK_DIA.Value must be present, because the update keys the remote row by it. Branch and
        /// box are rewritten from this instance.
        /// </summary>
        private string GetWorkingDayUpdateQuery(PointSyncFunctions.Poco.Local_VTS_DIAS_LABORALES d)
        {
            return string.Format("UPDATE VTS_DIAS_LABORALES SET fecha_hora = '{0}',fecha_hora_cierre = {1},abierto = '{2}',FK_empleado = '{3}',FK_Sucursal = '{4}',ID_Caja = '{5}' WHERE PK_DIA = {6};", d.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), (d.fecha_hora_cierre == null) ? "null" : "'" + d.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", d.abierto, d.FK_empleado, _branchOfficeId, _boxId, d.RPK_DIA.Value);
        }

        /// <summary>
        /// Works like the working-day update, keyed by RPK_Jornada.Value. n_jornada_dia, fondo_caja
        /// and abierta are rewritten, but the parent working day is not.
        /// </summary>
        private string GetDayTripUpdateQuery(PointSyncFunctions.Poco.Local_VTS_Jornadas d)
        {
            return string.Format("UPDATE VTS_Jornadas SET fecha_hora_inicio = '{0}',fecha_hora_cierre = {1},n_jornada_dia = '{2}',fondo_caja = '{3}',abierta = '{4}',FK_empleado = '{5}',FK_Sucursal = '{6}',ID_Caja = '{7}' WHERE PK_Jornada = {8};", d.fecha_hora_inicio.ToString("yyyy-MM-dd HH:mm:ss"), (d.fecha_hora_cierre == null) ? "null" : "'" + d.fecha_hora_cierre.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", d.n_jornada_dia, d.fondo_caja.ToString(CultureInfo.InvariantCulture), d.abierta, d.FK_empleado, _branchOfficeId, _boxId, d.RPK_Jornada.Value);
        }

        #endregion
    }
}
