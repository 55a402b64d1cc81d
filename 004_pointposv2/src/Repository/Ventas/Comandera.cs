// Escrito para la compilación: Repository.Ventas.Comandera (la comanda de cocina de una nota de restaurante) la llama
// DB_Querys en el primer commit pero no está en él. Un renglón va a cocina una sola vez: entonces Enviado=1.
using static welretec.Consultas.Resultados;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Ventas
{
    public static class Comandera
    {
        /// <summary>Renglones de la nota que aún no se envían a cocina.</summary>
        public static List<Comanda> GetbyNota(long pkNota)
        {
            // Only rows that are neither cancelled nor already sent are listed. The left join
            // keeps rows without a comment and gives them an empty string.
            string query = @"select d.PK_Detalle, d.Cantidad, p.Nombre as Producto, IFNULL(c.Comentarios,'') as Comentarios 
                  from VTS_Notas_detalle d 
                      inner join CTL_Productos p on p.PK_Producto = d.FK_Producto 
                      left join VTS_Notas_detalle_comentarios c on c.FK_Detalle = d.PK_Detalle 
                  where d.FK_Nota = " + pkNota + " and d.Cancelado = 0 and d.Enviado = 0 order by d.PK_Detalle";
            return Database.getQueryResult<Comanda>(query);
        }

        public static bool UpdatebyNota(long pkNota)
        {
            // Uses the same filter as GetbyNota, so it marks the rows that query lists. Returns
            // false when nothing was pending.
            string query = "UPDATE VTS_Notas_detalle set Enviado=1 where FK_Nota=" + pkNota + " and Cancelado=0 and Enviado=0";
            return Database.executeQuery(query) > 0;
        }

        /// <summary>Verdadero si alguno de los renglones seleccionados ya se envió a cocina.</summary>
        public static bool SeleccionTieneComanda(List<long> listaDetalle)
        {
            // A null or empty list returns false without querying.
            if (listaDetalle == null || listaDetalle.Count == 0) return false;
            return Database.existsQuery("select * from VTS_Notas_detalle where Enviado = 1 and PK_Detalle in (" + string.Join(",", listaDetalle) + ")");
        }
    }
}
