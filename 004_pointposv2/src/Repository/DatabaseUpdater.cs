/*
 * Maintains the local SQLite database. It checks whether a fixed set of sales and registry tables
 * holds any rows, empties those same tables, and applies schema updates. There are two update
 * mechanisms. VerificaScripts runs each .sql file found in a ScriptsDB folder next to the
 * executable once, and tracks which files ran by file name in CHK_DBUPDATES. VerificaScripts2
 * walks the in-code list DB_Updates.Querys, starting at the index saved in settings, on its own
 * SQLiteConnection. It records each query's outcome in CHK_DBUPDATES2 and then saves the next
 * index.
 */
using welretec.ScriptsDB;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welretec.Repository
{
    public static class DatabaseUpdater
    {
        /// <summary>
        /// Returns true once any table in the list returns a row. After that, the ternary keeps
        /// true and skips further queries. Any exception, such as a missing table, makes the result
        /// false. The list matches the one in ClearDB.
        /// </summary>
        public static bool HasDatos_LDB()
        {
            try
            {
                List<string> tablesWithInfo = new List<string> { "VTS_Anticipos", "VTS_Cotizaciones", "VTS_Cotizaciones_detalle", "VTS_Cotizaciones_detalle_descuentos", "VTS_DIAS_LABORALES", "VTS_Jornadas", "VTS_Notas", "VTS_Notas_detalle", "VTS_Notas_detalle_descuentos", "VTS_Notas_pagos", "VTS_Precios_ajustes", "LEC_Registros", "LEC_Registros_detalle"};
                string slc = "select * from {0} limit 1";
                bool result = false;
                tablesWithInfo.ForEach((query) =>
                {
                    result = result ? result : Database.existsQuery(string.Format(slc, query));
                });
                return result;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Deletes every row from the same 13 tables, one statement at a time, with no enclosing
        /// transaction opened here. An exception stops the loop at that table and returns false;
        /// deletes that already ran are not undone by this method.
        /// </summary>
        public static bool ClearDB()
        {
            try
            {
                List<string> tablesClear = new List<string> { "VTS_Anticipos", "VTS_Cotizaciones", "VTS_Cotizaciones_detalle", "VTS_Cotizaciones_detalle_descuentos", "VTS_DIAS_LABORALES", "VTS_Jornadas", "VTS_Notas", "VTS_Notas_detalle", "VTS_Notas_detalle_descuentos", "VTS_Notas_pagos", "VTS_Precios_ajustes", "LEC_Registros", "LEC_Registros_detalle" };
                string del = "delete from {0}";
                tablesClear.ForEach((query) =>
                {
                   Database.executeQuery(string.Format(del, query));
                });
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public static void VerificaScripts()
        {
            // Creates the tracking table the first time it is needed. Each applied file is keyed
            // by its name.
            if (!Database.existsQuery("SELECT name FROM sqlite_master WHERE type='table' AND name='CHK_DBUPDATES'"))
            {
                Database.executeQuery("CREATE TABLE CHK_DBUPDATES(PK_Updater nvarchar(50) PRIMARY KEY NOT NULL,Description nvarchar(2500000) NOT NULL,Execution_date DATETIME NOT NULL)");
            }
            string path = Path.Combine(Application.StartupPath, "ScriptsDB");
            DirectoryInfo diri = new DirectoryInfo(path);
            if (Directory.Exists(path))
            {
                // Scripts run in order of their last-modified time, oldest first, not in order of
                // file name.
                var files = diri.GetFiles("*.sql").OrderBy(n => n.LastWriteTime);
                foreach (FileInfo file in files)
                {
                    // Doubling single quotes lets the name sit inside a SQL string literal. The
                    // same escaped value is used for both the lookup and the insert, so the two
                    // match.
                    string fileName = file.Name.Replace("'", "''");
                    if (!Database.existsQuery("Select * from CHK_DBUPDATES d where d.PK_Updater='" + fileName + "'"))
                    {
                        string query = GetStringFromFile(file.OpenRead());
                        Database.executeQuery("DROP TABLE IF EXISTS sqlitestudio_temp_table; " + query);
                        // The file is marked as applied only after its script ran without
                        // throwing. A script that throws leaves no record, so it is tried again on
                        // the next call.
                        Database.executeQuery("Insert into CHK_DBUPDATES(PK_Updater,Description,Execution_date) values('" + fileName + "','" + query.Replace("'","''") + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "');");
                    }
                }
            }
        }

        public static void VerificaScripts2()
        {
            if (!Database.existsQuery("SELECT name FROM sqlite_master WHERE type='table' AND name='CHK_DBUPDATES2'"))
            {
                Database.executeQuery("CREATE TABLE CHK_DBUPDATES2(PK_Updater BIGINT PRIMARY KEY NOT NULL,Description nvarchar(2500000) NOT NULL,Execution_date DATETIME NOT NULL,Executed BIT NOT NULL DEFAULT 0)");
            }
            // The saved setting is the index of the next pending entry in the zero-based list. For
            // example, a saved value of 5 with 8 queries runs indexes 5, 6 and 7 and then saves 8.
            Int32 currentScriptID = Settings.ActualizacionDB;
            List<Querys> Querys = DB_Updates.Querys;
            SQLiteConnection conn = new SQLiteConnection(Database.getStringCon());
            conn.Open();
            // A copy of the database file, overwriting any earlier copy, is made only when at
            // least one query is pending.
            if (Querys.Count > currentScriptID)
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string dataDirectory = Path.Combine(appData, "SybeRo DATABASE");
                string DBFile = Path.Combine(dataDirectory, "DB_DALNORIX.db");
                string DBFileB = Path.Combine(dataDirectory, "DB_DALNORIX_BUP.db");
                File.Copy(DBFile, DBFileB,true);
            }
            for (int i = currentScriptID; i < Querys.Count; i++)
            {

                bool DependenceExecuted = true;
                // A query with a dependency runs only if that dependency was recorded with
                // Executed=1.
                if (Querys[i].PK_Query_Dependence.HasValue)
                    DependenceExecuted = Database.existsQuery("Select * from CHK_DBUPDATES2 where PK_Updater=" + Querys[i].PK_Query_Dependence.Value + " and Executed=1");
                if (DependenceExecuted && !Database.existsQuery("Select * from CHK_DBUPDATES2 where PK_Updater=" + Querys[i].PK_Query))
                {
                    using (SQLiteCommand command = new SQLiteCommand(Querys[i].Query, conn))
                    {
                        using (SQLiteTransaction transaction = conn.BeginTransaction())
                        {
                            command.CommandType = CommandType.Text;
                            Boolean Commited = false;
                            try
                            {
                                Int32 resultado= command.ExecuteNonQuery();
                                // The script is committed before its success row is inserted. If
                                // that insert throws, the catch below skips the rollback, keeps
                                // the script's changes, and tries to store an Executed=0 row
                                // instead.
                                transaction.Commit();

                                Commited = true;
                                SQLiteCommand command2 = new SQLiteCommand("Insert into CHK_DBUPDATES2(PK_Updater,Description,Execution_date,Executed) values(" + Querys[i].PK_Query + ",'','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',1)", conn){CommandType = CommandType.Text};
                                command2.ExecuteNonQuery();
                            }
                            catch
                            {
                                if (!Commited)
                                    transaction.Rollback();
                                // A failed script is recorded with Executed=0. Any query that
                                // depends on it will then take the else branch.
                                SQLiteCommand command3 = new SQLiteCommand("Insert into CHK_DBUPDATES2(PK_Updater,Description,Execution_date,Executed) values(" + Querys[i].PK_Query + ",'','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',0)", conn){CommandType = CommandType.Text};
                                command3.ExecuteNonQuery();
                            }
                        }
                    }
                }
                else
                {
                    // This branch handles a query whose dependency did not run, or one that is
                    // already recorded. It inserts an Executed=0 row with the query text. If a row
                    // with this key already exists, the primary key rejects the insert, and the
                    // exception is caught and rolled back.
                    using (SQLiteCommand command = new SQLiteCommand(Querys[i].Query, conn))
                    {
                        using (SQLiteTransaction transaction = conn.BeginTransaction())
                        {
                            try
                            {
                                SQLiteCommand command3 = new SQLiteCommand("Insert into CHK_DBUPDATES2(PK_Updater,Description,Execution_date,Executed) values(" + Querys[i].PK_Query + ",'" + (Querys[i].Query ?? string.Empty).Replace("'", "''") + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',0)", conn) { CommandType = CommandType.Text };
                                command3.ExecuteNonQuery();
                                transaction.Commit();
                            }
                            catch (Exception)
                            {
                                transaction.Rollback();
                            }
                        }
                    }
                }

                // The index advances whether the query succeeded, failed or was skipped, so a
                // skipped or failed query is not revisited on later starts.
                currentScriptID++;
            }
            conn.Close();
            Properties.Settings.Default.ActualizacionDB = currentScriptID;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Reads the whole stream into one buffer. Read can return fewer bytes than asked for, so
        /// it loops, and it stops early if Read returns 0. The stream is disposed, and the bytes
        /// are decoded with the platform's default encoding.
        /// </summary>
        private static string GetStringFromFile(FileStream r)
        {
            using (FileStream reader = r)
            {
                byte[] ar = new byte[reader.Length];
                Int32 count = (int)reader.Length, countR=0, read;
                while (count > 0)
                {
                    read = reader.Read(ar, countR, count);
                    if (read == 0)
                        break;
                    countR += read;
                    count -= read;
                }
                return System.Text.Encoding.Default.GetString(ar);
            }
        }
    }
}
