/*
 * Runs caller-built SQL text against a local SQLite file under the user's local application data
 * folder. Each call opens its own connection from getStringCon. Results come back in one of
 * several shapes: a DataTable, a typed list made by a JSON round trip, an affected-row count, a
 * long scalar, or an existence flag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using Newtonsoft.Json;
using System.IO;

namespace welretec.Repository
{
    public static class Database
    {
        public static string getStringCon()
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string subDir = Path.Combine(appData, "SybeRo DATABASE");
            // FailIfMissing=True makes opening the connection throw when the file is absent,
            // instead of creating an empty database.
            return "Data Source=" + Path.Combine(subDir, "DB_DALNORIX.db") + ";Version=3;FailIfMissing=True";
        }

        /// <summary>
        /// Metodo para la ejecución de las consultas 
        /// </summary>
        /// <typeparam name="T">Modelo sobre el cual se adaptara la respuesta</typeparam>
        /// <param name="query">Consulta que se desea ejecutar en la base de datos</param>
        /// <returns>Resultado de la consulta enviada</returns>
        public static List<T> getQueryResult<T>(string query)
        {
            SQLiteConnection con = new SQLiteConnection(Database.getStringCon());
            SQLiteCommand cmd = new SQLiteCommand(query, con) { CommandType = CommandType.Text };
            SQLiteDataAdapter sqlDA = new SQLiteDataAdapter(cmd);
            DataTable _dtRecord = new DataTable();
            // Fill opens the closed connection itself and closes it again afterwards.
            sqlDA.Fill(_dtRecord);
            // Newtonsoft writes the table as an array of objects keyed by column name, so a row
            // Id=1, Name="A" becomes [{"Id":1,"Name":"A"}]. Properties of T are then filled by
            // matching column names.
            string json = JsonConvert.SerializeObject(_dtRecord);
            return JsonConvert.DeserializeObject<List<T>>(json);
        }

        /// <summary>
        /// The bool parameter only selects this overload, and its value is never read.
        /// </summary>
        public static DataTable getQueryResult(string query, bool DataTable)
        {
            SQLiteConnection con = new SQLiteConnection(Database.getStringCon());
            SQLiteCommand cmd = new SQLiteCommand(query, con) { CommandType = CommandType.Text };
            SQLiteDataAdapter sqlDA = new SQLiteDataAdapter(cmd);
            DataTable _dtRecord = new DataTable();
            sqlDA.Fill(_dtRecord);
            return _dtRecord;
        }

        public static int executeQuery(string query)
        {
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Database.getStringCon()))
                {
                    con.Open();
                    SQLiteCommand cmd = new SQLiteCommand(query, con) { CommandType = CommandType.Text };
                    var qry = cmd.ExecuteNonQuery();
                    con.Close();
                    return qry;
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing file or bad SQL, returns 0. That is the same
                // value as a statement that affected no rows.
                return 0;
            }
        }

        public static bool existsQuery(string query)
        {
            // The query is placed inside EXISTS(...), so it must be a SELECT that can stand inside
            // parentheses.
            string query2 = "select case when exists (" + query + ") then  1 else  0 end as Existe";

            using (SQLiteConnection con = new SQLiteConnection(Database.getStringCon()))
            {
                SQLiteCommand cmd = new SQLiteCommand(query2, con) { CommandType = CommandType.Text };
                con.Open();
                var qry = cmd.ExecuteScalar();
                con.Close();
                // The result is compared as text, so a numeric 1 of any type counts as true. A
                // null result becomes 0, which gives false.
                if ((qry ?? 0).ToString() == "1") { return true; } else { return false; }
            }
        }

        public static long executeScalar(string query)
        {
            long id = 0;
            try
            {
                using (SQLiteConnection con = new SQLiteConnection(Database.getStringCon()))
                {
                    SQLiteCommand cmd = new SQLiteCommand(query, con) { CommandType = CommandType.Text };
                    con.Open();
                    var qry = cmd.ExecuteScalar();
                    // A non-numeric result leaves id at 0. A null result throws on ToString, which
                    // the catch below turns into 0.
                    long.TryParse(qry.ToString(), out id);
                    con.Close();
                    return id;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
