/*
 * Manages the delivery addresses of each client in CTL_Clientes_DireccionEntrega. New and Edit
 * write a row and then read it back through GetbyId, and they throw when no row was written.
 * Delete hides a row by setting Activo=0, which only Get filters on. The result type is fully
 * qualified because this class has the same name as the result type.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Catalogos.Cliente
{
    public static class DireccionEntrega
    {
        public static List<global::welretec.Consultas.Resultados.DireccionEntrega> Get(long pkCliente)
        {
            var query = $@"SELECT d.PK_Direccion_Entrega ,d.FK_Cliente ,d.Calle ,d.Colonia ,d.No_Exterior as NoExterior,d.No_Interior as NoInterior,d.Entre_Calles as EntreCalles ,d.Observaciones
          FROM CTL_Clientes_DireccionEntrega d
          WHERE d.FK_Cliente = {pkCliente} and Activo=1 ";
            return Database.getQueryResult<global::welretec.Consultas.Resultados.DireccionEntrega>(query);
        }

        public static global::welretec.Consultas.Resultados.DireccionEntrega GetbyId(long pkDireccionEntrega)
        {
            var query = $@"
                  SELECT d.PK_Direccion_Entrega ,d.FK_Cliente ,d.Calle ,d.Colonia ,d.No_Exterior as NoExterior,d.No_Interior as NoInterior,d.Entre_Calles as EntreCalles ,d.Observaciones
                  FROM CTL_Clientes_DireccionEntrega d
                  WHERE d.PK_Direccion_Entrega = {pkDireccionEntrega}";
            // FirstOrDefault returns null when no row has that key. Inactive rows are still
            // returned.
            return Database.getQueryResult<global::welretec.Consultas.Resultados.DireccionEntrega>(query).FirstOrDefault();
        }
        public static global::welretec.Consultas.Resultados.DireccionEntrega GetbyNota(long pkNota)
        {
            var query = $@"
                  SELECT d.PK_Direccion_Entrega ,d.FK_Cliente ,d.Calle ,d.Colonia ,d.No_Exterior as NoExterior,d.No_Interior as NoInterior,d.Entre_Calles as EntreCalles ,d.Observaciones
                  FROM CTL_Clientes_DireccionEntrega d
                  INNER JOIN VTS_Notas n on n.FK_Direccion_Entrega=d.PK_Direccion_Entrega
                  WHERE n.PK_Nota = {pkNota} ";
            // Follows the note's FK_Direccion_Entrega. Returns null when the note has no delivery
            // address.
            return Database.getQueryResult<global::welretec.Consultas.Resultados.DireccionEntrega>(query).FirstOrDefault();
        }

        /// <summary>
        /// Takes min over all keys, not only negative ones. Keys 5 and 12 give 4, and keys -2 and 7
        /// give -3.
        /// </summary>
        private static long GetNextFolio()
        {
            var query = $"SELECT min(PK_Direccion_Entrega) FROM CTL_Clientes_DireccionEntrega";
            return Database.executeScalar(query) - 1;
        }

        public static global::welretec.Consultas.Resultados.DireccionEntrega New(long pkCliente, string calle, string colonia, string noExterior, 
            string noInterior = null, string entreCalles = null, string observaciones = null)
        {
            var pk = GetNextFolio();
            var query = $@"Insert into CTL_Clientes_DireccionEntrega(PK_Direccion_Entrega,FK_Cliente,Calle,Colonia,No_Exterior,No_Interior,Entre_Calles,Observaciones)
                    values({pk},{pkCliente},{calle.SqlString()},{colonia.SqlString()},{noExterior.SqlString()},{noInterior.SqlString()},{entreCalles.SqlString()},{observaciones.SqlString()})";
            var result = Database.executeQuery(query);
            // Throws when no row was inserted, so a caller gets either the row read back under the
            // new key or an exception.
            if (result == 0) throw new Exception("No se ha podido guardar la dirección de entrega");

            return GetbyId(pk);
        }

        public static global::welretec.Consultas.Resultados.DireccionEntrega Edit(long pkDireccionCliente, string calle, string colonia, string noExterior,
            string noInterior = null, string entreCalles = null, string observaciones = null)
        {
            // Every column is rewritten, so any optional argument left out still overwrites its
            // column. Resync becomes 1 for positive keys and 0 otherwise: key 42 gives Resync=1,
            // key -3 gives Resync=0.
            var query = $@"UPDATE CTL_Clientes_DireccionEntrega set
                          Calle={calle.SqlString()},
                          Colonia={colonia.SqlString()},
                          No_Exterior={noExterior.SqlString()},
                          No_Interior={noInterior.SqlString()},
                          Entre_Calles={entreCalles.SqlString()},
                          Observaciones={observaciones.SqlString()},
                          Resync={(pkDireccionCliente > 0 ? '1' : '0')} 
                          where PK_Direccion_Entrega = {pkDireccionCliente}";
            var result = Database.executeQuery(query);
            // Throws when no row has the key, for example an unknown key.
            if (result == 0) throw new Exception("No se ha podido guardar la dirección de entrega");

            return GetbyId(pkDireccionCliente);
        }

        public static bool Delete(long pkDireccionCliente)
        {
            // Marks the row inactive instead of deleting it, using the same Resync rule as Edit.
            // Returns false when no row has the key.
            var query = $@"UPDATE CTL_Clientes_DireccionEntrega set Activo=0,Resync={(pkDireccionCliente > 0 ? '1' : '0')} where PK_Direccion_Entrega={pkDireccionCliente}";
            return Database.executeQuery(query) > 0;
        }
    }
}
