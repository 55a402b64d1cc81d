/*
 * Provides two extension helpers for database access. One runs a command and converts the first
 * column of its first row to a requested type. The other points an Entity Framework context at a
 * SQL Server database. It builds that connection from a named configuration connection string,
 * with optional overrides taken from ConnectionParams.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System;
using PointSyncFunctions.Models;
using System.Data.Entity.Core.EntityClient;
using System.Configuration;

namespace PointSyncFunctions.Business.LocalBusiness
{
    public static class ConnectionTools
    {
        /// <summary>
        /// If the reader returns no row, the result is default(T), such as 0 for int or null for
        /// string. A value that Convert.ChangeType rejects is rethrown as a FormatException that
        /// names both the value and the target type.
        /// </summary>
        public static T ExecuteScalar<T>(this SqlCommand command)
        {
            var result = default(T);
            using (var reader = command.ExecuteReader())
            {
                if (reader.Read())
                {
                    var value = reader.GetValue(0);

                    try
                    {
                        result = (T)Convert.ChangeType(value, typeof(T));
                    }
                    catch (Exception ex)
                    {
                        throw new FormatException(
                            string.Format("Unable to convert scalar value of \"{0}\" to type {1}.", value, typeof(T)), ex);
                    }
                }

                // Finish the batch.
                do { } while (reader.NextResult());
                // Every remaining result set has been drained before returning, so the command's
                // whole batch has run.
                return result;
            }
        }
        /// <summary>
        /// The source context is changed in place and returned. Any exception gives null instead,
        /// for example when the configuration has no entry with the resolved name. With no name
        /// given, the context's runtime type name is used as the key, so a PointDbCopEntities
        /// context looks up "PointDbCopEntities".
        /// </summary>
        public static PointDbCopEntities ChangeDatabase(this PointDbCopEntities source, ConnectionParams conparams)
        {
            try
            {
                string contextConnectionStringName = string.IsNullOrEmpty(conparams.configConnectionStringName)
                    ? source.GetType().Name
                    : conparams.configConnectionStringName;

                var connectionString = ConfigurationManager.ConnectionStrings[contextConnectionStringName];
                var entityBuilder = new EntityConnectionStringBuilder(connectionString.ConnectionString);
                var sqlBuilder = new SqlConnectionStringBuilder(entityBuilder.ProviderConnectionString);

                if (!string.IsNullOrEmpty(conparams.initialCatalog))
                    sqlBuilder.InitialCatalog = conparams.initialCatalog;
                if (!string.IsNullOrEmpty(conparams.dataSource))
                    sqlBuilder.DataSource = conparams.dataSource;
                if (!string.IsNullOrEmpty(conparams.userId))
                    sqlBuilder.UserID = conparams.userId;
                if (!string.IsNullOrEmpty(conparams.password))
                    sqlBuilder.Password = conparams.password;

                // Set unconditionally, so false turns off integrated security even when the
                // configured string enabled it.
                sqlBuilder.IntegratedSecurity = conparams.integratedSecuity;

                source.Database.Connection.ConnectionString = sqlBuilder.ConnectionString;
                // The command timeout is 180 seconds for every command issued through this
                // context.
                source.Database.CommandTimeout = 180;
                return source;
            }
            catch
            {
                return null;
            }
        }

    }

    /// <summary>
    /// Null or empty string properties leave the configured value unchanged.
    /// </summary>
    public class ConnectionParams
    {
        public string initialCatalog { get; set; }
        public string dataSource { get; set; }
        public string userId { get; set; }
        public string password { get; set; }
        public bool integratedSecuity { get; set; }
        public string configConnectionStringName { get; set; }
    }
}
