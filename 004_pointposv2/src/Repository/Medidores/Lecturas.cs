/*
 * Keeps meter readings. Each reading session is a LEC_Registros row, and each meter's reading is a
 * detail row that also advances the meter's stored counter. Per-category summaries are stored per
 * session and per month. A session is created first with NewRegistro, and its returned id feeds
 * NewRegistroDetalle and NewRegistroResumen(Mes). The read methods build SQLite queries for
 * sessions, per-meter progress over a period, the first session of a month, and the opening and
 * closing times of closed work days.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

namespace welretec.Repository.Medidores
{
    public static class Lecturas 
    {
        public static List<MedidorLastLectura> GetbyFecha()
        {
            // Both reading columns come from the stored counter, so the last reading is prefilled
            // as the new one until it is changed. Inactive meters are left out.
            string sql = @"select 
    m.PK_Medidor,
    m.Nombre,
    m.Descripcion,
    Contador_act as Ultima_lectura,
    Contador_act as Nueva_lectura
from LEC_Medidores m
where m.Activo = 1;";
            return Database.getQueryResult<MedidorLastLectura>(sql);
        }

        public static long NewRegistro(long id_empleado, long id_dia, long? id_jornada)
        {
            // A null shift is written as the SQL literal NULL. The trailing select returns the new
            // row id, which executeScalar hands back.
            string sql = String.Format("INSERT INTO LEC_Registros(FK_dia, FK_Jornada, fecha_hora, FK_empleado, Synced) " +
                "VALUES ({0}, {1}, '{2:yyyy-MM-dd HH:mm:ss}', {3}, 0); " +
                "select last_insert_rowid();", 
                id_dia,
                id_jornada == null ? "NULL" : id_jornada.ToString(),
                DateTime.Now,
                id_empleado);
            
            return Database.executeScalar(sql);
                                
        }

        public static bool NewRegistroDetalle(long id_registro, long id_medidor, long lectura_anterior, long lectura_nueva)
        {
            // Production is the counter difference: a new reading of 1500 minus a previous 1200
            // gives 300.
            long produccion_obtenida = lectura_nueva - lectura_anterior;

            string sql = String.Format("INSERT INTO LEC_Registros_detalle(FK_Registro, FK_Medidor, Lectura_anterior, Lectura_nueva, Produccion, Synced) " +
                "VALUES ({0}, {1}, {2}, {3}, {4}, 0); " +
                "select last_insert_rowid();", 
                id_registro,
                id_medidor,
                lectura_anterior,
                lectura_nueva,
                produccion_obtenida);

            long id_registro_detalle = Database.executeScalar(sql);
            // The meter update runs only once the detail insert has returned an id. It stores the
            // new reading as Contador_act, which GetbyFecha then reports as the next previous
            // reading, and it sets Resync.
            if (id_registro_detalle > 0) {

                string sqlMedidor = String.Format(@"UPDATE LEC_Medidores 
            SET Contador_act = {0}, Resync=1
            WHERE PK_Medidor = {1};", lectura_nueva, id_medidor);

                int medidorchange = Database.executeQuery(sqlMedidor);
                if (medidorchange > 0)
                    return true;
            }

            // False is returned when the insert gave no id or the update changed no row. In the
            // second case the detail row already inserted stays in place.
            return false;

        }

        public static List<RegistroLectura> GetRegistros(DateTime fecha_inicio, DateTime fecha_fin)
        {
            // date() compares only the day part, so both ends are whole days and inclusive. Newest
            // sessions come first.
            string sql = String.Format(@"select r.PK_Registro, r.FK_Dia, r.FK_Jornada, r.fecha_hora, r.FK_Empleado, (e.Nombre || ' ' || e.Apellidos) as Empleado
 from LEC_Registros r
    inner join CTL_Empleados e on e.PK_Empleado = r.FK_Empleado
where date(r.fecha_hora) between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}'
order by r.fecha_hora desc;", fecha_inicio, fecha_fin);
            return Database.getQueryResult<RegistroLectura>(sql);
        }

        public static List<RegistroLectura> GetRegistroByID(long id_registro)
        {
            string sql = String.Format(@"select PK_Registro, FK_Dia, FK_Jornada, fecha_hora, FK_Empleado from LEC_Registros where PK_Registro = {0}", id_registro);
            return Database.getQueryResult<RegistroLectura>(sql);
        }

        public static RegistroResumenMes GetResumenByRegistro(long id_registro)
        {
            string sql = String.Format(@"
         select FK_Tipo_Lectura,Venta,Error,Uso_propio,Trabajos_en_proceso,Diferencia
          from LEC_Registros_Resumen
          where FK_Registro={0} ", id_registro);

            // Returns null when the session has no summary row. When there are several, the first
            // one returned is used.
            return Database.getQueryResult<RegistroResumenMes>(sql).FirstOrDefault();
        }

        public static long NewRegistroResumen(long fk_registro, long fk_tipo_lectura, double venta, double error, double uso_propio, double trabajos_en_proceso, double diferencia)
        {
            try
            {
                // InvariantCulture keeps a dot as the decimal separator for the doubles whatever
                // the machine's culture. Any exception gives 0 instead of an id.
                string sql = String.Format(CultureInfo.InvariantCulture, "INSERT INTO LEC_Registros_resumen(FK_Registro, FK_Tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia) " +
                    "VALUES({0}, {1}, {2}, {3}, {4}, {5}, {6}); " +
                    "select last_insert_rowid();",
                    fk_registro, fk_tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia);

                return Database.executeScalar(sql);
            }
            catch (Exception) { return 0; }
        }

        public static long NewRegistroResumenMes(long fk_registro, long fk_tipo_lectura, double venta, double error, double uso_propio, double trabajos_en_proceso, double diferencia)
        {
            try
            {
                // Works like NewRegistroResumen but writes to the monthly table, with synced set
                // to 0.
                string sql = String.Format(CultureInfo.InvariantCulture, "INSERT INTO LEC_Registros_resumen_mes(FK_Registro, FK_Tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia, synced) " +
                    "VALUES({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0); " +
                    "select last_insert_rowid();",
                    fk_registro, fk_tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia);

                return Database.executeScalar(sql);
            }
            catch (Exception) { return 0; }
        }

        public static DateTime GetFirstDateOfMonth(DateTime fecha_a_calcular) {

            // Finds the earliest session timestamp in the same year and month as the given date.
            string sql = string.Format("select r.fecha_hora from LEC_Registros r where strftime('%Y-%m', r.fecha_hora) = '{0:yyyy-MM}' order by r.fecha_hora asc limit 1;", fecha_a_calcular);
            DataTable dt = Database.getQueryResult(sql, true);

            DateTime fecha_mes_actual = fecha_a_calcular;

            // The input date is kept only when the month has no session. If a row exists but its
            // text does not parse, TryParse leaves DateTime.MinValue instead.
            if (dt.Rows.Count > 0)
                DateTime.TryParse(dt.Rows[0][0].ToString(), out fecha_mes_actual);

            return fecha_mes_actual;
        }

        public static List<LecturaEquipo> GetPorEquipo(DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Lists each meter reading, with its category, taken in sessions whose timestamp falls
            // between the two instants inclusive.
            string sql = String.Format(@"select CAT.Nombre AS categoria, E.Nombre AS equipo, D.lectura_anterior, D.lectura_nueva, D.Produccion as avance FROM LEC_Registros R
        INNER JOIN LEC_Registros_detalle D ON R.PK_Registro = D.FK_Registro
        INNER JOIN LEC_Medidores E ON D.FK_Medidor=E.PK_Medidor
        INNER JOIN LEC_Tipo_lectura CAT ON E.fk_Tipo_lectura= CAT.PK_Tipo_lectura
    where R.fecha_hora between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}';", fecha_inicio, fecha_fin);
            return Database.getQueryResult<LecturaEquipo>(sql);
        }

        public static List<LecturaEquipo> GetPorEquipoMes(DateTime fecha_inicio, DateTime fecha_fin)
        {
            // Groups readings per category and meter, taking the lowest previous and highest new
            // reading. Readings of 100 to 150 and 150 to 220 give 100, 220 and an avance of 120.
            string sql = String.Format(@"select cat.PK_Tipo_lectura, cat.Nombre as categoria, e.PK_Medidor, e.Nombre as equipo, min(d.Lectura_anterior) as lectura_anterior, max(d.LEctura_nueva) as lectura_nueva, max(d.LEctura_nueva) - min(d.Lectura_anterior) as avance from LEC_Registros r
    inner join LEC_Registros_detalle d on r.PK_Registro = d.FK_Registro
    INNER JOIN LEC_Medidores E ON D.FK_Medidor=E.PK_Medidor
    INNER JOIN LEC_Tipo_lectura CAT ON E.fk_Tipo_lectura= CAT.PK_Tipo_lectura
where R.fecha_hora between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}'
group by cat.pk_tipo_lectura, cat.nombre, e.PK_Medidor, e.Nombre;", fecha_inicio, fecha_fin);
            return Database.getQueryResult<LecturaEquipo>(sql);
        }

        public static DateTime? GetFechaInicio(DateTime fecha_dia)
        {

            // Takes the earliest opening time among closed work days that opened on the given
            // date, or null when there is none.
            string sql = string.Format("select fecha_hora as fecha_inicio from vts_dias_laborales where date(fecha_hora) = '{0:yyyy-MM-dd}' and abierto=0 order by 1 asc limit 1;", fecha_dia);
            DataTable dt = Database.getQueryResult(sql, true);

            DateTime? fecha_inicio_dia = null;

            if (dt.Rows.Count > 0)
                fecha_inicio_dia = (DateTime)dt.Rows[0]["fecha_inicio"];

            return fecha_inicio_dia;

        }

        public static DateTime? GetFechaFin(DateTime fecha_dia)
        {

            // Orders by closing time descending, so the latest close among those closed days is
            // returned.
            string sql = string.Format("select fecha_hora_cierre as fecha_cierre from vts_dias_laborales where date(fecha_hora) = '{0:yyyy-MM-dd}' and abierto=0 order by 1 desc limit 1;", fecha_dia);
            DataTable dt = Database.getQueryResult(sql, true);

            DateTime? fecha_cierre_dia = null;

            if (dt.Rows.Count > 0)
                fecha_cierre_dia = (DateTime)dt.Rows[0]["fecha_cierre"];

            return fecha_cierre_dia;

        }

        public static bool CheckIfMedidores(){
            // Counts every meter, active or not.
            string sql = "select count(*) as Cantidad_medidores from lec_medidores;";
            return Database.executeScalar(sql) > 0;
        }

        public static List<RegistroLectura> GetRegistrosByMonth(DateTime fecha)
        {

            string month = fecha.Month.ToString();
            string year = fecha.Year.ToString();
            // Pads single-digit months, so 3 becomes "03", to match strftime('%m').
            month = (month.Length == 1 ? "0" + month: month);

            string sql = string.Format(@"select r.PK_Registro, r.FK_Dia, r.FK_Jornada, r.fecha_hora, r.FK_Empleado
from LEC_Registros r
where strftime('%Y',r.fecha_hora)='{0}' and strftime('%m',r.fecha_hora)='{1}'", year, month);

            return Database.getQueryResult<RegistroLectura>(sql);
        }
    }
}
