/*
 * Copies one locally stored devolution and its detail rows to the remote SQL Server database, then
 * marks them as synced in the local SQLite database. SaveDevolution reads the local details and
 * the note details they point to. It inserts the header and each detail inside one remote
 * transaction, collecting local UPDATE statements as it goes, and only then runs those updates
 * inside a local transaction. The remote transaction is committed before the local one. Failures
 * handled along the way roll back the open transactions and return null instead of an id. The
 * Get...Query methods build literal SQL text for each direction, and the GetLocal... methods map
 * remote rows back into local tables.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using PointSyncFunctions.Models.Poco;
using PointSyncFunctions.Models;
using PointSyncFunctions.Poco;
namespace PointSyncFunctions.Business.LocalBusiness.EntityService
{
    public class DevolutionService
    {
        private string _localConn;
        /// <summary>
        /// Connection string of a PointDbCopEntities context after ConnectionTools.ChangeDatabase
        /// applies connparams; SaveDevolution opens a plain SqlConnection with it.
        /// </summary>
        private string _remoteConn;
        private LocalRepository _localRepo;
        public DevolutionService(string localConnection, ConnectionParams connparams)
        {
            _localConn = localConnection;
            _remoteConn = ConnectionTools.ChangeDatabase(new PointDbCopEntities(), connparams).Database.Connection.ConnectionString;
            _localRepo = new LocalRepository(localConnection, connparams);
        }
        /// <summary>
        /// Returns the new remote PK_Devolucion, or null on failure. rpk_Note and rpk_Daytrip are
        /// remote ids written into FK_Nota and FK_Jornada, while the local keys go into the LFK_
        /// columns.
        /// </summary>
        public long? SaveDevolution(Local_INV_Devoluciones localDevolution, long rpk_Note, long rpk_Daytrip)
        {
            var localDevolutionDetails = _localRepo.GetData<Local_INV_Devoluciones_BKL>(Point.SLCW.fmt(Tbl.INV_Devoluciones_BKL, string.Format("FK_Devolucion = {0}", localDevolution.PK_Devolucion), ""));
            // q is later used as a format string with devolutionId as its only argument, so the
            // local RPK_Devolucion receives the id returned by the remote insert.
            var q = Point.UD.fmt(Tbl.INV_Devoluciones, "Sync = 1, Resync = 0, RPK_Devolucion = {0}", string.Format("PK_Devolucion = {0}", localDevolution.PK_Devolucion));
            string devolutionInsertQ = GetDevolutionInsertQuery(localDevolution, rpk_Note, rpk_Daytrip);
            // Loads the local note details referenced by the devolution details, so each detail
            // can be linked to its note detail's remote key, RPK_Detalle.
            var noteDetails = _localRepo.GetData<Local_VTS_Notas_detalle>(Point.SLCW.fmt(Tbl.VTS_Notas_detalle, string.Format("PK_Detalle in ({0})", string.Join(",", localDevolutionDetails.Select(di => di.FK_Detalle))), ""));
            long? devolutionId = null;
            long? devolutionDetailId = null;
            StringBuilder sbDevolutionDetails = new StringBuilder();
            using (var scope = new SqlConnection(_remoteConn))
            {
                scope.Open();
                using (SqlTransaction trans = scope.BeginTransaction())
                {
                    try
                    {
                        var cmd = scope.CreateCommand();
                        cmd.Transaction = trans;
                        cmd.CommandText = devolutionInsertQ;
                        // The insert text ends with SELECT SCOPE_IDENTITY(), so the scalar is the
                        // identity just created in INV_Devoluciones; zero or less is treated as
                        // failure.
                        devolutionId = ConnectionTools.ExecuteScalar<long>(cmd);
                        if (devolutionId <= 0)
                            throw new Exception();
                        for (int i = 0; i < localDevolutionDetails.Count; i++)
                        {
                            // Each devolution detail must match a note detail by local key;
                            // without one there is no remote note detail id to write, so the
                            // remote transaction is rolled back.
                            var noteDetail = noteDetails.Where(nd => nd.PK_Detalle == localDevolutionDetails[i].FK_Detalle).FirstOrDefault();
                            if (noteDetail == null)
                                throw new Exception();
                            // The detail points at the new remote header and at the note detail's
                            // remote key; RPK_Detalle.Value throws when that key is empty, and the
                            // outer catch turns this into a rollback and null.
                            cmd.CommandText = GetDevolutionDetailInsertQuery(localDevolutionDetails[i], devolutionId.Value, noteDetail.RPK_Detalle.Value);
                            devolutionDetailId = ConnectionTools.ExecuteScalar<long>(cmd);
                            if (devolutionDetailId <= 0)
                                throw new Exception();
                            // Local updates are only collected here and run after every remote
                            // insert has succeeded, so no local row is marked synced while a
                            // remote insert can still fail.
                            sbDevolutionDetails.Append(Point.UD.fmt(Tbl.INV_Devoluciones_BKL, "Synced = 1, Resync = 0", string.Format("PK_Devolucion_detalle = {0}", localDevolutionDetails[i].PK_Devolucion_detalle))); 
                        }
                        using (SQLiteConnection conn = new SQLiteConnection(_localConn))
                        {
                            conn.Open();
                            using (SQLiteTransaction trans2 = conn.BeginTransaction())
                            {
                                SQLiteCommand cmd2 = new SQLiteCommand();
                                cmd2.Connection = conn;
                                cmd2.Transaction = trans2;
                                try
                                {
                                    // The header update must touch at least one row, or both
                                    // transactions roll back.
                                    cmd2.CommandText = string.Format(q, devolutionId);
                                    if (cmd2.ExecuteNonQuery() <= 0)
                                        throw new SQLiteException();
                                    cmd2.CommandText = sbDevolutionDetails.ToString();
                                    // The concatenated detail updates run as one command;
                                    // affecting no rows counts as an error only when details
                                    // exist, because with none the text is empty.
                                    if (cmd2.ExecuteNonQuery() <= 0 && localDevolutionDetails.Any())
                                        throw new SQLiteException();
                                }
                                catch (SQLiteException ex)
                                {
                                    trans2.Rollback();
                                    trans.Rollback();
                                    return null;
                                }
                                try
                                {
                                    // The remote commit comes first; if it throws, the local
                                    // updates are rolled back so the local rows keep their
                                    // unsynced flags.
                                    trans.Commit();
                                }
                                catch (Exception ex)
                                {
                                    trans2.Rollback();
                                    return null;
                                }
                                trans2.Commit();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return null;
                    }
                }
            }
            return devolutionId;
        }
        /// <summary>
        /// Builds the remote header INSERT plus SELECT SCOPE_IDENTITY(). FK_Cancelo and
        /// Fecha_cancelado become an unquoted null when empty. Dates use the 24-hour yyyy-MM-dd
        /// HH:mm:ss form, so 2:05 PM becomes 14:05:00. Cancelado and Timbrado keep their default
        /// bool text inside quotes.
        /// </summary>
        public string GetDevolutionInsertQuery(Local_INV_Devoluciones d, long rpk_Note, long rpk_DayTrip)
        {
            return string.Format("INSERT INTO INV_Devoluciones " +
                                 "([LPK_Devolucion]," +
                                 "[FK_Nota],[LFK_Nota]," +
                                 "[FK_Jornada],[LFK_Jornada]," +
                                 "[FK_Cliente]," +
                                 "[FK_Empleado]," +
                                 "[Referencia]," +
                                 "[Observaciones]," +
                                 "[Fecha_hora],[FK_Cancelo],[Cancelado],[Fecha_cancelado]," +
                                 "[Timbrado]) " +
                                 "VALUES " +
                                 "('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}',{10},'{11}',{12},'{13}');" +
                                 " SELECT SCOPE_IDENTITY();",
                d.PK_Devolucion, rpk_Note, d.FK_Nota, rpk_DayTrip, d.FK_Jornada, d.FK_Cliente, d.FK_Empleado, 
                d.Referencia.ScapeSingleQuote(), d.Observaciones.ScapeSingleQuote(),
                d.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                d.FK_Cancelo.HasValue ? "'" +d.FK_Cancelo.Value + "'" : "null",
                d.Cancelado,
                d.Fecha_cancelado.HasValue ? "'" + d.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null",
                d.Timbrado);
        }
        /// <summary>
        /// Reverse mapping, from a remote row to a local SQLite INSERT. LPK_ and LFK_ values become
        /// the local PK_ and FK_ keys, and FK_Direccion is null. Booleans become 1 or 0, Sync is 1
        /// and Resync is 0, and the remote PK_Devolucion is kept in RPK_Devolucion. A null
        /// Referencia or Observaciones formats as an empty string, so the column gets '' rather
        /// than NULL.
        /// </summary>
        public string GetLocalDevolutionInsertQuery(INV_Devoluciones d)
        {
            return string.Format("INSERT INTO INV_Devoluciones " +
                    "(PK_Devolucion,FK_Nota,FK_Jornada,FK_Cliente,FK_Direccion,FK_Empleado,Referencia,Observaciones,Fecha_hora,FK_Cancelo,Cancelado,Fecha_cancelado,Timbrado,Sync,Resync,RPK_Devolucion) " +
                    "VALUES ('{0}','{1}','{2}','{3}',{4},'{5}','{6}','{7}','{8}',{9},'{10}',{11},'{12}','{13}','{14}','{15}');",
                    d.LPK_Devolucion, d.LFK_Nota, d.LFK_Jornada, d.FK_Cliente,
                    "null",
                    d.FK_Empleado,
                    d.Referencia != null ? d.Referencia.ScapeSingleQuote() : null,
                    d.Observaciones != null ? d.Observaciones.ScapeSingleQuote() : null,
                    d.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                    d.FK_Cancelo.HasValue ? "'" + d.FK_Cancelo.Value + "'" : "null",
                    d.Cancelado ? 1 : 0,
                    d.Fecha_cancelado.HasValue ? "'" + d.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null",
                    d.Timbrado ? 1 : 0, 1, 0, d.PK_Devolucion);
        }
        /// <summary>
        /// Local SQLite INSERT for a remote detail row. Synced is 1 and Resync is 0, and the remote
        /// PK_Devolucion_detalle goes into RPK_Devolucion. Cantidad uses the invariant culture, so
        /// 2.5 is written as 2.5 and not 2,5.
        /// </summary>
        public string GetLocalDevolutionDetailInsertQuery(INV_Devoluciones_BKL d)
        {
            return string.Format("INSERT INTO INV_Devoluciones_BKL " +
                                "(PK_Devolucion_detalle,FK_Devolucion,FK_Detalle,Cantidad,Cancelado,FK_Cancelo,Synced,Resync,RPK_Devolucion) " +
                                "VALUES " +
                                "('{0}','{1}','{2}','{3}','{4}',{5},'{6}','{7}','{8}');",
                    d.LPK_Devolucion_detalle, d.LFK_Devolucion, d.LFK_Detalle, d.Cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture), d.Cancelado ? 1 : 0,
                    d.FK_Cancelo.HasValue ? "'" + d.FK_Cancelo.Value + "'" : "null", 1, 0, d.PK_Devolucion_detalle);
        }
        /// <summary>
        /// Remote detail INSERT ending in SELECT SCOPE_IDENTITY(). FK_Devolucion and FK_Detalle
        /// take the remote header and note detail ids, and the LFK_ columns keep the local ones.
        /// </summary>
        public string GetDevolutionDetailInsertQuery(Local_INV_Devoluciones_BKL dt, long rpk_Devolution, long rpk_NoteDetail)
        {
            return string.Format("INSERT INTO INV_Devoluciones_BKL (" +
                                  "[LPK_Devolucion_detalle]," +
                                  "[FK_Devolucion]," +
                                  "[LFK_Devolucion]," +
                                  "[FK_Detalle]," +
                                  "[LFK_Detalle]," +
                                  "[Cantidad]," +
                                  "[Cancelado]," +
                                  "[FK_Cancelo])" +
                                  " VALUES " +
                                  "('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7}); SELECT SCOPE_IDENTITY();",
                        dt.PK_Devolucion_detalle, rpk_Devolution, dt.FK_Devolucion, rpk_NoteDetail, dt.FK_Detalle, dt.Cantidad.ToString(System.Globalization.CultureInfo.InvariantCulture), dt.Cancelado,
                        dt.FK_Cancelo.HasValue ? "'" + dt.FK_Cancelo.Value + "'" : "null");
        }
        /// <summary>
        /// Remote UPDATE of the header's editable fields, matched by RPK_Devolucion, the remote key
        /// stored on the local row; quoting and date formats follow GetDevolutionInsertQuery.
        /// </summary>
        public string GetDevolutionUpdateQuery(Local_INV_Devoluciones d)
        {
            return (string.Format("UPDATE INV_Devoluciones SET " + "FK_Empleado = '{0}'," + "Referencia = '{1}'," + "Observaciones = '{2}'," + "Fecha_hora = '{3}'," + "FK_Cancelo = {4}," + "Cancelado = '{5}'," + "Fecha_cancelado = {6}," + "Timbrado = '{7}'" + " WHERE PK_Devolucion = " + d.RPK_Devolucion + ";",
                d.FK_Empleado,d.Referencia.ScapeSingleQuote(),
                d.Observaciones.ScapeSingleQuote(),
                d.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"),
                 d.FK_Cancelo.HasValue ? "'" +d.FK_Cancelo.Value + "'" : "null",
                        d.Cancelado,
                        d.Fecha_cancelado.HasValue ? "'" + d.Fecha_cancelado.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null", d.Timbrado));
        }
    }
}
