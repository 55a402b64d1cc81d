/*
 * Pulls catalog tables from the remote database into the local SQLite database for one branch
 * office and box, and pushes locally edited employees back up. SyncCTL is the entry point. It
 * first re-runs items that failed in earlier runs, then walks the local CTL, SYS and NAV table
 * names. Each table goes either to a dedicated routine or to a generic full-copy or changed-rows
 * copy, based on the table's last update index stored locally. The logs from each step are merged
 * into one SyncLog, which is written both to the local log table and to the remote box record. The
 * price and product routines write through their own SQLite transactions. This lets a failure roll
 * back only that unit of work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PointSyncFunctions.Models;
using System.Data;
using System.Data.SQLite;

using PointSyncFunctions.Business;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Poco;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Business.LocalBusiness.Services;
using System.Globalization;

namespace PointSyncFunctions.LocalBusiness
{
    /// <summary>
    /// Holds one branch and box context built from a CatalogInputModel. All repositories and helper
    /// services share the same local connection string and remote connection parameters.
    /// </summary>
    public class CTLService
    {

        /// <summary>
        /// Reads remote catalogs and log indexes. It also receives the box update record at the end
        /// of SyncCTL.
        /// </summary>
        protected RemoteRepository _remoteRepo;
        /// <summary>
        /// Reads and writes the local SQLite catalogs, the sync log and the last-update indexes.
        /// </summary>
        protected LocalRepository _localRepo;
        protected ConnectionParams _connparams;
        protected LocalRemoteService _localRemoteService;
        /// <summary>
        /// Receives this instance in its constructor, so re-sync work can call back into the sync
        /// methods here.
        /// </summary>
        protected ReSyncService _resyncService;
        /// <summary>
        /// Raw SQLite connection string, used directly by the methods that open their own
        /// transactions.
        /// </summary>
        protected string _localConn;
        protected string _boxId;
        /// <summary>
        /// Branch office id used to filter branch-specific rows such as taxes, employees, tables,
        /// promos and price lists.
        /// </summary>
        protected long _branchOfficeId;
        /// <summary>
        /// Numeric box type. Value 1 enables NAV_Pantallas sync, and the value is also the
        /// FK_Tipo_Navegacion filter for navigation screens.
        /// </summary>
        protected int _boxTypesEnum;
        /// <summary>
        /// Static, so every CTLService instance in the process serializes its SyncCTL runs on the
        /// same monitor.
        /// </summary>
        protected static readonly object _lockObject = new object();
        /// <summary>
        /// Optional allow-list of table names. When null, SyncCTL syncs all CTL and SYS tables but
        /// no NAV tables.
        /// </summary>
        protected string[] _tablesToSync;

        public CTLService(CatalogInputModel inputModel)
        {
            _connparams = inputModel.connparams;
            _boxId = inputModel.boxId;
            _localConn = inputModel.localConnection;
            _branchOfficeId = inputModel.branchOfficeId;
            _tablesToSync = inputModel.tablesToSync;
            _boxTypesEnum = (int)inputModel.boxType;
            // Constructs all collaborators eagerly from the same input. ReSyncService gets a
            // reference to this partly built instance, so it must not depend on fields assigned
            // after this point.
            _localRemoteService = new LocalRemoteService(inputModel.localConnection, inputModel.connparams);
            _remoteRepo = new RemoteRepository(inputModel.connparams);
            _resyncService = new ReSyncService(inputModel.branchOfficeId, inputModel.connparams, inputModel.localConnection, this);
            _localRepo = new LocalRepository(inputModel.localConnection, inputModel.connparams);
        }

        public SyncLog SyncCTL()
        {
            // The whole run, including log persistence, happens under the lock, so two runs never
            // interleave their local writes.
            lock (_lockObject)
            {
                List<string> tablenames;
                // With an allow-list, NAV tables become eligible too, filtered to the listed
                // names. Without one, only CTL and SYS tables are returned.
                if (_tablesToSync != null)
                    tablenames = _localRepo.GetLocalTableNames(
                        new TableType[] { TableType.CTL, TableType.SYS, TableType.NAV }, 
                        t => _tablesToSync.Contains(t));
                else
                    tablenames = _localRepo.GetLocalTableNames(new TableType[] { TableType.CTL, TableType.SYS});

                // Retries records that failed in previous runs before the normal pass, so the
                // incremental pass below can overwrite them with newer data.
                logDTO resyncCatalogsLog = ResyncCatalogs();
                logDTO returnedsyncCatalogsLog = new logDTO();
                // Maps each table name to its last synced remote index. A missing key means the
                // table was never synced and must be fully replaced.
                var localLastUpdates = _localRepo.GetLastUpdatedTablesInLocalDb();
                foreach (var tablename in tablenames)
                {
                    // Null when the table has no stored index, which selects full replacement in
                    // the cases that check RIdx.HasValue.
                    long? RIdx = localLastUpdates.ContainsKey(tablename) ? localLastUpdates.Where(x => x.Key == tablename).First().Value : (long?)null;

                    switch (tablename)
                    {
                        // Prices, wholesale prices and product taxes are skipped here because
                        // SyncPricesList and SyncProducts write those tables as part of their own
                        // transactions.
                        case "CTL_Precios":
                            continue;
                        case "CTL_Precios_mayoreo":
                            continue;
                        case "CTL_Productos_impuestos":
                            continue;
                        // Taxes ignore RIdx. SyncTaxes always rebuilds the whole local table from
                        // the branch's remote taxes.
                        case "CTL_Impuestos":
                            returnedsyncCatalogsLog.Concat(SyncTaxes());
                            continue;
                        case "CTL_Empleados":
                            returnedsyncCatalogsLog.Concat(SyncEmployees(RIdx));
                            continue;
                        case "CTL_Promos":
                            returnedsyncCatalogsLog.Concat(SyncPromos(RIdx));
                            continue;
                        case "CTL_Productos":
                            returnedsyncCatalogsLog.Concat(SyncProducts(RIdx));
                            continue;
                        case "CTL_Listas_Precios":
                            // The price list is driven by the CTL_Precios index rather than its
                            // own. It falls back to 0 when CTL_Precios has never been synced, so
                            // every priced product is treated as changed.
                            long localPricesListId = localLastUpdates.Any(x => x.Key.Equals("CTL_Precios")) ?
                                localLastUpdates.Where(x => x.Key.Equals("CTL_Precios")).First().Value : 0;
                            returnedsyncCatalogsLog.Concat(SyncPricesList(localPricesListId));
                            continue;
                        case "CTL_Precios_clientes_rel":
                            returnedsyncCatalogsLog.Concat(SyncClientPricesRel(RIdx));
                            continue;
                        case "CTL_Mesas":
                            returnedsyncCatalogsLog.Concat(SyncTables(RIdx));
                            continue;
                        case "NAV_Pantallas":
                            // Navigation screens are synced only for box type 1. Other box types
                            // skip the table entirely.
                            if (_boxTypesEnum == 1)
                                returnedsyncCatalogsLog.Concat(SyncNavigationScreens(RIdx));
                            continue;
                        default:
                            // Generic path for tables without a dedicated routine. Within this
                            // default branch, only CTL_Ticket can match
                            // IsRetrievingByBranchOfficeId, since CTL_Empleados and CTL_Mesas have
                            // their own cases.
                            if (!RIdx.HasValue) //REPLACE THE ENTIRE TABLE
                            {
                                // Example: for CTL_Ticket with branch 4 this builds "SELECT * FROM
                                // CTL_Ticket WHERE FK_Sucursal = 4". Other tables get no WHERE
                                // clause.
                                var query = string.Concat("SELECT * FROM ",tablename,
                                    IsRetrievingByBranchOfficeId(tablename) ? 
                                    " WHERE FK_Sucursal = " + _branchOfficeId : "");

                                DataTable dt = _remoteRepo.GetData(query);
                                // A null or empty remote result leaves the local table as it is
                                // and produces no log entry.
                                if (dt == null)
                                    continue;
                                if (dt.Rows.Count == 0)
                                    continue;
                                returnedsyncCatalogsLog.Concat(_localRepo.SaveOrUpdate(dt, tablename,true));
                                continue;
                            }
                            else //UPDATE ONLY THE RECORDS CHANGED IN REMOTE
                            {
                                // Gets the primary keys of remote rows logged after the local
                                // index. No ids means nothing changed, so the table is skipped.
                                List<long> remoteEntityIds = _remoteRepo.GetCatalogSyncIds(tablename, (long)RIdx);
                                if (!remoteEntityIds.Any())
                                    continue;
                                // Ids are joined into a comma list for an IN clause, for example
                                // [3,8,12] becomes "3,8,12".
                                var idsToInsert = string.Join(",", remoteEntityIds);
                                if (IsRetrievingByBranchOfficeId(tablename))//CTL_Ticket y CTL_Empleados tienen FK_Sucursal
                                {
                                    // The primary key column is looked up remotely, so the IN
                                    // filter works for any table without hard-coded key names.
                                    var pk = _remoteRepo.GetPrimaryKeyColumnName(tablename);
                                    DataTable dt = _remoteRepo.GetData(
                                    Point.SLCW.fmt(tablename, "FK_Sucursal = " + _branchOfficeId + " and "
                                        + pk + " in("
                                        + idsToInsert + ")"));
                                    returnedsyncCatalogsLog.Concat(_localRepo.SaveOrUpdate(dt, tablename, true));
                                }
                                else
                                    returnedsyncCatalogsLog.Concat(SaveInLocal(tablename, idsToInsert));
                                continue;
                            }
                    }
                }
                // Resync results and the pass results are merged into the single log that feeds
                // SyncLog.
                logDTO catalogsLog = _localRepo.MergeLogs(new List<logDTO>() { resyncCatalogsLog, returnedsyncCatalogsLog });
                // Advertencia is true whenever the merged error count is non-zero. Fecha_hora uses
                // local time.
                SyncLog retVal = new SyncLog()
                {
                    Afectados = catalogsLog.affected,
                    Errores = catalogsLog.errors,
                    PKS_Errores = catalogsLog.errorIds,
                    Detalle_Errores_Log = catalogsLog.exception,
                    Advertencia = Convert.ToInt32(catalogsLog.errors) == 0 ? false : true,
                    Fecha_hora = DateTime.Now,
                    Modulo = "CTL_Service"
                };
                // The summary is stored locally first and then sent as the remote box update, so
                // both sides record the same result.
                _localRepo.Save(_localRepo.GetSyncLogInsertQuery(retVal), true);
                _remoteRepo.Save(_remoteRepo.GetSNC_BoxUpdateInsertQuery(_boxId, retVal));
                return retVal;
            }//end lock
        }

        /// <summary>
        /// Returns an empty log when no previous modules are found. Any exception is appended to
        /// the log's exception text instead of propagating.
        /// </summary>
        public logDTO ResyncCatalogs()
        {
            logDTO logResync = _localRepo.GetEmptyLog();
            try
            {
                // Reads recent sync logs and groups their failed primary keys by module name.
                List<SyncLog> lastLogs = _resyncService.GetLastSyncLog();
                List<ModuleGroup> groupedModules = _resyncService.GetModulesGrouped(lastLogs);
                if (groupedModules.Count != 0)
                {
                    var rowLog = groupedModules.First(l => l.Name.Equals("CTL_Service"));
                    // Reduces the stored error-key string for the CTL_Service module to a
                    // table-to-ids dictionary, which ReSyncCTL then reprocesses.
                    Dictionary<string, string> newlog = _resyncService.FilterIds(rowLog.Pks);
                    logResync = groupedModules.Any(g => g.Name.Equals("CTL_Service")) ? _resyncService.ReSyncCTL(newlog) : _localRepo.GetEmptyLog();
                }
            }//end try
            catch (Exception ex)
            {
                logResync.exception += ex;
            }//end catch
            return logResync;
        }
        /// <summary>
        /// With no stored index, copies every screen of the default design for this box's
        /// navigation type. Otherwise it copies only screens logged as changed.
        /// </summary>
        public logDTO SyncNavigationScreens(long? RIdx)
        {
            if (!RIdx.HasValue)
            {
                // DISTINCT collapses duplicate screen rows produced by the join with NAV_Diseño.
                DataTable data = _remoteRepo.GetData(string.Format(
                    "SELECT DISTINCT p.* FROM NAV_Diseño d INNER JOIN NAV_Pantallas p ON d.PK_Diseño = p.FK_Diseño WHERE d.IsDefault=1 and d.FK_Tipo_Navegacion = {0};",
                    _boxTypesEnum));
                if (data.Rows.Count == 0)
                    return _localRepo.GetEmptyLog();
                return _localRepo.SaveOrUpdate(data, Tbl.NAV_Pantallas, true);
            }
            // Distinct drops repeated log entries for the same screen so each one is fetched once.
            var remoteEntityIds = _remoteRepo.GetCatalogSyncIds(Tbl.NAV_Pantallas, (long)RIdx).Distinct().ToList();
            if (!remoteEntityIds.Any())
                return _localRepo.GetEmptyLog();
            var catalogos = _remoteRepo.Search<NAV_Pantallas>(p => remoteEntityIds.Contains(p.PK_Pantalla));
            return _localRepo.SaveOrUpdate(catalogos.ToDataTable(), Tbl.NAV_Pantallas, true);
        }
        /// <summary>
        /// Chooses the price list for this branch: the branch's assigned list, or the default list
        /// if none is assigned. If the local list already matches, it syncs only changed product
        /// prices. If it differs, it swaps the whole local price data. RIdx is the CTL_Precios log
        /// index.
        /// </summary>
        public logDTO SyncPricesList(long RIdx)
        {
            logDTO returnedsyncCatalogsLog = new logDTO();
            long pricesListId;
            // A row in CTL_Lista_Precios_Sucursales assigns a specific list to this branch. Its
            // absence means the branch uses the default list.
            var selectedPriceList = _remoteRepo.Search<CTL_Lista_Precios_Sucursales>(l => l.FK_Sucursal == _branchOfficeId)
                    .FirstOrDefault();
            if (selectedPriceList == null)
            {
                var lst = _remoteRepo.Search<CTL_Listas_precios>(l => l.IsDefault);//Validado que solo habrá una
                // First throws if no default list exists remotely, and the exception propagates to
                // SyncCTL.
                pricesListId = lst.First().PK_Lista;
            }
            else
                pricesListId = selectedPriceList.FK_Lista_Precios;

            List<CTL_Listas_precios> pricesLists = _remoteRepo.Search<CTL_Listas_precios>(l => l.PK_Lista == pricesListId);

            // Reads the id of the first local list row, or null when the local table is empty.
            // Null later selects insert instead of update.
            string localPriceListId = _localRepo.GetColumn("CTL_Listas_Precios", "PK_Lista", "").FirstOrDefault();
            // Ids are compared as strings, so remote id 5 matches local text "5".
            if (pricesListId.ToString().Equals(localPriceListId))
            {
                // Gets the products whose prices in this list changed after RIdx.
                List<CTL_Productos> products = _remoteRepo.GetProductPricesToSync(RIdx,pricesListId);

                for (int i = 0; i < products.Count; i++)
                {
                    var p = products[i];
                    // Prices and wholesale prices are fetched per product, restricted to the
                    // chosen list.
                    var prices = _remoteRepo.Search<CTL_Precios>(pr => pr.FK_Producto == p.PK_Producto && pr.FK_Lista == pricesListId);
                    var pricesM = _remoteRepo.Search<CTL_Precios_mayoreo>(pr => pr.FK_Producto == p.PK_Producto && pr.FK_Lista == pricesListId);
                    var pricesListModel = new List<PricesModel>();
                    // Builds one model per price row, and each model carries the product's
                    // wholesale rows.
                    for (int j = 0; j < prices.Count; j++)
                    {
                        pricesListModel.Add(new PricesModel()
                        {
                            Price = prices[j],
                            PricesMList = pricesM.Where(pm => pm.FK_Producto == prices[j].FK_Producto).ToList()
                        });
                    }
                    // A product with no remaining price rows still gets one model. It carries only
                    // the product id and IsPriceDeleted, so SyncPrices deletes its local rows and
                    // inserts nothing.
                    if (prices.Count == 0)
                        pricesListModel.Add(new PricesModel()//CLEAN ALL THE DATA FOR THAT PRODUCT
                        {
                            Price = new CTL_Precios()
                            {
                                FK_Producto = p.PK_Producto //"IsPriceDeleted" NEEDS TO BE TRUE TO CLEAN THE DATA, OTHERWISE IT WILL BE IGNORED
                            },
                            PricesMList = new List<CTL_Precios_mayoreo>(),
                            IsPriceDeleted = true
                        });
                    // SyncPrices reports as strings in the order affected, errors, errorIds,
                    // exception. They are converted back into a logDTO here.
                    string[] pricesSyncResult = SyncPrices(pricesListId, pricesListModel);
                    returnedsyncCatalogsLog.Concat(new logDTO()
                    {
                        affected = Convert.ToInt32(pricesSyncResult[0]),
                        errors = Convert.ToInt32(pricesSyncResult[1]),
                        errorIds = pricesSyncResult[2],
                        exception = pricesSyncResult[3]
                    });
                }
                // The list row and the CTL_Precios log entry are written only when at least one
                // product was processed. Writing the log entry advances the local index used for
                // the next run.
                if (products.Any())
                {
                    logDTO updatedTablesLogDT = _localRepo.SaveOrUpdate(pricesLists.ToDataTable(),
                                                Tbl.CTL_Listas_Precios, true);
                    returnedsyncCatalogsLog.Concat(updatedTablesLogDT);

                    var pricesLog = _remoteRepo.GetLastLogModel("CTL_Precios");
                    _localRepo.SaveLocalLog(_localRepo.GetLocalLogInsertQuery(pricesLog));
                }
            }
            else
            {
                // The list changed, so every remote product's prices and wholesale prices for the
                // new list are loaded for a full table swap.
                var products = _remoteRepo.Search<CTL_Productos>()
                                          .Select(p => p.PK_Producto);
                var localPrices = _remoteRepo.Search<CTL_Precios>(p=>p.FK_Lista == pricesListId && products.Contains(p.FK_Producto));
                var localPricesM = _remoteRepo.Search<CTL_Precios_mayoreo>(p => p.FK_Lista == pricesListId && products.Contains(p.FK_Producto));

                // An empty local list table gives isInsert true with placeholder id -1. Otherwise
                // the existing local row is rewritten under the new list id.
                var r = SyncPricesList(isInsert: localPriceListId == null, localPricesListId: localPriceListId == null ? -1 : Convert.ToInt64(localPriceListId),
                    pricesLists: pricesLists.First(), pricesList: localPrices, pricesMList: localPricesM);
                returnedsyncCatalogsLog.Concat(r);
            }
            return returnedsyncCatalogsLog;
        }
        /// <summary>
        /// Syncs dining tables belonging to this branch. A null index copies all of them. Otherwise
        /// only tables with catalog log entries after the index are copied, each converted with
        /// ToLocal before saving.
        /// </summary>
        public logDTO SyncTables(long? RIdx)
        {
            if (!RIdx.HasValue)
            {
                var tables = _remoteRepo.Search<CTL_Mesas>(m=>m.FK_Sucursal == _branchOfficeId).Select(m=>m.ToLocal());
                return tables.Any() ? _localRepo.SaveOrUpdate(tables.ToDataTable(), "CTL_Mesas", true) : _localRepo.GetEmptyLog();
            }

            // Reads catalog log entries for CTL_Mesas with Idx above the index, yielding the
            // changed table keys.
            var remoteLogEntityIds = _remoteRepo.Search<SNC_LogCatalogos>(s => s.Catalogo.Equals("CTL_Mesas") && s.Idx > (RIdx ?? 0)).Select(i => i.Pk_Catalogo);
            if (!remoteLogEntityIds.Any())
                return _localRepo.GetEmptyLog();

            // Keeps only changed tables that belong to this branch. Tables of other branches are
            // never saved locally.
            var tablesByBranchOfficeId = _remoteRepo.Search<CTL_Mesas>(m => remoteLogEntityIds.Contains(m.PK_Mesa) && m.FK_Sucursal == _branchOfficeId).Select(m=>m.PK_Mesa);

            var catalogos = _remoteRepo.Search<CTL_Mesas>(m => tablesByBranchOfficeId.Contains(m.PK_Mesa)).Select(m => m.ToLocal());
            return catalogos.Any() ? _localRepo.SaveOrUpdate(catalogos.ToDataTable(), "CTL_Mesas", true) : _localRepo.GetEmptyLog();
        }
        /// <summary>
        /// Has no full-copy branch. A null index becomes 0, so every logged promo with Idx above 0
        /// is considered. Promos are filtered to those linked to this branch through
        /// CTL_Promos_Sucursales.
        /// </summary>
        public logDTO SyncPromos(long? RIdx)
        {
            var remoteLogEntityIds = _remoteRepo.Search<SNC_LogCatalogos>(s => s.Catalogo.Equals("CTL_Promos") && s.Idx > (RIdx ?? 0)).Select(i => i.Pk_Catalogo);
            if (!remoteLogEntityIds.Any())
                return _localRepo.GetEmptyLog();
            // ToList materializes the branch-filtered ids before they are used in the next Search
            // predicate.
            var promoIdsByBranchOfficeId = _remoteRepo.Search<CTL_Promos_Sucursales>(ps => remoteLogEntityIds.Contains(ps.FK_Promo) && ps.FK_Sucursal == _branchOfficeId).Select(p=>p.FK_Promo).ToList();
            var catalogos = _remoteRepo.Search<CTL_Promos>(p => promoIdsByBranchOfficeId.Contains(p.PK_Promo));
            return _localRepo.SaveOrUpdate(catalogos.ToDataTable(), "CTL_Promos", true);
        }
        /// <summary>
        /// Catalog log keys for this table are client ids. The local rows of those clients are
        /// deleted, then the remote rows are inserted. When no log entries exist, the whole remote
        /// table is loaded.
        /// </summary>
        public logDTO SyncClientPricesRel(long? RIdx)
        {
            List<long> remoteLogEntityIds = _remoteRepo.Search<SNC_LogCatalogos>(s => s.Catalogo.Equals(Tbl.CTL_Precios_clientes_rel) && s.Idx > (RIdx ?? 0)).Select(i => i.Pk_Catalogo).Distinct().ToList();

            List<CTL_Precios_clientes_rel> catalogos = remoteLogEntityIds.Any() ? _remoteRepo.Search<CTL_Precios_clientes_rel>(pc => remoteLogEntityIds.Contains(pc.FK_Cliente))
                : _remoteRepo.Search<CTL_Precios_clientes_rel>();

            // Replacement happens only when this delete call returns true. Otherwise an empty log
            // is returned and nothing is inserted.
            bool HasDeleted = _localRepo.Save(Point.DLTW.fmt(Tbl.CTL_Precios_clientes_rel, "FK_Cliente in (" + string.Join(",", remoteLogEntityIds) + ")"), false);
            if (HasDeleted)
                return _localRepo.SaveOrUpdate(catalogos.ToDataTable(), Tbl.CTL_Precios_clientes_rel, false);
            return _localRepo.GetEmptyLog();
        }
        /// <summary>
        /// Upload must run before download. A successful upload clears the local Resync flag, and
        /// download skips employees still flagged, so local edits are never overwritten by remote
        /// data before they are sent.
        /// </summary>
        public logDTO SyncEmployees(long? RIdx)
        {
            // Pushes locally edited employees first, leaving flagged only those whose upload
            // failed.
            var uploadLog = UploadEmployees();
            var downloadLog = DownloadEmployees(RIdx);
            // Both directions are combined into one log for SyncCTL.
            var syncEmployeeLog = _localRepo.MergeLogs(new List<logDTO> { uploadLog, downloadLog });
            return syncEmployeeLog;
        }
        /// <summary>
        /// //Tambien se resincroniza la imagen del empleado, la cual en base de datos local se guarda como array de bytes
        /// </summary>
        public logDTO UploadEmployees()
        {
            // Each local employee with Resync = 1 is sent to the remote database and unflagged
            // locally in one service call. Each success counts as affected, and each failure adds
            // the employee key to a comma-separated errorIds.
            logDTO returnValue = new logDTO();
            List<string> errorIds = new List<string>();
            List<Local_CTL_Empleados> localEmployees = _localRepo.GetData<Local_CTL_Empleados>(Point.SLCW.fmt("CTL_Empleados", "Resync = 1"));
            // Fills the parsed time fields needed by GetEmployeeUpdateQuery. It throws if a
            // required time string is not a valid TimeSpan.
            localEmployees = GetCorrectTimeSpanInEmployees(localEmployees);
            for (int i = 0; i < localEmployees.Count; i++)
            {
                // Clears the flag locally only if the same call also saves the remote update.
                var lClause = "UPDATE CTL_Empleados SET Resync = 0 WHERE PK_Empleado = " + localEmployees[i].PK_Empleado;
                var rStatement = GetEmployeeUpdateQuery(localEmployees[i]);
                // The biometric bytes are passed separately and bound to the "crypt_briometric"
                // parameter referenced as @crypt_briometric in the update statement.
                bool ok = _localRemoteService.UpdateInLocal_SaveInRemote(
                    rStatement,
                    lClause.ToString(),
                    true,
                    localEmployees[i].crypt_briometric == null ? null : localEmployees[i].crypt_briometric,
                    "crypt_briometric"
                    );
                if (ok)
                {
                    returnValue.affected += 1;
                }
                else
                {
                    errorIds.Add(localEmployees[i].PK_Empleado.ToString());
                    returnValue.errors += 1;
                }
            }
            // Unlike the other routines, errorIds here is a bare id list such as "4,9" without the
            // table prefix.
            returnValue.errorIds = string.Join(",", errorIds);
            return returnValue;
        }
        /// <summary>
        /// Replaces the local tax table with the remote taxes linked to this branch through
        /// CTL_Impuestos_Sucursal.
        /// </summary>
        public logDTO SyncTaxes()
        {
            try
            {
                string query = string.Format(
                "SELECT imp.* FROM {0} imp inner join {1} imps on imp.PK_Impuesto = imps.FK_Impuesto WHERE imps.FK_Sucursal = {2};",
                Tbl.CTL_Impuestos, "CTL_Impuestos_Sucursal", _branchOfficeId);
                var remoteEntity = _remoteRepo.GetData<CTL_Impuestos>(query);

                // When the local table has rows and the truncate succeeds, the remote set is saved
                // even if it is empty, which leaves the local table empty.
                if (_localRepo.Any(Tbl.CTL_Impuestos) && _localRepo.TruncateTable(Tbl.CTL_Impuestos))
                    return _localRepo.SaveOrUpdate(remoteEntity.ToDataTable(), Tbl.CTL_Impuestos, true);

                // Reached when the local table is empty or the truncate failed. It saves only if
                // remote rows exist.
                return remoteEntity.Any() ? _localRepo.SaveOrUpdate(remoteEntity.ToDataTable(), Tbl.CTL_Impuestos, true) : _localRepo.GetEmptyLog();
            }
            catch (Exception ex)
            {
                // Exceptions become a log with zero errors, so this failure alone does not raise
                // Advertencia in SyncCTL. The text is kept in errorIds and exception.
                return new logDTO()
                {
                    affected = 0,
                    errors = 0,
                    errorIds = Tbl.CTL_Impuestos + " GeneralException",
                    exception = ex.ToString()
                };
            }
        }
        /// <summary>
        /// Los TimeSpan se deben corregir ya que el parseado a string salio mal en la consulta
        /// </summary>
        public List<Local_CTL_Empleados> GetCorrectTimeSpanInEmployees(List<Local_CTL_Empleados> e)
        {
            // Mutates the given list in place and returns the same instance. H_Entrada and
            // H_Salida must parse, while HC_Inicio and HC_Fin may be null or empty. Example:
            // "08:30:00" becomes a TimeSpan of 8 hours 30 minutes.
            for (int i = 0; i < e.Count; i++)
            {
                e[i].H_Entrada_Aux = TimeSpan.Parse(e[i].H_Entrada);
                e[i].H_Salida_Aux = TimeSpan.Parse(e[i].H_Salida);
                e[i].HC_Inicio_Aux = string.IsNullOrEmpty(e[i].HC_Inicio) ? (TimeSpan?)null : TimeSpan.Parse(e[i].HC_Inicio);
                e[i].HC_Fin_Aux = string.IsNullOrEmpty(e[i].HC_Fin) ? (TimeSpan?)null : TimeSpan.Parse(e[i].HC_Fin);
            }
            return e;
        }

        /// <summary>
        /// With no index, copies every employee related to this branch through CTL_rel_Empleados.
        /// With an index, copies only changed employees and deactivates those no longer related to
        /// the branch.
        /// </summary>
        public logDTO DownloadEmployees(long? RIdx)
        {
            if (!RIdx.HasValue)
            {
                DataTable data = _remoteRepo.GetData(string.Format(
                    "SELECT e.* FROM {0} e inner join {1} re on e.PK_Empleado = re.FK_Empleado where re.FK_Sucursal = {2};",
                    "CTL_Empleados", "CTL_rel_Empleados", _branchOfficeId));
                if (data.Rows.Count == 0)
                    return _localRepo.GetEmptyLog();
                else
                    return _localRepo.SaveOrUpdate(data, "CTL_Empleados", true);
            }
            else
            {
                // Changed employee keys after the index, with duplicate log entries removed.
                List<long> catalogSyncIds = _remoteRepo.GetCatalogSyncIds("CTL_Empleados", (long)RIdx).Distinct().ToList();
                if (!catalogSyncIds.Any())
                    return _localRepo.GetEmptyLog();

                // Local employees still flagged for upload are excluded below so their pending
                // edits are not replaced.
                List<long> localEmployeesToResynceIds = _localRepo.GetColumn("CTL_Empleados",
                    "PK_Empleado","WHERE Resync = 1")
                    .ConvertAll(p=> Convert.ToInt64(p));

                // Example: changed ids {5,7,9} with locally flagged {7} fetch employees 5 and 9
                // only.
                List<CTL_Empleados> remoteEmployees = _remoteRepo.Search<CTL_Empleados>(e => 
                    catalogSyncIds.Where(c=> !localEmployeesToResynceIds.Contains(c)).Contains(e.PK_Empleado));

                // Same list reference, not a copy. The Activo changes below apply to
                // remoteEmployees as well.
                List<CTL_Empleados> updatedCatalogs = remoteEmployees;

                List<long> remoteEmployeesIds = remoteEmployees.Select(em=>em.PK_Empleado).ToList();

                // Finds which of the fetched employees are still related to this branch.
                List<CTL_rel_Empleados> relEmployeesXSuc = _remoteRepo.Search<CTL_rel_Empleados>(e =>
                    remoteEmployeesIds.Contains(e.FK_Empleado) && e.FK_Sucursal == _branchOfficeId);

                // An employee with no relation row for this branch is saved with Activo false
                // rather than deleted. In the earlier example, if only 5 is related, 9 is stored
                // inactive.
                updatedCatalogs.ForEach(re => 
                {
                    if (relEmployeesXSuc.Find(er=>er.FK_Empleado == re.PK_Empleado) == null)
                        re.Activo = false;
                });
                return _localRepo.SaveOrUpdate(updatedCatalogs.ToDataTable(), "CTL_Empleados", true);
            }
        }

        /// <summary>
        /// Rewrites the local price list row and swaps in new CTL_Precios and CTL_Precios_mayoreo
        /// contents in one transaction, then records the CTL_Precios log entry. Any SQLite failure
        /// rolls everything back and reports the local list id as the error key.
        /// </summary>
        public logDTO SyncPricesList(bool isInsert, long localPricesListId, CTL_Listas_precios pricesLists, List<CTL_Precios> pricesList, List<CTL_Precios_mayoreo> pricesMList)
        {
            var returnVal = new logDTO();
            List<string> errorIds = new List<string>();

            // isInsert is true only when no local list row existed. The update form also changes
            // PK_Lista to the new id.
            string q = isInsert ? GetLocalPricesListInsertQuery(pricesLists) : GetLocalPricesListUpdateQuery(pricesLists, localPricesListId);
            // The swap statements receive the column names and the typed column definitions from
            // the same helpers used for the backup tables, so the columns line up.
            string p = _localRepo.GetTableSwapTransactionQuery("CTL_Precios", GetLocalPriceProperties(true), GetLocalPriceProperties(false));
            string pm = _localRepo.GetTableSwapTransactionQuery("CTL_Precios_mayoreo", GetLocalPriceMProperties(true), GetLocalPriceMProperties(false));

            // The temporary backup tables use only column names, with no types, which SQLite
            // accepts. They exist only for this connection.
            string createBackup = string.Format("CREATE TEMPORARY TABLE CTL_Precios_backup({0});", GetLocalPriceProperties(true));
            string createBackupM = string.Format("CREATE TEMPORARY TABLE CTL_Precios_mayoreo_backup({0});", GetLocalPriceMProperties(true));

            StringBuilder sbInsertLocalBackup = new StringBuilder();
            StringBuilder sbInsertLocalBackupM = new StringBuilder();

            // A missing log entry throws before any connection is opened, so nothing is written
            // and the exception is not caught here.
            LogRetrieveModel actLog = _remoteRepo.GetLastLogModel("CTL_Precios");//No importa en que catalogo de precios obtengamos el log
            if (actLog == null)
                throw new Exception();

            for (int i = 0; i < pricesList.Count; i++)
            {
                // Each row becomes one INSERT into CTL_Precios_backup through the "_backup"
                // suffix. They are concatenated into a single multi-statement command.
                sbInsertLocalBackup.Append(GetLocalPriceInsertQuery(pricesList[i], "_backup"));
            }
            for (int i = 0; i < pricesMList.Count; i++)
            {
                sbInsertLocalBackupM.Append(GetLocalPriceMInsertQuery(pricesMList[i], "_backup"));
            }

            using (SQLiteConnection cnn = new SQLiteConnection(_localConn))
            {
                cnn.Open();
                using (var transaction = cnn.BeginTransaction())
                {
                    SQLiteCommand sqlcmd = new SQLiteCommand();
                    sqlcmd.Connection = cnn;
                    sqlcmd.Transaction = transaction;
                    try
                    {
                        sqlcmd.CommandText = q;
                        // The list upsert must touch a row. Zero rows is turned into an exception
                        // to reach the rollback path.
                        if (sqlcmd.ExecuteNonQuery() <= 0)
                            throw new SQLiteException();

                        /*TABLA PRINCIPAL DE PRECIOS QUE GUARDARÁ LOS ROWS ACTUALIZADOS EN LOCAL*/
                        sqlcmd.CommandText = createBackup;
                        sqlcmd.ExecuteNonQuery();

                        sqlcmd.CommandText = sbInsertLocalBackup.ToString();//INSERT EN TABLA DE RESPALDO
                        // A zero result is tolerated only when there were no price rows, which
                        // allows swapping in an empty table.
                        if (sqlcmd.ExecuteNonQuery() <= 0 && pricesList.Any())
                            throw new SQLiteException();

                        /*SI HAY ESTA TABLA SE REEMPLAZARÁ EN LOCAL*/
                        sqlcmd.CommandText = p;
                        // The swap is checked the same way: zero changes count as failure only
                        // when price rows were supplied.
                        if (sqlcmd.ExecuteNonQuery() <= 0 && pricesList.Any())
                            throw new SQLiteException();

                        /*TABLA DE PRECIOS PRINCIPAL + INSERTS + TABLA DE PRECIOS + TRIGGER TABLA DE PRECIOS*/


                        /*TABLA PRINCIPAL DE PRECIOS-M QUE GUARDARÁ LOS ROWS ACTUALIZADOS EN LOCAL*/
                        sqlcmd.CommandText = createBackupM;
                        sqlcmd.ExecuteNonQuery();

                        sqlcmd.CommandText = sbInsertLocalBackupM.ToString();//INSERT EN TABLA DE RESPALDO
                        if (sqlcmd.ExecuteNonQuery() <= 0 && pricesMList.Any())
                            throw new SQLiteException();

                        /*SI HAY ESTA TABLA SE REEMPLAZARÁ EN LOCAL*/
                        sqlcmd.CommandText = pm;
                        if (sqlcmd.ExecuteNonQuery() <= 0 && pricesMList.Any())
                            throw new SQLiteException();
                        /*TABLA DE PRECIOS-M PRINCIPAL + INSERTS + TABLA DE PRECIOS-M + TRIGGER TABLA DE PRECIOS-M*/

                        sqlcmd.CommandText = _localRepo.GetLocalLogInsertQuery(actLog);
                        // Storing the CTL_Precios log entry inside the same transaction keeps the
                        // local index in step with the data that was actually committed.
                        if (sqlcmd.ExecuteNonQuery() <= 0)
                            throw new SQLiteException();
                    }//end try
                    catch (SQLiteException ex)
                    {
                        // Only SQLiteException is caught. Other exceptions escape the using
                        // blocks, which dispose the transaction without committing.
                        transaction.Rollback();
                        returnVal.exception = ex.ToString();
                        returnVal.errors += 1;
                        errorIds.Add(localPricesListId.ToString());
                    }//end catch
                    // Commit happens only when the catch did not run, marking one affected list.
                    if (!errorIds.Any())
                    {
                        transaction.Commit();
                        returnVal.affected += 1;
                    }
                }//end using transaction
            }
            // Error keys are wrapped as ":.<table>.<ids>." using the list table name, for example
            // ":.<table>.3." for local id 3.
            returnVal.errorIds = !errorIds.Any() ? "" : string.Format(":.{0}.{1}.", Tbl.CTL_Listas_Precios, string.Join(",", errorIds));
            return returnVal;
        }
        /// <summary>
        /// TENTATIVAMENTE PARA ACTUALIZAR PRECIOS
        /// </summary>
        /// <param name="pricesListId"></param>
        /// <param name="pricesListModel"></param>
        public string[] SyncPrices(long pricesListId, List<PricesModel> pricesListModel)
        {
            // For each product, replaces its local prices and wholesale prices in one transaction.
            // The result is returned as four strings: affected count, error count, formatted error
            // ids and exception text. Affected is at most 1 per call, because the whole batch
            // commits or rolls back together.
            int updateActionCount = 0;
            int errorsCount = 0;
            string exception = "";
            List<string> errorIds = new List<string>();

            StringBuilder sbDeletePrices = new StringBuilder();
            StringBuilder sbInsertPrices = new StringBuilder();
            StringBuilder sbInsertPricesM = new StringBuilder();
            StringBuilder sbDeletePricesM = new StringBuilder();
            // Builds four batches first. Then, inside the transaction, deletes run before inserts,
            // so re-inserted rows are not removed again.
            for (int i = 0; i < pricesListModel.Count; i++)
            {
                // The delete filters by FK_Producto only, so rows of that product under any list
                // are removed.
                sbDeletePrices.Append(Point.DLTW.fmt("CTL_Precios", $"FK_Producto = {pricesListModel[i].Price.FK_Producto}"));
                // Deleted-price markers from SyncPricesList contribute a delete but no insert.
                if(!pricesListModel[i].IsPriceDeleted)
                    sbInsertPrices.Append(GetLocalPriceInsertQuery(pricesListModel[i].Price));
                // A product with no wholesale rows still gets a delete, clearing stale wholesale
                // prices.
                if (!pricesListModel[i].PricesMList.Any())
                    sbDeletePricesM.Append(Point.DLTW.fmt("CTL_Precios_mayoreo", $"FK_Producto = {pricesListModel[i].Price.FK_Producto}"));
                else
                {
                    for (int j = 0; j < pricesListModel[i].PricesMList.Count; j++)
                    {
                        sbInsertPricesM.Append(GetLocalPriceMInsertQuery(pricesListModel[i].PricesMList[j]));
                        // One delete is appended per wholesale row. Repeats for the same product
                        // are harmless, because all the deletes run before any insert.
                        sbDeletePricesM.Append(Point.DLTW.fmt("CTL_Precios_mayoreo", $"FK_Producto = {pricesListModel[i].PricesMList[j].FK_Producto}"));
                    }
                }
            }

            using (SQLiteConnection cnn = new SQLiteConnection(_localConn))
            {
                cnn.Open();
                using (var transaction = cnn.BeginTransaction())
                {
                    SQLiteCommand sqlcmd = new SQLiteCommand();
                    sqlcmd.Transaction = transaction;
                    sqlcmd.Connection = cnn;
                    try
                    {
                        sqlcmd.CommandText = sbDeletePrices.ToString();
                        // Delete counts are not checked, since a product may have had no local
                        // rows.
                        sqlcmd.ExecuteNonQuery();
                        sqlcmd.CommandText = sbInsertPrices.ToString();
                        // An insert batch that changed nothing is a failure only when the batch
                        // was non-empty.
                        if (sqlcmd.ExecuteNonQuery() <= 0  && sbInsertPrices.Length > 0)
                            throw new SQLiteException();

                        sqlcmd.CommandText = sbDeletePricesM.ToString();
                        sqlcmd.ExecuteNonQuery();
                        sqlcmd.CommandText = sbInsertPricesM.ToString();
                        if (sqlcmd.ExecuteNonQuery() <= 0 && sbInsertPricesM.Length > 0)
                            throw new SQLiteException();
                    }//end try
                    catch (SQLiteException ex)
                    {
                        transaction.Rollback();
                        exception = ex.ToString();
                        errorsCount += 1;
                        // The error key is the list id, not the product, because the whole batch
                        // shares one transaction.
                        errorIds.Add(pricesListId.ToString());
                    }//end catch
                    if (errorsCount == 0)
                    {
                        transaction.Commit();
                        updateActionCount += 1;
                    }
                }//end using transaction
            }
            // Same error-key format as the other routines, built from the CTL_Precios table name.
            string[] r = new string[]{
                updateActionCount.ToString(),errorsCount.ToString(),
                !errorIds.Any() ? "" : string.Format(":.{0}.{1}.", Tbl.CTL_Precios, string.Join(",", errorIds)),
                exception
            };
            return r;
        }

        /// <summary>
        /// Syncs products changed after the index, or only the comma-separated keys in ProductoPks
        /// when given. Each product is written with its taxes in its own transaction, so one
        /// failure skips only that product.
        /// </summary>
        public logDTO SyncProducts(long? RIdx, string ProductoPks = "")
        {
            logDTO returnVal = new logDTO();
            List<string> errorIds = new List<string>();
            // The explicit key list is sanitized by GetNumericIds before it is placed in the IN
            // clause.
            List<CTL_Productos> remoteProducts = string.Equals(ProductoPks, "") ? 
                _remoteRepo.GetProductsToSync(RIdx) : 
                _remoteRepo.GetData<CTL_Productos>(Point.SLCW.fmt(Tbl.CTL_Productos,
                    $"{nameof(CTL_Productos.PK_Producto)} in ({GetNumericIds(ProductoPks)})"));

            for (int i = 0; i < remoteProducts.Count; i++)
            {
                CTL_Productos p = remoteProducts[i];
                // Local product taxes are replaced wholesale: delete all rows for the product,
                // then insert the remote set.
                string sqlDeleteProductTax = Point.DLTW.fmt("CTL_Productos_impuestos",
                    "FK_Producto = " + p.PK_Producto);
                StringBuilder sbInsert = new StringBuilder();


                // Chooses UPDATE or INSERT by checking whether the key already exists locally.
                string q = _localRepo.AlreadyExists(remoteProducts[i].PK_Producto, "CTL_Productos", "PK_Producto") ?
                    GetLocalProductUpdateQuery(p) : GetLocalProductInsertQuery(p);
                // Loaded only so the delete check can tell whether rows were expected to be
                // removed.
                List<Local_CTL_Productos_impuestos> localProductsTaxes = _localRepo.GetData<Local_CTL_Productos_impuestos>(
                    Point.SLCW.fmt("CTL_Productos_impuestos", "FK_Producto = " + p.PK_Producto));

                List<CTL_Productos_impuestos> r_impuestos = _remoteRepo.Search<CTL_Productos_impuestos>(pi => pi.FK_Producto == p.PK_Producto);

                for (int j = 0; j < r_impuestos.Count; j++)
                {
                    sbInsert.Append(GetLocalProductTaxesInserQuery(r_impuestos[j]));
                }
                LogRetrieveModel products_log = null;
                // Only the last product carries the CTL_Productos log entry. The local index
                // therefore advances only if that product commits.
                if (remoteProducts.Count - 1 == i)
                {
                    products_log = _remoteRepo.GetLastLogModel("CTL_Productos");//SI ES EL ULTIMO ROW INSERTADO
                    // A missing log throws before the last transaction starts, leaving earlier
                    // products committed.
                    if (products_log == null)
                        throw new Exception();
                }
                using (SQLiteConnection cnn = new SQLiteConnection(_localConn))
                {
                    cnn.Open();
                    using (var transaction = cnn.BeginTransaction())
                    {
                        SQLiteCommand sqlcmd = new SQLiteCommand();
                        sqlcmd.Connection = cnn;
                        sqlcmd.Transaction = transaction;
                        try
                        {
                            //1
                            sqlcmd.CommandText = q;
                            // The product upsert must change a row. Otherwise an exception forces
                            // rollback.
                            if (sqlcmd.ExecuteNonQuery() <= 0)
                                throw new SQLiteException();
                            //2
                            sqlcmd.CommandText = sqlDeleteProductTax;
                            // A delete that removed nothing is a failure only when local tax rows
                            // existed.
                            if (sqlcmd.ExecuteNonQuery() <= 0 && localProductsTaxes.Any())
                                throw new SQLiteException();
                            //3
                            sqlcmd.CommandText = sbInsert.ToString();
                            // An empty insert batch is allowed for products without taxes.
                            if (sqlcmd.ExecuteNonQuery() <= 0 && sbInsert.Length > 0)
                                throw new SQLiteException();
                            //4
                            if (remoteProducts.Count - 1 == i)
                            {
                                // products_log is non-null here because the same last-item
                                // condition set it above.
                                sqlcmd.CommandText = _localRepo.GetLocalLogInsertQuery(products_log);
                                if (sqlcmd.ExecuteNonQuery() <= 0)
                                    throw new SQLiteException();
                            }
                        }//end try
                        catch (SQLiteException ex)
                        {
                            transaction.Rollback();
                            returnVal.exception = ex.ToString();
                            returnVal.errors += 1;
                            errorIds.Add(remoteProducts[i].PK_Producto.ToString());
                            // continue leaves both using blocks, disposing the transaction and
                            // connection before the next product.
                            continue;
                        }//end catch
                        transaction.Commit();
                        returnVal.affected += 1;
                    }//end using transaction
                }//end end using
            }//end for
            // Failed product keys are reported as ":.<table>.<ids>." with the product table name.
            returnVal.errorIds = !errorIds.Any() ? "" : string.Format(":.{0}.{1}.", Tbl.CTL_Productos, string.Join(",", errorIds));
            return returnVal;
        }

        private static string GetNumericIds(string ids)
        {
            long id;
            // Keeps only trimmed parts that parse as long. Example: "12, abc,7" becomes "12,7",
            // and "" becomes "".
            return string.Join(",", ids.Split(',').Select(s => s.Trim()).Where(s => long.TryParse(s, out id)));
        }

        /// <summary>
        /// Copies the remote rows whose primary key is in idsToInsert, where the key column name is
        /// resolved remotely for the table.
        /// </summary>
        public logDTO SaveInLocal(string tablename, string idsToInsert)
        {
            var pkColumnName = _remoteRepo.GetPrimaryKeyColumnName(tablename);
            var remoteEntity = _remoteRepo.GetData(Point.SLCW.fmt(tablename, pkColumnName + " in(" + idsToInsert + ")"));
            return _localRepo.SaveOrUpdate(remoteEntity, tablename, true);
        }

        /// <summary>
        /// Tables whose generic remote query must be filtered by FK_Sucursal for this branch.
        /// </summary>
        public bool IsRetrievingByBranchOfficeId(string tablename) => tablename.Equals("CTL_Ticket") || tablename.Equals("CTL_Empleados") || tablename.Equals("CTL_Mesas");

        //CORRECT FORMAT TOSTRING: http://stackoverflow.com/questions/10786245/keep-decimals-format-sql-server-to-sqlite
        public string GetLocalProductInsertQuery(CTL_Productos p)
        {
            // Values are embedded as text. Strings pass through ScapeSingleQuote, booleans become
            // 1 or 0, and dates use "yyyy-MM-dd HH:mm:ss". Imagen and Fecha_baja become unquoted
            // null when absent.
            return string.Format("INSERT INTO CTL_Productos (PK_Producto,Codigo,Codigo_barras,Nombre,Nombre_ticket,FK_Familia,FK_Clasificacion,Complemento,Imagen,Activo,Fecha_registro,Fecha_baja,Reducir_nventa,Servicio,Produccion,FK_Unidad,Precio_default) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}',{8},'{9}','{10}',{11},'{12}','{13}','{14}','{15}','{16}');",
                p.PK_Producto,ExtensionMethods.ScapeSingleQuote(p.Codigo), ExtensionMethods.ScapeSingleQuote(p.Codigo_barras), ExtensionMethods.ScapeSingleQuote(p.Nombre), ExtensionMethods.ScapeSingleQuote(p.Nombre_ticket), p.FK_Familia, p.FK_Clasificacion, p.Complemento ? 1 : 0,
                p.Imagen != null ? "'" + ExtensionMethods.ScapeSingleQuote(p.Imagen.ToString()) + "'" : "null",
                p.Activo ? 1 : 0, p.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"), p.Fecha_baja.HasValue ? "'" + p.Fecha_baja.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null", p.Reducir_nventa ? 1 : 0, p.Servicio ? 1 : 0, p.Produccion ? 1 : 0, p.FK_Unidad, p.Precio_default);

        }

        public string GetLocalProductUpdateQuery(CTL_Productos p)
        {
            // Same field mapping as the insert. Numeric fields are formatted with
            // InvariantCulture, so a price like 12.5 keeps a dot decimal separator.
            return string.Format(@"UPDATE CTL_Productos SET Codigo = '{0}',Codigo_barras = '{1}',Nombre = '{2}',Nombre_ticket = '{3}',FK_Familia = '{4}',FK_Clasificacion = '{5}',Complemento = '{6}',Imagen = {7},Activo = '{8}',Fecha_registro = '{9}',Fecha_baja = {10},Reducir_nventa = '{11}',Servicio = '{12}',Produccion = '{13}',FK_Unidad = '{14}',Precio_default = '{15}' WHERE PK_Producto = {16}",
                    ExtensionMethods.ScapeSingleQuote(p.Codigo), ExtensionMethods.ScapeSingleQuote(p.Codigo_barras), ExtensionMethods.ScapeSingleQuote(p.Nombre), ExtensionMethods.ScapeSingleQuote(p.Nombre_ticket), p.FK_Familia.ToString(CultureInfo.InvariantCulture), p.FK_Clasificacion.ToString(CultureInfo.InvariantCulture), p.Complemento ? 1 : 0,
                    p.Imagen != null ? "'" + ExtensionMethods.ScapeSingleQuote(p.Imagen.ToString()) + "'" : "null",
                    p.Activo ? 1 : 0, p.Fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"), p.Fecha_baja.HasValue ? "'" + p.Fecha_baja.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null", p.Reducir_nventa ? 1 : 0, p.Servicio ? 1 : 0, p.Produccion ? 1 : 0, p.FK_Unidad.ToString(CultureInfo.InvariantCulture), p.Precio_default.ToString(CultureInfo.InvariantCulture), p.PK_Producto);
        }

        public string GetLocalPriceInsertQuery(CTL_Precios p, string sufix = "")//NO IMPORTA QUE FALTEN ` EN LA CADENA, SQLITE RECONOCE MAYUS Y MINS
        {
            // No column list is given, so the value order FK_Lista, FK_Producto, precio,
            // precio_mayoreo must match the table and backup column order from
            // GetLocalPriceProperties. The suffix targets the backup table.
            return string.Format("INSERT INTO CTL_Precios" + sufix + " VALUES ('{0}','{1}','{2}','{3}');",
                p.FK_Lista.ToString(CultureInfo.InvariantCulture), p.FK_Producto.ToString(CultureInfo.InvariantCulture),
                p.precio.ToString(CultureInfo.InvariantCulture), p.precio_mayoreo ? 1 : 0);
        }
        public string GetLocalPriceMInsertQuery(CTL_Precios_mayoreo p, string sufix = "")
        {
            // Positional values must follow FK_Lista, FK_Producto, Cantidad_min, Precio, as
            // declared by GetLocalPriceMProperties.
            return string.Format("INSERT INTO CTL_Precios_mayoreo" + sufix + " VALUES ('{0}','{1}','{2}','{3}');",
                p.FK_Lista.ToString(CultureInfo.InvariantCulture), p.FK_Producto.ToString(CultureInfo.InvariantCulture),
                p.Cantidad_min.ToString(CultureInfo.InvariantCulture), p.Precio.ToString(CultureInfo.InvariantCulture));
        }
        public string GetLocalProductTaxesInserQuery(CTL_Productos_impuestos pi)
        {
            // One row per product-tax pair, with both keys quoted.
            return string.Format("INSERT INTO CTL_Productos_impuestos (FK_Producto,FK_Impuesto) VALUES ('{0}','{1}');",
                pi.FK_Producto, pi.FK_Impuesto);
        }
        public string GetLocalPriceProperties(bool onlyNames)
        {
            // true returns bare column names for the temporary backup table, and false returns
            // typed definitions for the swap. Both must list the columns in the same order.
            return onlyNames ? "FK_Lista,FK_Producto,precio,precio_mayoreo" : 
                "FK_Lista       BIGINT NOT NULL,FK_Producto    BIGINT NOT NULL,precio         FLOAT  NOT NULL,precio_mayoreo BIT    NOT NULL";
        }
        public string GetLocalPriceMProperties(bool onlyNames)
        {
            // Wholesale counterpart of GetLocalPriceProperties, with the same two forms and the
            // same ordering rule.
            return onlyNames ? "FK_Lista,FK_Producto,Cantidad_min,Precio" :
                "FK_Lista     [BIGINT] NOT NULL,FK_Producto  [BIGINT] NOT NULL,Cantidad_min [FLOAT]  NOT NULL,Precio       [FLOAT]  NOT NULL";
        }
        public string GetLocalPricesListInsertQuery(CTL_Listas_precios l)
        {
            // Activo is stored as 1 or 0, and text fields are escaped for single quotes.
            return string.Format("INSERT INTO CTL_Listas_Precios (PK_Lista,Nombre,Descripcion,Activo) VALUES ('{0}','{1}','{2}','{3}');",
                l.PK_Lista, ExtensionMethods.ScapeSingleQuote(l.Nombre), ExtensionMethods.ScapeSingleQuote(l.Descripcion), l.Activo ? 1 : 0);
        }
        public string GetLocalPricesListUpdateQuery(CTL_Listas_precios l, long localPricesListId)
        {
            // Rewrites the row found by the old local id, including its key. Example: local list 3
            // and remote list 5 turn row 3 into row 5.
            return string.Format(@"UPDATE CTL_Listas_Precios SET PK_Lista = '{0}',Nombre = '{1}',Descripcion = '{2}',Activo = '{3}' WHERE PK_Lista = " + localPricesListId,
                l.PK_Lista, ExtensionMethods.ScapeSingleQuote(l.Nombre), ExtensionMethods.ScapeSingleQuote(l.Descripcion), l.Activo ? 1 : 0);
        }
        //POR LO POCO PLATICADO SOLO HAN PEDIDO ACTUALIZAR, AUNQUE SI SE QUIERE INSERTAR ES MUY FACIL
        public string GetEmployeeUpdateQuery(Local_CTL_Empleados e)
        {
            // FK_Sucursal is always set to this service's branch. Time spans are rendered through
            // a DateTime built from their ticks as "HH:mm:ss", for example 8h30m becomes
            // "08:30:00", so only spans under one day keep their hours. Format slot 11 yields the
            // parameter placeholder @crypt_briometric, and foto is passed through
            // ConvertByteToString.
            return string.Format(@"UPDATE CTL_Empleados SET FK_Sucursal = '{0}',Codigo = '{1}',Nombre = '{2}',Apellidos = '{3}',FK_Puesto = '{4}',H_Entrada = '{5}',H_Salida = '{6}',HC_Inicio = {7},HC_Fin = {8},Nivel_autorizacion = '{9}',solo_codigo = '{10}',crypt_briometric = @{11},codigo_autorizacion = {12},Activo = '{13}',max_desc = '{14}',foto = {15},fecha_registro = '{16}',fecha_baja = {17} WHERE PK_Empleado = {18}",
            _branchOfficeId, ExtensionMethods.ScapeSingleQuote(e.Codigo), ExtensionMethods.ScapeSingleQuote(e.Nombre), ExtensionMethods.ScapeSingleQuote(e.Apellidos), e.FK_Puesto,
            new DateTime(e.H_Entrada_Aux.Ticks).ToString("HH:mm:ss"), new DateTime(e.H_Salida_Aux.Ticks).ToString("HH:mm:ss"),
            e.HC_Inicio_Aux.HasValue ? "'" + new DateTime(e.HC_Inicio_Aux.Value.Ticks).ToString("HH:mm:ss") + "'" : "null",
            e.HC_Fin_Aux.HasValue ? "'" + new DateTime(e.HC_Fin_Aux.Value.Ticks).ToString("HH:mm:ss") + "'" : "null",
            e.Nivel_autorizacion, e.solo_codigo, "crypt_briometric",
            e.codigo_autorizacion.HasValue ? @"'" + e.codigo_autorizacion.Value + @"'" : "null",
            e.Activo, e.max_desc.ToString(CultureInfo.InvariantCulture),
            e.foto != null ? "'" + ExtensionMethods.ConvertByteToString(e.foto) + "'" : "null", e.fecha_registro.ToString("yyyy-MM-dd HH:mm:ss"),
            e.fecha_baja.HasValue ? "'" + e.fecha_baja.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null", e.PK_Empleado);
        }
    }
}
