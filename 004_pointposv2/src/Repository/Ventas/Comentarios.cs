// Escrito para la compilación: Repository.Ventas.Comentarios (los comentarios para cocina de un renglón de la nota)
// lo llama DB_Querys en el primer commit pero no está en él. Los comentarios están en VTS_Notas_detalle_comentarios.
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;

namespace welretec.Repository.Ventas
{
    public static class Comentarios
    {
        public static List<Consultas.Resultados.Comentarios> GetbyDetalle(long pkDetalle)
        {
            // The left join still returns the row when it has no comment yet, with an empty
            // string.
            string query = @"select d.PK_Detalle, p.Nombre as Producto, IFNULL(c.Comentarios,'') as comentarios 
                  from VTS_Notas_detalle d 
                      inner join CTL_Productos p on p.PK_Producto = d.FK_Producto 
                      left join VTS_Notas_detalle_comentarios c on c.FK_Detalle = d.PK_Detalle 
                  where d.PK_Detalle = " + pkDetalle;
            return Database.getQueryResult<Consultas.Resultados.Comentarios>(query);
        }

        public static bool SavebyDetalle(Consultas.Resultados.Comentarios comentarios)
        {
            // "insert or replace" overwrites an existing row that collides on a unique key. Quotes
            // are doubled so the text stays one SQL literal.
            string query = string.Format("insert or replace into VTS_Notas_detalle_comentarios(FK_Detalle, Comentarios, Fecha_hora) values({0}, '{1}', '{2:yyyy-MM-dd HH:mm:ss}')",
                comentarios.PK_Detalle, (comentarios.comentarios ?? string.Empty).Replace("'", "''"), DateTime.Now);
            return Database.executeQuery(query) > 0;
        }
    }
}
