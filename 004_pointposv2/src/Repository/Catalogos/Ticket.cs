/*
 * Reads from SQLite the data a sales ticket prints: a note's header, its active payments, cash
 * tendered and change, line discounts, an advance payment, the stored header, footer and logo, and
 * the note's active lines. Each read builds SQL text with the key appended and hands it to
 * Database.getQueryResult. UpdateLogo is the one write: it binds the image bytes as a parameter on
 * a connection it opens itself.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Repository.Catalogos
{
    public static class Ticket
    {
        public static DataTable GetEncabezado(long pkNota)
        {
            // Empleado is the employee who owns the note's jornada, while Atendio is the employee
            // stored on the note itself. Both of those joins, and the client join, are left joins
            // so a note still returns its row without them. Atendio then falls back to '' through
            // IFNULL, but Cliente comes back NULL, because concatenating NULL in SQLite yields
            // NULL.
            string query = @"select n.PK_Nota, n.FK_Jornada, n.Codigo_Facturacion, n.Folio, 
                       (case when credito is 1 then 'CREDITO' else 'CONTADO' end) AS Tipo_nota,
                       n.Fecha_hora, n.FK_Cliente, (c.Nombre || ' ' || c.Apellidos) as Cliente, 
                       e.PK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado,ea.PK_Empleado as PK_Atendio,IFNULL((ea.Nombre ||' '||ea.Apellidos),'') as Atendio 
                 from VTS_Notas n 
                    inner join VTS_Jornadas j on j.PK_Jornada = n.FK_Jornada 
                    inner join CTL_Empleados e on e.PK_Empleado = j.FK_Empleado
                    left join CTL_Empleados ea on ea.PK_Empleado=n.FK_Empleado 
                    left join CLT_Clientes c on c.PK_Cliente = n.FK_Cliente 
                 where n.PK_Nota = " + pkNota;

            return Database.getQueryResult(query, true);
        }

        public static System.Data.DataTable GetPagos(long id_nota)
        {
            // Cancelled payments are skipped, and the inner join drops any payment whose type has
            // no row in CTL_Tipos_pagos.
            string query = @"select p.FK_tipo_pago, t.Tipo_pago_corto as Tipo_pago, p.Importe, p.digitos_tc 
                  from VTS_Notas_pagos p 
                  inner join CTL_Tipos_pagos t on t.PK_Tipo_pago = p.FK_tipo_pago 
                  where p.Cancelado=0 and p.FK_Nota = " + id_nota;

            return Database.getQueryResult(query, true);
        }

        public static List<PagosCambios> GetPagosAndCambios(long id_nota)
        {
            // Only payment type 1 is summed. total() yields 0.0 on no rows, so the list always
            // holds exactly one row, with zeros when the note has no such payments.
            string query = @"select total(p.Cantidad_pago) as Cantidad_pago, total(p.Cantidad_cambio) as Cantidad_cambio 
                    from vts_notas_pagos p 
                    where p.Cancelado=0 and p.FK_tipo_pago=1 and FK_Nota=" + id_nota;
            return Database.getQueryResult<PagosCambios>(query);
        }

        public static System.Data.DataTable GetDescuento(long id_detalle)
        {
            // A line with several discount rows returns one row per discount.
            string query = @"select Descuento_p, Descuento_i from VTS_Notas_detalle_descuentos where FK_Detalle = " + id_detalle;

            return Database.getQueryResult(query, true);
        }

        public static System.Data.DataTable GetAnticipo(long id_anticipo)
        {
            // Both joins are inner, so an advance whose employee or client row is missing gives an
            // empty table.
            string query = @"select  a.PK_Anticipo, a.Monto, a.FK_tipo_pago, 
                 (e.Nombre || ' ' || e.Apellidos) as Empleado, 
                 (c.Nombre || ' ' || c.Apellidos) as Cliente, 
                 a.Fecha_hora 
                 from VTS_Anticipos a 
                 inner join CTL_Empleados e on e.PK_Empleado = a.FK_Empleado 
                 inner join CLT_Clientes c on c.PK_Cliente = a.FK_cliente 
                 where a.PK_Anticipo = " + id_anticipo;

            return Database.getQueryResult(query, true);
        }

        public static DataTable GetConfiguracion()
        {
            // Only the first configuration row is read; an empty CTL_Ticket gives an empty table.
            string query = "select Encabezado, Pie, Logo from CTL_Ticket limit 1;";
            return Database.getQueryResult(query, true);
        }

        public static int UpdateLogo(byte[] bytes)
        {
            // No WHERE clause, so every CTL_Ticket row gets the new logo, while GetConfiguracion
            // reads only the first one.
            string query = "UPDATE CTL_Ticket SET Logo = @Logo";

            List<SQLiteParameter> parametros = new List<SQLiteParameter>();
            parametros.Add(new SQLiteParameter("Logo", bytes));
            SQLiteConnection cn = new SQLiteConnection(Database.getStringCon());
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.CommandText = query;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = cn;
            foreach (SQLiteParameter p in parametros)
            {
                cmd.Parameters.Add(p);
            }
            cn.Open();
            // Returns the number of rows changed, 0 when CTL_Ticket is empty.
            return cmd.ExecuteNonQuery();
        }

        public static DataTable GetDetalleNota(long pkNota)
        {
            // Total is quantity times price before tax and discount, for example 2 × 35.5 = 71.
            // Cancelled lines are left out.
            string query = "select nd.PK_Detalle, nd.FK_Producto, p.Nombre_ticket as Producto, nd.Cantidad, nd.Precio_venta as Precio, nd.Impuesto, (nd.Cantidad * nd.Precio_venta) as Total from VTS_Notas_detalle nd inner join CTL_Productos p on nd.FK_Producto = p.PK_Producto where nd.Cancelado=0 and nd.FK_Nota = " + pkNota;
            return Database.getQueryResult(query, true);
        }
    }
}
