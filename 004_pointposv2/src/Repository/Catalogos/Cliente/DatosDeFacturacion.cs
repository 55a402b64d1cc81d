/*
 * Creates, updates and reads a client's billing (RFC) records by building SQL text and passing it
 * to Database. Text fields go through Escape before being wrapped in quotes, while numeric fields
 * are placed directly into the SQL. After their main write, New and Edit each run a second update
 * that sets Resync = 1 on the owning client, found through the RFC row's FK_Cliente. GetbyCliente
 * and GetData read rows back into ClienteDataRFC, but they fill Metodo_pago from different
 * columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Repository.Catalogos.Cliente
{
    public static class DatosDeFacturacion
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL literal. A null input stays
        /// null and is interpolated as an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        public static ClienteDataRFC New(long pkCliente, ClienteDataRFC datosFacturacion)
        {
            try
            {
                // New rows get descending negative keys. For example, if existing rows have -1 and
                // -3, the result is -4. A result of 0 is treated as the first key and becomes -1.
                long pkRFC = Database.executeScalar($"Select min(PK_RFC)-1 from CLT_Clientes_RFC where PK_RFC<0");
                pkRFC = pkRFC == 0 ? -1 : pkRFC;
                string query = $@"Insert into CLT_Clientes_RFC(FK_Cliente,Razon_social,RFC,FK_Tipo_Pago,email,ret_iva,PK_RFC,Num_cuenta,Cantidad_retiene,FK_Uso_cfdi) values ({pkCliente},'{Escape(datosFacturacion.Razon_social)}','{Escape(datosFacturacion.RFC)}',{datosFacturacion.Metodo_pago},{(!string.IsNullOrEmpty(datosFacturacion.email) ? "'" + Escape(datosFacturacion.email) + "'" : "null")},{(datosFacturacion.ret_iva ? 1 : 0)},{pkRFC},{(datosFacturacion.Num_cuenta != null ? "'" + Escape(datosFacturacion.Num_cuenta) + "'" : "null")},{(datosFacturacion.Cantidad_retiene != null ? "" + datosFacturacion.Cantidad_retiene : "null")},{datosFacturacion.ID_Uso_cfdi});";
                datosFacturacion.PK_RFC = pkRFC;
                Database.executeQuery(query);
                // This must run after the insert, because the subquery finds the client through
                // the newly inserted RFC row.
                var queryResync = $"UPDATE CLT_Clientes SET Resync = 1 WHERE PK_Cliente=(select FK_Cliente from CLT_Clientes_RFC where PK_RFC=" + datosFacturacion.PK_RFC + ");";
                Database.executeQuery(queryResync);
                return datosFacturacion;
            }
            catch (System.Exception ex)
            {
                // On any failure, the same object is returned with PK_RFC set to 1 instead of a
                // negative key.
                datosFacturacion.PK_RFC = 1;
                return datosFacturacion;
            }
        }

        public static bool Edit(ClienteDataRFC datosFacturacion)
        {
            try
            {
                string query = $"Update CLT_Clientes_RFC set Razon_social='{Escape(datosFacturacion.Razon_social)}',RFC='{Escape(datosFacturacion.RFC)}',FK_Tipo_Pago={datosFacturacion.Metodo_pago},email={(!string.IsNullOrEmpty(datosFacturacion.email) ? "'" + Escape(datosFacturacion.email) + "'" : "null")},ret_iva={(datosFacturacion.ret_iva ? 1 : 0)},Num_cuenta={(datosFacturacion.Num_cuenta != null ? "'" + Escape(datosFacturacion.Num_cuenta) + "'" : "null")},Cantidad_retiene={(datosFacturacion.Cantidad_retiene != null ? "" + datosFacturacion.Cantidad_retiene : "null")}, FK_Uso_cfdi={datosFacturacion.ID_Uso_cfdi} where PK_RFC={datosFacturacion.PK_RFC}";
                var queryReSync = $"UPDATE CLT_Clientes SET Resync = 1 WHERE PK_Cliente=(select FK_Cliente from CLT_Clientes_RFC where PK_RFC=" + datosFacturacion.PK_RFC + ");";
                // && skips the resync update when the first update matches no row. The method
                // returns true only if both updates affect at least one row.
                return Database.executeQuery(query) > 0 && Database.executeQuery(queryReSync) > 0;
            }
            catch
            {
                return false;
            }
        }

        public static List<ClienteDataRFC> GetbyCliente(long pkCliente)
        {
            // Only active rows are returned. Metodo_pago holds the payment type's Clave, or '99'
            // when the left join finds no payment type.
            string query = "select r.PK_RFC,r.Razon_social,r.RFC,IFNULL(p.Clave,'99') as Metodo_pago,r.email,r.ret_iva,r.Num_cuenta,r.Cantidad_retiene from CLT_Clientes_RFC r left join CTL_Tipos_pagos p on p.PK_Tipo_pago=r.FK_Tipo_Pago where r.FK_Cliente=" + pkCliente + " and r.activo=1;";
            return Database.getQueryResult<ClienteDataRFC>(query);
        }
        public static List<ClienteDataRFC> GetData(long pkRFC)
        {
            // Unlike GetbyCliente, Metodo_pago here holds the raw FK_Tipo_Pago id, and inactive
            // rows are not filtered out.
            string query = @"select PK_RFC,Razon_social,RFC,FK_Tipo_Pago as Metodo_pago,email,ret_iva, FK_Uso_cfdi as ID_Uso_cfdi, u.FK_Tipo_persona as ID_Tipo_persona
                        from CLT_Clientes_RFC R
                            left join SYS_Uso_Cfdi u on R.FK_Uso_cfdi = U.PK_Uso_cfdi
                        where PK_RFC=" + pkRFC + "";
            return Database.getQueryResult<ClienteDataRFC>(query);
        }
    }
}
