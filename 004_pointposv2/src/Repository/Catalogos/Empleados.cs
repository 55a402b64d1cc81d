/*
 * Reads employee data from CTL_Empleados and records attendance in CHK_Asistencia_BKL. The lookups
 * by note follow VTS_Notas.FK_Empleado. Search, lookup by key and authorization lookup all map the
 * same column list to EmpleadosbyText. SaveFinger stores a byte array through a bound parameter.
 * RegistrarEntrada closes the employee's open attendance period, or opens a new one when none is
 * open, then returns the newest record.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace welretec.Repository.Catalogos
{
    public static class Empleados
    {
        public static string GetNombrebyNota(long pkNota)
        {
            string query =
                "select e.Nombre||' '||e.Apellidos as Result " +
                "from CTL_Empleados e " +
                "inner join VTS_Notas n on e.PK_Empleado=n.FK_Empleado " +
                "where n.PK_Nota=" + pkNota;
            // FirstOrDefault gives null when the note or its employee is not found, so reading
            // .Result then throws NullReferenceException. The name is Nombre and Apellidos joined
            // by one space.
            return Database.getQueryResult<stringResult>(query).FirstOrDefault().Result;
        }

        public static long GetPKbyNota(long pkNota)
        {
            string query =
                "select e.PK_Empleado as Result " +
                "from CTL_Empleados e " +
                "inner join VTS_Notas n on e.PK_Empleado=n.FK_Empleado " +
                "where n.PK_Nota=" + pkNota;
            // Same lookup as above, returning the key. It throws the same way when nothing is
            // found.
            return Database.getQueryResult<longResult>(query).FirstOrDefault().Result;
        }

        public static int SaveFinger(long pkEmpleado, byte[] huella)
        {
            // The byte array is bound to @Huella as a parameter, while the key is concatenated
            // into the text. Setting Resync=1 flags the row. ExecuteNonQuery returns 0 when no
            // employee has the key.
            var query = "UPDATE CTL_Empleados SET Resync=1, crypt_briometric = @Huella where PK_Empleado=" + pkEmpleado;
            var paramList = new List<SQLiteParameter>();
            paramList.Add(new SQLiteParameter("Huella", huella));
            var connection = new SQLiteConnection(Database.getStringCon());
            var comando = new SQLiteCommand
            {
                CommandText = query,
                CommandType = CommandType.Text,
                Connection = connection
            };

            foreach (var item in paramList)
            {
                comando.Parameters.Add(item);
            }

            connection.Open();
            return comando.ExecuteNonQuery();
        }

        public static List<EmpleadoLastCheck> RegistrarEntrada(long pkEmpleado)
        {
            // This fixed, sortable format lets the text ordering in the last query match
            // chronological order.
            var horaActual = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // Closes every open period of the employee at once, and copies each row's own Synced
            // value into Resync.
            var updateQuery =
                $"Update CHK_Asistencia_BKL set H_Salida='{horaActual}',T_Abierto=0, Resync=Synced where FK_Empleado={pkEmpleado} and T_Abierto=1";

            // Zero closed rows means no period was open, so a new one starts with entry time set
            // to now, no exit time and T_Abierto=1. An empty list is returned if that insert
            // fails.
            if (Database.executeQuery(updateQuery) == 0)
            {
                var insertQuery = $@"Insert into CHK_Asistencia_BKL(FK_Empleado,Fecha, H_Entrada, H_Salida, T_Abierto, Synced, Resync) 
                  values({pkEmpleado}, '{horaActual}', '{horaActual}', null, 1, 0, 0);";
                if (Database.executeQuery(insertQuery) <= 0)
                    return new List<EmpleadoLastCheck>();
            }

            // Order by 3 sorts by H_Entrada, newest first. With limit 1, the list holds at most
            // the single latest period, whether it was just opened or just closed.
            var query =
             "Select e.PK_Empleado,e.Nombre||' '||e.Apellidos as Nombre,a.H_Entrada as Fecha_entrada,a.H_Salida as Fecha_salida " +
             "from CHK_Asistencia_BKL a " +
             "inner join CTL_Empleados e on e.PK_Empleado=a.FK_Empleado " +
             "where a.FK_Empleado=" + pkEmpleado + " Order by 3 desc limit 1";
            return Database.getQueryResult<EmpleadoLastCheck>(query);

        }

        /// <summary>
        /// Splits the text on spaces, and every non-empty word must appear in the joined Codigo,
        /// Nombre, Apellidos and Puesto. Each word has its quotes removed and is passed through
        /// quitaAcentos. For example, "ana caja" produces two LIKE conditions joined by AND. Empty
        /// or blank text produces 1=1, which returns every active employee.
        /// </summary>
        public static List<EmpleadosbyText> GetbyText(string text)
        {
            var where = string.Empty;
            var texto = text.Split(' ');
            foreach (string item in texto)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    where += "((e.Codigo || e.Nombre || e.Apellidos || p.Puesto) like '%" + item.Replace("'", "").quitaAcentos() + "%') AND ";
                }
            }
            where = !string.IsNullOrEmpty(where) ? where.Remove(where.LastIndexOf("AND")) : "1=1";

            // The inner join leaves out employees whose FK_Puesto matches no row in CTL_Puestos.
            var query = @"select e.PK_Empleado,e.Codigo,e.Nombre,e.Apellidos,p.Puesto,e.H_Entrada as Entrada,e.H_salida as Salida,e.Nivel_autorizacion as Nivel,e.crypt_briometric as Huella, e.codigo_autorizacion,e.max_desc as descuento,e.foto 
                  from CTL_Empleados e 
                  inner join CTL_Puestos p on p.PK_Puesto=e.FK_Puesto 
                  where e.Activo=1 and " + where;

            return Database.getQueryResult<EmpleadosbyText>(query);
        }

        public static List<EmpleadosbyText> GetbyId(long pkEmpleado)
        {
            // Unlike GetbyText, this does not filter on Activo.
            var query = @"select e.PK_Empleado,e.Codigo,e.Nombre,e.Apellidos,p.Puesto,e.H_Entrada as Entrada,e.H_salida as Salida,e.Nivel_autorizacion as Nivel,e.crypt_briometric as Huella, e.codigo_autorizacion,e.max_desc as descuento,e.foto 
                      from CTL_Empleados e 
                      inner join CTL_Puestos p on p.PK_Puesto=e.FK_Puesto 
                      where e.PK_Empleado=" + pkEmpleado;

            return Database.getQueryResult<EmpleadosbyText>(query);
        }

        public static List<EmpleadosbyText> GetAutoriza(long pkEmpleado, int codigoAutoriza)
        {
            // Returns an empty list unless both the key and the authorization code match.
            var query = @"select e.PK_Empleado,e.Codigo,e.Nombre,e.Apellidos,p.Puesto,e.H_Entrada as Entrada,e.H_salida as Salida,e.Nivel_autorizacion as Nivel,e.crypt_briometric as Huella, e.codigo_autorizacion,e.max_desc as descuento,e.foto 
                  from CTL_Empleados e 
                  inner join CTL_Puestos p on p.PK_Puesto=e.FK_Puesto 
                  where e.PK_Empleado=" + pkEmpleado + " and e.codigo_autorizacion=" + codigoAutoriza + " limit 1;";

            return Database.getQueryResult<EmpleadosbyText>(query);
        }


    }
}
