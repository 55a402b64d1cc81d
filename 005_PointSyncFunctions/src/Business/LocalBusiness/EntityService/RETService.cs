/*
 * Uploads the branch's cash payments (RET_Pagos_Efectivo) and cash withdrawals (RET_Retiros) from
 * the local database to the remote one, and restores them from remote to local. UploadRET runs
 * SyncCashPayments and then SyncCashWithDrawal. It merges their two logDTO results and records the
 * outcome both in the local sync log and in the remote box record. Each upload pass reads unsynced
 * or resync-flagged rows, joins them to locally synced day trips (VTS_Jornadas), and builds either
 * a remote INSERT or UPDATE plus a matching local UPDATE for each row. The Download methods insert
 * remote rows locally and then raise the local autoincrement.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PointSyncFunctions.Models.Poco;
using System.Data;
using PointSyncFunctions.Poco;



namespace PointSyncFunctions.Business.LocalBusiness.EntityService
{
    /// <summary>
    /// The branch id and box id given to the constructor are stamped into every remote insert and
    /// update, so one instance serves exactly one branch and box.
    /// </summary>
    public class RETService
    {
        private RemoteRepository _remoteRepo;
        private LocalRepository _localRepo;
        private LocalRemoteService _localRemoteService;
        /// <summary>
        /// Written into FK_Sucursal on remote inserts and passed as the branch filter when
        /// downloading.
        /// </summary>
        private long _branchOfficeId;
        /// <summary>
        /// Written into ID_Caja on remote inserts and updates, used as a download filter, and used
        /// to pick the remote box record that UploadRET updates.
        /// </summary>
        private string _boxId;

        public RETService(long branchOfficeId, string boxId, string localConnection, ConnectionParams connparams)
        {

            _branchOfficeId = branchOfficeId;
            _boxId = boxId;
            _remoteRepo = new RemoteRepository(connparams);
            _localRepo = new LocalRepository(localConnection, connparams);
            _localRemoteService = new LocalRemoteService(localConnection, connparams);
        }

        /// <summary>
        /// Static, so every RETService instance in the process shares this lock, not just one
        /// object.
        /// </summary>
        private static readonly object _lockObject = new object();

        /// <summary>
        /// Hace el proceso completo de cortes : primero toma todos los pagos y retiros en efectivo de la base local y se suben a la base remota
        /// 
        /// </summary>
        public SyncLog UploadRET()
        {
            // Only one upload runs at a time across all instances, so two runs cannot read the
            // same Synced = 0 rows and push them twice.
            lock (_lockObject)
            {
                // Payments are processed before withdrawals. Each call catches its own exceptions,
                // so a failure in one still lets the other run and be logged.
                var syncCashPaymentsResult = SyncCashPayments();
                var syncCashWithDrawalResult = SyncCashWithDrawal();



                // With 3 payments uploaded and 1 withdrawal failed, the merged log would carry
                // affected 3 and errors 1, plus both errorIds strings.
                var mergedLog = _localRepo.MergeLogs(new List<logDTO> { syncCashPaymentsResult, syncCashWithDrawalResult });

                // Advertencia is set whenever the merged error count is non-zero, and Modulo tags
                // the entry as "RET_Service".
                var Resulting_Log = new SyncLog()
                {
                    Afectados = mergedLog.affected,
                    Errores = mergedLog.errors,
                    PKS_Errores = mergedLog.errorIds,
                    Detalle_Errores_Log = mergedLog.exception,
                    Advertencia = Convert.ToInt32(mergedLog.errors) != 0,
                    Fecha_hora = DateTime.Now,
                    Modulo = "RET_Service"
                };

                // The same SyncLog is written locally first and then sent to the remote box record
                // for _boxId.
                _localRepo.Save(_localRepo.GetSyncLogInsertQuery(Resulting_Log));
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, Resulting_Log));

                return Resulting_Log;
            }
        }

        /// <summary>
        /// Primero Obtenemos de la base Local todos los Cash Payments que estan en 0 (no se han sincronizado a la base remota) y los subimos uno por uno
        /// </summary>
        public logDTO SyncCashPayments()
        {

            // affected and errors are counted per row. droppeds gathers the local PKs that were
            // skipped or failed, for the errorIds string.
            var uploadResult = new logDTO();
            var droppeds = new List<string>();
            try
            {
                // Only day trips already synced are loaded, because a new remote row needs the day
                // trip's remote key (RPK_Jornada).
                var dayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));
                // Picks rows never uploaded (Synced = 0) as well as rows changed after upload
                // (Resync = 1).
                var localCashPayments = _localRepo.GetData<PointSyncFunctions.Models.Poco.Local_RET_Pagos_Efectivo>(ExtensionMethods.fmt(Point.SLCW, "RET_Pagos_Efectivo", "Synced = 0 or Resync = 1"));

                for (var j = 0; j < localCashPayments.Count; j++)
                {
                    Local_VTS_Jornadas dayTrip = dayTrips.Where(dt => dt.PK_Jornada == localCashPayments[j].FK_Jornada).FirstOrDefault();
                    // A payment whose day trip is not yet synced cannot be linked remotely. It is
                    // counted as an error, its id is recorded, and it is left unsynced for a later
                    // run.
                    if (dayTrip == null)
                    {
                        droppeds.Add(localCashPayments[j].PK_Pago_Efectivo.ToString());
                        uploadResult.errors += 1;
                        continue;
                    }

                    var localCashPayment = localCashPayments[j];
                    // A row is treated as an update only if it is flagged Resync and already has a
                    // remote key. A Resync row without RPK_Pago_Efectivo is inserted as new.
                    var rsync = localCashPayment.Resync && localCashPayment.RPK_Pago_Efectivo != null;
                    // For a first upload the local UPDATE still holds a {0} placeholder for the
                    // remote key; this method leaves it unfilled. The remote INSERT ends in SELECT
                    // SCOPE_IDENTITY(), which returns the new remote identity.
                    var synkLocalStmt = "UPDATE RET_Pagos_Efectivo SET RPK_Pago_Efectivo = {0}, Synced = '1', Resync = '0' WHERE PK_Pago_Efectivo = " + localCashPayment.PK_Pago_Efectivo + ";";
                    // On resync the remote key is already stored locally, so only the flags are
                    // reset.
                    var rsynkLocalStmt = "UPDATE RET_Pagos_Efectivo SET Synced = '1', Resync = '0' WHERE PK_Pago_Efectivo = " + localCashPayment.PK_Pago_Efectivo + ";";
                    var localUpdateStmt = (rsync) ? rsynkLocalStmt : synkLocalStmt;
                    // On insert the remote FK_Jornada is the day trip's RPK_Jornada. On update the
                    // remote row is matched by RPK_Pago_Efectivo.
                    var remoteIESmt = ((rsync) ? GetCashPaymentUpdateQuery(localCashPayment) : GetCashPaymentInsertQuery(localCashPayment, dayTrip.RPK_Jornada.Value));

                    // The rsync flag goes with both statements, so the callee knows whether to
                    // expect a new remote identity. The result is true or false per row.
                    var uploaded = _localRemoteService.UpdateInLocal_SaveInRemote(remoteIESmt, localUpdateStmt, rsync);

                    if (uploaded)
                        uploadResult.affected += 1;
                    else
                    {
                        droppeds.Add(localCashPayment.PK_Pago_Efectivo.ToString());
                        uploadResult.errors += 1;
                    }
                }

                // With failed PKs 3 and 7 this becomes ":.<table>.3,7.". It is empty when nothing
                // failed. ReSyncService.FilterIds parses this same shape.
                uploadResult.errorIds = !droppeds.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.RET_Pagos_Efectivo, String.Join(",", droppeds));

                return uploadResult;
            }
            catch (Exception ex)
            {
                // Any exception while loading or looping drops the per-row counts gathered so far.
                // It returns zero affected and zero errors, a fixed marker in errorIds, and the
                // exception text.
                return new logDTO
                {
                    affected = 0,
                    errors = 0,
                    errorIds = "RET_Pagos_Efectivo_GeneralException",
                    exception = ex.ToString(),
                };
            }
        }

        /// <summary>
        /// Descarga los pagos en Efectivo generados o hechos en la sucursal desde la base remota hacia la base de datos Local
        /// </summary>
        public string[] DownloadCashPayments()
        {
            var downloaded = 0;
            var droppeds = 0;
            var droppedsIds = new List<string>();
            var subsidiaryOwnerInfo = "";

            // When _localRepo.Any returns true for the table, nothing is downloaded and null is
            // returned instead of the four-element array.
            if (_localRepo.Any("RET_Pagos_Efectivo")) return null;

            var dayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));

            // Convert.ToInt64 turns a null RPK_Jornada into 0. The resulting remote day-trip keys
            // go to GetCashPayments along with the branch and box ids.
            var toNotBring = dayTrips.Select(d => Convert.ToInt64( d.RPK_Jornada)).ToArray();
            var pays = _remoteRepo.GetCashPayments(_branchOfficeId, toNotBring, _boxId);


            // Tracks the largest local key among rows that were saved. Rows that failed to save
            // are not counted.
            long local_Max = 0;
            for (int i = 0; i < pays.Count; i++)
            {
                var pay = _localRepo.Save(GetLocalCashPaymentInsertQuery(pays[i]));

                if (pay)
                {
                    downloaded++;

                    // For saved rows with LPK_Pago_Efectivo 5, 12 and 9, local_Max ends at 12.
                    if (pays[i].LPK_Pago_Efectivo > local_Max)
                    {
                        local_Max = pays[i].LPK_Pago_Efectivo;
                    }
                }
                else
                {
                    droppedsIds.Add(pays[i].PK_Pago_Efectivo.ToString());
                    droppeds++;
                }

            }
            // Raises the local autoincrement to local_Max, so new local rows get keys above the
            // restored ones. If no row was saved, 0 is passed.
            _localRepo.SetAutoincrement(local_Max, "RET_Pagos_Efectivo");

            var idsErrored = !droppedsIds.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.RET_Pagos_Efectivo, String.Join(",", droppedsIds));

            // The array holds the downloaded count, the dropped count, the errorIds-style string
            // and subsidiaryOwnerInfo, which stays "" here.
            return new string[] { downloaded.ToString(), droppeds.ToString(), idsErrored, subsidiaryOwnerInfo };
        }

        /// <summary>
        /// Primero Obtenemos de la base Local todos las operaciones de retiros en efectivo que estan en 0 (no se han sincronizado a la base remota) y los subimos uno por uno
        /// </summary>
        public logDTO SyncCashWithDrawal()
        {

            var uploadResult = new logDTO();
            var droppeds = new List<string>();
            try
            {

                // Same flow as SyncCashPayments, applied to RET_Retiros with PK_Retiro and
                // RPK_Retiro as the local and remote keys.
                var dayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));
                var localCashWithDrawals = _localRepo.GetData<PointSyncFunctions.Models.Poco.Local_RET_Retiros>(ExtensionMethods.fmt(Point.SLCW, "RET_Retiros", "Synced = 0 or Resync = 1"));

                for (var j = 0; j < localCashWithDrawals.Count; j++)
                {
                    Local_VTS_Jornadas dayTrip = dayTrips.Where(dt => dt.PK_Jornada == localCashWithDrawals[j].FK_Jornada).FirstOrDefault();
                    // A withdrawal whose day trip is not synced has its id added to droppeds and
                    // is skipped, which leaves it unsynced locally.
                    if (dayTrip == null)
                    {
                        droppeds.Add(localCashWithDrawals[j].PK_Retiro.ToString());
                        continue;
                    }

                    var localCashWithdrawal = localCashWithDrawals[j];
                    // As with payments, a Resync row without a remote key is sent as a new insert.
                    var rsync = localCashWithdrawal.Resync && localCashWithdrawal.RPK_Retiro != null;
                    var synkLocalStmt = "UPDATE RET_Retiros SET RPK_Retiro = {0}, Synced = '1', Resync = '0' WHERE PK_Retiro = " + localCashWithdrawal.PK_Retiro + ";";
                    var rsynkLocalStmt = "UPDATE RET_Retiros SET Synced = '1', Resync = '0' WHERE PK_Retiro = " + localCashWithdrawal.PK_Retiro + ";";
                    var localUpdateStmt = (rsync) ? rsynkLocalStmt : synkLocalStmt;
                    var remoteIESmt = ((rsync) ? GetCashWithDrawalUpdateQuery(localCashWithdrawal) : GetCashWithDrawalInsertQuery(localCashWithdrawal, dayTrip.RPK_Jornada.Value));

                    var uploaded = _localRemoteService.UpdateInLocal_SaveInRemote(remoteIESmt, localUpdateStmt, rsync);

                    if (uploaded)
                        uploadResult.affected += 1;
                    else
                    {
                        droppeds.Add(localCashWithdrawal.PK_Retiro.ToString());
                        uploadResult.errors += 1;
                    }
                }

                uploadResult.errorIds = !droppeds.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.RET_Retiros, String.Join(",", droppeds));

                return uploadResult;
            }
            catch (Exception ex)
            {
                // On exception the errorIds field is set to the bare table name "RET_Retiros",
                // with zero counts and the exception text.
                return new logDTO
                {
                    affected = 0,
                    errors = 0,
                    errorIds = "RET_Retiros",
                    exception = ex.ToString()
                };
            }
        }

        /// <summary>
        /// Descarga las operaciones de retiro en efectivo generados o hechos en la sucursal desde la base remota hacia la base de datos Local
        /// </summary>
        public string[] DownloadCashWithDrawal()
        {

            var downloaded = 0;
            var droppeds = 0;
            var droppedsIds = new List<string>();
            var subsidiaryOwnerInfo = "";

            // Same guard as for payments: if the local table already has rows, it returns null
            // without touching the remote side.
            if (_localRepo.Any("RET_Retiros")) return null;

            var dayTrips = _localRepo.GetData<Local_VTS_Jornadas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Jornadas", "Synced = 1"));

            var toNotBring = dayTrips.Select(d => Convert.ToInt64(d.RPK_Jornada)).ToArray();
            var withdrawalOps = _remoteRepo.GetCashWithDrawals(_branchOfficeId, toNotBring, _boxId);


            long local_Max = 0;
            for (int i = 0; i < withdrawalOps.Count; i++)
            {
                var wo = _localRepo.Save(GetLocalCashWithDrawalInsertQuery(withdrawalOps[i]));

                if (wo)
                {
                    downloaded++;

                    // Keeps the highest saved LPK_Retiro, which then feeds SetAutoincrement below.
                    if (withdrawalOps[i].LPK_Retiro > local_Max)
                    {
                        local_Max = withdrawalOps[i].LPK_Retiro;
                    }
                }
                else
                {
                    // Failures are recorded by the remote key PK__Retiro, not the local one.
                    droppedsIds.Add(withdrawalOps[i].PK__Retiro.ToString());
                    droppeds++;
                }

            }
            _localRepo.SetAutoincrement(local_Max, "RET_Retiros");
            var idsErrored = !droppedsIds.Any() ? "" : String.Format(":.{0}.{1}.", Tbl.RET_Retiros, String.Join(",", droppedsIds));
            return new string[] { downloaded.ToString(), droppeds.ToString(), idsErrored, subsidiaryOwnerInfo };
        }

        /// <summary>
        /// prepara el insert query del pago en efectivo local para ser guardado en la base remota
        /// </summary>
        /// <param name="cp"></param>
        /// <param name="dayTripId"></param>
        public string GetCashPaymentInsertQuery(PointSyncFunctions.Models.Poco.Local_RET_Pagos_Efectivo cp, long dayTripId)
        {

            // Builds the remote INSERT. LPK_Pago_Efectivo keeps the local PK, FK_Jornada gets the
            // remote day-trip key and LFK_Jornada the local one. Amounts use InvariantCulture so
            // the decimal separator is always a dot. Dates use "yyyy-MM-dd HH:mm:ss". Nullable
            // fields are emitted either already quoted or as bare null, which is why {6}, {12} and
            // {13} carry no quotes in the template. Text fields go through ScapeSingleQuote.
            return String.Format("INSERT INTO RET_Pagos_Efectivo (LPK_Pago_Efectivo,FK_Jornada,LFK_Jornada,FK_Empleado,FK_Sucursal,ID_Caja,Importe_Disponible,Importe,Referencia,Descripcion,Fecha_hora,Cancelado,FK_Cancelo,Fecha_cancelado) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}',{6},'{7}','{8}','{9}','{10}','{11}',{12},{13}) SELECT SCOPE_IDENTITY();", cp.PK_Pago_Efectivo, dayTripId, cp.FK_Jornada, cp.FK_Empleado, _branchOfficeId, _boxId, (cp.Importe_Disponible != null) ? "'" + cp.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", cp.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), cp.Referencia.ScapeSingleQuote(), cp.Descripcion.ScapeSingleQuote(), cp.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), cp.Cancelado, ((cp.FK_Cancelo != null) ? "'" + cp.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null"), cp.Fecha_cancelado == null ? "null" : "'" + cp.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'");
        }

        /// <summary>
        /// prepara el insert query del pago en efectivo para la bd local
        /// </summary>
        /// <param name="p"></param>
        public string GetLocalCashPaymentInsertQuery(PointSyncFunctions.Models.RET_Pagos_Efectivo p)
        {

            // Reverses the key mapping for a remote row. The local PK comes from
            // LPK_Pago_Efectivo, FK_Jornada from LFK_Jornada, and RPK_Pago_Efectivo from the
            // remote PK. Cancelado is written as 1 or 0. Rows are inserted with Synced = 1 and
            // Resync = 0, so the next upload does not send them back.
            return String.Format("INSERT INTO RET_Pagos_Efectivo (PK_Pago_Efectivo,FK_Jornada,FK_Empleado,Importe_Disponible,Importe,Referencia,Descripcion,Fecha_hora,Cancelado,FK_Cancelo,Fecha_cancelado,Synced,Resync,RPK_Pago_Efectivo) VALUES ('{0}','{1}','{2}',{3},'{4}','{5}','{6}','{7}','{8}',{9},{10},'{11}','{12}','{13}');", p.LPK_Pago_Efectivo, p.LFK_Jornada, p.FK_Empleado, (p.Importe_Disponible != null) ? "'" + p.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", p.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), p.Referencia.ScapeSingleQuote(), p.Descripcion.ScapeSingleQuote(), p.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), ((p.Cancelado) ? 1 : 0), ((p.FK_Cancelo != null) ? "'" + p.FK_Cancelo.Value + "'" : "null"), p.Fecha_cancelado == null ? "null" : "'" + p.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'", "1", "0", p.PK_Pago_Efectivo);
        }

        /// <summary>
        /// prepara la cadena query para actualizar los cambios de pagos de efectvo
        /// </summary>
        /// <param name="cp"></param>
        public string GetCashPaymentUpdateQuery(PointSyncFunctions.Models.Poco.Local_RET_Pagos_Efectivo cp)
        {
            // The remote key RPK_Pago_Efectivo is appended after the format string instead of
            // being a placeholder. The key and the day-trip links are not changed, only the box
            // and the payment fields.
            return String.Format("UPDATE RET_Pagos_Efectivo SET ID_Caja = '{0}',Importe_Disponible = {1},Importe = '{2}',Referencia = '{3}',Descripcion = '{4}',Fecha_hora = '{5}',Cancelado = '{6}',FK_Cancelo = {7},Fecha_cancelado = {8} WHERE PK_Pago_Efectivo = " + cp.RPK_Pago_Efectivo, _boxId, (cp.Importe_Disponible != null) ? "'" + cp.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", cp.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), cp.Referencia.ScapeSingleQuote(), cp.Descripcion.ScapeSingleQuote(), cp.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), cp.Cancelado, ((cp.FK_Cancelo != null) ? "'" + cp.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null"), cp.Fecha_cancelado == null ? "null" : "'" + cp.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'");

        }


        /// <summary>
        /// prepara el insert query del retiro en efectivo para la bd remota
        /// </summary>
        /// <param name="r"></param>
        /// <param name="dayTripId"></param>
        public string GetCashWithDrawalInsertQuery(PointSyncFunctions.Models.Poco.Local_RET_Retiros r, long dayTripId)
        {
            // Same mapping as the payment insert, without the Referencia, Descripcion and
            // Fecha_cancelado columns.
            return String.Format("INSERT INTO RET_Retiros (LPK_Retiro,FK_Jornada,LFK_Jornada,FK_Empleado,FK_Sucursal,ID_Caja,Importe_Disponible,Importe,Fecha_hora,Cancelado,FK_Cancelo) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}',{6},'{7}','{8}','{9}',{10}) SELECT SCOPE_IDENTITY();", r.PK_Retiro, dayTripId, r.FK_Jornada,r.FK_Empleado, _branchOfficeId, _boxId, (r.Importe_Disponible != null) ? "'" + r.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", r.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), r.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), r.Cancelado, ((r.FK_Cancelo != null) ? "'" + r.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null"));
        }


        /// <summary>
        /// prepara la cadena query para actualizar los cambios de retiros de efectvo
        /// </summary>
        /// <param name="r"></param>
        public string GetCashWithDrawalUpdateQuery(PointSyncFunctions.Models.Poco.Local_RET_Retiros r)
        {
            // The remote row is matched through the column PK__Retiro against the stored
            // RPK_Retiro.
            return String.Format("UPDATE RET_Retiros SET ID_Caja = '{0}',Importe_Disponible = {1},Importe = '{2}',Fecha_hora = '{3}',Cancelado = '{4}',FK_Cancelo = {5} WHERE PK__Retiro = " + r.RPK_Retiro, _boxId, (r.Importe_Disponible != null) ? "'" + r.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", r.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), r.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), r.Cancelado, ((r.FK_Cancelo != null) ? "'" + r.FK_Cancelo.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null"));

        }

        /// <summary>
        /// prepara el insert query del retiro en efectivo remoto para ser guardado en la bd local
        /// </summary>
        /// <param name="r"></param>
        public string GetLocalCashWithDrawalInsertQuery(PointSyncFunctions.Models.RET_Retiros r)
        {

            // Inserts a remote withdrawal locally as synced (Synced 1, Resync 0). PK_Retiro comes
            // from LPK_Retiro and RPK_Retiro from PK__Retiro.
            return String.Format("INSERT INTO RET_Retiros (PK_Retiro,FK_Jornada,FK_Empleado,Importe_Disponible,Importe,Fecha_hora,Cancelado,FK_Cancelo,Fecha_cancelado,Synced,Resync,RPK_Retiro) VALUES ('{0}','{1}','{2}',{3},'{4}','{5}','{6}',{7},'{8}','{9}','{10}','{11}');", r.LPK_Retiro, r.LFK_Jornada, r.FK_Empleado, (r.Importe_Disponible != null) ? "'" + r.Importe_Disponible.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" : "null", r.Importe.ToString(System.Globalization.CultureInfo.InvariantCulture), r.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), ((r.Cancelado) ? 1 : 0), ((r.FK_Cancelo != null) ? "'" + r.FK_Cancelo.Value + "'" : "null"), r.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), "1", "0", r.PK__Retiro);
        }
    }
}
