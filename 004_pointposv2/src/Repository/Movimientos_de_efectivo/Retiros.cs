/*
 * Records cash withdrawals from the register under the current shift and reads them back per
 * shift, per work day, by id or by date range. Ticket queries skip cancelled withdrawals. Detailed
 * queries keep them and add the names of the employee who made and who cancelled each one, with an
 * empty name when nobody cancelled it.
 */
using System.Collections.Generic;

namespace welretec.Repository.Movimientos_de_efectivo
{
    public static class Retiros
    {
        public static long New(float importe, long fkEmpleado)
        {
            try
            {
                string fecha = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Only shift, employee, amount and time are written. The shift comes from
                // Ventas.Jornadas.Current, and the local time is formatted so it sorts and
                // compares as text.
                string sql = string.Format("Insert into RET_Retiros(FK_Jornada,FK_Empleado,Importe, Fecha_hora) values({0},{1},{2},'{3}'); select last_insert_rowid();",
                    Ventas.Jornadas.Current, fkEmpleado, importe, fecha);
                // Yields the new id from last_insert_rowid, or 0 when anything throws.
                return Database.executeScalar(sql);
            }
            catch
            {
                return 0;
            }
        }

        public static List<Consultas.Resultados.RETRetiros> GetbyJornada(long fkJornada)
        {
            string sql = "Select r.PK_Retiro,r.FK_Jornada,e.Nombre||' '||e.Apellidos as Empleado,r.Importe_Disponible,r.Importe,r.Fecha_hora,r.Cancelado,IFNULL(c.Nombre||' '||c.Apellidos,'') as Empleado_Cancelo,r.Fecha_cancelado " +
                "from RET_Retiros r " +
                "inner join CTL_Empleados e on e.PK_Empleado=r.FK_Empleado " +
                "left join CTL_Empleados c on c.PK_Empleado=r.FK_Cancelo " +
                "where r.FK_Jornada=" + fkJornada;
            return Database.getQueryResult<Consultas.Resultados.RETRetiros>(sql);
        }

        public static List<Consultas.Resultados.RETRetiroTicket> GetTicket(long fkJornada)
        {
            // Returns only the shift's withdrawals that are not cancelled.
            string sql = "select PK_Retiro, Importe, Fecha_hora from ret_retiros where Cancelado=0 and fk_jornada=" + fkJornada;
            return Database.getQueryResult<Consultas.Resultados.RETRetiroTicket>(sql);
        }

        public static List<Consultas.Resultados.RETRetiroTicket> GetTicketPorDia(long fkDia)
        {
            // Gathers withdrawals from every shift of the given work day.
            string sql = string.Format(@"select PK_Retiro, Importe, Fecha_hora from ret_retiros where Cancelado=0
    and fk_jornada in (select distinct PK_Jornada from VTS_Jornadas where fk_dia = {0});", fkDia);
            return Database.getQueryResult<Consultas.Resultados.RETRetiroTicket>(sql);
        }

        public static List<Consultas.Resultados.RETRetiros> GetbyID(long pkRetiro)
        {
            // Selects the same columns as GetbyJornada by withdrawal id. The concatenated pieces
            // keep their leading spaces so the table name and joins stay separated.
            string sql = "Select r.PK_Retiro,r.FK_Jornada,e.Nombre||' '||e.Apellidos as Empleado,r.Importe_Disponible,r.Importe,r.Fecha_hora,r.Cancelado,IFNULL(c.Nombre||' '||c.Apellidos,'') as Empleado_Cancelo,r.Fecha_cancelado " +
                "from RET_Retiros r" +
                "    inner join CTL_Empleados e on e.PK_Empleado=r.FK_Empleado" +
                "    left join CTL_Empleados c on c.PK_Empleado=r.FK_Cancelo " +
                "where r.pk_retiro = " + pkRetiro;
            return Database.getQueryResult<Consultas.Resultados.RETRetiros>(sql);
        }

        public static List<Consultas.Resultados.RETRetiroBusqueda> GetbyFechas(System.DateTime fechaInicio, System.DateTime fechaFin)
        {
            // date() makes both ends whole days, and cancelled rows are included.
            string sql = string.Format(@"
                        select r.PK_Retiro, r.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado, r.Importe, r.Fecha_hora
                        from RET_Retiros r
                            inner join CTL_Empleados e on e.PK_Empleado = r.FK_Empleado
                        where date(r.Fecha_hora) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}';
                        ", fechaInicio, fechaFin);
            return Database.getQueryResult<Consultas.Resultados.RETRetiroBusqueda>(sql);

        }
    }
}
