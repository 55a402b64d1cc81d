/*
 * Manages cash-register shifts within working days. Current finds the open shift, and Add and
 * Close use it to open or close one. Add opens a new working day when DiaLaboral.Current is 0,
 * then numbers the new shift within that day. GetDefault and GetInfo read shift details, joined to
 * the employee's full name.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Ventas
{
    public static class Jornadas
    {
        /// <summary>
        /// Returns the key of the newest open shift. Add treats 0 as meaning no shift is open.
        /// </summary>
        public static long Current
        {
            get
            {
                string query = "select pk_jornada from vts_jornadas where abierta = 1 order by pk_jornada desc limit 1";
                return Database.executeScalar(query);
            }
        }

        public static JornadaDetail GetInfo(long pkJornada)
        {
            string query = @"select j.PK_Jornada, j.FK_dia, j.fecha_hora_inicio, j.fecha_hora_cierre, j.n_jornada_dia, j.fondo_caja, j.abierta, j.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado 
                  from VTS_Jornadas j 
                      inner join CTL_Empleados e on j.FK_Empleado = e.PK_Empleado 
                  where j.PK_Jornada = " + pkJornada;

            // Returns null when no shift has this key.
            return Database.getQueryResult<JornadaDetail>(query).FirstOrDefault();
        }

        public static List<JornadaDetail> GetDefault()
        {
            // Finds the most recent closed working day, and date() keeps only its date part.
            // GetDefault then lists that day's shifts, or returns an empty list when no day is
            // closed.
            string query = $"select date(fecha_hora) as fecha_hora from VTS_DIAS_LABORALES where abierto = 0 order by fecha_hora desc limit 1;";
            var dt = Database.getQueryResult(query, true);
            if (dt.Rows.Count > 0)
            {
                DateTime dia = DateTime.Parse(dt.Rows[0]["fecha_hora"].ToString());
                return DiaLaboral.GetJornadas(dia);
            }
            else
            {
                return new List<JornadaDetail>();
            }
        }

        public static string getNombreCajero(long id_jornada)
        {
            string query = @"select (e.Nombre || ' ' || e.Apellidos) as Empleado 
                  from VTS_Jornadas j 
                  inner join CTL_Empleados e on e.PK_Empleado = j.FK_Empleado 
                  where j.PK_Jornada = " + id_jornada + " limit 1;";
            // The shift must exist, because Empleado is read straight from the first row.
            return Database.getQueryResult<Cajero>(query).FirstOrDefault().Empleado;
        }

        public static jornadaAdd_Result Add(long pkEmpleado, float fondo)
        {
            jornadaAdd_Result result = new jornadaAdd_Result();
            long newDia = welretec.Repository.Ventas.DiaLaboral.Current;
            long currentJornada = welretec.Repository.Ventas.Jornadas.Current;
            long count = 1;

            // Only one shift may be open at a time, so a second Add fails with idJornada 0.
            if (currentJornada != 0)
            {
                result.success = false;
                result.message = "no se puede agregar una nueva jornada , ya hay una abierta.";
                result.idJornada = 0;
            }
            else
            {
                if (newDia == 0)
                {
                    // The insert and last_insert_rowid run in one command, so the new working
                    // day's key comes back as the scalar.
                    newDia = Database.executeScalar("INSERT INTO VTS_DIAS_LABORALES (FK_EMPLEADO,fecha_hora) values (" + pkEmpleado + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); select last_insert_rowid()");
                }

                // The shift number within the day is the count of that day's existing shifts plus
                // one. For example, two earlier shifts give N_JORNADA_DIA 3.
                count = Database.executeScalar("SELECT COUNT(PK_JORNADA) FROM VTS_JORNADAS WHERE FK_DIA = " + newDia);
                count++;
                currentJornada = Database.executeScalar("INSERT INTO VTS_JORNADAS (FK_DIA, N_JORNADA_DIA, FONDO_CAJA, FK_EMPLEADO,fecha_hora_inicio) VALUES (" + newDia + "," + count + "," + fondo + "," + pkEmpleado + ",'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'); select last_insert_rowid()");

                result.success = true;
                result.message = "OK";
                result.idJornada = currentJornada;
            }

            return result;
        }

        public static bool Close()
        {
            /**
             * jornadas
             *  se hará un UPDATE y no un INSERT OR REPLACE, recupero el pkJornada actual y agrego el where pk_jornada
             * */
            try
            {
                // Stamps the close time, clears abierta and sets Resync on whatever Current
                // returns at this moment. The method returns true only if a row changed, and false
                // when none did or the statement threw.
                string query = "UPDATE VTS_Jornadas set fecha_hora_cierre='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "',abierta=0, Resync=1 where PK_Jornada=" + Jornadas.Current;
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }
    }
}
