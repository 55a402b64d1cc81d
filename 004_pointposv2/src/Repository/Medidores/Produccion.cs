/*
 * Totals meter production per reading category, either for one session or from the month's first
 * session up to a given time. The monthly methods call Lecturas.GetFirstDateOfMonth to find where
 * the range starts. A month with no sessions therefore starts at the given time itself.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Medidores
{
    public static class Produccion
    {
        public static List<ProduccionCategoria> GetPorCategoriasPorRegistro(long id_registro) {
            // Sums the production of one session's detail rows per category, sorted by category
            // name.
            string sql = string.Format(@"Select 
    t.pk_tipo_lectura as PK_Tipo_lectura,
    t.nombre,
    sum(d.produccion) as produccion
from lec_registros l
    inner join lec_registros_detalle d on d.fk_registro = l.pk_registro
    inner join lec_medidores m on d.fk_medidor = m.pk_medidor
    inner join lec_tipo_lectura t on m.fk_tipo_lectura = t.pk_tipo_lectura
where d.FK_Registro = {0}
group by t.pk_tipo_lectura, t.nombre
order by t.nombre	", id_registro);
            return Database.getQueryResult<ProduccionCategoria>(sql);
        }

        public static List<ProduccionCategoria> GetPorCategoriasMensual(DateTime fecha_registro)
        {
            // The range runs from the first session timestamp in fecha_registro's month up to
            // fecha_registro itself, with both ends inclusive.
            DateTime fecha_mes_actual = Repository.Medidores.Lecturas.GetFirstDateOfMonth(fecha_registro);

            // total() returns a floating value where sum() would return an integer or null. Only
            // categories that have detail rows in the range appear.
            string sql = string.Format(@" Select 
    t.pk_tipo_lectura as PK_Tipo_lectura,
    t.nombre,
    total(d.produccion) as produccion
from lec_registros l
    inner join lec_registros_detalle d on d.fk_registro = l.pk_registro
    inner join lec_medidores m on d.fk_medidor = m.pk_medidor
    inner join lec_tipo_lectura t on m.fk_tipo_lectura = t.pk_tipo_lectura
where l.fecha_hora between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}'
group by t.pk_tipo_lectura, t.nombre
order by t.nombre;", fecha_mes_actual, fecha_registro);
            return Database.getQueryResult<ProduccionCategoria>(sql);
        }

        public static List<ProduccionCategoria> GetPorCategoriasMensualByLectura(long id_tipo_lectura, DateTime fecha_registro)
        {
            // Uses the same range as GetPorCategoriasMensual, narrowed to one category, so the
            // list holds at most one row.
            DateTime fecha_mes_actual = Repository.Medidores.Lecturas.GetFirstDateOfMonth(fecha_registro);

            string sql = string.Format(@"Select 
    t.pk_tipo_lectura as PK_Tipo_lectura,
    t.nombre,
    total(d.produccion) as produccion
from lec_registros l
    inner join lec_registros_detalle d on d.fk_registro = l.pk_registro
    inner join lec_medidores m on d.fk_medidor = m.pk_medidor
    inner join lec_tipo_lectura t on m.fk_tipo_lectura = t.pk_tipo_lectura
where l.fecha_hora between '{0:yyyy-MM-dd HH:mm:ss}' and '{1:yyyy-MM-dd HH:mm:ss}' and t.PK_Tipo_lectura = {2}
group by t.pk_tipo_lectura, t.nombre
order by t.nombre;", fecha_mes_actual, fecha_registro, id_tipo_lectura);
            return Database.getQueryResult<ProduccionCategoria>(sql);
        }

    }
}
