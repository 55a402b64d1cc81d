/*
 * Reads reading categories and, for one category and period, the quantities implied by sales,
 * own-use notes, in-process notes and shrinkage, plus stored summaries. Each quantity query
 * multiplies a product's sold or lost quantity by its LEC_Afectaciones factor for that category.
 * It totals the result and returns it as a list of VentaPorLectura.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Repository.Medidores
{
    public static class TipoLectura
    {
        public static List<Consultas.Resultados.TipoLectura> Get()
        {
            // Only categories with Activa=1 are returned.
            string sql = @"select PK_Tipo_Lectura,Nombre,Descripcion 
                    from LEC_Tipo_Lectura 
                    where Activa=1";
            return Database.getQueryResult<Consultas.Resultados.TipoLectura>(sql);
        }

        public static List<VentaPorLectura> GetVenta(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            // Counts closed, non-cancelled notes that are neither quotes nor own use; 3 units of a
            // product with factor 2.5 add 7.5. The aggregate has no GROUP BY, so one row comes
            // back even with no matches, and total() makes that row 0 rather than null.
            string sql = String.Format(@"select total(d.cantidad*a.cantidad) as Venta 
         from vts_notas n 
            inner join vts_notas_detalle d on d.fk_nota = n.pk_nota 
            inner join lec_afectaciones a on a.fk_producto = d.fk_producto 
         where n.cancelado=0 and d.cancelado=0 and n.abierta=0 and n.tipo_cotizacion=0 and n.Tipo_uso_propio=0
            and a.fk_tipo_lectura = {0} 
            and d.fecha_hora between '{1:yyyy-MM-dd HH:mm:ss}' and '{2:yyyy-MM-dd HH:mm:ss}'", id_tipo_lectura, begin_date, end_date);

            return Database.getQueryResult<VentaPorLectura>(sql);
        }

        public static List<VentaPorLectura> GetUsoPropio(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            // Takes own-use notes that are closed and not marked in process. Cancelled detail
            // lines are dropped in the join condition.
            string sql = String.Format(@"select total(d.cantidad*a.cantidad) as Venta from vts_notas n
    inner join vts_notas_detalle d on d.fk_nota = n.pk_nota and d.cancelado=0
    inner join lec_afectaciones a on a.fk_producto = d.fk_producto where n.cancelado = 0 and n.abierta =0 and n.tipo_cotizacion=0 and n.tipo_uso_propio=1 and n.tipo_en_proceso=0
    and a.fk_tipo_lectura = {0}
    and d.fecha_hora between '{1:yyyy-MM-dd HH:mm:ss}' and '{2:yyyy-MM-dd HH:mm:ss}'", id_tipo_lectura, begin_date, end_date);

            return Database.getQueryResult<VentaPorLectura>(sql);
       }

        public static List<VentaPorLectura> GetEnProceso(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            // Unlike the other queries, this one takes open notes (abierta=1) that are flagged as
            // in process.
            string sql = String.Format(@"select total(d.cantidad*a.cantidad) as Venta 
         from vts_notas n 
         inner join vts_notas_detalle d on d.fk_nota = n.pk_nota 
         inner join lec_afectaciones a on a.fk_producto = d.fk_producto 
         where n.cancelado = 0 and n.abierta=1 and n.tipo_cotizacion=0 and n.tipo_uso_propio=0 and n.tipo_en_proceso=1 and d.cancelado=0 
         and a.fk_tipo_lectura = {0} 
         and d.fecha_hora between '{1:yyyy-MM-dd HH:mm:ss}' and '{2:yyyy-MM-dd HH:mm:ss}'", id_tipo_lectura, begin_date, end_date);

            return Database.getQueryResult<VentaPorLectura>(sql);
        }

        public static List<VentaPorLectura> GetMermas(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            // Reads shrinkage rows such as those Mermas.New writes, filtered on their own fecha
            // column rather than a note line's timestamp.
            string sql = String.Format(@"select total(m.cantidad*a.cantidad) as Venta from lec_mermas_bkl m
    inner join lec_afectaciones a on a.fk_producto = m.fk_producto where m.cancelado=0
    and a.fk_tipo_lectura = {0}
    and m.fecha between '{1:yyyy-MM-dd HH:mm:ss}' and '{2:yyyy-MM-dd HH:mm:ss}'	", id_tipo_lectura, begin_date, end_date);
            return Database.getQueryResult<VentaPorLectura>(sql);
        }

        public static List<RegistroResumen> GetResumen(long id_registro, long id_tipo_lectura)
        {
            // Reads the per-session summaries written by Lecturas.NewRegistroResumen.
            string sql = String.Format(@"select PK_Registro_resumen, FK_Registro, FK_Tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia from LEC_Registros_resumen where  FK_Registro = {0} and FK_Tipo_lectura = {1};", id_registro, id_tipo_lectura);
            return Database.getQueryResult<Consultas.Resultados.RegistroResumen>(sql);
        }

        public static List<RegistroResumen> GetResumenMes(long id_registro, long id_tipo_lectura)
        {
            // Runs the same read against the monthly summary table written by
            // Lecturas.NewRegistroResumenMes.
            string sql = String.Format(@"select PK_Registro_resumen, FK_Registro, FK_Tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia from LEC_Registros_resumen_mes where  FK_Registro = {0} and FK_Tipo_lectura = {1};", id_registro, id_tipo_lectura);
            return Database.getQueryResult<RegistroResumen>(sql);
        }
    }
}
