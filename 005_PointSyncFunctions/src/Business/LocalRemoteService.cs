/*
 * Writes a change to the remote SQL Server database and the matching change to the local SQLite
 * file. The remote statement runs first inside its own transaction. Its returned id, in insert
 * mode, is formatted into the local statement. The remote transaction commits only after the local
 * statement has affected rows, so any failure before the commits rolls both sides back. Every
 * error comes back as false instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using PointSyncFunctions.Business.LocalBusiness;
using PointSyncFunctions.Models;

namespace PointSyncFunctions.Business
{
    public class LocalRemoteService
    {
        private string _localConn;
        private ConnectionParams _connparams;

        public LocalRemoteService(string localConnection, ConnectionParams connparams)
        {
            _localConn = localConnection;
            _connparams = connparams;
        }

        /// <summary>
        /// Guarda en remoto (INSERT que regresa SCOPE_IDENTITY) y actualiza en local con el id remoto ({0} en la sentencia local);
        /// con updateInLocalOnly el remoto es un UPDATE y la sentencia local va tal cual. Todo en una transaccion.
        /// </summary>
        public bool UpdateInLocal_SaveInRemote(string remoteStatement, string localStatement, bool updateInLocalOnly = false, byte[] binaryParam = null, string binaryParamName = null)
        {
            try
            {
                // The remote connection string comes from the entity context after ChangeDatabase
                // applies the connection params.
                string remoteConn = new PointDbCopEntities().ChangeDatabase(_connparams).Database.Connection.ConnectionString;
                using (var remoteCon = new SqlConnection(remoteConn))
                {
                    remoteCon.Open();
                    using (var remoteTransaction = remoteCon.BeginTransaction())
                    {
                        var remoteCommand = new SqlCommand(remoteStatement, remoteCon, remoteTransaction) { CommandTimeout = 180 };
                        // The binary parameter is added only when a name is given, prefixed with
                        // @; a null payload is sent as DBNull.
                        if (!string.IsNullOrEmpty(binaryParamName))
                            remoteCommand.Parameters.Add("@" + binaryParamName, SqlDbType.VarBinary).Value = (object)binaryParam ?? DBNull.Value;

                        long remoteId = 0;
                        if (updateInLocalOnly)
                        {
                            // Update mode needs at least one affected remote row.
                            if (remoteCommand.ExecuteNonQuery() <= 0) throw new Exception();
                        }
                        else
                        {
                            // Insert mode expects the statement to return the new id as a scalar.
                            // A result of 0 or less throws, and the outer catch turns that into
                            // false.
                            remoteId = remoteCommand.ExecuteScalar<long>();
                            if (remoteId <= 0) throw new Exception();
                        }

                        using (var localCon = new SQLiteConnection(_localConn))
                        {
                            localCon.Open();
                            using (var localTransaction = localCon.BeginTransaction())
                            {
                                var localCommand = new SQLiteCommand(GetLocalStatement(localStatement, updateInLocalOnly, remoteId), localCon, localTransaction);
                                if (localCommand.ExecuteNonQuery() <= 0)
                                {
                                    // Zero local rows rolls back both sides, so the remote change
                                    // is not kept either.
                                    localTransaction.Rollback();
                                    remoteTransaction.Rollback();
                                    return false;
                                }
                                remoteTransaction.Commit();
                                localTransaction.Commit();
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public string GetLocalStatement(string localStatement, bool updateInLocalOnly, long remoteId)
        {
            // In insert mode, {0} becomes the remote id: "UPDATE T SET RemoteId={0} WHERE Id=5"
            // with id 42 gives RemoteId=42. In update mode the text is used as is, so braces in it
            // are not treated as placeholders.
            return updateInLocalOnly ? localStatement : string.Format(localStatement, remoteId);
        }
    }
}
