/*
 * Pushes locally recorded inventory devolutions to the remote database and records the outcome in
 * a sync log on both sides. UploadINV serializes runs with a shared lock and calls
 * SyncInventoryDevolutions. That method first uploads new devolutions (Sync = 0) and then re-sends
 * changed ones (Sync = 1 and Resync = 1). The upload step creates the DevolutionService that the
 * update step relies on, so that order must hold. When a devolution has a non-positive client id,
 * its client is synced first through ClientService, and the client id returned from that step
 * replaces the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;
using PointSyncFunctions.Business.LocalBusiness.EntityService;
using PointSyncFunctions.LocalBusiness;
using PointSyncFunctions.Models;

namespace PointSyncFunctions.Business.LocalBusiness
{
    public class INVService
    {
        /// <summary>
        /// The lock object is static, so at most one UploadINV runs at a time across all INVService
        /// instances in the process.
        /// </summary>
        private static readonly object _lockObject = new object();
        private RemoteRepository _remoteRepo;
        private LocalRepository _localRepo;
        private DevolutionService _devolutionService;
        private LocalRemoteService _localRemoteService;
        private ConnectionParams _connparams;
        private string _localConn;
        private long _branchOfficeId;
        private string _boxId;

        public INVService(long branchOfficeId, string boxId, string localConnection, ConnectionParams connparams)
        {
            _localConn = localConnection;
            _boxId = boxId;
            _branchOfficeId = branchOfficeId;
            _connparams = connparams;
            _remoteRepo = new RemoteRepository(connparams);
            _localRepo = new LocalRepository(localConnection, connparams);
            _localRemoteService = new LocalRemoteService(localConnection, connparams);
        }

        public SyncLog UploadINV()
        {
            lock (_lockObject)
            {
                var devolutionsMerge = SyncInventoryDevolutions();
                // The single devolution log is merged into one set of totals for the SyncLog.
                var logResults = _localRepo.MergeLogs(new List<logDTO> { devolutionsMerge });
                var syncLog = new SyncLog
                {
                    Afectados = logResults.affected,
                    Errores = logResults.errors,
                    PKS_Errores = logResults.errorIds,
                    Detalle_Errores_Log = logResults.exception,
                    Advertencia = Convert.ToInt32(logResults.errors) != 0,
                    Fecha_hora = DateTime.Now,
                    Modulo = "INV_Service"
                };
                // The same log is written both to the local store and, as a box update for _boxId,
                // to the remote database.
                _localRepo.Save(_localRepo.GetSyncLogInsertQuery(syncLog), true);
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, syncLog));

                return syncLog;
            }
        }

        public logDTO SyncInventoryDevolutions()
        {
            try
            {
                var localDevolutionsToUpload = _localRepo.GetData<Local_INV_Devoluciones>(Point.SLCW.fmt(Tbl.INV_Devoluciones, "Sync = 0"));
                var localDevolutionsToUploadMerge = UploadDevolutions(localDevolutionsToUpload);
                var localDevolutionsToUpdate = _localRepo.GetData<Local_INV_Devoluciones>(Point.SLCW.fmt(Tbl.INV_Devoluciones, "Sync = 1 and Resync = 1"));
                var localDevolutionsToUpdateMerge = UpdateRemoteDevolutions(localDevolutionsToUpdate);

                return _localRepo.MergeLogs(new List<logDTO> { localDevolutionsToUploadMerge, localDevolutionsToUpdateMerge });
            }
            catch (Exception e)
            {
                // A failure outside the per-row handling is reported only through errorIds and the
                // exception text, and its counts stay at zero.
                return new logDTO { affected = 0, errors = 0, errorIds = "INV_Devoluciones_BKL_GeneralException", exception = e.ToString() };
            }
        }

        public logDTO UpdateRemoteDevolutions(List<Local_INV_Devoluciones> localDevolutionsToUpdate)
        {
            var result = new logDTO();
            var updateErrors = new List<String>();

            for (int i = 0; i < localDevolutionsToUpdate.Count; i++)
            {
                // This uses _devolutionService, which is only assigned in UploadDevolutions.
                // SyncInventoryDevolutions makes that call first.
                string updateDevolutionQuery = _devolutionService.GetDevolutionUpdateQuery(localDevolutionsToUpdate[i]);
                // After a successful remote update, the local row's Resync flag is cleared so it
                // is not sent again.
                string recordLocalUpdateQuery = Point.UD.fmt(Tbl.INV_Devoluciones, "Resync = 0", String.Format("PK_Devolucion = {0}", localDevolutionsToUpdate[i].PK_Devolucion));

                bool inserted;

                if (inserted = _localRemoteService.UpdateInLocal_SaveInRemote(updateDevolutionQuery, recordLocalUpdateQuery, true, null, ""))
                {
                    result.affected++;

                    continue;
                }

                updateErrors.Add(localDevolutionsToUpdate[i].PK_Devolucion.ToString());
                result.errors++;
            }

            // Failed keys are joined into a single marker. For example, failures on 5 and 9 give
            // ":." + the Tbl.INV_Devoluciones name + ".5,9.", and no failures give an empty
            // string.
            result.errorIds = !updateErrors.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.INV_Devoluciones, String.Join(",", updateErrors));

            return result;
        }

        public logDTO UploadDevolutions(List<Local_INV_Devoluciones> localDevolutions)
        {
            var result = new logDTO();
            var uploadErrors = new List<String>();
            // A fresh DevolutionService is built on every call and kept in the field for later use
            // by UpdateRemoteDevolutions.
            _devolutionService = new DevolutionService(_localConn, _connparams);

            for (int i = 0; i < localDevolutions.Count; i++)
            {
                Local_INV_Devoluciones devolutionToUpload = localDevolutions[i];

                // A devolution can only be uploaded once its day trip and its sale are already
                // synced. Their remote keys (RPK_Jornada, RPK_Nota) become its remote foreign
                // keys.
                var localDayTrip = _localRepo.GetData<Local_VTS_Jornadas>(Point.SLCW.fmt(Tbl.VTS_Jornadas, "Synced = 1 and PK_Jornada = " + devolutionToUpload.FK_Jornada)).FirstOrDefault();

                if (localDayTrip == null)
                {
                    uploadErrors.Add(devolutionToUpload.PK_Devolucion.ToString());
                    result.errors++;

                    continue;
                }

                var localSale = _localRepo.GetData<Local_VTS_Notas>(Point.SLCW.fmt(Tbl.VTS_Notas, "Synced = 1 and PK_Nota = " + devolutionToUpload.FK_Nota)).FirstOrDefault();

                if (localSale == null)
                {
                    uploadErrors.Add(devolutionToUpload.PK_Devolucion.ToString());
                    result.errors++;

                    continue;
                }

                long? preDevolutionId = 0;
                long? devolutionResult = null;

                try
                {
                    // A non-positive client id leads to a client sync first. A null result counts
                    // as an error and skips this devolution.
                    if (devolutionToUpload.FK_Cliente <= 0)
                    {
                        preDevolutionId = SyncClient(devolutionToUpload.FK_Cliente);

                        if (preDevolutionId == null)
                        {
                            uploadErrors.Add(devolutionToUpload.PK_Devolucion.ToString());
                            result.errors++;
                            continue;
                        }

                        // The devolution object in the caller's list is modified in place to carry
                        // the client id returned from SyncClient.
                        devolutionToUpload.FK_Cliente = preDevolutionId.Value;
                        devolutionResult = _devolutionService.SaveDevolution(devolutionToUpload, localSale.RPK_Nota.Value, localDayTrip.RPK_Jornada.Value);
                    }
                    else
                        devolutionResult = _devolutionService.SaveDevolution(devolutionToUpload,
                            localSale.RPK_Nota.Value, localDayTrip.RPK_Jornada.Value);
                }
                catch (Exception)
                {
                    // This also catches a null RPK_Nota or RPK_Jornada, whose .Value throws inside
                    // the try. It also catches a failing client sync. Each case counts as one
                    // error, and the loop moves on.
                    uploadErrors.Add(devolutionToUpload.PK_Devolucion.ToString());
                    result.errors++;
                    continue;
                }

                if (devolutionResult != null)
                {
                    result.affected++;
                    continue;
                }

                uploadErrors.Add(devolutionToUpload.PK_Devolucion.ToString());
                result.errors++;
            }

            result.errorIds = !uploadErrors.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.INV_Devoluciones, String.Join(",", uploadErrors));

            return result;
        }

        private long? SyncClient(long clientId)
        {
            // Returns null when no local client has this id. Otherwise it returns the id produced
            // by ClientService.
            var localClient = _localRepo.GetData<Local_CLT_Clientes>(Point.SLCW.fmt("CLT_Clientes", "PK_CLIENTE = " + clientId)).FirstOrDefault();

            if (localClient == null)
                return null;

            var clientService = new ClientService(_branchOfficeId, _boxId, _localConn, _connparams);

            // A local-only client with a membership is first matched by membership against the
            // remote clients. A match goes to the collision handler instead of being saved as new.
            if (localClient.PK_CLIENTE <= 0 && !localClient.Membresia.Equals(""))
            {
                var foundRemoteClient = _remoteRepo.SearchOne<CLT_Clientes>(c => c.Membresia.Equals(localClient.Membresia));

                if(foundRemoteClient != null)
                    return clientService.ClientCollisionHandler(localClient, foundRemoteClient, false);

                return clientService.SaveClient(localClient);
            }

            return clientService.SaveClient(localClient);
        }
    }
}
