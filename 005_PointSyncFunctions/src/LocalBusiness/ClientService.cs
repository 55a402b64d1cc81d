/*
 * Keeps client records and their child rows (RFCs, RFC addresses, delivery addresses) in step
 * between a local SQLite database and a remote SQL Server database, and records the outcome as a
 * SyncLog. SyncClients first pushes local clients that are new (PK_CLIENTE <= 0) or flagged Resync
 * through UpdateClient, SaveClient or ClientCollisionHandler. It then pulls remote clients logged
 * since the last local checkpoint through SyncRemoteClientsInLocal. Rows created locally carry
 * non-positive keys until a remote insert returns an identity; the local keys and the foreign keys
 * in the child and sales tables are then rewritten to that value. Each push opens a remote
 * SqlTransaction and, inside it, a local SQLiteTransaction; the remote side commits first, and a
 * SQLite failure rolls back both. All SQL is built as text by the query helpers at the end, which
 * also convert booleans, dates, decimals and nullables.
 */
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Poco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using System.Text;

namespace PointSyncFunctions.LocalBusiness
{
    /// <summary>
    /// Each instance is bound to one branch office, one box and one pair of databases through the
    /// constructor fields, and every method below reads those fields rather than taking them as
    /// arguments.
    /// </summary>
    public class ClientService
    {

        /// <summary>
        /// _branchOfficeId is written into FK_Sucursal of every remote client, RFC and RFC address
        /// insert. SyncClients also passes it to GetClientsInLog as the branch filter when
        /// IsByBranchOffice is true.
        /// </summary>
        long _branchOfficeId { get; set; }
        /// <summary>
        /// _boxId goes into each SNC_LogCatalogos row that GetRemoteLog inserts, and into the
        /// SNC_BoxUpdates row that SyncClients saves remotely at the end of a run.
        /// </summary>
        string _boxId { get; set; }

        /// <summary>
        /// _localConn is used to open a new SQLiteConnection for each local transaction; no
        /// connection is kept open between calls.
        /// </summary>
        string _localConn { get; set; }
        /// <summary>
        /// _remoteConn is used to open a new SqlConnection for each remote transaction, in the same
        /// way as _localConn on the local side.
        /// </summary>
        string _remoteConn { get; set; }

        /// <summary>
        /// _vtsService uploads a client's advance payments and notes once the client has a remote
        /// key; see SyncClientTransactions.
        /// </summary>
        VTSService _vtsService { get; set; }

        /// <summary>
        /// _localRepo runs reads and saves against the SQLite database and also supplies the log
        /// helpers GetEmptyLog, MergeLogs, GetSyncLogInsertQuery and GetLocalLogInsertQuery.
        /// </summary>
        LocalRepository _localRepo { get; set; }
        /// <summary>
        /// _remoteRepo reads remote rows through lambda searches and join helpers, and saves the
        /// SNC_BoxUpdates row.
        /// </summary>
        RemoteRepository _remoteRepo { get; set; }

        /// <summary>
        /// Stores the branch and box context and builds the helpers every sync method relies on.
        /// The methods below do not share a connection: each opens its own SqlConnection from
        /// _remoteConn and SQLiteConnection from _localConn per call.
        /// </summary>
        public ClientService(long branchOfficeId, string boxId, string localConnection, ConnectionParams connparams)
        {
            _branchOfficeId = branchOfficeId;
            _boxId = boxId;
            _localConn = localConnection;

            _vtsService = new VTSService(branchOfficeId, boxId, localConnection, connparams);

            // Only the connection string is kept from the context. The methods here run hand-built
            // SQL on their own SqlConnection, so a remote write and the matching local key rewrite
            // can be held in one pair of transactions.
            _remoteConn = new PointDbCopEntities().ChangeDatabase(connparams).Database.Connection.ConnectionString;

            _localRepo = new LocalRepository(localConnection, connparams);
            _remoteRepo = new RemoteRepository(connparams);
        }

        /// <summary>
        /// Runs one full client sync and returns its log. The push runs before the pull, so clients
        /// created locally already carry their remote keys when the pull checks local rows by key
        /// with AlreadyExists. With IsByBranchOffice false the branch filter sent to
        /// GetClientsInLog is 0.
        /// </summary>
        public SyncLog SyncClients(bool IsByBranchOffice)
        {
            //Synchronize local network modified and added records first
            List<Local_CLT_Clientes> localClients = _localRepo.GetData<Local_CLT_Clientes>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes", "PK_CLIENTE <= 0 or Resync = 1", ""));
            // The query selects clients never sent (PK_CLIENTE <= 0) or flagged Resync = 1.
            // SyncLocalClients then routes each row to update, merge or insert.
            logDTO local = SyncLocalClients(localClients, IsByBranchOffice);

            //get last sync from local

            SNC_CatalogosCheck lastSync = _localRepo.GetData<SNC_CatalogosCheck>(ExtensionMethods.fmt(Point.SLCW, "SNC_CatalogosCheck", "Catalogo = 'CLT_Clientes' and (RIdx) IN (select MAX(RIdx) FROM SNC_CatalogosCheck where Catalogo = 'CLT_Clientes')", "")).FirstOrDefault();
            // The checkpoint is the highest RIdx recorded for CLT_Clientes in SNC_CatalogosCheck.
            // When no such row exists, lastSyncId stays null and that null is passed as is to
            // GetClientsInLog.
            long? lastSyncId = lastSync == null ? (long?)null : lastSync.RIdx;

            //Obtain those clients who weren't synced to remote network from the last sync/delivery
            List<CLT_Clientes> remoteClients = _remoteRepo.GetClientsInLog(lastSyncId, IsByBranchOffice ? _branchOfficeId : 0);

            //Get the resulting log after syncing those remote clients to local network
            logDTO remote = SyncRemoteClientsInLocal(remoteClients, IsByBranchOffice);

            //Merge logs
            logDTO merge = _localRepo.MergeLogs(new List<logDTO> { local, remote });

            //Insert and return logged data
            SyncLog syncLog = new SyncLog
            {
                Afectados = merge.affected,
                Errores = merge.errors,
                PKS_Errores = merge.errorIds,
                Detalle_Errores_Log = merge.exception,
                Advertencia = Convert.ToInt32(merge.errors) == 0 ? false : true,
                Fecha_hora = DateTime.Now,
                Modulo = "Client_Service"
            };

            // Advertencia is set whenever the merged error count is nonzero (2 errors gives true,
            // 0 gives false), and Fecha_hora is the local clock. The SyncLog is stored locally
            // first and then reported to the remote as the box update for _boxId.
            _localRepo.Save(_localRepo.GetSyncLogInsertQuery(syncLog), true);

            //Insert SNC_BoxUpdates
            _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, syncLog));

