/*
 * Copies one locally stored reading record and its unsynced detail, summary and monthly-summary
 * rows from the SQLite store into the remote SQL Server database, then marks them as synced
 * locally. SaveRecord drives the whole flow. It inserts the record with parameters and gets back
 * its new remote id. It builds one text batch per child table with that id. It runs the batches in
 * an open remote transaction, then runs the local Synced = 1 updates in a SQLite transaction. Only
 * when every step succeeds are both committed; any failure rolls back and yields null. The private
 * helpers only build SQL text or bind parameters, and they share no state with each other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SQLite;
using System.Data.SqlClient;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions.Business.LocalBusiness.EntityService
{
    public class RecordService
    {
        private string _localConn;
        private string _remoteConn;
        private long _branchOfficeId;
        private LocalRepository _localRepo;
        public RecordService(long branchOfficeId, string localConnection, ConnectionParams connparams)
        {
            _localConn = localConnection;
            _branchOfficeId = branchOfficeId;
            // The remote connection string is derived once, by pointing a new PointDbCopEntities
            // context at the database given in connparams. Each SaveRecord call opens its own
            // SqlConnection from this string.
            _remoteConn = ConnectionTools.ChangeDatabase(new Models.PointDbCopEntities(), connparams).Database.Connection.ConnectionString;
            _localRepo = new LocalRepository(localConnection, connparams);
        }
        /// <summary>
        /// Returns the identity of the new remote LEC_Registros row. It returns null when the
        /// insert, any child batch or any local update fails; in those cases the remote transaction
        /// is rolled back and the local one is rolled back or never opened. dayId, boxId and
        /// dayTripId are written as the remote foreign keys, next to the record's own local keys.
        /// </summary>
        public long? SaveRecord(Local_LEC_Registros localRecord, long dayId, string boxId, long? dayTripId)
        {
            // Only rows still at Synced = 0 for this record are read. The same lists decide both
            // what is inserted remotely and whether the matching local update must touch rows.
            var recordDetails = _localRepo.GetData<Local_LEC_Registros_detalle>(Point.SLCW.fmt("LEC_Registros_detalle", "Synced = 0 and FK_Registro = " + localRecord.PK_Registro));
            var recordSummaries = _localRepo.GetData<Local_LEC_Registros_resumen>(Point.SLCW.fmt("LEC_Registros_resumen", "Synced = 0 and FK_Registro = " + localRecord.PK_Registro));
            var recordSummariesMonth = _localRepo.GetData<Local_LEC_Registros_resumen_mes>(Point.SLCW.fmt("LEC_Registros_resumen_mes", "Synced = 0 and FK_Registro = " + localRecord.PK_Registro));

            // Each update is paired with a flag meaning it must affect at least one row. For
            // record 42 with two unsynced details and no summaries, the LEC_Registros and detail
            // updates must hit rows, while the summary updates may affect none.
            Dictionary<string, bool> localUpdates = new Dictionary<string, bool>
            {
                { Point.UD.fmt("LEC_Registros", "Synced = 1", "PK_Registro = " + localRecord.PK_Registro), true },
                { Point.UD.fmt("LEC_Registros_detalle", "Synced = 1", "FK_Registro = " + localRecord.PK_Registro), recordDetails.Any()},
                { Point.UD.fmt("LEC_Registros_resumen", "Synced = 1", "FK_Registro = " + localRecord.PK_Registro), recordSummaries.Any()},
                { Point.UD.fmt("LEC_Registros_resumen_mes", "Synced = 1", "FK_Registro = " + localRecord.PK_Registro), recordSummariesMonth.Any()}
            };

            string recordInsertQuery = GetRecordInsertQuery(localRecord, dayId, boxId, dayTripId);
            StringBuilder recordSummariesInsertQueryBuilder = new StringBuilder();
            StringBuilder recordSummariesMonthInsertQueryBuilder = new StringBuilder();
            StringBuilder recordDetailsInsertQueryBuilder = new StringBuilder();

            long? recordId = 0;

            StringBuilder settingsQueryBuilder = new StringBuilder();

            using (SqlConnection remoteConnection = new SqlConnection(_remoteConn))
            {
                remoteConnection.Open();

                using (SqlTransaction transaction = remoteConnection.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand remoteCommand = new SqlCommand())
                        {
                            remoteCommand.Connection = remoteConnection;
                            remoteCommand.Transaction = transaction;

                            remoteCommand.CommandText = recordInsertQuery;
                            AddRecordInsertParameters(remoteCommand, localRecord, dayId, boxId, dayTripId);
                            // The query ends with SELECT SCOPE_IDENTITY(), so the scalar is the
                            // identity generated by this insert on this connection.
                            recordId = remoteCommand.ExecuteScalar<long>();
                            // The command object is reused for the child batches, which carry no
                            // parameters. Clearing here keeps the record's parameters from going
                            // along with them.
                            remoteCommand.Parameters.Clear();

                            // The check is true for both 0 and null. Throwing lands in the outer
                            // catch, which rolls back the remote transaction.
                            if (!(recordId > 0))
                            {
                                throw new Exception();
                            }

                            // Every child row is re-keyed to the new remote id. Each generated
                            // statement ends with ';', so the rows of one table run as a single
                            // batch.
                            recordDetails.ForEach(r => recordDetailsInsertQueryBuilder.Append(this.GetRegistrationDetailInsertQuery(r, recordId.Value)));
                            recordSummaries.ForEach(r => recordSummariesInsertQueryBuilder.Append(this.GetRegistrationSummayInsertQuery(r, recordId.Value)));
                            recordSummariesMonth.ForEach(r => recordSummariesMonthInsertQueryBuilder.Append(this.GetRegistrationSummayMonthInsertQuery(r, recordId.Value)));

                            if (!String.IsNullOrWhiteSpace(recordDetailsInsertQueryBuilder.ToString()))
                            {
                                remoteCommand.CommandText = recordDetailsInsertQueryBuilder.ToString();

                                // For a batch, ExecuteNonQuery returns the total rows affected
                                // across all its statements. Zero therefore means nothing was
                                // inserted, and the whole save is abandoned.
                                if (remoteCommand.ExecuteNonQuery() <= 0 && recordDetailsInsertQueryBuilder.Length > 0)
                                {
                                    throw new Exception();
                                }
                            }

                            if (!String.IsNullOrWhiteSpace(recordSummariesInsertQueryBuilder.ToString()))
                            {
                                remoteCommand.CommandText = recordSummariesInsertQueryBuilder.ToString();

                                if (remoteCommand.ExecuteNonQuery() <= 0 && recordSummariesInsertQueryBuilder.Length > 0)
                                {
                                    throw new Exception();
                                }
                            }

                            if (!String.IsNullOrWhiteSpace(recordSummariesMonthInsertQueryBuilder.ToString()))
                            {
                                remoteCommand.CommandText = recordSummariesMonthInsertQueryBuilder.ToString();

                                if (remoteCommand.ExecuteNonQuery() <= 0 && recordSummariesMonthInsertQueryBuilder.Length > 0)
                                {
                                    throw new Exception();
                                }
                            }

                            // The SQLite work starts only after every remote insert has succeeded,
                            // while the remote transaction is still open. A local failure can then
                            // still undo the remote inserts.
                            using (SQLiteConnection localConnection = new SQLiteConnection(_localConn))
                            {
                                localConnection.Open();

                                using (SQLiteTransaction localTransaction = localConnection.BeginTransaction())
                                {
                                    using (SQLiteCommand localCommand = new SQLiteCommand())
                                    {
                                        localCommand.Connection = localConnection;
                                        localCommand.Transaction = localTransaction;

                                        try
                                        {
                                            foreach (var update in localUpdates)
                                            {
                                                localCommand.CommandText = update.Key;

                                                // A zero row count only counts as a failure when the
                                                // flag says rows were expected. For example, an
                                                // empty monthly-summary update is accepted.
                                                if (localCommand.ExecuteNonQuery() <= 0 && update.Value)
                                                {
                                                    throw new SQLiteException();
                                                }
                                            }
                                        }
                                        catch (SQLiteException)
                                        {
                                            localTransaction.Rollback();
                                            // Both transactions are rolled back, so neither side
                                            // keeps a half-synced record.
                                            transaction.Rollback();

                                            return null;
                                        }

                                        // The remote transaction commits first, then the local
                                        // one. Local rows are flagged Synced only after the remote
                                        // data has been committed.
                                        transaction.Commit();
                                        localTransaction.Commit();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // SqlTransaction.Connection becomes null once the transaction is committed
                        // or rolled back. This guard skips a second rollback, for example when the
                        // local commit throws after the remote commit.
                        if (transaction.Connection != null)
                            transaction.Rollback();
                        return null;
                    }
                }
            }

            return recordId;
        }

        private string GetRecordInsertQuery(Local_LEC_Registros r, long dayId, string boxId, long? dayTripId)
        {
            return "INSERT INTO LEC_Registros " +
                "(LPK_Registro,FK_dia,LFK_dia,FK_Jornada,LFK_Jornada,fecha_hora,FK_empleado,ID_Caja,FK_Sucursal) " +
                "VALUES (@LPK_Registro,@FK_dia,@LFK_dia,@FK_Jornada,@LFK_Jornada,@fecha_hora,@FK_empleado,@ID_Caja,@FK_Sucursal); SELECT SCOPE_IDENTITY();";
        }

        private void AddRecordInsertParameters(SqlCommand command, Local_LEC_Registros r, long dayId, string boxId, long? dayTripId)
        {
            // Each value is boxed to object so that ?? can substitute DBNull.Value for a null.
            command.Parameters.AddWithValue("@LPK_Registro", (object)r.PK_Registro ?? DBNull.Value);
            command.Parameters.AddWithValue("@FK_dia", dayId);
            command.Parameters.AddWithValue("@LFK_dia", (object)r.FK_dia ?? DBNull.Value);
            command.Parameters.AddWithValue("@FK_Jornada", dayTripId != null ? (object)dayTripId.Value : DBNull.Value);
            command.Parameters.AddWithValue("@LFK_Jornada", r.FK_Jornada != null ? (object)r.FK_Jornada.Value : DBNull.Value);
            // The timestamp is sent as text in 24-hour format to whole seconds, so any fractional
            // seconds are dropped.
            command.Parameters.AddWithValue("@fecha_hora", r.fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"));
            command.Parameters.AddWithValue("@FK_empleado", (object)r.FK_empleado ?? DBNull.Value);
            command.Parameters.AddWithValue("@ID_Caja", (object)boxId ?? DBNull.Value);
            command.Parameters.AddWithValue("@FK_Sucursal", _branchOfficeId);
        }

        private string GetRegistrationDetailInsertQuery(Local_LEC_Registros_detalle r, long recordId)
        {
            // The values are placed inline as quoted literals. Produccion uses the invariant
            // culture so its decimal separator is always a dot, e.g. 12.5 and never 12,5.
            return String.Format("INSERT INTO LEC_Registros_detalle " +
                "(FK_Registro, LFK_Registro,FK_Medidor, Lectura_anterior, Lectura_nueva, Produccion)" +
                "VALUES ('{0}','{1}','{2}','{3}','{4}','{5}');",
                recordId, r.FK_Registro, r.FK_Medidor, r.Lectura_anterior, r.Lectura_nueva, r.Produccion.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        private string GetRegistrationSummayInsertQuery(Local_LEC_Registros_resumen r, long recordId)
        {
            // All five numeric columns are formatted with the invariant culture. For example,
            // 1234.5 becomes '1234.5' even under a culture that writes decimal commas.
            return String.Format("INSERT INTO LEC_Registros_resumen " +
                "(FK_Registro,FK_Tipo_Lectura,venta,error,uso_propio,trabajos_en_proceso,diferencia) " +
                "VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                recordId, r.FK_Tipo_lectura, r.venta.ToString(System.Globalization.CultureInfo.InvariantCulture),
                r.error.ToString(System.Globalization.CultureInfo.InvariantCulture), r.uso_propio.ToString(System.Globalization.CultureInfo.InvariantCulture),
                r.trabajos_en_proceso.ToString(System.Globalization.CultureInfo.InvariantCulture), r.diferencia.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public string GetRegistrationSummayMonthInsertQuery(Local_LEC_Registros_resumen_mes r, long recordId)
        {
            return String.Format("INSERT INTO LEC_Registros_resumen_mes " +
                "(FK_Registro,FK_Tipo_Lectura,venta,error,uso_propio,trabajos_en_proceso,diferencia)" +
                "VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                recordId, r.FK_Tipo_lectura, r.venta.ToString(System.Globalization.CultureInfo.InvariantCulture),
                r.error.ToString(System.Globalization.CultureInfo.InvariantCulture), r.uso_propio.ToString(System.Globalization.CultureInfo.InvariantCulture),
                r.trabajos_en_proceso.ToString(System.Globalization.CultureInfo.InvariantCulture), r.diferencia.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
