/*
 * Records payments against a sales note in VTS_Notas_pagos and closes the note once nothing is
 * left to pay. Each Set overload reads the note's pending balance through Notas.GetTotal, rejects
 * amounts above it, inserts one payment row built with string.Format, and then calls CheckPagado.
 * CheckPagado re-reads the total, so the new row is already counted when it marks the note paid
 * and possibly frees its table. Cancel only flags a payment row, GetbyNota lists a note's payments
 * with their type names, and SetbyDetalle flags detail rows.
 */
using welretec.Repository.Catalogos;
using welretec.Repository.Catalogos.Cliente;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Ventas
{
    public static class Pagos
    {
        /// <summary>
        /// Overload with change: cantidad_pago is the amount handed over and cantidadPagar the
        /// amount applied. For example, applying 116 with 200 handed over stores change 84, Importe
        /// 116 and Impuesto 116 - 116/1.16 = 16.
        /// </summary>
        public static bool Set(long pkNota, decimal cantidadPagar, decimal cantidad_pago, long fkCliente)
        {
            try
            {
                var notaTotal = Notas.GetTotal(pkNota).FirstOrDefault();
                // Only this overload rounds the pending balance before comparing. A pending 99.996
                // becomes 100.00, so a payment of 100.00 passes.
                var pendiente = Math.Round(notaTotal.Pendiente, 2);
                // The catch below turns this exception into false, so the message never reaches
                // the caller.
                if (cantidadPagar > pendiente) throw new Exception("La cantidad a pagar es mayor al saldo pendiente");

               
            var sql = @"Insert into VTS_Notas_pagos(FK_Nota,FK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,hora_fecha,FK_Cliente)
                                    values({0},{1},{2},{3},{4},{5},{6},'{7:yyyy-MM-dd HH:mm:ss}',{8});";
            // A client key of 0 is written as SQL null rather than 0.
            sql = string.Format(sql, pkNota, Jornadas.Current, 1, cantidad_pago, cantidad_pago - cantidadPagar, cantidadPagar, cantidadPagar - cantidadPagar / 1.16m,
                 DateTime.Now, fkCliente != 0 ? fkCliente + "" : "null");
            var res = Database.executeQuery(sql);
            // Runs after the insert so the new payment counts toward the pending total. It runs
            // even when the insert affected no rows.
            CheckPagado(pkNota);
            return res > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the new PK_Pago, read with last_insert_rowid in the same batch, or 0 on any
        /// failure. The payment type is 2 when tarjetaCredito is true and 3 otherwise, and change
        /// is always 0.
        /// </summary>
        public static long Set(long pkNota, decimal cantidadPagar, bool tarjetaCredito, string digitos_tc, long fkCliente,string INE=null,string PagoInfo=null)
        {
            try
            {
                var notaTotal = Notas.GetTotal(pkNota).FirstOrDefault();

                if (cantidadPagar > notaTotal.Pendiente) throw new Exception("La cantidad a pagar es mayor al saldo pendiente");

                
                
                var sql = @"Insert into VTS_Notas_pagos(FK_Nota,FK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,digitos_tc,hora_fecha,FK_Cliente,INE,PagoTarjeta) values({0},{1},{2},{3},{4},{5},{6},'{7}','{8:yyyy-MM-dd HH:mm:ss}',{9},{10},{11}); select last_insert_rowid();";
                // digitos_tc is always quoted, so a null value is stored as an empty string. Empty
                // INE and PagoInfo are stored as SQL null.
                sql = string.Format(sql, pkNota, Jornadas.Current, tarjetaCredito ? 2 : 3, cantidadPagar, 0, cantidadPagar, cantidadPagar - (cantidadPagar / 1.16m), Escape(digitos_tc), DateTime.Now,
                    fkCliente != 0 ? fkCliente + "" : "null",!string.IsNullOrEmpty(INE) ?"'" +  Escape(INE) + "'" : "null", !string.IsNullOrEmpty(PagoInfo) ? "'" + Escape(PagoInfo) + "'" : "null");
              long id=  Database.executeScalar(sql);
                CheckPagado(pkNota);
              return id;
            }
            catch
            {
                return 0;

            }
        }

        /// <summary>
        /// Stores payment type 5 and puts num_cuenta in the digitos_tc column. It inserts no
        /// PagoTarjeta value.
        /// </summary>
        public static bool Set(long pkNota, decimal cantidadPagar, long fkCliente, string num_cuenta, string INE = null)
        {
            try
            {
                var notaTotal = Notas.GetTotal(pkNota).FirstOrDefault();

                if (cantidadPagar > notaTotal.Pendiente) throw new Exception("La cantidad a pagar es mayor al saldo pendiente");



                var sql = @"Insert into VTS_Notas_pagos(FK_Nota,FK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,digitos_tc,hora_fecha,FK_Cliente,INE) values({0},{1},{2},{3},{4},{5},{6},'{7}','{8:yyyy-MM-dd HH:mm:ss}',{9},{10});";
                sql = string.Format(sql, pkNota, Jornadas.Current, 5, cantidadPagar, 0, cantidadPagar, cantidadPagar - (cantidadPagar / 1.16m), Escape(num_cuenta), DateTime.Now,
                    fkCliente != 0 ? fkCliente + "" : "null", !string.IsNullOrEmpty(INE) ? "'" + Escape(INE) + "'" : "null");
                var res = Database.executeQuery(sql);
                CheckPagado(pkNota);
                return res > 0;
            }
            catch
            {
                return false;

            }
        }

        /// <summary>
        /// Pays from a client's saldo as type 8. The note must already have a client, but the saldo
        /// checked is that of fkCliente. This method only inserts the payment row and does not
        /// change saldo.
        /// </summary>
        public static bool Set(long pkNota, decimal cantidadPagar, long fkCliente,bool EsteParaPagoConAnticipo = true)
        {
            try
            {
                var clientes = Catalogos.Cliente.Clientes.GetbyNota(pkNota).FirstOrDefault();

                if (clientes == null )
                    throw new Exception("Esta nota no tiene un cliente asignado.");

                var cliente = Catalogos.Cliente.Clientes.GetInfo(fkCliente).FirstOrDefault();
                var _notaTotal = Notas.GetTotal(pkNota).FirstOrDefault();

                if (cantidadPagar > _notaTotal.Pendiente)
                    throw new Exception("La cantidad a pagare es mayor al saldo pendiente.");

                // If GetInfo finds no client, cliente is null here and the resulting exception
                // makes the method return false.
                if (cantidadPagar > (decimal)(float)cliente.saldo)
                    throw new Exception("El saldo del cliente no es suficiente.");

                var sql = string.Format(@"Insert into VTS_Notas_pagos(FK_Nota,FK_Jornada,FK_tipo_pago,Cantidad_pago,Cantidad_cambio,Importe,Impuesto,hora_fecha,FK_Cliente) values({0},{1},{2},{3},{4},{5},{6},'{7:yyyy-MM-dd HH:mm:ss}',{8});", 
                    pkNota, Jornadas.Current, 8, cantidadPagar, 0, cantidadPagar, cantidadPagar - cantidadPagar / 1.16m, DateTime.Now, fkCliente != 0 ? fkCliente + "" : "null");
                var res = Database.executeQuery(sql);
                CheckPagado(pkNota);
                return res > 0;
            }
            catch
            {
                return false;

            }
        }

        public static bool SetbyDetalle(string fkDetalle)
        {
            // Keeps only digits, commas, minus signs and whitespace, so "12, 15" becomes "in (12,
            // 15)". Null or empty input gives empty parentheses. With no try/catch, database
            // errors reach the caller.
            var ids = new string((fkDetalle ?? string.Empty).Where(ch => char.IsDigit(ch) || ch == ',' || ch == '-' || char.IsWhiteSpace(ch)).ToArray());
            var sql = "UPDATE VTS_Notas_detalle set Editable=0,Enviado=1 where PK_Detalle in (" + ids + ")";
            return Database.executeQuery(sql) > 0;
        }

        /// <summary>
        /// Closes the note only when Pendiente is exactly zero: it sets Pagada=1 and Abierta=0,
        /// stamps the close time and hides it with visible=0.
        /// </summary>
        private static void CheckPagado(long pkNota)
        {
            var ss = Notas.GetTotal(pkNota).FirstOrDefault();
            if (ss.Pendiente == 0)
            {
                // The table is looked up before the updates below change the note.
                Consultas.Resultados.Mesa mesa = Mesas.GetbyNota(pkNota).FirstOrDefault();
                var sql = "Update VTS_Notas set Pagada=1,Abierta=0,Fecha_hora_cierre='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',visible=0 where PK_Nota=" + pkNota;
                Database.executeQuery(sql);

                //para que nazca en el día de la jornada final y no del día que se comenzó
                sql = "Update VTS_Notas set FK_Jornada=" + Jornadas.Current + " where PK_Nota=" + pkNota;
                Database.executeQuery(sql);

                // Frees the table only when no other open, non-cancelled note uses the same Mesa
                // tag.
                if (mesa != null)
                {
                    sql = "select * from VTS_Notas n where n.Mesa='" + Escape(Convert.ToString(mesa.Tag)) + "' and n.PK_Nota<>" + pkNota + " and n.Abierta=1 and n.Cancelado=0";
                    if (!Database.existsQuery(sql)) Database.executeQuery("UPDATE CTL_Mesas set Ocupada=0 where PK_Mesa=" + mesa.PK_Mesa + ";");
                }

            }
        }

        /// <summary>
        /// Only flags the row and records who cancelled it. The note is not reopened here. A
        /// non-empty PagoTarjeta also overwrites the stored card value.
        /// </summary>
        public static bool Cancel(long pkPago, long fkEmpleado, string PagoTarjeta = null)
        {
            try
            {
                string sql = string.Empty;
                if (string.IsNullOrEmpty(PagoTarjeta))
                    sql = string.Format(@"Update VTS_Notas_pagos set Cancelado=1,FK_Cancelo={0} 
                                    where PK_Pago={1}", fkEmpleado, pkPago);
                else
                    sql = string.Format(@"Update VTS_Notas_pagos set Cancelado=1,FK_Cancelo={0}, PagoTarjeta = '{1}'
                                    where PK_Pago={2}", fkEmpleado, Escape(PagoTarjeta), pkPago);

                return Database.executeQuery(sql) > 0;
            }
            catch
            {
                return false;
            }
        }

        public static List<Consultas.Resultados.PagosNota> GetbyNota(long pkNota)
        {
            // Cancelled payments are included, and the caller filters them through Cancelado.
            // Subtotal is derived in SQL, so an Importe of 116 gives 100.
            var sql = @"select p.PK_Pago,t.PK_Tipo_Pago as FK_Tipo_pago,t.Tipo_pago,p.Cantidad_pago,p.Cantidad_cambio,p.Importe/1.16 as Subtotal,p.Impuesto as IVA,p.Importe,p.Cancelado,p.digitos_tc as Tarjeta,p.hora_fecha 
                  from VTS_Notas_pagos p 
                  inner join CTL_Tipos_pagos t on t.PK_Tipo_pago=p.FK_tipo_pago 
                  where p.FK_Nota=" + pkNota;

            return Database.getQueryResult<Consultas.Resultados.PagosNota>(sql);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal. Null passes
        /// through as null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
