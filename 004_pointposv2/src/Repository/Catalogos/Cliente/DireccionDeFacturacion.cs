/*
 * Stores and reads the billing addresses linked to a client's tax record in
 * CLT_Clientes_RFCs_direcciones. New gives each new row a negative key one below the smallest
 * negative key already present, inserts the row, and flags the owning client with Resync = 1. Edit
 * rewrites a row and flags its client the same way. The lookups return rows by note or by tax
 * record, or return the key of a row whose fields equal a given address. Text reaches the SQL
 * through Escape, except in GetRemota, which binds parameters.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace welretec.Repository.Catalogos.Cliente
{
    public static class DireccionDeFacturacion
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g.
        /// O'Brien becomes O''Brien. Null stays null, and string interpolation then writes it as an
        /// empty literal ''.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        public static ClienteDataDireccion New(long pkCliente, long pkRFC, ClienteDataDireccion direccionFacturacion)
        {
            try
            {
                // Looks only at negative keys: with keys -1 and -3 present, min is -3 and the
                // folio is -4. A result of 0 can only mean that no negative row matched, and the
                // next line turns it into -1, so a successful insert always gets a key of -1 or
                // lower.
                long folio = Database.executeScalar("Select min(PK_Direccion)-1 from CLT_Clientes_RFCs_direcciones where PK_Direccion<0");
                folio = (folio == 0) ? -1 : folio;
                // pkRFC is written quoted as text while pkCliente is not. The optional fields
                // email, Delegacion and Telefono become SQL NULL when null or empty, but the
                // required fields become '' when null.
                var query =
                    $"Insert into CLT_Clientes_RFCs_direcciones(FK_Cliente,FK_RFC,Direccion,Municipio,Estado,Pais,CP,email,Delegacion,Telefono,PK_Direccion) values ({pkCliente},'{pkRFC}','{Escape(direccionFacturacion.Direccion)}','{Escape(direccionFacturacion.Municipio)}','{Escape(direccionFacturacion.Estado)}','{Escape(direccionFacturacion.Pais)}','{Escape(direccionFacturacion.CP)}',{(string.IsNullOrEmpty(direccionFacturacion.email) ? "null" : "'" + Escape(direccionFacturacion.email) + "'")},{(string.IsNullOrEmpty(direccionFacturacion.Delegacion) ? "null" : "'" + Escape(direccionFacturacion.Delegacion) + "'")},{(string.IsNullOrEmpty(direccionFacturacion.Telefono) ? "null" : "'" + Escape(direccionFacturacion.Telefono) + "'")},{folio});";
                int rows = Database.executeQuery(query);
                if (rows > 0)
                {
                    // The client to flag is found through pkRFC in CLT_Clientes_RFC, not through
                    // the pkCliente argument.
                    direccionFacturacion.PK_Direccion = folio;
                    var query2 = "UPDATE CLT_Clientes SET Resync = 1 WHERE PK_Cliente=(select FK_Cliente from CLT_Clientes_RFC where PK_RFC=" + pkRFC + ");";
                    Database.executeQuery(query2);
                    return direccionFacturacion;
                }
                else
                {
                    // A key of 1 marks failure here and in the catch below, since a successful
                    // insert never gets a positive key.
                    direccionFacturacion.PK_Direccion = 1;
                    return direccionFacturacion;
                }
            }
            catch (Exception)
            {
                direccionFacturacion.PK_Direccion = 1;
                return direccionFacturacion;
            }
        }

        public static bool Edit(ClienteDataDireccion direccionFacturacion)
        {
            try
            {
                var query = $"update CLT_Clientes_RFCs_direcciones set Direccion='{Escape(direccionFacturacion.Direccion)}',Municipio='{Escape(direccionFacturacion.Municipio)}',Estado='{Escape(direccionFacturacion.Estado)}',Pais='{Escape(direccionFacturacion.Pais)}',CP='{Escape(direccionFacturacion.CP)}',email={ (string.IsNullOrEmpty(direccionFacturacion.email) ? "null" : "'" + Escape(direccionFacturacion.email) + "'")},Delegacion={(string.IsNullOrEmpty(direccionFacturacion.Delegacion) ? "null" : "'" + Escape(direccionFacturacion.Delegacion) + "'")},Telefono={(string.IsNullOrEmpty(direccionFacturacion.Telefono) ? "null" : "'" + Escape(direccionFacturacion.Telefono) + "'")} where PK_Direccion={direccionFacturacion.PK_Direccion}";
                // The Resync flag is set before the address update runs. The method's result
                // reflects only whether the address update changed a row.
                var query2 = "UPDATE CLT_Clientes SET Resync = 1 WHERE PK_Cliente=(select FK_Cliente from CLT_Clientes_RFCs_direcciones where PK_Direccion=" + direccionFacturacion.PK_Direccion + ");";
                Database.executeQuery(query2);
                return (Database.executeQuery(query) > 0);
            }
            catch
            {
                return false;
            }
        }

        public static List<ClienteDataDireccion> GetbyNota(long pkNota)
        {
            // The inner join returns an empty list when the note has no billing address. Inactive
            // addresses are not filtered out.
            var query =
                @"Select d.PK_Direccion,d.Direccion,d.Municipio,d.Estado,d.Pais,d.CP,d.email,d.Delegacion,d.Telefono from CLT_Clientes_RFCs_direcciones d inner join VTS_Notas n on n.FK_Direccion_Cliente=d.PK_Direccion where n.PK_Nota=" + pkNota;
            return Database.getQueryResult<ClienteDataDireccion>(query);
        }

        public static long GetRemota(ClienteDataDireccion direccion)
        {
            // Returns the first matching key, or 0 when nothing matches. Delegacion and Telefono
            // are not compared. IFNULL lets a stored NULL email match an input email that is null
            // or empty. The other fields only match stored empty strings when the input is null.
            var query = @"select d.PK_Direccion as Result 
                    from CLT_Clientes_RFCs_direcciones d 
                    where d.Direccion=@Direccion
                    and d.Municipio=@Municipio
                    and d.Estado=@Estado
                    and d.Pais=@Pais
                    and d.CP=@CP
                    and IFNULL(d.email,'')=@email";
            using (var connection = new SQLiteConnection(Database.getStringCon()))
            using (var comando = new SQLiteCommand(query, connection))
            {
                comando.Parameters.AddWithValue("@Direccion", direccion.Direccion ?? string.Empty);
                comando.Parameters.AddWithValue("@Municipio", direccion.Municipio ?? string.Empty);
                comando.Parameters.AddWithValue("@Estado", direccion.Estado ?? string.Empty);
                comando.Parameters.AddWithValue("@Pais", direccion.Pais ?? string.Empty);
                comando.Parameters.AddWithValue("@CP", direccion.CP ?? string.Empty);
                comando.Parameters.AddWithValue("@email", direccion.email ?? string.Empty);
                connection.Open();
                var result = comando.ExecuteScalar();
                // ExecuteScalar gives null when no row matches and DBNull when the value is NULL;
                // both become 0.
                return (result == null || result == DBNull.Value) ? 0 : Convert.ToInt64(result);
            }
        }

        public static List<ClienteDataDireccion> GetbyRFC(long pkRFC)
        {
            // Only rows with Activo=1 are returned.
            var query =
                @"Select d.PK_Direccion,d.Direccion,d.Municipio,d.Estado,d.Pais,d.CP,d.email,d.Delegacion,d.Telefono from CLT_Clientes_RFCs_direcciones d where d.FK_RFC=" + pkRFC + " and d.Activo=1";
            return Database.getQueryResult<ClienteDataDireccion>(query);
        }
    }
}
