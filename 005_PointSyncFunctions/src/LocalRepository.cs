/*
 * Moves tabular data into a local SQLite database and reads it back, using a RemoteRepository to
 * look up primary-key names and the latest remote log entry. SaveOrUpdate is the main path. It
 * trims incoming columns to those the local table has, sends rows whose key already exists to
 * per-row UPDATE statements and the rest to one shared parameterized INSERT, then merges the two
 * logDTO results and can record a SNC_CatalogosCheck entry. GetLastUpdatedTablesInLocalDb reads
 * those entries back as the highest RIdx per catalog. Methods that touch the database open their
 * own connection from the stored connection string, except SaveLocalLog(con, query),
 * ExecuteInsertQueries and ExecuteUpdateQueries, which run on the caller's open connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Data.Linq;
using PointSyncFunctions.Models;
using PointSyncFunctions.Models.Poco;

namespace PointSyncFunctions
{
    public class LocalRepository
    {
        /// <summary>
        /// Used by SaveOrUpdate for the primary-key column name and the last remote log entry of a
        /// table.
        /// </summary>
        private RemoteRepository _remoteRepo;
        private string _localConn;

        /// <summary>
        /// The local connection string is stored as is and opened per call; the remote repository
        /// is built once here from connparams.
        /// </summary>
        public LocalRepository(string localConnection, Business.LocalBusiness.ConnectionParams connparams)
        {
            _localConn = localConnection;
            _remoteRepo = new RemoteRepository(connparams);
        }

        #region Operations on local database

        //CONTROL
        public logDTO SaveOrUpdate(DataTable objs, string tablename, bool hasPrimaryKey = true, bool requireSaveLog = true)
        {
            // Any exception in the body, including a duplicate key added to updateQueriesValues or
            // a non-numeric key in Convert.ToInt64, ends in the catch and returns a log with zero
            // counts.
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(_localConn))
                {
                    con.Open();
                    DataRow[] rowsToInsert = new DataRow[objs.Rows.Count];
                    Dictionary<string, DataRow> updateQueriesValues = new Dictionary<string, DataRow>();

                    // Column names come from the local table's schema, with Resync excluded; both
                    // statements are built from this list, not from the DataTable.
                    List<string> columnList = GetColumnNamesByTableName(tablename);
                    string pkName = _remoteRepo.GetPrimaryKeyColumnName(tablename);
                    string insertQuery = "";

                    // Iterates backwards so RemoveAt does not shift columns that have not been
                    // checked yet. Incoming columns the local table lacks are dropped, and this
                    // changes the caller's DataTable.
                    for (var i = objs.Columns.Count - 1; i >= 0; i--)
                    {
                        if (!columnList.Contains(objs.Columns[i].ColumnName.ToString()))
                            objs.Columns.RemoveAt(i);
                    }

                    for (var i = 0; i < objs.Rows.Count; i++)
                    {
                        DataRow row = objs.Rows[i];
                        string updateQuery = "", columns = "", values = "";
                        // Every row starts as an insert candidate; a row that turns out to exist
                        // is nulled out below and filtered away after the loop.
                        rowsToInsert[i] = row;

                        // When hasPrimaryKey is false, or AlreadyExists gets an empty key name,
                        // the row always goes to the INSERT path.
                        if (hasPrimaryKey && AlreadyExists(Convert.ToInt64(row[pkName]), tablename, pkName))
                        {
                            for (var j = 0; j < columnList.Count; j++)
                            {
                                columns = columns + "[" + columnList[j] + "]=@" + columnList[j] + (columnList.Count - 1 == j ? "" : ",");
                            }
                            // The key value is written into the statement text, so each existing
                            // row gets its own UPDATE string. For columns [Id, Nombre] and key
                            // Id=5 this gives "UPDATE T SET [Id]=@Id,[Nombre]=@Nombre WHERE
                            // Id=5;".
                            updateQuery = string.Format("UPDATE {0} SET {1} WHERE {2};", tablename, columns, pkName + "=" + row[pkName]);
                            // The statement text is the dictionary key, so two rows with the same
                            // key value produce the same string and Add throws.
                            updateQueriesValues.Add(updateQuery, row);
                            rowsToInsert[i] = null;
                        }
                        else if (insertQuery.Equals(""))
                        {
                            for (var j = 0; j < columnList.Count; j++)
                            {
                                values = values + "@" + columnList[j] + (columnList.Count - 1 == j ? "" : ",");
                            }
                            insertQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2});", tablename, string.Join(",", columnList.Select(c => "[" + c + "]")), values);
                        }
                    }

                    rowsToInsert = rowsToInsert.Where(i => i != null).ToArray();

                    // When a side has no work it contributes an empty log, so MergeLogs always
                    // receives two entries.
                    logDTO insertLog = insertQuery.Equals("") ? GetEmptyLog() : ExecuteInsertQueries(con, insertQuery, columnList, rowsToInsert, tablename);
                    logDTO updateLog = updateQueriesValues.Count == 0 ? GetEmptyLog() : ExecuteUpdateQueries(con, columnList, updateQueriesValues, tablename);

                    if (requireSaveLog)
                    {
                        // The remote log is fetched whenever logging is requested, but the local
                        // check entry is written only when at least one row came in.
                        LogRetrieveModel remoteLog = _remoteRepo.GetLastLogModel(tablename);
                        if (objs.Rows.Count != 0)
                            SaveLocalLog(con, GetLocalLogInsertQuery(remoteLog));
                    }

                    return MergeLogs(new List<logDTO> { insertLog, updateLog });
                }
            }
            catch (Exception e)
            {
                // errors stays 0 here; the failure is reported only through the errorIds marker
                // and the full exception text.
                logDTO log = new logDTO()
                {
                    affected = 0,
                    errors = 0,
                    errorIds = tablename + " GeneralException",
                    exception = e.ToString()
                };
                return log;
            }
        }

        /// <summary>
        /// Groups the check entries by catalog and keeps the highest RIdx of each; a catalog whose
        /// RIdx values are all null maps to 0. For example, entries (A,3), (A,7) and (B,null) give
        /// {A:7, B:0}. Grouping makes the dictionary keys unique.
        /// </summary>
        public Dictionary<string, long> GetLastUpdatedTablesInLocalDb()
        {
            return GetData<SNC_CatalogosCheck>(Point.SLC.fmt("SNC_CatalogosCheck"))
                .GroupBy(c => c.Catalogo)
                .Select(g => new LocalCatalogs()
                {
                    Name = g.Key,
                    RIdx = g.OrderByDescending(c => c.RIdx).FirstOrDefault().RIdx ?? 0
                })
                .ToList()
                .ToDictionary(c => c.Name, d => d.RIdx);
        }

        /// <summary>
        /// Adds up affected and error counts, skips null entries, joins the non-empty errorIds with
        /// commas and appends the exception texts with no separator.
        /// </summary>
        public logDTO MergeLogs(List<logDTO> log)
        {
            int affectedRows = 0, errorRows = 0;
            List<string> errorIdsList = new List<string>();
            string exception = "";

            for (var i = 0; i < log.Count; i++)
            {
                if (log[i] == null) continue;
                affectedRows += log[i].affected;
                errorRows += log[i].errors;
                errorIdsList.Add(log[i].errorIds);
                exception += log[i].exception;
            }
            string errorIds = string.Join(",", errorIdsList.Where(e => !e.Equals("")).ToList());
            logDTO finalLog = new logDTO()
            {
                affected = affectedRows,
                errors = errorRows,
                errorIds = errorIds,
                exception = exception
            };

            return finalLog;
        }

        /// <summary>
        /// Runs the statement on the caller's already open connection. It returns an empty string
        /// on success and a fixed message on SQLiteException; other exceptions propagate.
        /// </summary>
        public string SaveLocalLog(SQLiteConnection con, string query)
        {
            using (var comm = new SQLiteCommand(query, con))
            {
                string error = "";

                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (SQLiteException)
                {
                    error += "Error al guardar log local." + Environment.NewLine;
                }
                return error;
            }
        }

        /// <summary>
        /// Same as the overload above, but it opens and closes its own connection.
        /// </summary>
        public string SaveLocalLog(string query)
        {
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                con.Open();
                using (var comm = new SQLiteCommand(query, con))
                {
                    string error = "";

                    try
                    {
                        comm.ExecuteNonQuery();
                    }
                    catch (SQLiteException)
                    {
                        error += "Error al guardar log local." + Environment.NewLine;
                    }
                    return error;
                }
            }
        }

        /// <summary>
        /// Builds a literal INSERT for the local check table. Single quotes in the table name are
        /// doubled, the timestamp is written as yyyy-MM-dd HH:mm:ss and Idx is inserted as given.
        /// </summary>
        public string GetLocalLogInsertQuery(LogRetrieveModel remoteLog)
        {
            return string.Format("INSERT INTO SNC_CatalogosCheck (Catalogo,Fecha_hora,RIdx) VALUES ('{0}','{1}','{2}')", EscapeLiteral(remoteLog.Tablename), remoteLog.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), remoteLog.Idx);

        }

        public logDTO GetEmptyLog()
        {
            return new logDTO()
            {
                affected = 0,
                errors = 0,
                errorIds = "",
                exception = ""
            };
        }

        /// <summary>
        /// One command is reused for every row, with its parameters cleared and refilled each time.
        /// The value in the first column stands for the row's id in errorIds, so failed ids 4 and 9
        /// for CTL_Paises give ":.CTL_Paises.4,9.". Only the last exception text is kept.
        /// </summary>
        public logDTO ExecuteInsertQueries(SQLiteConnection con, string query, List<string> columnList, DataRow[] queryValues, string tablename)
        {
            logDTO l = new logDTO();
            List<string> errorIdsList = new List<string>();

            using (var comm = new SQLiteCommand(query, con))
            {
                for (var j = 0; j < queryValues.Length; j++)
                {
                    try
                    {
                        comm.Parameters.Clear();
                        for (var i = 0; i < columnList.Count; i++)
                        {
                            if (queryValues[j] == null) continue;
                            comm.Parameters.AddWithValue("@" + columnList[i], queryValues[j][columnList[i]]);
                        }
                        // A statement that runs but changes no row counts as an error, the same as
                        // one that throws.
                        if (comm.ExecuteNonQuery() < 1)
                        {
                            l.errors += 1;
                            errorIdsList.Add(queryValues[j][columnList[0]].ToString());
                        }
                        else
                        {
                            l.affected += 1;
                        }
                    }
                    catch (Exception e)
                    {
                        l.exception = e.ToString();
                        l.errors += 1;
                        errorIdsList.Add(queryValues[j][columnList[0]].ToString());
                    }
                }
                l.errorIds = errorIdsList.Any() ? String.Format(":.{0}.{1}.", tablename, String.Join(",", errorIdsList)) : "";
                return l;
            }
        }

        public logDTO ExecuteUpdateQueries(SQLiteConnection con, List<string> columnList, Dictionary<string, DataRow> queryValueList, string tablename)
        {
            logDTO l = new logDTO();
            List<string> errorIdsList = new List<string>();

            foreach (KeyValuePair<string, DataRow> values in queryValueList)
            {
                using (var comm = new SQLiteCommand(values.Key, con))
                {
                    try
                    {
                        for (var i = 0; i < columnList.Count; i++)
                        {
                            if (values.Value[columnList[i]] == null) continue;
                            comm.Parameters.AddWithValue("@" + columnList[i], values.Value[columnList[i]]);
                        }
                        if (comm.ExecuteNonQuery() < 1)
                        {
                            l.errors += 1;
                            errorIdsList.Add(values.Value[columnList[0]].ToString());
                        }
                        else
                        {
                            l.affected += 1;
                        }
                    }
                    catch (SQLiteException e)
                    {
                        l.exception = e.ToString();
                        l.errors += 1;
                        errorIdsList.Add(values.Value[columnList[0]].ToString());
                        continue;
                    }
                }
            }
            // Uses the same ":.table.ids." format as the insert path so MergeLogs can join both.
            l.errorIds = errorIdsList.Any() ? String.Format(":.{0}.{1}.", tablename, String.Join(",", errorIdsList)) : "";
            return l;
        }
        #endregion

        //GENERAL
        public List<T> GetData<T>(string query)
        {
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                try
                {
                    using (DataContext db = new DataContext(con))
                    {
                        return db.ExecuteQuery<T>(query).ToList();
                    }
                }
                catch (SQLiteException e)
                {
                    throw e;
                }
                catch (Exception e)
                {
                    throw e;
                }
            }
        }

        /// <summary>
        /// True when the query built for the table returns at least one row; all rows are loaded
        /// into a DataTable to count them.
        /// </summary>
        public bool Any(string tablename)
        {
            return GetData(Point.SLC.fmt(tablename)).Rows.Count == 0 ? false : true;
        }

        public List<string> GetColumnNamesByTableName(string tablename)
        {
            DataTable colsDT = new DataTable();

            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                string query = "PRAGMA table_info(" + tablename + ")";

                using (SQLiteCommand comm = new SQLiteCommand(query, con))
                {
                    con.Open();
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        colsDT.Load(reader);
                    }
                }
            }

            List<string> result = colsDT.Rows.Cast<DataRow>().Where(r =>
            !r.ItemArray[1].ToString().Equals("Resync")).Select(r => r.ItemArray[1].ToString()).ToList();

            return result;
        }

        /// <summary>
        /// Deletes every row; the result is false when the table was already empty, because no row
        /// was affected.
        /// </summary>
        public bool TruncateTable(string tablename)
        {
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                string query = "DELETE FROM " + tablename;

                using (SQLiteCommand comm = new SQLiteCommand(query, con))
                {
                    con.Open();
                    return comm.ExecuteNonQuery() < 1 ? false : true;
                }
            }
        }

        /// <summary>
        /// Loads the whole result set into a DataTable, so the connection is closed before the
        /// caller reads any data.
        /// </summary>
        public DataTable GetData(string query)
        {
            DataTable result = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                using (SQLiteCommand comm = new SQLiteCommand(query, con))
                {
                    con.Open();
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        result.Load(reader);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Runs the query in a transaction. With produceAffectedRows true, a result of zero
        /// affected rows is treated as a failure: the transaction is rolled back and false is
        /// returned. With it false, only a SQLiteException gives false.
        /// </summary>
        public bool Save(string query, bool produceAffectedRows = true)
        {
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                con.Open();
                using (var trans = con.BeginTransaction())
                {
                    using (var comm = new SQLiteCommand(query, con, trans))
                    {
                        try
                        {
                            if (comm.ExecuteNonQuery() <= 0 && produceAffectedRows) throw new SQLiteException();
                        }
                        catch (SQLiteException)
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

        /// <summary>
        /// Sets the stored AUTOINCREMENT counter for the table. SQLite keeps a SQLITE_SEQUENCE row
        /// only for AUTOINCREMENT tables that have had an insert, so without one nothing is updated
        /// and false is returned.
        /// </summary>
        public bool SetAutoincrement(long newValue, string tablename)
        {
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                con.Open();
                string query = "UPDATE SQLITE_SEQUENCE SET seq = " + newValue + " WHERE name = @name;";
                using (var comm = new SQLiteCommand(query, con))
                {
                    comm.Parameters.AddWithValue("@name", tablename);
                    try
                    {
                        if (comm.ExecuteNonQuery() <= 0) throw new SQLiteException();
                    }
                    catch (SQLiteException)
                    {
                        return false;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// An empty key name returns false without a query, which sends SaveOrUpdate's rows to the
        /// insert path.
        /// </summary>
        public bool AlreadyExists(long id, string tablename, string idName)
        {
            if (idName.Equals("")) { return false; }

            DataTable table = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                string query = "select Count(*) from " + tablename + " where " + idName + "= " + id;
                using (SQLiteCommand comm = new SQLiteCommand(query, con))
                {
                    con.Open();
                    int exists = Convert.ToInt32(comm.ExecuteScalar());

                    return exists > 0 ? true : false;
                }
            }
        }

        /// <summary>
        /// Returns the first result column of each row as a string. The where text is appended
        /// verbatim, so it must carry its own WHERE keyword or be empty.
        /// </summary>
        public List<string> GetColumn(string tablename, string column, string where = "")
        {
            DataTable table = new DataTable();
            using (SQLiteConnection con = new SQLiteConnection(_localConn))
            {
                string query = "SELECT " + column + " FROM " + tablename + " " + where + ";";
                using (SQLiteCommand comm = new SQLiteCommand(query, con))
                {
                    con.Open();
                    using (SQLiteDataReader reader = comm.ExecuteReader())
                    {
                        table.Load(reader);
                    }
                }
            }
            List<string> input = table.Rows.Cast<DataRow>().Select(r => r.ItemArray[0].ToString()).ToList();
            return input;
        }

        /// <summary>
        /// Builds a literal INSERT for the sync log. Advertencia is stored as 1 or 0, text fields
        /// have their quotes doubled, and a null text field is formatted as an empty string, giving
        /// ''.
        /// </summary>
        public string GetSyncLogInsertQuery(SyncLog l)
        {
            return string.Format("INSERT INTO SNC_Sync_Log (Fecha_hora,Modulo,Detalle_Errores_Log,Advertencia,PKS_Errores,Afectados,Errores) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}');", l.Fecha_hora.ToString("yyyy-MM-dd HH:mm:ss"), EscapeLiteral(l.Modulo), EscapeLiteral(l.Detalle_Errores_Log), l.Advertencia ? 1 : 0, EscapeLiteral(l.PKS_Errores), l.Afectados, l.Errores);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal; null is returned
        /// as null.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Drops and recreates the table from the given column definitions, copies the rows back
        /// from tablename_backup and drops the backup. That table must already exist. The INSERT
        /// has no column list, so the columns in propertiesName must line up with the new
        /// definition order.
        /// </summary>
        public string GetTableSwapTransactionQuery(string tablename, string propertiesName, string properties)
        {
            return string.Format("DROP TABLE {0};CREATE TABLE {0}({2});INSERT INTO {0} SELECT {1} FROM {0}_backup;DROP TABLE {0}_backup;", tablename, propertiesName, properties);
        }

        /// <summary>
        /// Collects the table names for each requested type, in the order the types are given; a
        /// type listed twice adds its names twice. An unlisted enum value makes the whole call
        /// return null, discarding names already collected. The optional predicate filters the
        /// combined list.
        /// </summary>
        public List<string> GetLocalTableNames(TableType[] tableType, Func<string, bool> whereClause = null)
        {
            List<string> tablenames = new List<string>();

            for (var i = 0; i < tableType.Length; i++)
            {
                switch (tableType[i])
                {
                    case TableType.CTL:
                        tablenames.AddRange(new List<string>{Tbl.CTL_Categorias_productos, Tbl.CTL_Ciudades, Tbl.CTL_Empleados, Tbl.CTL_Estados,
                        Tbl.CTL_Familias_productos, Tbl.CTL_Impuestos, Tbl.CTL_Niveles, Tbl.CTL_Paises, Tbl.CTL_Precios, Tbl.CTL_Listas_Precios, Tbl.CTL_Precios_mayoreo,
                        Tbl.CTL_Productos, Tbl.CTL_Productos_impuestos, Tbl.CTL_Promos, Tbl.CTL_Puestos, Tbl.CTL_Sexo, Tbl.CTL_Ticket, Tbl.CTL_Tipos_membresias,
                        Tbl.CTL_Tipos_notas, Tbl.CTL_Tipos_pagos, Tbl.CTL_Unidades, Tbl.CTL_Precios_clientes_rel, Tbl.CTL_Mesas});
                        break;
                    case TableType.VTS:
                        tablenames.AddRange(new List<string>{Tbl.VTS_DIAS_LABORALES, Tbl.VTS_Jornadas, Tbl.VTS_Notas, Tbl.VTS_Notas_detalle, 
                        Tbl.VTS_Notas_detalle_descuentos, Tbl.VTS_Notas_pagos});
                        break;
                    case TableType.LEC:
                        tablenames.AddRange(new List<string>{Tbl.LEC_Medidores, Tbl.LEC_Mermas_BKL, Tbl.LEC_Registros, 
                        Tbl.LEC_Registros_detalle, Tbl.LEC_Tipo_Lectura});
                        break;
                    case TableType.SYS:
                        tablenames.AddRange(new List<string>{Tbl.SYS_Tipo_Persona, Tbl.SYS_Tipo_RegimenFiscal, Tbl.SYS_Tipos_Documentos,
                         Tbl.SYS_Tipos_promos, Tbl.SYS_Tipos_recompensas, Tbl.SYS_Uso_cfdi});
                        break;
                    case TableType.CHK:
                        tablenames.AddRange(new List<string>{Tbl.CHK_Configuraciones});
                        break;
                    case TableType.INV:
                        tablenames.AddRange(new List<string>{Tbl.INV_Devoluciones_BKL});
                        break;
                    case TableType.RET:
                        tablenames.AddRange(new List<string>{Tbl.RET_Pagos_Efectivo, Tbl.RET_Retiros});
                        break;
                    case TableType.NAV:
                        tablenames.AddRange(new List<string>{Tbl.NAV_Pantallas});
                        break;
                    default:
                        return null;
                }
            }
            return whereClause == null ? tablenames : tablenames.Where(whereClause).ToList();
        }
    }
}
