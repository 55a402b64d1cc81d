using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions
{
    public class RemoteRepository
    {
        private ConnectionParams _connparams;

        public RemoteRepository(ConnectionParams connparams)
        {
            _connparams = connparams;
        }

        private string RemoteConnection
        {
            get { return new PointDbCopEntities().ChangeDatabase(_connparams).Database.Connection.ConnectionString; }
        }

        #region Operations on remote database

        public DataTable GetData(string query)
        {
            DataTable result = new DataTable();
            using (SqlConnection con = new SqlConnection(RemoteConnection))
            {
                using (SqlCommand comm = new SqlCommand(query, con) { CommandTimeout = 180 })
                {
                    con.Open();
                    using (SqlDataReader reader = comm.ExecuteReader())
                    {
                        result.Load(reader);
                    }
                }
            }
            return result;
        }

        //LAS COLUMNAS SE ASIGNAN POR NOMBRE A LAS PROPIEDADES DE LA ENTIDAD
        public List<T> GetData<T>(string query)
        {
            return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(GetData(query)));
        }

        public List<T> Search<T>(Expression<Func<T, bool>> where = null)
        {
            List<T> entities = GetData<T>(Point.SLC.fmt(typeof(T).Name));
            return where == null ? entities : entities.Where(where.Compile()).ToList();
        }

        public T SearchOne<T>(Expression<Func<T, bool>> where) where T : class
        {
            return Search(where).FirstOrDefault();
        }

        public bool Save(string query)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(RemoteConnection))
                {
                    con.Open();
                    using (var trans = con.BeginTransaction())
                    {
                        using (var comm = new SqlCommand(query, con, trans))
                        {
                            if (comm.ExecuteNonQuery() <= 0)
                            {
                                trans.Rollback();
                                return false;
                            }
                        }
                        trans.Commit();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #region Sync log
        public string GetSNC_BoxUpdateInsertQuery(string boxId, SyncLog l)
        {
            return string.Format("INSERT INTO SNC_Updates_Cajas (ID_Caja,Fecha_hora,Modulo,Detalle_Errores_Log,Alerta,Afectados,Errores,PKS_Errores) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}');",
                boxId.ScapeSingleQuote(), l.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), l.Modulo.ScapeSingleQuote(), l.Detalle_Errores_Log.ScapeSingleQuote(),
                l.Advertencia ? 1 : 0, l.Afectados, l.Errores, l.PKS_Errores.ScapeSingleQuote());
        }

        public List<long> GetCatalogSyncIds(string tablename, long idx)
        {
            return GetData(string.Format("SELECT Pk_Catalogo FROM SNC_LogCatalogos WHERE Catalogo = '{0}' AND Idx > {1};", tablename.ScapeSingleQuote(), idx))
                .Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToList();
        }

        public string GetPrimaryKeyColumnName(string tablename)
        {
            DataTable dt = GetData(string.Format("SELECT ku.COLUMN_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS tc INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE ku ON tc.CONSTRAINT_NAME = ku.CONSTRAINT_NAME AND tc.TABLE_NAME = ku.TABLE_NAME WHERE tc.CONSTRAINT_TYPE = 'PRIMARY KEY' AND tc.TABLE_NAME = '{0}';", tablename.ScapeSingleQuote()));
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        public LogRetrieveModel GetLastLogModel(string tablename)
        {
            return GetLastLog(string.Format("SELECT TOP 1 Idx, Fecha_hora FROM SNC_LogCatalogos WHERE Catalogo = '{0}' ORDER BY Idx DESC;", tablename.ScapeSingleQuote()), tablename);
        }

        public LogRetrieveModel GetLastNoteLogModel()
        {
            return GetLastLog("SELECT TOP 1 Idx, Fecha_hora FROM SNC_LogNotas ORDER BY Idx DESC;", Tbl.VTS_Notas);
        }

        //SIN REGISTROS EN EL LOG REMOTO SE TOMA Idx 0: LA SIGUIENTE SINCRONIZACION TOMA TODO LO REGISTRADO
        private LogRetrieveModel GetLastLog(string query, string tablename)
        {
            DataTable dt = GetData(query);
            return new LogRetrieveModel
            {
                Idx = dt.Rows.Count == 0 ? 0 : Convert.ToInt64(dt.Rows[0]["Idx"]),
                Fecha_hora = dt.Rows.Count == 0 ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["Fecha_hora"]),
                Tablename = tablename
            };
        }
        #endregion

        #region Transactions (remote -> local)
        public List<VTS_DIAS_LABORALES> GetWorkingDays(int numberOfRecords, long branchOfficeId, string boxId)
        {
            return GetData<VTS_DIAS_LABORALES>(string.Format("SELECT TOP ({0}) * FROM VTS_DIAS_LABORALES WHERE FK_Sucursal = {1} AND ID_Caja = '{2}' ORDER BY PK_DIA DESC;", numberOfRecords, branchOfficeId, boxId.ScapeSingleQuote()));
        }

        public List<VTS_Jornadas> GetDayTrips(long branchOfficeId, long[] workingDayIds, string boxId)
        {
            return GetByIds<VTS_Jornadas>("VTS_Jornadas", "FK_dia", workingDayIds, branchOfficeId, boxId);
        }

        public List<VTS_Notas> GetNotes(long branchOfficeId, long[] dayTripIds, string boxId)
        {
            return GetByIds<VTS_Notas>("VTS_Notas", "FK_Jornada", dayTripIds, branchOfficeId, boxId);
        }

        public List<VTS_Anticipos> GetAdvancePayments(long branchOfficeId, long[] dayTripIds, string boxId)
        {
            return GetByIds<VTS_Anticipos>("VTS_Anticipos", "FK_Jornada", dayTripIds, branchOfficeId, boxId);
        }

        public List<RET_Pagos_Efectivo> GetCashPayments(long branchOfficeId, long[] dayTripIds, string boxId)
        {
            return GetByIds<RET_Pagos_Efectivo>("RET_Pagos_Efectivo", "FK_Jornada", dayTripIds, branchOfficeId, boxId);
        }

        public List<RET_Retiros> GetCashWithDrawals(long branchOfficeId, long[] dayTripIds, string boxId)
        {
            return GetByIds<RET_Retiros>("RET_Retiros", "FK_Jornada", dayTripIds, branchOfficeId, boxId);
        }

        public List<LEC_Registros> GetRecords(long branchOfficeId, long[] dayTripIds, long[] workingDayIds, string boxId)
        {
            if (!dayTripIds.Any() && !workingDayIds.Any())
                return new List<LEC_Registros>();
            return GetData<LEC_Registros>(string.Format("SELECT * FROM LEC_Registros WHERE FK_Sucursal = {0} AND ID_Caja = '{1}' AND (FK_Jornada IN ({2}) OR FK_dia IN ({3}));",
                branchOfficeId, boxId.ScapeSingleQuote(), InList(dayTripIds), InList(workingDayIds)));
        }

        private List<T> GetByIds<T>(string tablename, string column, long[] ids, long branchOfficeId, string boxId)
        {
            if (!ids.Any())
                return new List<T>();
            return GetData<T>(string.Format("SELECT * FROM {0} WHERE FK_Sucursal = {1} AND ID_Caja = '{2}' AND {3} IN ({4});",
                tablename, branchOfficeId, boxId.ScapeSingleQuote(), column, InList(ids)));
        }

        private static string InList(long[] ids)
        {
            return ids.Any() ? string.Join(",", ids) : "NULL";
        }
        #endregion

        #region Catalogs and clients
        public List<CTL_Productos> GetProductsToSync(long? RIdx)
        {
            return GetData<CTL_Productos>(RIdx.HasValue ?
                string.Format("SELECT * FROM CTL_Productos WHERE PK_Producto IN (SELECT Pk_Catalogo FROM SNC_LogCatalogos WHERE Catalogo = 'CTL_Productos' AND Idx > {0});", RIdx.Value) :
                Point.SLC.fmt(Tbl.CTL_Productos));
        }

        public List<CTL_Productos> GetProductPricesToSync(long RIdx, long priceListId)
        {
            return GetData<CTL_Productos>(string.Format("SELECT * FROM CTL_Productos WHERE PK_Producto IN (SELECT Pk_Catalogo FROM SNC_LogCatalogos WHERE Catalogo = 'CTL_Precios' AND Idx > {0} AND (Pk_Secundario IS NULL OR Pk_Secundario = {1}));", RIdx, priceListId));
        }

        public List<CLT_Clientes> GetClientsInLog(long? lastIdx, long branchOfficeId)
        {
            string inLog = lastIdx.HasValue ? "PK_CLIENTE IN (SELECT Pk_Catalogo FROM SNC_LogCatalogos WHERE Catalogo = 'CLT_Clientes' AND Idx > " + lastIdx.Value + ")" : "1 = 1";
            return GetData<CLT_Clientes>(Point.SLCW.fmt("CLT_Clientes", inLog + (branchOfficeId == 0 ? "" : " AND FK_Sucursal = " + branchOfficeId)));
        }

        public List<CLT_Clientes_RFC> GetClientRFCLeftJoin(long clientId)
        {
            return GetData<CLT_Clientes_RFC>(string.Format("SELECT r.* FROM CLT_Clientes c LEFT JOIN CLT_Clientes_RFC r ON r.FK_Cliente = c.PK_CLIENTE WHERE c.PK_CLIENTE = {0} AND r.PK_RFC IS NOT NULL;", clientId));
        }

        public List<CLT_Clientes_RFCs_direcciones> GetClientRFCAddressLeftJoin(long clientId)
        {
            return GetData<CLT_Clientes_RFCs_direcciones>(string.Format("SELECT d.* FROM CLT_Clientes_RFC r LEFT JOIN CLT_Clientes_RFCs_direcciones d ON d.FK_RFC = r.PK_RFC WHERE r.FK_Cliente = {0} AND d.PK_Direccion IS NOT NULL;", clientId));
        }
        #endregion
    }
}
