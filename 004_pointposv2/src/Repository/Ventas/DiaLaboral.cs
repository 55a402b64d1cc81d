// Escrito para la compilación: Repository.Ventas.DiaLaboral (el día laboral, VTS_DIAS_LABORALES) lo llaman
// DB_Querys y Jornadas en el primer commit pero no está en él. Mismo estilo que Jornadas.
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Ventas
{
    /// <summary>
    /// Static repository over VTS_DIAS_LABORALES. Every read goes through Database.executeScalar or
    /// Database.getQueryResult, and the list queries reuse the shared selectDia text.
    /// </summary>
    public static class DiaLaboral
    {
        /// <summary>
        /// The left join keeps a day whose FK_EMPLEADO matches no employee, though its Empleado
        /// then comes back null because concatenating with null gives null. The text ends in a
        /// space so callers can append "where ..." or "order by ..." directly.
        /// </summary>
        private const string selectDia = @"select d.PK_DIA, d.fecha_hora, d.fecha_hora_cierre, d.abierto, d.FK_EMPLEADO as FK_empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado 
                  from VTS_DIAS_LABORALES d 
                      left join CTL_Empleados e on e.PK_Empleado = d.FK_EMPLEADO ";

        /// <summary>
        /// Returns the PK_DIA of the open day (abierto = 1). If several rows are marked open, the
        /// highest PK_DIA wins.
        /// </summary>
        public static long Current
        {
            get
            {
                string query = "select PK_DIA from VTS_DIAS_LABORALES where abierto = 1 order by PK_DIA desc limit 1";
                return Database.executeScalar(query);
            }
        }

        /// <summary>Cierra el día laboral abierto; no se puede mientras haya un turno abierto.</summary>
        public static bool Close()
        {
            try
            {
                // A nonzero Jornadas.Current is treated as an open shift, so the day stays open
                // and the method returns false without touching the table.
                if (Jornadas.Current != 0) return false;
                // Stamps the closing time from the local clock, clears abierto and sets Resync=1.
                // The target row is read again through Current. The result is true only when at
                // least one row changed; any exception also gives false.
                string query = "UPDATE VTS_DIAS_LABORALES set fecha_hora_cierre='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',abierto=0, Resync=1 where PK_DIA=" + DiaLaboral.Current;
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Turnos del día laboral de la fecha dada (sin fecha: del día abierto).</summary>
        public static List<JornadaDetail> GetJornadas(DateTime? dia)
        {
            // With a date, this matches every day whose start falls on that calendar date, which
            // can be more than one day. Without a date, it uses the currently open day through
            // Current.
            string condicion = dia.HasValue ? "date(d.fecha_hora) = '" + dia.Value.ToString("yyyy-MM-dd") + "'" : "d.PK_DIA = " + Current;
            // The inner join on CTL_Empleados drops any shift whose FK_Empleado has no employee
            // row. Shifts come back in PK_Jornada order.
            string query = @"select j.PK_Jornada, j.FK_dia, j.fecha_hora_inicio, j.fecha_hora_cierre, j.n_jornada_dia, j.fondo_caja, j.abierta, j.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado 
                  from VTS_Jornadas j 
                      inner join VTS_DIAS_LABORALES d on d.PK_DIA = j.FK_dia 
                      inner join CTL_Empleados e on j.FK_Empleado = e.PK_Empleado 
                  where " + condicion + " order by j.PK_Jornada";
            return Database.getQueryResult<JornadaDetail>(query);
        }

        /// <summary>
        /// Returns the last_n newest days, highest PK_DIA first.
        /// </summary>
        public static List<DiaLaboralDetail> GetDefault(int last_n)
        {
            return Database.getQueryResult<DiaLaboralDetail>(selectDia + "order by d.PK_DIA desc limit " + last_n);
        }

        /// <summary>
        /// Both ends of the range are inclusive and compare only the date part of fecha_hora.
        /// Results are oldest first by PK_DIA.
        /// </summary>
        public static List<DiaLaboralDetail> GetbyFecha(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Database.getQueryResult<DiaLaboralDetail>(selectDia + string.Format("where date(d.fecha_hora) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}' order by d.PK_DIA", fecha_inicio, fecha_fin));
        }

        public static List<DiaLaboralDetail> GetbyId(long id_dia)
        {
            return Database.getQueryResult<DiaLaboralDetail>(selectDia + "where d.PK_DIA = " + id_dia);
        }

        /// <summary>
        /// Returns the PK_DIA of the earliest day by fecha_hora inside the inclusive date range.
        /// </summary>
        public static long GetFirstbyFecha(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Database.executeScalar(string.Format("select PK_DIA from VTS_DIAS_LABORALES where date(fecha_hora) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}' order by fecha_hora limit 1", fecha_inicio, fecha_fin));
        }

        /// <summary>
        /// Gives a list with at most one element: the earliest day of the month.
        /// </summary>
        public static List<DiaLaboralFecha> GetFirstOfMonth(string month, string year)
        {
            return GetOfMonth(month, year, "asc");
        }

        /// <summary>
        /// Gives a list with at most one element: the latest day of the month.
        /// </summary>
        public static List<DiaLaboralFecha> GetLastOfMonth(string month, string year)
        {
            return GetOfMonth(month, year, "desc");
        }

        private static List<DiaLaboralFecha> GetOfMonth(string month, string year, string orden)
        {
            // Builds the zero-padded "YYYY-MM" key that strftime('%Y-%m') produces, so month "7"
            // becomes "07". Non-numeric input makes int.Parse throw.
            string mes = int.Parse(year).ToString("0000") + "-" + int.Parse(month).ToString("00");
            // orden is spliced in as the sort direction, and the only callers pass "asc" or
            // "desc".
            string query = "select PK_DIA as pk_dia, fecha_hora from VTS_DIAS_LABORALES where strftime('%Y-%m', fecha_hora) = '" + mes + "' order by fecha_hora " + orden + " limit 1";
            return Database.getQueryResult<DiaLaboralFecha>(query);
        }
    }
}
