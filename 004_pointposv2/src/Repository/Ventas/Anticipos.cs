// Escrito para la compilación: Repository.Ventas.Anticipos (anticipos de clientes, VTS_Anticipos) lo llama
// DB_Querys en el primer commit pero no está en él. Mismo estilo que Jornadas/Retiros.
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;

namespace welretec.Repository.Ventas
{
    public static class Anticipos
    {
        /// <summary>
        /// Lists only advances that are not cancelled. The text ends inside the WHERE clause, so
        /// callers append "and ..." or "order by ...".
        /// </summary>
        private const string selectAnticipo = @"select a.PK_Anticipo, a.Monto, a.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado, a.FK_tipo_pago, t.Tipo_pago, a.FK_cliente, (c.Nombre || ' ' || IFNULL(c.Apellidos,'')) as Cliente, a.Fecha_hora, a.FK_Jornada 
                  from VTS_Anticipos a 
                      inner join CTL_Empleados e on e.PK_Empleado = a.FK_Empleado 
                      inner join CTL_Tipos_pagos t on t.PK_Tipo_pago = a.FK_tipo_pago 
                      inner join CLT_Clientes c on c.PK_Cliente = a.FK_cliente 
                  where a.Cancelado = 0 ";

        /// <summary>Registra un anticipo del cliente en el turno abierto y lo suma a su saldo.</summary>
        public static long New(double monto, long id_empleado, long id_tipo_pago, long id_cliente)
        {
            try
            {
                long jornada = Jornadas.Current;
                // A Jornadas.Current of 0 means no shift is open. In that case, or with an amount
                // of 0 or less, nothing is written and 0 is returned.
                if (jornada == 0 || monto <= 0) return 0;
                // InvariantCulture keeps a period as the decimal separator in the SQL, so 150.5
                // stays 150.5 even under a comma locale.
                string sql = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "Insert into VTS_Anticipos(Monto,FK_Empleado,FK_tipo_pago,FK_cliente,Fecha_hora,FK_Jornada) values({0},{1},{2},{3},'{4:yyyy-MM-dd HH:mm:ss}',{5}); select last_insert_rowid();",
                    monto, id_empleado, id_tipo_pago, id_cliente, DateTime.Now, jornada);
                long id = Database.executeScalar(sql);
                if (id > 0)
                    Database.executeQuery(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Update CLT_Clientes set Saldo = IFNULL(Saldo,0) + {0} where PK_Cliente = {1}", monto, id_cliente));
                return id;
            }
            catch
            {
                // Any exception returns 0, the same value as a rejected call.
                return 0;
            }
        }

        public static List<AnticiposByText> GetByText(string text)
        {
            string condicion = string.Empty;
            // Every word separated by spaces must appear in the joined folio, customer name and
            // employee name. For example, "ana 12" needs both words to match.
            foreach (string it in (text ?? string.Empty).Split(' '))
            {
                if (!string.IsNullOrEmpty(it))
                    condicion += "((a.PK_Anticipo || ' ' || c.Nombre || ' ' || IFNULL(c.Apellidos,'') || ' ' || e.Nombre || ' ' || e.Apellidos) like '%" + it.Replace("'", "") + "%') AND ";
            }
            // Removes the last "AND". With no words the condition is 1=1, so every row matches.
            condicion = !string.IsNullOrEmpty(condicion) ? condicion.Remove(condicion.LastIndexOf("AND")) : "1=1";
            return Database.getQueryResult<AnticiposByText>(selectAnticipo + "and " + condicion + " order by a.PK_Anticipo desc");
        }

        public static List<AnticiposByText> GetDefault(int last_n)
        {
            // last_n goes straight into LIMIT, and the newest advances come first.
            return Database.getQueryResult<AnticiposByText>(selectAnticipo + "order by a.PK_Anticipo desc limit " + last_n);
        }
    }
}
