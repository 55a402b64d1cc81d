/*
 * Manages restaurant tables in CTL_Mesas and their link to open notes in VTS_Notas. A note refers
 * to its table by the TAG text, not by the table's key. Asignar moves a note to a table and marks
 * that table occupied. It frees the previous table only when no other open, uncancelled note still
 * uses it. The three reads share one projection that left-joins the open note, its client and its
 * waiter.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace welretec.Repository.Catalogos
{
    public static class Mesas
    {
        private static string Escape(string value)
        {
            return value?.Replace("'", "''");
        }

        public static long New(string tag, int tipoMesa)
        {
            // Both statements run in one command, so executeScalar returns the key of the row just
            // inserted.
            var query = "Insert into CTL_Mesas(TAG,FK_TipoMesa) values('" + Escape(tag) + "'," + tipoMesa + "); select last_insert_rowid();";
            return Database.executeScalar(query);
        }

        public static bool Asignar(long pkNota, long pkMesa)
        {
            try
            {
                // The target is searched only among active tables, so an inactive or unknown table
                // makes this return false. The previous table is found only if the note is open
                // and not cancelled.
                var mesa = Mesas.Get().FirstOrDefault(x => x.PK_Mesa == pkMesa);
                var mesaAnterior = GetbyNota(pkNota).FirstOrDefault();
                if (mesa == null)
                    return false;

                // If the note is moved to the table it already has, the table may be freed here
                // and then marked occupied again by the query below.
                if (mesaAnterior != null)
                    if (!Database.existsQuery("select * from VTS_Notas n where n.Mesa='" + Escape(mesaAnterior.Tag) + "' and n.PK_Nota<>" + pkNota + " and n.Abierta=1 and n.Cancelado=0"))
                        Database.executeQuery(@"UPDATE CTL_Mesas set Ocupada=0 where PK_Mesa=" + mesaAnterior.PK_Mesa + ";");

                // The note stores the table's tag, not its key.
                var query = @"Update VTS_Notas set Mesa='" + Escape(mesa.Tag) + "' where PK_Nota=" + pkNota + "" +
                                ";Update CTL_Mesas set Ocupada=1 where PK_Mesa=" + pkMesa + "";
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                // Any exception returns false, even if the previous table was already freed.
                return false;
            }

        }

        public static bool Desactivar(long pkMesa)
        {
            // The table is hidden from Get and Asignar, but GetbyId still returns it.
            var query = "Update CTL_Mesas set Activa=0 where PK_Mesa=" + pkMesa; 
            return Database.executeQuery(query) > 0;
        }

        public static bool UpdateLocation(long pkMesa, Point location)
        {
            var query = "Update CTL_Mesas set X=" + location.X + ",Y=" + location.Y + " where PK_Mesa=" + pkMesa; //Se actualiza posición de la mesa 
            return Database.executeQuery(query) > 0;
        }
       
        public static List<Mesa> Get()
        {
            // Because of the left join, a free table gives one row with null note, client and
            // waiter fields. A table shared by several open notes appears once per note.
            string query =
                "select n.PK_Nota as PK_Nota,m.PK_Mesa as PK_Mesa,c.Nombre||' '||c.Apellidos as Cliente,e.Nombre||' '||e.Apellidos as Mesero,m.FK_TipoMesa,m.TAG as Tag,m.X,m.Y,m.Ocupada as Ocupado " +
                "from CTL_Mesas m " +
                "left join VTS_Notas n on n.Mesa=m.TAG and n.Abierta=1 and n.Cancelado=0 " +
                 "left join CLT_Clientes c on c.PK_Cliente=n.FK_Cliente " +
                "left join CTL_Empleados e on e.PK_Empleado=n.FK_Empleado where Activa=1 ";
            return Database.getQueryResult<Mesa>(query);
        }

        public static List<Mesa> GetbyId(long pkMesa)
        {
            // Unlike Get, this does not filter on Activa.
            string query =
               "select n.PK_Nota as PK_Nota,m.PK_Mesa as PK_Mesa,c.Nombre||' '||c.Apellidos as Cliente,e.Nombre||' '||e.Apellidos as Mesero,m.FK_TipoMesa,m.TAG as Tag,m.X,m.Y,m.Ocupada as Ocupado " +
               "from CTL_Mesas m " +
               "left join VTS_Notas n on n.Mesa=m.Tag and n.Abierta=1 and n.Cancelado=0 " +
                "left join CLT_Clientes c on c.PK_Cliente=n.FK_Cliente " +
               "left join CTL_Empleados e on e.PK_Empleado=n.FK_Empleado where m.PK_Mesa=" + pkMesa;
            return Database.getQueryResult<Mesa>(query);
        }

        public static List<Mesa> GetbyNota(long pkNota)
        {
            // The inner join returns an empty list when the note is closed or cancelled, or when
            // its tag matches no table.
            string query =
               @"select n.PK_Nota as PK_Nota,m.PK_Mesa as PK_Mesa,c.Nombre||' '||c.Apellidos as Cliente,e.Nombre||' '||e.Apellidos as Mesero,m.FK_TipoMesa,m.TAG as Tag,m.X,m.Y,m.Ocupada as Ocupado 
                   from CTL_Mesas m 
                    inner join VTS_Notas n on n.Mesa=m.TAG and n.Abierta=1 and n.Cancelado=0 
                    left join CLT_Clientes c on c.PK_Cliente=n.FK_Cliente 
                    left join CTL_Empleados e on e.PK_Empleado=n.FK_Empleado 
                    where n.PK_Nota=" + pkNota;
            return Database.getQueryResult<Mesa>(query);
        }
    }
}