            // The caller receives the same object that was saved, so its counts match the stored
            // log row.
            return syncLog;
        }

        /// <summary>
        /// Pushes each selected local client to the remote. Successes are counted in affected and
        /// failures in errors, and the failing local PK_CLIENTE values are collected, so new
        /// clients appear as non-positive ids such as -4. A Resync client with a positive key is
        /// updated in place. A new client whose Membresia matches a remote client is merged into
        /// that remote client. Every other row is inserted as a new remote client through
        /// SaveClient.
        /// </summary>
        public logDTO SyncLocalClients(List<Local_CLT_Clientes> localClients, bool IsByBranchOffice)
        {
            logDTO log = new logDTO();
            List<string> errIds = new List<string>();

            // clientId holds the remote identity returned by SaveClient, or null on failure; only
            // a value leads to the upload of that client's sales rows.
            long? clientId = 0;

            // logTransactions starts as an empty log. Each successful SaveClient replaces it with
            // that client's SyncClientTransactions result, and the value present after the loop is
            // merged into the returned log.
            logDTO logTransactions = _localRepo.GetEmptyLog();

            for (int i = 0; i < localClients.Count; i++)
            {
                Local_CLT_Clientes localClient = localClients[i];

                // Resync.Value is read directly, so every selected row is expected to have Resync
                // set. A client that already has a remote key and is flagged only needs its row
                // and its new children pushed; UpdateClient also clears the flag locally.
                if (localClient.Resync.Value && localClient.PK_CLIENTE > 0)
                {
                    // UpdateClient reports true only when both the remote and the local
                    // transaction committed.
                    bool res = UpdateClient(localClient);

                    if (res) log.affected++;
                    else { errIds.Add(localClients[i].PK_CLIENTE.ToString()); log.errors++; }
                }

                else if (localClient.PK_CLIENTE <= 0 && !localClient.Membresia.Equals(""))
                {
                    // Membresia is the match key between a new local client and an existing remote
                    // one, and the rc != null check below treats a hit as a collision. Clients
                    // with an empty Membresia never reach this lookup.
                    CLT_Clientes rc = _remoteRepo.SearchOne<CLT_Clientes>(c => c.Membresia.Equals(localClient.Membresia));

                    if (rc != null)
                    {
                        // On a collision the local client takes over the remote client's key and
                        // values instead of creating a second remote client. For example, local -3
                        // whose Membresia matches remote 57 becomes 57 locally, and its child and
                        // sales rows are repointed to 57. No SyncClientTransactions call is made
                        // on this path.
                        long? insertedId = ClientCollisionHandler(localClient, rc);

                        if (insertedId.HasValue) log.affected++;
                        else { errIds.Add(localClients[i].PK_CLIENTE.ToString()); log.errors++; }
                    }
                    else
                    {
                        // No remote client carries this Membresia, so the client is inserted as
                        // new; SaveClient returns the remote identity or null.
                        clientId = SaveClient(localClients[i]);

                        if (clientId.HasValue)
                        {
                            // SyncClientTransactions selects local sales rows by the client key,
                            // so it runs only after SaveClient has repointed those rows to the
                            // remote key it returned.
                            logTransactions = SyncClientTransactions(clientId.Value);
                            log.affected++;
                        }
                        else { errIds.Add(localClients[i].PK_CLIENTE.ToString()); log.errors++; }
                    }

                }

                else
                {
                    // Reached for clients with an empty Membresia and for any row outside the two
                    // cases above. They are inserted without a collision check.
                    clientId = SaveClient(localClients[i]);

                    if (clientId.HasValue)
                    {
                        logTransactions = SyncClientTransactions(clientId.Value);
                        log.affected++;
                    }
                    else { errIds.Add(localClients[i].PK_CLIENTE.ToString()); log.errors++; }
                }
            }

            // Failing ids are joined with commas, e.g. "-3,-8"; an empty list gives an empty
            // string.
            log.errorIds = string.Join(",", errIds);
            // The client log is merged with the transaction log, so the caller sees both sets of
            // counts in one logDTO.
            return _localRepo.MergeLogs(new List<logDTO> { log, logTransactions });
        }

        /// <summary>
        /// Copies remote clients, with their RFCs, RFC addresses and delivery addresses, into
        /// SQLite keeping the remote keys. A client whose key already exists locally goes through
        /// ClientCollisionHandler in remote-to-local mode. Every other client gets its own local
        /// transaction that inserts it and upserts its children. Each client commits or rolls back
        /// on its own, so one failure does not undo the clients before it.
        /// </summary>
        public logDTO SyncRemoteClientsInLocal(List<CLT_Clientes> remoteClients, bool IsByBranchOffice)
        {
            logDTO log = new logDTO();
            List<string> errIds = new List<string>();

            // localClientInsert holds the current client's INSERT. The three builders collect the
            // child statements of one client at a time and are emptied after each client, on both
            // the success and the failure path, so nothing carries into the next client's
            // transaction.
            string localClientInsert = "";
            StringBuilder sbInsertRFC = new StringBuilder();
            StringBuilder sbInsertClientRFCAddresses = new StringBuilder();
            StringBuilder sbInsertClientDeliverAddresses = new StringBuilder();

            for (int i = 0; i < remoteClients.Count; i++)
            {
                // A local client with the same key already exists. ClientCollisionHandler pushes
                // that client's local-only children to the remote, overwrites the local row with
                // the remote one, upserts the remote children and writes a catalog log row
                // locally. The loop then skips the insert path.
                if (_localRepo.AlreadyExists(remoteClients[i].PK_CLIENTE, "CLT_Clientes", "PK_CLIENTE"))
                {
                    // The local row is loaded by the same key, so the handler's local child
                    // queries by FK_Cliente find this client's rows.
                    Local_CLT_Clientes localClient = _localRepo.GetData<Local_CLT_Clientes>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes", "PK_CLIENTE = " + remoteClients[i].PK_CLIENTE, "")).FirstOrDefault();
                    long? updatedId = ClientCollisionHandler(localClient, remoteClients[i], true);

                    if (updatedId.HasValue) log.affected++;
                    else { errIds.Add(remoteClients[i].PK_CLIENTE.ToString()); log.errors++; }
                    continue;
                }

                // GetLocalClientObj sets Resync false and GetLocalClientInsertQuery writes Resync
                // 0, so the pulled client is not selected again by the next push.
                localClientInsert = GetLocalClientInsertQuery(GetLocalClientObj(remoteClients[i]));
                long clientId = remoteClients[i].PK_CLIENTE;

                // RFCs are fetched from the remote one client at a time, inside the loop, by
                // FK_Cliente.
                List<CLT_Clientes_RFC> remoteClientRFCs = _remoteRepo.Search<CLT_Clientes_RFC>(c => c.FK_Cliente == clientId);

                for (int i2 = 0; i2 < remoteClientRFCs.Count; i2++)
                {
                    // Each child is first checked for existence in SQLite. An existing key yields
                    // an UPDATE and a missing one an INSERT carrying the remote key, so pulling
                    // the same client again does not collide on primary keys.
                    string cltrRes = _localRepo.AlreadyExists(remoteClientRFCs[i2].PK_RFC, "CLT_Clientes_RFC", "PK_RFC") ? GetLocalClientRFCUpdateQuery(GetLocalClientRFCObj(remoteClientRFCs[i2])) : GetLocalClientRFCInsertQuery(GetLocalClientRFCObj(remoteClientRFCs[i2]));
                    sbInsertRFC.Append(cltrRes);
                    long clientRFCAddress = remoteClientRFCs[i2].PK_RFC;

                    // RFC addresses are fetched per RFC by FK_RFC. The RFC batch runs before the
                    // address batch in the transaction below.
                    List<CLT_Clientes_RFCs_direcciones> remoteClientRFCAddress = _remoteRepo.Search<CLT_Clientes_RFCs_direcciones>(c => c.FK_RFC == clientRFCAddress);

                    for (int i3 = 0; i3 < remoteClientRFCAddress.Count; i3++)
                    {
                        string cltraRes = _localRepo.AlreadyExists(remoteClientRFCAddress[i3].PK_Direccion, "CLT_Clientes_RFCs_direcciones", "PK_Direccion") ? GetLocalClientRFCAddressUpdateQuery(GetLocalClientRFCAddressObj(remoteClientRFCAddress[i3])) : GetLocalClientRFCAddressInsertQuery(GetLocalClientRFCAddressObj(remoteClientRFCAddress[i3]));
                        sbInsertClientRFCAddresses.Append(cltraRes);
                    }
                }

                // Delivery addresses hang directly off the client, not off an RFC, so they are
                // fetched by FK_Cliente.
                List<CTL_Clientes_DireccionEntrega> remoteClientDeliveryAddresses = _remoteRepo.Search<CTL_Clientes_DireccionEntrega>(c => c.FK_Cliente == clientId);

                for (int i5 = 0; i5 < remoteClientDeliveryAddresses.Count; i5++)
                {
                    string ctldaRes = _localRepo.AlreadyExists(remoteClientDeliveryAddresses[i5].PK_Direccion_Entrega, "CTL_Clientes_DireccionEntrega", "PK_Direccion_Entrega") ? GetLocalClientDeliverAddressUpdateQuery(GetLocalClientDeliverAddressObj(remoteClientDeliveryAddresses[i5])) : GetLocalClientDeliverAddressInsertQuery(GetLocalClientDeliverAddressObj(remoteClientDeliveryAddresses[i5]));
                    sbInsertClientDeliverAddresses.Append(ctldaRes);
                }

                // GetRemoteLog inserts a SNC_LogCatalogos row on the remote for each client that
                // takes this path. It returns the row's Idx and Fecha_hora, or null if that insert
                // failed.
                LogRetrieveModel remoteLog = GetRemoteLog(remoteClients[i].PK_CLIENTE);

                // A new SQLite connection and transaction is opened per client, so all statements
                // for one client commit together or not at all.
                using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                {
                    conn.Open();

                    using (System.Data.SQLite.SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        using (SQLiteCommand cmd = new SQLiteCommand())
                        {
                            cmd.Connection = conn;
                            cmd.Transaction = transaction;

                            try
                            {
                                // The client row is inserted before its children inside the same
                                // transaction.
                                cmd.CommandText = localClientInsert;

                                // Zero affected rows is treated as failure; throwing
                                // SQLiteException sends it to the catch below, which rolls back
                                // this client only.
                                if (cmd.ExecuteNonQuery() <= 0)
                                    throw new SQLiteException();

                                // Only the last client in the list writes the catalog log row
                                // locally; with 5 remote clients, only i = 4 runs this insert.
                                if (remoteClients.Count - 1 == i)
                                {
                                    cmd.CommandText = _localRepo.GetLocalLogInsertQuery(remoteLog);

                                    if (cmd.ExecuteNonQuery() <= 0)
                                        throw new SQLiteException();
                                }

                                cmd.CommandText = sbInsertRFC.ToString();
                                // Each builder's statements run as one command text. A zero count
                                // fails only when the builder actually held statements, so a
                                // client with no RFCs passes.
                                if (cmd.ExecuteNonQuery() <= 0 && sbInsertRFC.Length > 0) throw new SQLiteException();

                                cmd.CommandText = sbInsertClientRFCAddresses.ToString();
                                if (cmd.ExecuteNonQuery() <= 0 && sbInsertClientRFCAddresses.Length > 0) throw new SQLiteException();

                                cmd.CommandText = sbInsertClientDeliverAddresses.ToString();
                                if (cmd.ExecuteNonQuery() <= 0 && sbInsertClientDeliverAddresses.Length > 0) throw new SQLiteException();

                                // The builders are cleared here on success and in the catch block
                                // on failure, which keeps each transaction limited to one client's
                                // children.
                                sbInsertRFC.Clear();
                                sbInsertClientRFCAddresses.Clear();
                                sbInsertClientDeliverAddresses.Clear();
                            }
                            catch (SQLiteException e)
                            {
                                // log.exception keeps only the latest exception text. The failing
                                // client key is added to errIds, and the loop continues with the
                                // next client without committing this one.
                                log.exception = e.ToString();
                                transaction.Rollback();
                                sbInsertRFC.Clear();
                                sbInsertClientRFCAddresses.Clear();
                                sbInsertClientDeliverAddresses.Clear();
                                errIds.Add(remoteClients[i].PK_CLIENTE.ToString());
                                continue;
                            }

                            // Commit runs only when no statement failed, and only then is the
                            // client counted in affected.
                            transaction.Commit();
                            log.affected++;
                        }
                    }
                }
            }

            // The log is returned unmerged; SyncClients merges it with the push log.
            log.errorIds = string.Join(",", errIds);
            return log;
        }

        /// <summary>
        /// Pushes a locally edited client that already has a remote key, together with its
        /// not-yet-synced children, and returns true only when both databases committed. The remote
        /// client row is updated first. Local RFCs, RFC addresses and delivery addresses with keys
        /// &lt;= 0 are then inserted remotely when negative, or updated when the key is exactly 0,
        /// and each new identity is queued as a local key rewrite. Finally one SQLite transaction
        /// clears Resync and applies the rewrites.
        /// </summary>
        public bool UpdateClient(Local_CLT_Clientes lclt)
        {
            // Built before the connection opens. It matches the remote row by the local
            // PK_CLIENTE, which on this path is already a remote key.
            string localClientUpdate = GetRemoteClientUpdateQuery(lclt);

            using (SqlConnection sqlConnection = new SqlConnection(_remoteConn))
            {
                sqlConnection.Open();

                using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = sqlConnection;
                        cmd.Transaction = sqlTransaction;

                        cmd.CommandText = localClientUpdate;
                        // If no remote row has this key the update affects nothing; the thrown
                        // exception reaches the outer catch, which rolls back the remote
                        // transaction and returns false.
                        if (cmd.ExecuteNonQuery() <= 0) throw new Exception();

                        long clientId = lclt.PK_CLIENTE;
                        long? rfcAddressId = null;
                        long? rfcId = null;
                        long? daddressId = null;

                        StringBuilder sbUpdateRFC = new StringBuilder();
                        StringBuilder sbUpdateClientRFCAddresses = new StringBuilder();
                        StringBuilder sbUpdateClientDeliverAddresses = new StringBuilder();

                        // The three child queries pick only rows of this client with keys <= 0, so
                        // children that already have a positive key are not re-sent by this
                        // method.
                        List<CLT_Clientes_RFC> localClientRFCs = _localRepo.GetData<CLT_Clientes_RFC>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes_RFC", "PK_RFC <= 0 AND FK_Cliente = " + lclt.PK_CLIENTE, ""));

                        List<CLT_Clientes_RFCs_direcciones> localClientRFCAddresses = _localRepo.GetData<CLT_Clientes_RFCs_direcciones>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes_RFCs_direcciones", "PK_Direccion <= 0 AND FK_Cliente = " + lclt.PK_CLIENTE, ""));

                        List<CTL_Clientes_DireccionEntrega> localClientDeliveryAddresses = _localRepo.GetData<CTL_Clientes_DireccionEntrega>(ExtensionMethods.fmt(Point.SLCW, "CTL_Clientes_DireccionEntrega", "PK_Direccion_Entrega <= 0 AND FK_Cliente = " + lclt.PK_CLIENTE, ""));

                        for (int i = 0; i < localClientRFCs.Count; i++)
                        {
                            // A negative key marks a child created locally. Its INSERT ends in
                            // SELECT SCOPE_IDENTITY, so ExecuteScalar yields the new remote key:
                            // local -2 becoming 140 queues UPDATE CLT_Clientes_RFC SET PK_RFC =
                            // 140 WHERE PK_RFC = -2.
                            if (localClientRFCs[i].PK_RFC < 0)
                            {
                                cmd.CommandText = GetClientRFCInsertQuery(GetLocalClientRFCObj(localClientRFCs[i]), clientId);                                
                                rfcId = ConnectionTools.ExecuteScalar<long>(cmd);

                                // A non-positive or missing identity aborts the whole client,
                                // including the remote client update above, through the outer
                                // catch.
                                if (rfcId <= 0 || !rfcId.HasValue) throw new Exception();

                                sbUpdateRFC.Append(string.Format("UPDATE CLT_Clientes_RFC SET PK_RFC = {0} WHERE PK_RFC = {1};", rfcId, localClientRFCs[i].PK_RFC));
                            }
                            else
                            {
                                // On the update branch rfcId keeps the existing key, so the
                                // addresses below attach to it.
                                rfcId = localClientRFCs[i].PK_RFC;
                                cmd.CommandText = GetClientRFCUpdateQuery(GetLocalClientRFCObj(localClientRFCs[i]));
                                if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                            }

                            // Addresses are matched to the RFC by the RFC's old local key. The
                            // rewrites are only queued at this point and run later in SQLite, so
                            // that key is still the one stored on the local addresses.
                            List<CLT_Clientes_RFCs_direcciones> clientRFCAddressesInClientRFC = new List<CLT_Clientes_RFCs_direcciones>(localClientRFCAddresses.Where(cra => cra.FK_RFC == localClientRFCs[i].PK_RFC));


                            for (int i1 = 0; i1 < clientRFCAddressesInClientRFC.Count; i1++)
                            {
                                if (clientRFCAddressesInClientRFC[i1].PK_Direccion < 0)
                                {
                                    // The address is inserted under the client and the RFC's
                                    // remote key, and its queued rewrite sets PK_Direccion and
                                    // FK_RFC together: address -5 under RFC -2 becomes 310 with
                                    // FK_RFC 140.
                                    cmd.CommandText = GetClientRFCAddressInsertQuery(clientRFCAddressesInClientRFC[i1], clientId, rfcId.Value);
                                    rfcAddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                                    if (rfcAddressId <= 0 || !rfcAddressId.HasValue) throw new Exception();

                                    sbUpdateClientRFCAddresses.Append(string.Format("UPDATE CLT_Clientes_RFCs_direcciones SET PK_Direccion = {0}, FK_RFC= {1} WHERE PK_Direccion = {2};", rfcAddressId, rfcId, clientRFCAddressesInClientRFC[i1].PK_Direccion));
                                }
                                else
                                {
                                    cmd.CommandText = GetClientRFCAddressUpdateQuery(clientRFCAddressesInClientRFC[i1]);
                                    if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                                }
                            }
                        }

                        // Delivery addresses follow the same rule, keyed by PK_Direccion_Entrega:
                        // negative keys are inserted and queued for rewrite, and a key of 0 is
                        // updated remotely.
                        for (int i3 = 0; i3 < localClientDeliveryAddresses.Count; i3++)
                        {
                            if (localClientDeliveryAddresses[i3].PK_Direccion_Entrega < 0)
                            {
                                cmd.CommandText = GetClientDeliverAddressInsertQuery(GetLocalClientDeliverAddressObj(localClientDeliveryAddresses[i3]), clientId);
                                daddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                                if (daddressId <= 0 || !daddressId.HasValue) throw new Exception();

                                sbUpdateClientDeliverAddresses.Append(string.Format("UPDATE CTL_Clientes_DireccionEntrega SET PK_Direccion_Entrega = {0} WHERE PK_Direccion_Entrega = {1};", daddressId, localClientDeliveryAddresses[i3].PK_Direccion_Entrega));
                            }
                            else
                            {
                                cmd.CommandText = GetClientDeliverAddressUpdateQuery(localClientDeliveryAddresses[i3]);
                                if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                            }
                        }


                        // The SQLite transaction opens while the remote transaction is still
                        // pending, so a local failure can still roll back every remote write made
                        // above.
                        using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                        {
                            conn.Open();

                            using (System.Data.SQLite.SQLiteTransaction transaction = conn.BeginTransaction())
                            {
                                using (SQLiteCommand cmdL = new SQLiteCommand())
                                {
                                    cmdL.Connection = conn;
                                    cmdL.Transaction = transaction;

                                    try
                                    {
                                        // Resync is cleared by client key; if no local row has
                                        // this key the count is 0 and the whole client fails.
                                        cmdL.CommandText = string.Format("UPDATE CLT_Clientes SET Resync = '{0}' WHERE PK_CLIENTE = '{1}';", 0, clientId);

                                        if (cmdL.ExecuteNonQuery() <= 0)
                                            throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateRFC.ToString();
                                        // Each rewrite batch fails on zero rows only when it holds
                                        // text.
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateRFC.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientRFCAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateClientRFCAddresses.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientDeliverAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateClientDeliverAddresses.Length > 0) throw new SQLiteException();
                                    }
                                    catch (SQLiteException)
                                    {
                                        // Both transactions are rolled back here, and the false
                                        // result makes the caller record the client's PK_CLIENTE
                                        // as an error.
                                        transaction.Rollback();
                                        sqlTransaction.Rollback();
                                        return false;
                                    }

                                    // The remote transaction commits before the local one.
                                    sqlTransaction.Commit();
                                    transaction.Commit();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any other exception (a remote statement, a failed identity or the SQLite
                        // connection) rolls back the remote transaction and returns false.
                        sqlTransaction.Rollback();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Merges a local client with the remote client that matches it: the same Membresia on the
        /// push side, the same key on the pull side. The local row takes the remote key and values,
        /// and the method returns that key, or null when any step fails. Local children are pushed
        /// first: negative keys are inserted remotely and queued for rewrite, non-negative keys
        /// absent from the remote lists are updated remotely, and the rest are left alone. Remote
        /// children are then upserted into SQLite, and local tables referencing the old key are
        /// repointed.
        /// </summary>
        public long? ClientCollisionHandler(Local_CLT_Clientes lclt, CLT_Clientes clt, bool isRemoteToLocal = false)
        {
            // The local UPDATE matches WHERE PK_CLIENTE = lclt.PK_CLIENTE and sets PK_CLIENTE to
            // clt.PK_CLIENTE, so local -3 merged with remote 57 ends up as 57 with Resync 0 and
            // the remote values.
            string localClientUpdate = GetLocalClientUpdateQuery(clt, lclt.PK_CLIENTE);

            using (SqlConnection sqlcon = new SqlConnection(_remoteConn))
            {
                sqlcon.Open();

                using (SqlTransaction sqlTransaction = sqlcon.BeginTransaction())
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = sqlcon;
                        cmd.Transaction = sqlTransaction;

                        long? rfcId = null;
                        long? rfcAddressId = null;
                        long? daddressId = null;

                        StringBuilder sbUpdateRFC = new StringBuilder();
                        StringBuilder sbUpdateClientRFCAddresses = new StringBuilder();
                        StringBuilder sbUpdateClientDeliverAddresses = new StringBuilder();

                        // Built now, before any change, so each HasData flag reflects whether that
                        // table had rows for the old key; the templates receive the remote key
                        // later.
                        IDictionary<string, bool> updateLocalClietQueries = GetLocalClientUpdateQueries(lclt.PK_CLIENTE);

                        // Unlike UpdateClient and SaveClient, this reads all local children of the
                        // client, not only those with keys <= 0.
                        List<Local_CLT_Clientes_RFC> localClientRFCs = _localRepo.GetData<Local_CLT_Clientes_RFC>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes_RFC", "FK_Cliente = " + lclt.PK_CLIENTE, ""));

                        List<Local_CLT_Clientes_RFCs_direcciones> localClientRFCAddresses = new List<Local_CLT_Clientes_RFCs_direcciones>(_localRepo.GetData<Local_CLT_Clientes_RFCs_direcciones>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes_RFCs_direcciones", "FK_Cliente = " + lclt.PK_CLIENTE, "")));

                        List<Local_CTL_Clientes_DireccionEntrega> localClientDeliveryAddresses = _localRepo.GetData<Local_CTL_Clientes_DireccionEntrega>(ExtensionMethods.fmt(Point.SLCW, "CTL_Clientes_DireccionEntrega", "FK_Cliente = " + lclt.PK_CLIENTE, ""));

                        // These remote lists decide which local children are written to the
                        // remote: a local child whose non-negative key appears in them gets no
                        // remote write.
                        List<CLT_Clientes_RFC> remoteClientRFCs = _remoteRepo.GetClientRFCLeftJoin(clt.PK_CLIENTE);
                        List<CLT_Clientes_RFCs_direcciones> remoteClientRFCAddresses = _remoteRepo.GetClientRFCAddressLeftJoin(clt.PK_CLIENTE);
                        List<CTL_Clientes_DireccionEntrega> remoteClientDeliveryAddresses = _remoteRepo.Search<CTL_Clientes_DireccionEntrega>(c => c.FK_Cliente == clt.PK_CLIENTE);
                        
                        for (int i = 0; i < localClientRFCs.Count; i++)
                        {
                            // A negative key is inserted under clt.PK_CLIENTE, and its identity is
                            // queued as the local key rewrite.
                            if (localClientRFCs[i].PK_RFC < 0)
                            {
                                cmd.CommandText = GetClientRFCInsertQuery(localClientRFCs[i], clt.PK_CLIENTE);
                                rfcId = ConnectionTools.ExecuteScalar<long>(cmd);

                                if (rfcId <= 0 || !rfcId.HasValue) throw new Exception();

                                sbUpdateRFC.Append(string.Format("UPDATE CLT_Clientes_RFC SET PK_RFC = {0} WHERE PK_RFC = {1};", rfcId, localClientRFCs[i].PK_RFC));
                            }
                            else
                            {
                                rfcId = localClientRFCs[i].PK_RFC;
                                // A non-negative key missing from the remote list is updated
                                // remotely by that key, and an update that finds no row aborts the
                                // merge. rfcId takes the key in both cases so the addresses below
                                // can attach to it.
                                if (!remoteClientRFCs.Any(c => c.PK_RFC == localClientRFCs[i].PK_RFC))
                                {
                                    cmd.CommandText = GetClientRFCUpdateQuery(localClientRFCs[i]);
                                    if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                                }
                            }

                            // Addresses are selected by the RFC's old local key, before any
                            // rewrite has run.
                            List<Local_CLT_Clientes_RFCs_direcciones> clientRFCAddressesInClientRFC = localClientRFCAddresses.Where(cra => cra.FK_RFC == localClientRFCs[i].PK_RFC).ToList();

                            for (int i1 = 0; i1 < clientRFCAddressesInClientRFC.Count; i1++)
                            {
                                if (clientRFCAddressesInClientRFC[i1].PK_Direccion < 0)
                                {
                                    // New addresses are inserted under the remote client key and
                                    // the RFC key just resolved; the rewrite sets PK_Direccion and
                                    // FK_RFC together.
                                    cmd.CommandText = GetClientRFCAddressInsertQuery(GetClientRFCAddressObj(clientRFCAddressesInClientRFC[i1]), clt.PK_CLIENTE, rfcId.Value);
                                    rfcAddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                                    if (rfcAddressId <= 0 || !rfcAddressId.HasValue) throw new Exception();

                                    sbUpdateClientRFCAddresses.Append(string.Format("UPDATE CLT_Clientes_RFCs_direcciones SET PK_Direccion = {0}, FK_RFC= {1} WHERE PK_Direccion = {2};", rfcAddressId, rfcId, clientRFCAddressesInClientRFC[i1].PK_Direccion));
                                }
                                else
                                {
                                    // An address with a non-negative key is updated remotely only
                                    // when the remote address list lacks that key.
                                    if (!remoteClientRFCAddresses.Any(c => c.PK_Direccion == clientRFCAddressesInClientRFC[i1].PK_Direccion))
                                    {
                                        cmd.CommandText = GetClientRFCAddressUpdateQuery(GetClientRFCAddressObj(clientRFCAddressesInClientRFC[i1]));
                                        if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                                    }
                                }
                            }
                        }

                        // Delivery addresses follow the same three-way rule: insert when negative,
                        // update when absent remotely, otherwise leave as is.
                        for (int i3 = 0; i3 < localClientDeliveryAddresses.Count; i3++)
                        {
                            if (localClientDeliveryAddresses[i3].PK_Direccion_Entrega < 0)
                            {
                                cmd.CommandText = GetClientDeliverAddressInsertQuery(localClientDeliveryAddresses[i3], clt.PK_CLIENTE);
                                daddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                                if (daddressId <= 0 || !daddressId.HasValue) throw new Exception();

                                sbUpdateClientDeliverAddresses.Append(string.Format("UPDATE CTL_Clientes_DireccionEntrega SET PK_Direccion_Entrega = {0} WHERE PK_Direccion_Entrega = {1};", daddressId, localClientDeliveryAddresses[i3].PK_Direccion_Entrega));
                            }
                            else
                            {
                                if (!remoteClientDeliveryAddresses.Any(c => c.PK_Direccion_Entrega == localClientDeliveryAddresses[i3].PK_Direccion_Entrega))
                                {
                                    cmd.CommandText = GetClientDeliverAddressUpdateQuery(GetClientDeliverAddressObj(localClientDeliveryAddresses[i3]));
                                    if (cmd.ExecuteNonQuery() <= 0) throw new Exception();
                                }
                            }
                        }

                        // The second half works in the other direction. It builds statements that
                        // copy the remote children into SQLite, each an UPDATE when the key
                        // already exists locally and an INSERT with the remote key otherwise.
                        StringBuilder sbInsertRFC = new StringBuilder();
                        StringBuilder sbInsertClientRFCAddresses = new StringBuilder();
                        StringBuilder sbInsertClientDeliverAddresses = new StringBuilder();
                        
                        for (int i = 0; i < remoteClientRFCs.Count; i++)
                        {
                            // AlreadyExists is evaluated now, before the local transaction applies
                            // any key rewrite.
                            string dRFCRes = _localRepo.AlreadyExists(remoteClientRFCs[i].PK_RFC, "CLT_Clientes_RFC", "PK_RFC") ? GetLocalClientRFCUpdateQuery(GetLocalClientRFCObj(remoteClientRFCs[i])) : GetLocalClientRFCInsertQuery(GetLocalClientRFCObj(remoteClientRFCs[i]));
                            sbInsertRFC.Append(dRFCRes);

                            // Remote addresses are grouped under their remote RFC through FK_RFC.
                            List<CLT_Clientes_RFCs_direcciones> remoteClientRFCAddress = remoteClientRFCAddresses.Where(c => c.FK_RFC == remoteClientRFCs[i].PK_RFC).ToList();
                            
                            for (int i2 = 0; i2 < remoteClientRFCAddress.Count; i2++)
                            {
                                string dRFCARes = _localRepo.AlreadyExists(remoteClientRFCAddress[i2].PK_Direccion, "CLT_Clientes_RFCs_direcciones", "PK_Direccion") ? GetLocalClientRFCAddressUpdateQuery(GetLocalClientRFCAddressObj(remoteClientRFCAddress[i2])) : GetLocalClientRFCAddressInsertQuery(GetLocalClientRFCAddressObj(remoteClientRFCAddress[i2]));
                                sbInsertClientRFCAddresses.Append(dRFCARes);
                            }
                        }

                        for (int i = 0; i < remoteClientDeliveryAddresses.Count; i++)
                        {
                            string dAddressRes = _localRepo.AlreadyExists(remoteClientDeliveryAddresses[i].PK_Direccion_Entrega, "CTL_Clientes_DireccionEntrega", "PK_Direccion_Entrega") ? GetLocalClientDeliverAddressUpdateQuery(GetLocalClientDeliverAddressObj(remoteClientDeliveryAddresses[i])) : GetLocalClientDeliverAddressInsertQuery(GetLocalClientDeliverAddressObj(remoteClientDeliveryAddresses[i]));
                            sbInsertClientDeliverAddresses.Append(dAddressRes);
                        }

                        // remoteLog stays null unless the call comes from the pull. GetRemoteLog
                        // inserts its remote SNC_LogCatalogos row before the local transaction
                        // starts.
                        LogRetrieveModel remoteLog = null;

                        if (isRemoteToLocal)
                        {
                            remoteLog = GetRemoteLog(lclt.PK_CLIENTE);
                        }

                        using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                        {
                            conn.Open();

                            using (System.Data.SQLite.SQLiteTransaction transaction = conn.BeginTransaction())
                            {
                                using (SQLiteCommand cmdL = new SQLiteCommand())
                                {
                                    cmdL.Connection = conn;
                                    cmdL.Transaction = transaction;

                                    try
                                    {
                                        // In pull mode the log row is written first, and a zero
                                        // count fails the merge.
                                        if (isRemoteToLocal)
                                        {
                                            cmdL.CommandText = _localRepo.GetLocalLogInsertQuery(remoteLog);

                                            if (cmdL.ExecuteNonQuery() <= 0)
                                                throw new SQLiteException();
                                        }

                                        // The client row update has to affect a row; if the old
                                        // local key no longer exists, the merge fails and both
                                        // sides roll back.
                                        cmdL.CommandText = localClientUpdate;

                                        if (cmdL.ExecuteNonQuery() <= 0)
                                            throw new SQLiteException();

                                        // Order inside the transaction: the client row, then the
                                        // rewrites of local child keys to remote ones, then the
                                        // remote-to-local upserts, then the foreign key
                                        // repointing.
                                        cmdL.CommandText = sbUpdateRFC.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateRFC.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientRFCAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateClientRFCAddresses.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientDeliverAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbUpdateClientDeliverAddresses.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbInsertRFC.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbInsertRFC.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbInsertClientRFCAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbInsertClientRFCAddresses.Length > 0) throw new SQLiteException();

                                        cmdL.CommandText = sbInsertClientDeliverAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && sbInsertClientDeliverAddresses.Length > 0) throw new SQLiteException();

                                        // Each template receives the remote key, e.g. UPDATE
                                        // VTS_Notas SET FK_Cliente = 57 WHERE FK_Cliente = -3. A
                                        // zero count fails only when HasData found rows when the
                                        // queries were built. In pull mode the old and new keys
                                        // are equal, so these updates leave values unchanged.
                                        foreach (var k in updateLocalClietQueries)
                                        {
                                            cmdL.CommandText = string.Format(k.Key, clt == null ? lclt.PK_CLIENTE : clt.PK_CLIENTE);
                                            if (cmdL.ExecuteNonQuery() <= 0 && k.Value) throw new SQLiteException();
                                        }
                                    }
                                    catch (SQLiteException)
                                    {
                                        // Both sides roll back and null is returned, which callers
                                        // count as an error.
                                        transaction.Rollback();
                                        sqlTransaction.Rollback();
                                        return null;
                                    }

                                    // Remote commit first, then local, as in the other push
                                    // methods.
                                    sqlTransaction.Commit();
                                    transaction.Commit();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any other failure rolls back the remote transaction and returns null.
                        sqlTransaction.Rollback();
                        return null;
                    }
                }
            }

            // The returned value is the remote key the local client now carries.
            return clt.PK_CLIENTE;
        }

        /// <summary>
        /// Inserts a client that exists only locally into the remote database, together with its
        /// new children, then rewrites the local keys to the remote identities. Returns the remote
        /// client key, or null on failure after rolling back whichever transactions were open.
        /// </summary>
        public long? SaveClient(Local_CLT_Clientes localClient)
        {
            // Only RFCs and delivery addresses with keys <= 0 are sent; children of this client
            // that already have positive keys are not inserted again.
            List<Local_CLT_Clientes_RFC> localClientRFCs = _localRepo.GetData<Local_CLT_Clientes_RFC>(ExtensionMethods.fmt(Point.SLCW, "CLT_Clientes_RFC", "PK_RFC <= 0 and FK_Cliente = " + localClient.PK_CLIENTE, ""));

            // RFC addresses are read for the whole table and filtered in memory to those whose
            // FK_RFC equals one of the selected RFC keys.
            List<Local_CLT_Clientes_RFCs_direcciones> localClientRFCAddresses = new List<Local_CLT_Clientes_RFCs_direcciones>(_localRepo.GetData<Local_CLT_Clientes_RFCs_direcciones>(ExtensionMethods.fmt(Point.SLC, "CLT_Clientes_RFCs_direcciones", "", "")).Where(cra => localClientRFCs.Any(cr => cra.FK_RFC == cr.PK_RFC)));


            List<Local_CTL_Clientes_DireccionEntrega> localClientDeliverAddresses = _localRepo.GetData<Local_CTL_Clientes_DireccionEntrega>(ExtensionMethods.fmt(Point.SLCW, "CTL_Clientes_DireccionEntrega", "PK_Direccion_Entrega <= 0 and FK_Cliente = " + localClient.PK_CLIENTE, ""));


            //Build insert query
            string localToRemoteClientInsert = GetClientInsertQuery(localClient);

            //Build local update queries (all related to the local client id)
            IDictionary<string, bool> updateLocalClietQueries = GetLocalClientUpdateQueries(localClient.PK_CLIENTE);

            // insertedClientId stays 0 until the remote insert returns its identity. The
            // repointing templates above were built before any write, so their HasData flags
            // describe the old local key.
            long insertedClientId = 0;

            //Insert remote client and update its client id for RFC, RFC Address and Delivery Address local tables
            //Execute all queries in a transaction
            StringBuilder sbUpdateRFC = new StringBuilder();
            StringBuilder sbUpdateClientRFCAddresses = new StringBuilder();
            StringBuilder sbUpdateClientDeliverAddresses = new StringBuilder();

            using (SqlConnection sqlConnection = new SqlConnection(_remoteConn))
            {
                sqlConnection.Open();

                using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = sqlConnection;
                        cmd.Transaction = sqlTransaction;

                        long? rfcId = null;
                        long? rfcAddressId = null;
                        long? daddressId = null;

                        cmd.CommandText = localToRemoteClientInsert;

                        insertedClientId = ConnectionTools.ExecuteScalar<long>(cmd); //Insert remote client returning the identity

                        // A non-positive identity aborts before any child is sent.
                        if (insertedClientId <= 0) throw new Exception();

                        // Queued, not run: local -7 with identity 1203 gives UPDATE CLT_Clientes
                        // SET PK_CLIENTE = '1203', Resync = '0' WHERE PK_CLIENTE = '-7'. It runs
                        // in SQLite only after all remote inserts succeed.
                        string localClientSync = string.Format("UPDATE CLT_Clientes SET PK_CLIENTE = '{0}', Resync = '0' WHERE PK_CLIENTE = '{1}';", insertedClientId, localClient.PK_CLIENTE);

                        for (int i = 0; i < localClientRFCs.Count; i++) //Iterate through CLT_Clientes_RFCs to insert their related data
                        {
                            // Every selected RFC is inserted under the new remote client, and its
                            // identity is queued as the local rewrite.
                            cmd.CommandText = GetClientRFCInsertQuery(localClientRFCs[i], insertedClientId);
                            rfcId = ConnectionTools.ExecuteScalar<long>(cmd);

                            if (rfcId <= 0 || !rfcId.HasValue) throw new Exception();

                            sbUpdateRFC.Append(string.Format("UPDATE CLT_Clientes_RFC SET PK_RFC = {0} WHERE PK_RFC = {1};", rfcId, localClientRFCs[i].PK_RFC));

                            // The RFC's addresses are picked by its old local key.
                            List<Local_CLT_Clientes_RFCs_direcciones> clientRFCAddressesInClientRFC = localClientRFCAddresses.Where(cra => cra.FK_RFC == localClientRFCs[i].PK_RFC).ToList();

                            //ClientRFCAddressesInClientRFC
                            for (int i1 = 0; i1 < clientRFCAddressesInClientRFC.Count; i1++)
                            {
                                // Each address gets the remote client and RFC keys, and its queued
                                // rewrite updates PK_Direccion and FK_RFC together.
                                cmd.CommandText = GetClientRFCAddressInsertQuery(GetClientRFCAddressObj(clientRFCAddressesInClientRFC[i1]), insertedClientId, rfcId.Value);
                                rfcAddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                                if (rfcAddressId <= 0 || !rfcAddressId.HasValue) throw new Exception();

                                sbUpdateClientRFCAddresses.Append(string.Format("UPDATE CLT_Clientes_RFCs_direcciones SET PK_Direccion = {0}, FK_RFC= {1} WHERE PK_Direccion = {2};", rfcAddressId, rfcId, clientRFCAddressesInClientRFC[i1].PK_Direccion));
                            }
                        }

                        for (int i3 = 0; i3 < localClientDeliverAddresses.Count; i3++)
                        {
                            // Delivery addresses are inserted under the new client key and queued
                            // for the same kind of key rewrite.
                            cmd.CommandText = GetClientDeliverAddressInsertQuery(localClientDeliverAddresses[i3], insertedClientId);
                            daddressId = ConnectionTools.ExecuteScalar<long>(cmd);

                            if (daddressId <= 0 || !daddressId.HasValue) throw new Exception();

                            sbUpdateClientDeliverAddresses.Append(string.Format("UPDATE CTL_Clientes_DireccionEntrega SET PK_Direccion_Entrega = {0} WHERE PK_Direccion_Entrega = {1};", daddressId, localClientDeliverAddresses[i3].PK_Direccion_Entrega));
                        }

                        // The SQLite transaction opens inside the pending remote one, as in
                        // UpdateClient, so a local failure can still undo the remote inserts.
                        using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                        {
                            conn.Open();

                            using (System.Data.SQLite.SQLiteTransaction transaction = conn.BeginTransaction())
                            {
                                using (SQLiteCommand cmdL = new SQLiteCommand())
                                {
                                    cmdL.Connection = conn;
                                    cmdL.Transaction = transaction;

                                    StringBuilder sbUpdate = new StringBuilder();

                                    try
                                    {
                                        // The foreign key repointing runs first, e.g. UPDATE
                                        // VTS_Notas SET FK_Cliente = 1203 WHERE FK_Cliente = -7.
                                        // The client key change and the child key rewrites follow.
                                        foreach (var k in updateLocalClietQueries)
                                        {
                                            cmdL.CommandText = string.Format(k.Key, insertedClientId);
                                            if (cmdL.ExecuteNonQuery() <= 0 && k.Value) throw new SQLiteException();
                                        }

                                        cmdL.CommandText = localClientSync;

                                        // The client key change must affect one row, otherwise
                                        // both transactions roll back.
                                        if (cmdL.ExecuteNonQuery() <= 0)
                                            throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateRFC.ToString();
                                        // These zero-count checks use the source lists rather than
                                        // the builder length: a batch that changes no rows fails
                                        // when there were rows to rewrite.
                                        if (cmdL.ExecuteNonQuery() <= 0 && localClientRFCs.Any()) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientRFCAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && localClientRFCAddresses.Any()) throw new SQLiteException();

                                        cmdL.CommandText = sbUpdateClientDeliverAddresses.ToString();
                                        if (cmdL.ExecuteNonQuery() <= 0 && localClientDeliverAddresses.Any()) throw new SQLiteException();

                                    }
                                    catch (SQLiteException)
                                    {
                                        transaction.Rollback();
                                        sqlTransaction.Rollback();
                                        return null;
                                    }

                                    // Remote commit first, then local.
                                    sqlTransaction.Commit();
                                    transaction.Commit();
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Failures outside the SQLite block roll back the remote transaction and
                        // return null.
                        sqlTransaction.Rollback();
                        return null;
                    }
                }
            }

            // The remote identity, which SyncLocalClients uses to upload this client's sales rows.
            return insertedClientId;
        }


        #region Build Local Log
        /// <summary>
        /// Inserts one SNC_LogCatalogos row on the remote for the client and returns the Idx and
        /// Fecha_hora produced by that insert, with Tablename set to CLT_Clientes. Returns null if
        /// the insert or the read fails. The model is what GetLocalLogInsertQuery turns into the
        /// local log row.
        /// </summary>
        public LogRetrieveModel GetRemoteLog(long clientId)
        {
            using (SqlConnection sqlConnection = new SqlConnection(_remoteConn))
            {
                sqlConnection.Open();

                using (SqlTransaction sqlTransaction = sqlConnection.BeginTransaction())
                {
                    try
                    {
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = sqlConnection;
                        cmd.Transaction = sqlTransaction;

                        // The row names the CLT_Clientes catalog and this client key, with isAdd
                        // false.
                        SNC_LogCatalogos log = new SNC_LogCatalogos
                        {
                            Catalogo = "CLT_Clientes",
                            Pk_Catalogo = clientId,
                            isAdd = false
                        };

                        cmd.CommandText = GetLogCatalogInsertQuery(log);

                        // The OUTPUT clause makes the INSERT return the inserted Idx and
                        // Fecha_hora as a result set, so it is read with ExecuteReader; if no row
                        // is read, both keep their default values.
                        var dr = cmd.ExecuteReader();

                        if (dr == null) throw new Exception();

                        LogRetrieveModel slm = new LogRetrieveModel();

                        while (dr.Read())
                        {
                            slm.Idx = Convert.ToInt64(dr["Idx"]);
                            slm.Fecha_hora = Convert.ToDateTime(dr["Fecha_hora"]);
                        }
                        // The reader is closed before Commit because the connection cannot commit
                        // while a reader is still open on it.
                        dr.Close();

                        slm.Tablename = "CLT_Clientes";

                        sqlTransaction.Commit();
                        return slm;
                    }
                    catch (Exception)
                    {
                        sqlTransaction.Rollback();
                        return null;
                    }
                }
            }

        }

        /// <summary>
        /// Uploads the client's pending advance payments, then its pending notes, through
        /// VTSService, and returns both results merged with an empty log. clientId is expected to
        /// be the remote key, because the local rows are selected by their client column after
        /// SaveClient has repointed them.
        /// </summary>
        public logDTO SyncClientTransactions(long clientId)
        {

            logDTO logAdvance = _localRepo.GetEmptyLog();

            // Advance payments count as pending when Synced = 0 or Resync = 1.
            List<Local_VTS_Anticipos> localAdvPayments = _localRepo.GetData<Local_VTS_Anticipos>(ExtensionMethods.fmt(Point.SLCW, "VTS_Anticipos", "(Synced = 0 or Resync = 1) and FK_cliente = " + clientId, "")).ToList();

            logDTO vtsAdvPayLog = _vtsService.UploadAvancePayments(localAdvPayments);

            logAdvance = _localRepo.MergeLogs(new List<logDTO> { vtsAdvPayLog, logAdvance });

            // Notes are sent only when Synced = 0 and Abierta = 0.
            List<Local_VTS_Notas> vtsNotes = _localRepo.GetData<Local_VTS_Notas>(ExtensionMethods.fmt(Point.SLCW, "VTS_Notas", "Synced = 0 and Abierta = 0 and FK_Cliente = " + clientId, "")).ToList();


            logDTO vtsNotesLog = _vtsService.UploadNotes(vtsNotes);

            logAdvance = _localRepo.MergeLogs(new List<logDTO> { vtsNotesLog, logAdvance });

            return logAdvance;
        }


        #region Update queries
        /// <summary>
        /// Inserts by column position without a column list, so the value order has to match the
        /// table's column order. GETDATE() stamps the remote server time, literal null fills two
        /// positions, isAdd is formatted as 'False' or 'True', and the last value is always 0.
        /// </summary>
        private string GetLogCatalogInsertQuery(SNC_LogCatalogos l)
        {
            return string.Format("INSERT INTO SNC_LogCatalogos OUTPUT inserted.Idx, inserted.Fecha_hora VALUES ('{0}','{1}',{2},GETDATE(),'{3}',{4},'{5}','{6}');", l.Catalogo, l.Pk_Catalogo, "null", l.isAdd, "null", _boxId, 0);
        }

        /// <summary>
        /// Returns seven repointing statements keyed by their text. Each key is a template whose
        /// {0} later receives the new client key, with the old key already concatenated in. The
        /// value records whether HasData found rows for the old key, and callers use it to decide
        /// whether zero affected rows is an error. With old key -7, the VTS_Notas entry is UPDATE
        /// VTS_Notas SET FK_Cliente = {0} WHERE FK_Cliente = -7, paired with true if any local note
        /// carries -7.
        /// </summary>
        private IDictionary<string, bool> GetLocalClientUpdateQueries(long localClientId)
        {
            return new Dictionary<string, bool>
            {
                { "UPDATE CLT_Clientes_RFC SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId, HasData("CLT_Clientes_RFC", "FK_Cliente", localClientId) },
                { "UPDATE CLT_Clientes_RFCs_direcciones SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId, HasData("CLT_Clientes_RFCs_direcciones", "FK_Cliente", localClientId) },
                { "UPDATE CTL_Clientes_DireccionEntrega SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId, HasData("CTL_Clientes_DireccionEntrega", "FK_Cliente", localClientId) },

                { "UPDATE VTS_Anticipos SET FK_cliente = {0} WHERE FK_cliente = " + localClientId, HasData("VTS_Anticipos", "FK_cliente", localClientId) },
                { "UPDATE VTS_Cotizaciones SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId + "" , HasData("VTS_Cotizaciones", "FK_Cliente", localClientId) },
                { "UPDATE VTS_Notas SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId,  HasData("VTS_Notas", "FK_Cliente", localClientId) },
                { "UPDATE VTS_Notas_pagos SET FK_Cliente = {0} WHERE FK_Cliente = " + localClientId, HasData("VTS_Notas_pagos", "FK_Cliente", localClientId) }

            };
        }

        /// <summary>
        /// Returns the local rows of tablename whose propname column equals id, as a DataTable.
        /// </summary>
        private DataTable GetClientTransactionsData(string tablename, string propname, long id)
        {
            return _localRepo.GetData(ExtensionMethods.fmt(Point.SLCW, tablename, propname + " = " + id, ""));
        }

        /// <summary>
        /// True when at least one local row of tablename has propname = id; no VTS_Anticipos rows
        /// for -7 gives false.
        /// </summary>
        private bool HasData(string tablename, string propname, long id)
        {
            bool hasData = _localRepo.GetData(ExtensionMethods.fmt(Point.SLCW, tablename, propname + " = " + id, "")).Rows.Count != 0;
            return hasData;
        }
        #endregion
        #endregion

        #region One client object -> another object
        /// <summary>
        /// Copies a remote client field by field into the local shape, keeping the remote key and
        /// setting Resync false, so the pulled row is not pushed back.
        /// </summary>
        private Local_CLT_Clientes GetLocalClientObj(CLT_Clientes cl)
        {
            return new Local_CLT_Clientes
            {
                PK_CLIENTE = cl.PK_CLIENTE,
                Membresia = cl.Membresia,
                Nombre = cl.Nombre,
                Apellidos = cl.Apellidos,
                FK_Sexo = cl.FK_Sexo,
                Fecha_nacimiento = cl.Fecha_nacimiento,
                FK_tipo_membresia = cl.FK_tipo_membresia,
                Cliente_credito = cl.Cliente_credito,
                limite_credito = cl.limite_credito,
                dias_credito = cl.dias_credito,
                Saldo = cl.Saldo,
                Puntos = cl.Puntos,
                Fecha_registro = cl.Fecha_registro,
                Fecha_ult_visita = cl.Fecha_ult_visita,
                Activo = cl.Activo,
                Email = cl.Email,
                Telefono1 = cl.Telefono1,
                Telefono2 = cl.Telefono2,
                Direccion1 = cl.Direccion1,
                Direccion2 = cl.Direccion2,
                cp = cl.cp,
                FK_Ciudad = cl.FK_Ciudad,
                Facebook_id = cl.Facebook_id,
                Twitter = cl.Twitter,
                registrado = cl.registrado,
                req_actualizar = cl.req_actualizar,
                observaciones = cl.observaciones,
                FK_Estado = cl.FK_Estado,
                FK_Pais = cl.FK_Pais,
                ret_iva = cl.ret_iva,
                FK_tipo_pago_pred = cl.FK_tipo_pago_pred,
                Resync = false,
                Credito_actual = cl.Credito_actual
            };
        }

        /// <summary>
        /// Builds a remote RFC from a local one: LPK_RFC and LFK_Cliente receive the local keys,
        /// and FK_Sucursal is stamped with this branch.
        /// </summary>
        private CLT_Clientes_RFC GetClientRFCObj(Local_CLT_Clientes_RFC cl)
        {
            return new CLT_Clientes_RFC
            {
                FK_Cliente = cl.FK_Cliente, //will be updated to remote client id
                LPK_RFC = cl.PK_RFC,
                LFK_Cliente = cl.FK_Cliente,
                Razon_social = cl.Razon_social,
                RFC = cl.RFC,
                FK_Sucursal = _branchOfficeId,
                FK_Tipo_Pago = cl.FK_Tipo_Pago,
                email = cl.email,
                ret_iva = cl.ret_iva,
                activo = cl.ret_iva,
                Cantidad_retiene = cl.Cantidad_retiene,
                Num_cuenta = cl.Num_cuenta,
                FK_Uso_cfdi = cl.FK_Uso_cfdi
            };
        }

        /// <summary>
        /// Copies a remote RFC into the local shape, keys unchanged.
        /// </summary>
        private Local_CLT_Clientes_RFC GetLocalClientRFCObj(CLT_Clientes_RFC cl)
        {
            return new Local_CLT_Clientes_RFC
            {
                PK_RFC = cl.PK_RFC,
                FK_Cliente = cl.FK_Cliente,
                Razon_social = cl.Razon_social,
                RFC = cl.RFC,
                FK_Tipo_Pago = cl.FK_Tipo_Pago,
                email = cl.email,
                ret_iva = cl.ret_iva,
                activo = cl.activo,
                Cantidad_retiene = cl.Cantidad_retiene,
                Num_cuenta = cl.Num_cuenta,
                FK_Uso_cfdi = cl.FK_Uso_cfdi
            };
        }


        /// <summary>
        /// Builds a remote RFC address from a local one. The plain and L-prefixed key fields both
        /// get the local keys, and FK_Sucursal gets this branch; GetClientRFCAddressInsertQuery
        /// later supplies the remote client and RFC keys from its arguments.
        /// </summary>
        private CLT_Clientes_RFCs_direcciones GetClientRFCAddressObj(Local_CLT_Clientes_RFCs_direcciones cl)
        {
            return new CLT_Clientes_RFCs_direcciones
            {
                PK_Direccion = cl.PK_Direccion,
                FK_Cliente = cl.FK_Cliente,
                FK_RFC = cl.FK_RFC,
                LPK_Direccion = cl.PK_Direccion,
                LFK_Cliente = cl.FK_Cliente,
                LFK_RFC = cl.FK_RFC,
                Direccion = cl.Direccion,
                Municipio = cl.Municipio,
                Estado = cl.Estado,
                Pais = cl.Pais,
                CP = cl.CP,
                email = cl.email,
                FK_Sucursal = _branchOfficeId,
                Delegacion = cl.Delegacion,
                Telefono = cl.Telefono,
                Activo = cl.Activo
            };
        }

        /// <summary>
        /// Copies a remote RFC address into the local shape, keys unchanged.
        /// </summary>
        private Local_CLT_Clientes_RFCs_direcciones GetLocalClientRFCAddressObj(CLT_Clientes_RFCs_direcciones cl)
        {
            return new Local_CLT_Clientes_RFCs_direcciones
            {
                PK_Direccion = cl.PK_Direccion,
                FK_Cliente = cl.FK_Cliente,
                FK_RFC = cl.FK_RFC,
                Direccion = cl.Direccion,
                Municipio = cl.Municipio,
                Estado = cl.Estado,
                Pais = cl.Pais,
                CP = cl.CP,
                email = cl.email,
                Delegacion = cl.Delegacion,
                Telefono = cl.Telefono,
                Activo = cl.Activo
            };
        }

        /// <summary>
        /// Copies a remote delivery address into the local shape, keys unchanged.
        /// </summary>
        private Local_CTL_Clientes_DireccionEntrega GetLocalClientDeliverAddressObj(CTL_Clientes_DireccionEntrega cd)
        {
            return new Local_CTL_Clientes_DireccionEntrega
            {
                PK_Direccion_Entrega = cd.PK_Direccion_Entrega,
                Calle = cd.Calle,
                Colonia = cd.Colonia,
                Entre_Calles = cd.Entre_Calles,
                FK_Cliente = cd.FK_Cliente,
                No_Exterior = cd.No_Exterior,
                No_Interior = cd.No_Interior,
                Observaciones = cd.Observaciones
            };
        }

        /// <summary>
        /// Copies a local delivery address into the remote type; ClientCollisionHandler uses it
        /// before a remote UPDATE.
        /// </summary>
        private CTL_Clientes_DireccionEntrega GetClientDeliverAddressObj(Local_CTL_Clientes_DireccionEntrega cd)
        {
            return new CTL_Clientes_DireccionEntrega
            {
                PK_Direccion_Entrega = cd.PK_Direccion_Entrega,
                Calle = cd.Calle,
                Colonia = cd.Colonia,
                Entre_Calles = cd.Entre_Calles,
                FK_Cliente = cd.FK_Cliente,
                No_Exterior = cd.No_Exterior,
                No_Interior = cd.No_Interior,
                Observaciones = cd.Observaciones
            };
        }
        #endregion

        #region Insert queries
        /// <summary>
        /// Remote insert. The client key comes from the clientId argument, not the object, and the
        /// trailing SELECT SCOPE_IDENTITY() returns the new key to ExecuteScalar.
        /// </summary>
        private string GetClientDeliverAddressInsertQuery(Local_CTL_Clientes_DireccionEntrega c, long clientId)
        {
            return string.Format("INSERT INTO [dbo].[CTL_Clientes_DireccionEntrega]([FK_Cliente],[Calle],[Colonia],[No_Exterior],[No_Interior],[Entre_Calles],[Observaciones])VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}'); SELECT SCOPE_IDENTITY();", clientId, ExtensionMethods.ScapeSingleQuote(c.Calle), ExtensionMethods.ScapeSingleQuote(c.Colonia), ExtensionMethods.ScapeSingleQuote(c.No_Exterior), ExtensionMethods.ScapeSingleQuote(c.No_Interior), ExtensionMethods.ScapeSingleQuote(c.Entre_Calles), ExtensionMethods.ScapeSingleQuote(c.Observaciones));
        }

        /// <summary>
        /// Remote update by PK_Direccion_Entrega that also resets FK_Cliente from the object.
        /// </summary>
        private string GetClientDeliverAddressUpdateQuery(CTL_Clientes_DireccionEntrega c)
        {
            return string.Format("UPDATE [dbo].[CTL_Clientes_DireccionEntrega]" +
           "SET [FK_Cliente] = '{0}'" +
              "   ,[Calle] = '{1}'" +
              "   ,[Colonia] = '{2}'" +
              "   ,[No_Exterior] = '{3}'" +
              "   ,[No_Interior] = '{4}'" +
              "   ,[Entre_Calles] = '{5}'" +
              "   ,[Observaciones] = '{6}'" +
           "WHERE PK_Direccion_Entrega = " + c.PK_Direccion_Entrega + ";", c.FK_Cliente, ExtensionMethods.ScapeSingleQuote(c.Calle), ExtensionMethods.ScapeSingleQuote(c.Colonia), ExtensionMethods.ScapeSingleQuote(c.No_Exterior), ExtensionMethods.ScapeSingleQuote(c.No_Interior), ExtensionMethods.ScapeSingleQuote(c.Entre_Calles), ExtensionMethods.ScapeSingleQuote(c.Observaciones));
        }

        /// <summary>
        /// Local insert that keeps the remote PK_Direccion_Entrega, so later syncs find the row by
        /// the same key.
        /// </summary>
        private string GetLocalClientDeliverAddressInsertQuery(Local_CTL_Clientes_DireccionEntrega c)
        {
            return string.Format("INSERT INTO CTL_Clientes_DireccionEntrega (PK_Direccion_Entrega,FK_Cliente,Calle,Colonia,No_Exterior,No_Interior,Entre_Calles,Observaciones)VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}');", c.PK_Direccion_Entrega, c.FK_Cliente, ExtensionMethods.ScapeSingleQuote(c.Calle), ExtensionMethods.ScapeSingleQuote(c.Colonia), ExtensionMethods.ScapeSingleQuote(c.No_Exterior), ExtensionMethods.ScapeSingleQuote(c.No_Interior), ExtensionMethods.ScapeSingleQuote(c.Entre_Calles), ExtensionMethods.ScapeSingleQuote(c.Observaciones));
        }

        /// <summary>
        /// Local update by key, used when the remote address already exists in SQLite.
        /// </summary>
        private string GetLocalClientDeliverAddressUpdateQuery(Local_CTL_Clientes_DireccionEntrega c)
        {
            return string.Format("UPDATE CTL_Clientes_DireccionEntrega SET FK_Cliente = '{0}',    Calle = '{1}',    Colonia = '{2}',    No_Exterior = '{3}',    No_Interior = '{4}',    Entre_Calles = '{5}',    Observaciones = '{6}' WHERE PK_Direccion_Entrega = " + c.PK_Direccion_Entrega + ";", c.FK_Cliente, ExtensionMethods.ScapeSingleQuote(c.Calle), ExtensionMethods.ScapeSingleQuote(c.Colonia), ExtensionMethods.ScapeSingleQuote(c.No_Exterior), ExtensionMethods.ScapeSingleQuote(c.No_Interior), ExtensionMethods.ScapeSingleQuote(c.Entre_Calles), ExtensionMethods.ScapeSingleQuote(c.Observaciones));
        }

        /// <summary>
        /// Remote insert whose FK_Cliente and FK_RFC come from the arguments, e.g. 1203 and 140,
        /// while LPK_Direccion, LFK_Cliente and LFK_RFC keep the local values, such as -5, -7 and
        /// -2. Activo is formatted as boolean text.
        /// </summary>
        private string GetClientRFCAddressInsertQuery(CLT_Clientes_RFCs_direcciones c, long clientId, long clientRFCId)
        {
            return string.Format("INSERT INTO CLT_Clientes_RFCs_direcciones (FK_Cliente,FK_RFC,LPK_Direccion,LFK_Cliente,LFK_RFC,Direccion,Municipio,Estado,Pais,CP,email,FK_Sucursal,Delegacion,Telefono,Activo) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}'); SELECT SCOPE_IDENTITY();", clientId, clientRFCId, c.PK_Direccion, c.FK_Cliente, c.FK_RFC, ExtensionMethods.ScapeSingleQuote(c.Direccion), ExtensionMethods.ScapeSingleQuote(c.Municipio), ExtensionMethods.ScapeSingleQuote(c.Estado), ExtensionMethods.ScapeSingleQuote(c.Pais), ExtensionMethods.ScapeSingleQuote(c.CP), ExtensionMethods.ScapeSingleQuote(c.email), _branchOfficeId, ExtensionMethods.ScapeSingleQuote(c.Delegacion), ExtensionMethods.ScapeSingleQuote(c.Telefono), c.Activo);
        }

        /// <summary>
        /// Remote update by PK_Direccion that touches only the descriptive columns; keys and
        /// FK_Sucursal stay as they are.
        /// </summary>
        private string GetClientRFCAddressUpdateQuery(CLT_Clientes_RFCs_direcciones c)
        {
            return string.Format("UPDATE CLT_Clientes_RFCs_direcciones SET Direccion = '{0}',Municipio = '{1}',Estado = '{2}',Pais = '{3}',CP = '{4}',email = '{5}',Delegacion = '{6}',Telefono = '{7}',Activo = '{8}' WHERE PK_Direccion = " + c.PK_Direccion, ExtensionMethods.ScapeSingleQuote(c.Direccion), ExtensionMethods.ScapeSingleQuote(c.Municipio), ExtensionMethods.ScapeSingleQuote(c.Estado), ExtensionMethods.ScapeSingleQuote(c.Pais), ExtensionMethods.ScapeSingleQuote(c.CP), ExtensionMethods.ScapeSingleQuote(c.email), ExtensionMethods.ScapeSingleQuote(c.Delegacion), ExtensionMethods.ScapeSingleQuote(c.Telefono), c.Activo);
        }

        /// <summary>
        /// Local insert with the remote keys; Activo becomes 1 or 0 for SQLite.
        /// </summary>
        public string GetLocalClientRFCAddressInsertQuery(Local_CLT_Clientes_RFCs_direcciones c)
        {
            return string.Format("INSERT INTO CLT_Clientes_RFCs_direcciones (PK_Direccion,FK_Cliente,FK_RFC,Direccion,Municipio,Estado,Pais,CP,email,Delegacion,Telefono,Activo) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}');", c.PK_Direccion, c.FK_Cliente, c.FK_RFC, ExtensionMethods.ScapeSingleQuote(c.Direccion), ExtensionMethods.ScapeSingleQuote(c.Municipio), ExtensionMethods.ScapeSingleQuote(c.Estado), ExtensionMethods.ScapeSingleQuote(c.Pais), ExtensionMethods.ScapeSingleQuote(c.CP), ExtensionMethods.ScapeSingleQuote(c.email), ExtensionMethods.ScapeSingleQuote(c.Delegacion), ExtensionMethods.ScapeSingleQuote(c.Telefono), c.Activo ? 1 : 0);
        }

        /// <summary>
        /// Local update by PK_Direccion that also refreshes FK_Cliente and FK_RFC from the remote
        /// row.
        /// </summary>
        private string GetLocalClientRFCAddressUpdateQuery(Local_CLT_Clientes_RFCs_direcciones cl)
        {
            return string.Format("UPDATE CLT_Clientes_RFCs_direcciones SET FK_Cliente = '{0}',FK_RFC = '{1}',Direccion = '{2}',Municipio = '{3}',Estado = '{4}',Pais = '{5}',CP = '{6}',email = '{7}',Delegacion = '{8}',Telefono = '{9}',Activo = '{10}' WHERE PK_Direccion = " + cl.PK_Direccion + ";", cl.FK_Cliente, cl.FK_RFC, ExtensionMethods.ScapeSingleQuote(cl.Direccion), ExtensionMethods.ScapeSingleQuote(cl.Municipio), ExtensionMethods.ScapeSingleQuote(cl.Estado), ExtensionMethods.ScapeSingleQuote(cl.Pais), ExtensionMethods.ScapeSingleQuote(cl.CP), ExtensionMethods.ScapeSingleQuote(cl.email), ExtensionMethods.ScapeSingleQuote(cl.Delegacion), ExtensionMethods.ScapeSingleQuote(cl.Telefono), cl.Activo ? 1 : 0);
        }

        /// <summary>
        /// Remote RFC insert under clientId. Nullable Cantidad_retiene and FK_Uso_cfdi are written
        /// as quoted invariant-culture text or bare null, so 16.5 becomes '16.5' even where the
        /// machine culture uses a decimal comma.
        /// </summary>
        public string GetClientRFCInsertQuery(Local_CLT_Clientes_RFC c, long clientId)
        {
            return string.Format("INSERT INTO CLT_Clientes_RFC (FK_Cliente,LPK_RFC,LFK_Cliente,Razon_social,RFC,FK_Sucursal,FK_Tipo_Pago,email,Num_cuenta,ret_iva,Cantidad_retiene,activo,FK_Uso_cfdi) " +
            "VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',{10},'{11}',{12}); SELECT SCOPE_IDENTITY();",
            clientId, c.PK_RFC, c.FK_Cliente, ExtensionMethods.ScapeSingleQuote(c.Razon_social), ExtensionMethods.ScapeSingleQuote(c.RFC), _branchOfficeId, c.FK_Tipo_Pago, ExtensionMethods.ScapeSingleQuote(c.email), ExtensionMethods.ScapeSingleQuote(c.Num_cuenta), c.ret_iva, c.Cantidad_retiene.HasValue ? "'" + c.Cantidad_retiene.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", c.activo, c.FK_Uso_cfdi.HasValue ? "'" + c.FK_Uso_cfdi.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }

        /// <summary>
        /// Remote update by PK_RFC of the descriptive columns only; booleans go in as 'True' or
        /// 'False' text.
        /// </summary>
        public string GetClientRFCUpdateQuery(Local_CLT_Clientes_RFC c)
        {
            return string.Format("UPDATE CLT_Clientes_RFC SET Razon_social = '{0}',RFC = '{1}',FK_Tipo_Pago = '{2}',email = '{3}',Num_cuenta = '{4}',ret_iva = '{5}',Cantidad_retiene = {6},activo = '{7}',FK_Uso_cfdi = {8} WHERE PK_RFC = " + c.PK_RFC,
            ExtensionMethods.ScapeSingleQuote(c.Razon_social), ExtensionMethods.ScapeSingleQuote(c.RFC), c.FK_Tipo_Pago, ExtensionMethods.ScapeSingleQuote(c.email), ExtensionMethods.ScapeSingleQuote(c.Num_cuenta), c.ret_iva, c.Cantidad_retiene.HasValue ? "'" + c.Cantidad_retiene.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", c.activo, c.FK_Uso_cfdi.HasValue ? "'" + c.FK_Uso_cfdi.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }

        /// <summary>
        /// Local insert keeping the remote PK_RFC; booleans become 1 or 0.
        /// </summary>
        private string GetLocalClientRFCInsertQuery(Local_CLT_Clientes_RFC c)
        {
            return string.Format("INSERT INTO CLT_Clientes_RFC (PK_RFC,FK_Cliente,Razon_social,RFC,FK_Tipo_Pago,email,ret_iva,activo,Num_cuenta,Cantidad_retiene,FK_Uso_cfdi) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}',{9},{10});",
            c.PK_RFC, c.FK_Cliente, ExtensionMethods.ScapeSingleQuote(c.Razon_social), ExtensionMethods.ScapeSingleQuote(c.RFC), c.FK_Tipo_Pago, ExtensionMethods.ScapeSingleQuote(c.email), c.ret_iva ? 1 : 0, c.activo ? 1 : 0, ExtensionMethods.ScapeSingleQuote(c.Num_cuenta), c.Cantidad_retiene.HasValue ? "'" + c.Cantidad_retiene.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", c.FK_Uso_cfdi.HasValue ? "'" + c.FK_Uso_cfdi.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }

        /// <summary>
        /// Local update by PK_RFC that also sets FK_Cliente from the remote row.
        /// </summary>
        private string GetLocalClientRFCUpdateQuery(Local_CLT_Clientes_RFC cltr)
        {
            return string.Format("UPDATE CLT_Clientes_RFC SET FK_Cliente = '{0}',Razon_social = '{1}',RFC = '{2}',FK_Tipo_Pago = '{3}',email = '{4}',ret_iva = '{5}',activo = '{6}', Num_cuenta = '{7}', Cantidad_retiene = {8}, FK_Uso_cfdi = {9} WHERE PK_RFC = " + cltr.PK_RFC + ";", cltr.FK_Cliente, ExtensionMethods.ScapeSingleQuote(cltr.Razon_social), ExtensionMethods.ScapeSingleQuote(cltr.RFC), cltr.FK_Tipo_Pago, ExtensionMethods.ScapeSingleQuote(cltr.email), cltr.ret_iva ? 1 : 0, cltr.activo ? 1 : 0, ExtensionMethods.ScapeSingleQuote(cltr.Num_cuenta), cltr.Cantidad_retiene.HasValue ? "'" + cltr.Cantidad_retiene.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", cltr.FK_Uso_cfdi.HasValue ? "'" + cltr.FK_Uso_cfdi.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }

        /// <summary>
        /// Local client insert that carries the remote PK_CLIENTE. Resync is written as 0 whatever
        /// the object holds, and dates use yyyy-MM-dd HH:mm:ss. The two nullable slots, {5} and
        /// {30}, are unquoted so they can hold null.
        /// </summary>
        public string GetLocalClientInsertQuery(Local_CLT_Clientes c)
        {
            return string.Format("INSERT INTO CLT_Clientes (PK_CLIENTE,Membresia,Nombre,Apellidos,FK_Sexo,Fecha_nacimiento,FK_tipo_membresia,Cliente_credito,limite_credito,dias_credito,Saldo,Puntos,Fecha_registro,Fecha_ult_visita,Activo,Email,Telefono1,Telefono2,Direccion1,Direccion2,cp,FK_Ciudad,Facebook_id,Twitter,registrado,req_actualizar,observaciones,FK_Estado,FK_Pais,ret_iva,FK_tipo_pago_pred,Resync,Credito_actual) VALUES ('{0}','{1}','{2}','{3}','{4}',{5},'{6}','{7}','{8}','{9}','{10}','{11}','{12}','{13}','{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}','{28}','{29}',{30},'{31}','{32}')",
                    c.PK_CLIENTE,
                    ExtensionMethods.ScapeSingleQuote(c.Membresia),
                    ExtensionMethods.ScapeSingleQuote(c.Nombre),
                    ExtensionMethods.ScapeSingleQuote(c.Apellidos),
                    c.FK_Sexo,
                    c.Fecha_nacimiento == null ? "null" : "'" + ((DateTime)c.Fecha_nacimiento).ToString("yyyy-MM-dd HH:mm:ss") + "'",
                    c.FK_tipo_membresia,
                    c.Cliente_credito == true ? 1 : 0,
                    c.limite_credito.ToString(CultureInfo.InvariantCulture),
                    c.dias_credito,
                    c.Saldo.ToString(CultureInfo.InvariantCulture),
                    c.Puntos.ToString(CultureInfo.InvariantCulture),
                    c.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"),
                    c.Fecha_ult_visita.ToString("yyyy-MM-dd HH:mm:ss"),
                    c.Activo == true ? 1 : 0,
                    ExtensionMethods.ScapeSingleQuote(c.Email),
                    ExtensionMethods.ScapeSingleQuote(c.Telefono1),
                    ExtensionMethods.ScapeSingleQuote(c.Telefono2),
                    ExtensionMethods.ScapeSingleQuote(c.Direccion1),
                    ExtensionMethods.ScapeSingleQuote(c.Direccion2),
                    ExtensionMethods.ScapeSingleQuote(c.cp),
                    c.FK_Ciudad,
                    ExtensionMethods.ScapeSingleQuote(c.Facebook_id),
                    ExtensionMethods.ScapeSingleQuote(c.Twitter),
                    c.registrado == true ? 1 : 0,
                    c.req_actualizar == true ? 1 : 0,
                    ExtensionMethods.ScapeSingleQuote(c.observaciones),
                    c.FK_Estado,
                    c.FK_Pais,
                    c.ret_iva == true ? 1 : 0,
                    c.FK_tipo_pago_pred.HasValue ? "'" + c.FK_tipo_pago_pred.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null",
                    0,
                    c.Credito_actual.ToString(CultureInfo.InvariantCulture)
);
        }

        /// <summary>
        /// Remote client insert: LPK_Cliente receives the local key, FK_Sucursal this branch, and
        /// FK_clasificacion_cliente and FK_etapa are null. Saldo, Puntos and Credito_actual are not
        /// sent, and SELECT SCOPE_IDENTITY() returns the new key.
        /// </summary>
        public string GetClientInsertQuery(Local_CLT_Clientes c)
        {
            return string.Format("INSERT INTO CLT_Clientes (LPK_Cliente,Membresia,Nombre,Apellidos,FK_Sexo,Fecha_nacimiento,FK_tipo_membresia,FK_clasificacion_cliente,Cliente_credito,limite_credito,dias_credito,Fecha_registro,Fecha_ult_visita,FK_etapa,Activo,Email,Telefono1,Telefono2,Direccion1,Direccion2,cp,FK_Ciudad,FK_Sucursal,Facebook_id,Twitter,registrado,req_actualizar,observaciones,FK_Estado,FK_Pais,ret_iva,FK_tipo_pago_pred) VALUES (" +
                    "'{0}','{1}','{2}','{3}','{4}',{5},'{6}',{7},'{8}','{9}','{10}','{11}','{12}',{13},'{14}','{15}','{16}','{17}','{18}','{19}','{20}','{21}','{22}','{23}','{24}','{25}','{26}','{27}','{28}','{29}','{30}',{31}); SELECT SCOPE_IDENTITY();",
            c.PK_CLIENTE,
            ExtensionMethods.ScapeSingleQuote(c.Membresia),
            ExtensionMethods.ScapeSingleQuote(c.Nombre),
            ExtensionMethods.ScapeSingleQuote(c.Apellidos),
            c.FK_Sexo,
            c.Fecha_nacimiento == null ? "null" : "'" + ((DateTime)c.Fecha_nacimiento).ToString("yyyy-MM-dd HH:mm:ss") + "'",
            c.FK_tipo_membresia,
            "null",
            c.Cliente_credito,
            c.limite_credito.ToString(CultureInfo.InvariantCulture),
            c.dias_credito,
            c.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"),
            c.Fecha_ult_visita.ToString("yyyy-MM-dd HH:mm:ss"),
            "null",
            c.Activo,
            ExtensionMethods.ScapeSingleQuote(c.Email),
            ExtensionMethods.ScapeSingleQuote(c.Telefono1),
            ExtensionMethods.ScapeSingleQuote(c.Telefono2),
            ExtensionMethods.ScapeSingleQuote(c.Direccion1),
            ExtensionMethods.ScapeSingleQuote(c.Direccion2),
            ExtensionMethods.ScapeSingleQuote(c.cp),
            c.FK_Ciudad,
            _branchOfficeId,
            ExtensionMethods.ScapeSingleQuote(c.Facebook_id),
            ExtensionMethods.ScapeSingleQuote(c.Twitter),
            c.registrado,
            c.req_actualizar,
            ExtensionMethods.ScapeSingleQuote(c.observaciones),
            c.FK_Estado,
            c.FK_Pais,
            c.ret_iva,
            c.FK_tipo_pago_pred.HasValue ? "'" + c.FK_tipo_pago_pred.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }
        #endregion

        #region Update queries (Mind the commas since in a single update some field could be null)
        /// <summary>
        /// Remote update matched by PK_CLIENTE. It leaves Saldo, Puntos and Credito_actual
        /// untouched, and writes Fecha_nacimiento and FK_tipo_pago_pred unquoted so a null stays
        /// null.
        /// </summary>
        private string GetRemoteClientUpdateQuery(Local_CLT_Clientes cl)
        {
            return string.Format("UPDATE CLT_Clientes SET Membresia = '{0}',Nombre = '{1}',Apellidos = '{2}',FK_Sexo = '{3}',Fecha_nacimiento = {4},FK_tipo_membresia = '{5}',Cliente_credito = '{6}',limite_credito = '{7}',dias_credito = '{8}',Fecha_registro = '{9}',Fecha_ult_visita = '{10}',Activo = '{11}',Email = '{12}',Telefono1 = '{13}',Telefono2 = '{14}',Direccion1 = '{15}',Direccion2 = '{16}',cp = '{17}',FK_Ciudad = '{18}',Facebook_id = '{19}',Twitter = '{20}',registrado = '{21}',req_actualizar = '{22}',observaciones = '{23}',FK_Estado = '{24}',FK_Pais = '{25}',ret_iva = '{26}',FK_tipo_pago_pred = {27} WHERE PK_CLIENTE = " + cl.PK_CLIENTE, ExtensionMethods.ScapeSingleQuote(cl.Membresia), ExtensionMethods.ScapeSingleQuote(cl.Nombre), ExtensionMethods.ScapeSingleQuote(cl.Apellidos), cl.FK_Sexo, cl.Fecha_nacimiento == null ? "null" : "'" + ((DateTime)cl.Fecha_nacimiento).ToString("yyyy-MM-dd HH:mm:ss") + "'", cl.FK_tipo_membresia, cl.Cliente_credito, cl.limite_credito.ToString(CultureInfo.InvariantCulture), cl.dias_credito, cl.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"), cl.Fecha_ult_visita.ToString("yyyy-MM-dd HH:mm:ss"), cl.Activo, ExtensionMethods.ScapeSingleQuote(cl.Email), ExtensionMethods.ScapeSingleQuote(cl.Telefono1), ExtensionMethods.ScapeSingleQuote(cl.Telefono2), ExtensionMethods.ScapeSingleQuote(cl.Direccion1), ExtensionMethods.ScapeSingleQuote(cl.Direccion2), ExtensionMethods.ScapeSingleQuote(cl.cp), cl.FK_Ciudad, ExtensionMethods.ScapeSingleQuote(cl.Facebook_id), ExtensionMethods.ScapeSingleQuote(cl.Twitter), cl.registrado, cl.req_actualizar, ExtensionMethods.ScapeSingleQuote(cl.observaciones), cl.FK_Estado, cl.FK_Pais, cl.ret_iva, cl.FK_tipo_pago_pred.HasValue ? "'" + cl.FK_tipo_pago_pred.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null");
        }

        /// <summary>
        /// Local update that rewrites every column, the key included, from the remote client while
        /// matching the old local key, and sets Resync to 0; merging local -3 with remote 57 gives
        /// SET PK_CLIENTE = '57' ... WHERE PK_CLIENTE = -3.
        /// </summary>
        private string GetLocalClientUpdateQuery(CLT_Clientes cl, long localClientId)
        {
            return string.Format("UPDATE CLT_Clientes SET PK_CLIENTE = '{0}',Membresia = '{1}',Nombre = '{2}',Apellidos = '{3}',FK_Sexo = '{4}',Fecha_nacimiento = {5},FK_tipo_membresia = '{6}',Cliente_credito = '{7}',limite_credito = '{8}',dias_credito = '{9}',Saldo = '{10}',Puntos = '{11}',Fecha_registro = '{12}',Fecha_ult_visita = '{13}',Activo = '{14}',Email = '{15}',Telefono1 = '{16}',Telefono2 = '{17}',Direccion1 = '{18}',Direccion2 = '{19}',cp = '{20}',FK_Ciudad = '{21}',Facebook_id = '{22}',Twitter = '{23}',registrado = '{24}',req_actualizar = '{25}',observaciones = '{26}',FK_Estado = '{27}',FK_Pais = '{28}',ret_iva = '{29}',FK_tipo_pago_pred = {30},Resync = '{31}',Credito_actual = '{32}' WHERE PK_CLIENTE = " + localClientId,
cl.PK_CLIENTE, ExtensionMethods.ScapeSingleQuote(cl.Membresia), ExtensionMethods.ScapeSingleQuote(cl.Nombre), ExtensionMethods.ScapeSingleQuote(cl.Apellidos), cl.FK_Sexo, cl.Fecha_nacimiento == null ? "null" : "'" + ((DateTime)cl.Fecha_nacimiento).ToString("yyyy-MM-dd HH:mm:ss") + "'",
cl.FK_tipo_membresia, cl.Cliente_credito ? 1 : 0, cl.limite_credito.ToString(CultureInfo.InvariantCulture), cl.dias_credito, cl.Saldo.ToString(CultureInfo.InvariantCulture), cl.Puntos.ToString(CultureInfo.InvariantCulture), cl.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"), cl.Fecha_ult_visita.ToString("yyyy-MM-dd HH:mm:ss"),
cl.Activo ? 1 : 0, ExtensionMethods.ScapeSingleQuote(cl.Email), ExtensionMethods.ScapeSingleQuote(cl.Telefono1), ExtensionMethods.ScapeSingleQuote(cl.Telefono2), ExtensionMethods.ScapeSingleQuote(cl.Direccion1), ExtensionMethods.ScapeSingleQuote(cl.Direccion2), ExtensionMethods.ScapeSingleQuote(cl.cp), cl.FK_Ciudad, ExtensionMethods.ScapeSingleQuote(cl.Facebook_id), ExtensionMethods.ScapeSingleQuote(cl.Twitter), cl.registrado ? 1 : 0,
cl.req_actualizar ? 1 : 0, ExtensionMethods.ScapeSingleQuote(cl.observaciones), cl.FK_Estado, cl.FK_Pais, cl.ret_iva ? 1 : 0, cl.FK_tipo_pago_pred.HasValue ? "'" + cl.FK_tipo_pago_pred.Value.ToString(CultureInfo.InvariantCulture) + "'" : "null", 0, cl.Credito_actual.ToString(CultureInfo.InvariantCulture));
        }

        #endregion
    }
}
