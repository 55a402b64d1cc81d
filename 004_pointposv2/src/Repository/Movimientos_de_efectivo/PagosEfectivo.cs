/*
 * Records cash payments made out of the register and reads them back per shift, per work day, by
 * id or by date range. New stamps each row with the current shift from Ventas.Jornadas and the
 * local time. The ticket queries return only rows that are not cancelled. The detailed queries
 * include cancelled rows and name the employee who cancelled them.
 */
using System.Collections.Generic;

namespace welretec.Repository.Movimientos_de_efectivo
{
    public static class PagosEfectivo
    {
        public static long New(float importe, long fkEmpleado, string referencia, string descripcion = null)
        {
            try
            {
                // The timestamp is written as text in year-first order, so the date() and between
                // comparisons on it work as text.
                string fecha = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Single quotes in text are doubled so they stay inside the SQL literals. A null
                // reference is stored as an empty string and a null description as SQL null.
                string sql = string.Format("Insert into RET_Pagos_Efectivo(FK_Jornada,FK_Empleado,Importe, Fecha_hora, Referencia,Descripcion) values({0},{1},{2},'{3}','{4}',{5}); select last_insert_rowid();",
                    Ventas.Jornadas.Current, fkEmpleado, importe, fecha, (referencia ?? string.Empty).Replace("'", "''"), (descripcion != null ? "'" + descripcion.Replace("'", "''") + "'" : "null"));
                // Returns the new row id, or 0 when any exception is thrown.
                return Database.executeScalar(sql);
            }
            catch
            {
                return 0;
            }
        }

        public static List<Consultas.Resultados.RETPagosEfectivo> GetbyJornada(long fkJornada)
        {
            // The left join to the canceller keeps rows that were never cancelled, and IFNULL
            // turns their missing name into an empty string.
            string sql = "Select r.PK_Pago_Efectivo,r.FK_Jornada,e.Nombre||' '||e.Apellidos as Empleado,r.Importe_Disponible,r.Importe,r.Referencia,r.Descripcion,r.Fecha_hora,r.Cancelado,IFNULL(c.Nombre||' '||c.Apellidos,'') as Empleado_Cancelo,r.Fecha_cancelado " +
                "from RET_Pagos_Efectivo r " +
                "inner join CTL_Empleados e on e.PK_Empleado=r.FK_Empleado " +
                "left join CTL_Empleados c on c.PK_Empleado=r.FK_Cancelo " +
                "where r.FK_Jornada=" + fkJornada;
            return Database.getQueryResult<Consultas.Resultados.RETPagosEfectivo>(sql);
        }

        public static List<Consultas.Resultados.RETPagosEfectivoTicket> GetTicket(long fkJornada)
        {
            string sql = "select PK_Pago_Efectivo, Importe, Referencia from ret_pagos_efectivo where cancelado=0 and fk_jornada=" + fkJornada;
            return Database.getQueryResult<Consultas.Resultados.RETPagosEfectivoTicket>(sql);
        }

        public static List<Consultas.Resultados.RETPagosEfectivoTicket> GetTicketPorDia(long fkDia)
        {
            // Covers every shift belonging to the given work day.
            string sql = 
                string.Format("select PK_Pago_Efectivo, Importe, Referencia from ret_pagos_efectivo where cancelado=0 and fk_jornada in (select distinct PK_Jornada from VTS_Jornadas where fk_dia={0})", fkDia);
            return Database.getQueryResult<Consultas.Resultados.RETPagosEfectivoTicket>(sql);
        }

        public static List<Consultas.Resultados.RETPagosEfectivo> GetbyID(long pkPago)
        {
            // Uses the same columns as GetbyJornada, filtered on the payment id.
            string sql = "Select r.PK_Pago_Efectivo,r.FK_Jornada,e.Nombre||' '||e.Apellidos as Empleado,r.Importe_Disponible,r.Importe,r.Referencia,r.Descripcion,r.Fecha_hora,r.Cancelado,IFNULL(c.Nombre||' '||c.Apellidos,'') as Empleado_Cancelo,r.Fecha_cancelado " +
                "from RET_Pagos_Efectivo r " +
                "inner join CTL_Empleados e on e.PK_Empleado=r.FK_Empleado " +
                "left join CTL_Empleados c on c.PK_Empleado=r.FK_Cancelo " +
                "where r.PK_Pago_Efectivo = " + pkPago;
            return Database.getQueryResult<Consultas.Resultados.RETPagosEfectivo>(sql);
        }

        public static List<Consultas.Resultados.RETPagosBusqueda> GetbyFechas(System.DateTime fechaInicio, System.DateTime fechaFin)
        {
            // date() drops the time, so both days are inclusive. Cancelled payments are not
            // excluded.
            string sql = string.Format(@"
                        select p.PK_Pago_Efectivo, p.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado, p.Referencia, p.Descripcion, p.Fecha_hora, p.Importe
                        from RET_Pagos_Efectivo p
                            inner join CTL_Empleados e on e.PK_Empleado = p.FK_Empleado
                        where date(p.Fecha_hora) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}';
                        ", fechaInicio, fechaFin);
            return Database.getQueryResult<Consultas.Resultados.RETPagosBusqueda>(sql);

        }
    }
}
