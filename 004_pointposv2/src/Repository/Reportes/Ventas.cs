/*
 * Builds and runs SQL report queries over closed sales notes, giving totals per family, per
 * category and per product, cash-versus-credit summaries, discount sums, payments by type and
 * advances. Each report comes in up to three scopes: one jornada (N.FK_Jornada equals the id), one
 * day (any jornada whose FK_DIA matches, found through a subquery on VTS_JORNADAS), and, for the
 * unit and summary reports, a range of Fecha_hora_cierre dates. Most methods choose between two
 * SQL texts on Settings.USA: the USA text multiplies line amounts by (1+Impuesto), while the other
 * uses stored prices as they are and divides by (1+Impuesto) only for Venta_neta. Ids, flags and
 * dates are written into the SQL text by concatenation or String.Format, and
 * Database.getQueryResult runs it, either mapped to a Consultas.Resultados type or as a DataTable.
 * The class holds no state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Repository.Reportes
{
    /// <summary>
    /// Static holder for the report queries; every method builds one SQL string and hands it to
    /// Database.getQueryResult without touching any shared field.
    /// </summary>
    public static class Ventas
    {
        /// <summary>
        /// Sums quantity and sale amount for one jornada, grouped by the short family name and
        /// ordered by it. Only notes with Cancelado, Tipo_uso_propio and Abierta equal to 0 are
        /// counted, along with their detail lines whose Cancelado is 0. No discount table is
        /// joined, so Venta is the gross line amount. Example: 2 units at Precio_venta 10 with
        /// Impuesto 0.16 add 23.2 under USA and 20 otherwise.
        /// </summary>
        public static List<VentasXFamilia> GetXFamiliaJornada(long id_jornada)
        {
            // The two texts differ only in the Venta expression. If either WHERE or GROUP BY is
            // edited, it has to be edited in both branches to keep the scopes equal.
            string query = Settings.USA ?
                  "select SUM(nd.Cantidad) as Cantidad,fp.Familia_corto as Familia, "
                + "SUM((nd.Cantidad * nd.Precio_venta)*(1+nd.Impuesto)) as Venta from vts_notas n "
                + "    inner join vts_notas_detalle nd on n.PK_Nota = nd.FK_Nota "
                + "    inner join CTL_Productos p on nd.FK_Producto = p.PK_Producto "
                + "    inner join CTL_Familias_productos fp on fp.PK_Familia_producto = p.FK_Familia"
                + " where n.Cancelado = 0 AND n.Tipo_uso_propio = 0 AND nd.Cancelado = 0 AND n.Abierta = 0 AND n.FK_Jornada = " + id_jornada + " group by FP.Familia_corto order by fp.Familia_corto;"
                : "select SUM(nd.Cantidad) as Cantidad,fp.Familia_corto as Familia, "
                + "SUM(nd.Cantidad * nd.Precio_venta) as Venta from vts_notas n "
                + "    inner join vts_notas_detalle nd on n.PK_Nota = nd.FK_Nota "
                + "    inner join CTL_Productos p on nd.FK_Producto = p.PK_Producto "
                + "    inner join CTL_Familias_productos fp on fp.PK_Familia_producto = p.FK_Familia"
                + " where n.Cancelado = 0 AND n.Tipo_uso_propio = 0 AND nd.Cancelado = 0 AND n.Abierta = 0 AND n.FK_Jornada = " + id_jornada + " group by FP.Familia_corto order by fp.Familia_corto;";
            // The aliases Cantidad, Familia and Venta name the result columns passed to
            // getQueryResult. A jornada with no qualifying notes gives no groups, so no rows come
            // back.
            return Database.getQueryResult<VentasXFamilia>(query);
        }

        /// <summary>
        /// Works like GetXFamiliaJornada but groups by the short category name, reached through
        /// CTL_Productos.FK_Clasificacion and CTL_Categorias_productos. Venta is gross of
        /// discounts, with tax added only when Settings.USA is set.
        /// </summary>
        public static List<VentasXCategoria> GetXCategoriaJornada(long id_jornada)
        {
            // String.Format places id_jornada at {0} in whichever text the ternary selects. Any
            // literal brace added to this SQL would have to be doubled, or Format would treat it
            // as a placeholder.
            string query = String.Format(Settings.USA ?
                "select SUM(nd.Cantidad) as Cantidad,cp.Categoria_corto as Categoria, " +
                "SUM((nd.Cantidad * nd.Precio_venta)*(1+nd.Impuesto)) as Venta from VTS_notas n " +
                "   inner join vts_notas_detalle nd on n.PK_Nota = nd.FK_Nota " +
                "    inner join CTL_Productos p on nd.FK_Producto = p.PK_Producto " +
                "    inner join CTL_Categorias_productos cp on p.FK_Clasificacion = cp.PK_Categoria_producto" +
                " where n.Cancelado = 0 and n.Tipo_uso_propio = 0 and nd.Cancelado = 0 and n.Abierta = 0 and n.FK_Jornada = {0} group by cp.Categoria_corto order by cp.Categoria_corto; "
                : "select SUM(nd.Cantidad) as Cantidad,cp.Categoria_corto as Categoria, " +
                "SUM(nd.Cantidad * nd.Precio_venta) as Venta from VTS_notas n " +
                "   inner join vts_notas_detalle nd on n.PK_Nota = nd.FK_Nota " +
                "    inner join CTL_Productos p on nd.FK_Producto = p.PK_Producto " +
                "    inner join CTL_Categorias_productos cp on p.FK_Clasificacion = cp.PK_Categoria_producto" +
                " where n.Cancelado = 0 and n.Tipo_uso_propio = 0 and nd.Cancelado = 0 and n.Abierta = 0 and n.FK_Jornada = {0} group by cp.Categoria_corto order by cp.Categoria_corto; ", id_jornada);
            // Returns one VentasXCategoria per short category name with at least one qualifying
            // line in the jornada.
            return Database.getQueryResult<VentasXCategoria>(query);
        }

        /// <summary>
        /// Per-product totals for one jornada. Unlike the family and category reports, these take
        /// off discounts: the left join keeps lines that have no discount row, and ifnull turns
        /// their missing descuento_i into 0. Under USA tax is applied after the discount, so 2 × 10
        /// with a discount of 4 and Impuesto 0.16 gives (20−4)×1.16 = 18.56, while the other branch
        /// gives 16.
        /// </summary>
        public static List<VentasXProducto> GetXProductoJornada(long id_jornada)
        {
            // total() is SQLite's summing aggregate that yields 0.0 rather than NULL when it has
            // only NULL inputs. Rows are grouped by PK_Producto but ordered by Nombre_ticket, so
            // two products sharing a ticket name show up as two rows.
            string query = string.Format(Settings.USA ?
                  "select total(d.Cantidad) as cantidad, p.Nombre_ticket as producto, total(((d.Cantidad * d.Precio_venta) -ifnull(dd.descuento_i,0))*(1+d.Impuesto)) as total "
                + "from vts_notas n "
                + "     inner join vts_notas_detalle d on d.FK_Nota = n.PK_Nota "
                + "     inner join ctl_productos p on p.PK_Producto = d.FK_Producto "
                + "     left join vts_notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle"
                + " where n.Cancelado = 0 and n.Abierta = 0 and n.Tipo_uso_propio = 0 and d.Cancelado = 0 and n.FK_Jornada = {0} group by p.PK_Producto order by p.Nombre_ticket;"
                : "select total(d.Cantidad) as cantidad, p.Nombre_ticket as producto, total((d.Cantidad * d.Precio_venta) -ifnull(dd.descuento_i,0)) as total "
                + "from vts_notas n "
                + "     inner join vts_notas_detalle d on d.FK_Nota = n.PK_Nota "
                + "     inner join ctl_productos p on p.PK_Producto = d.FK_Producto "
                + "     left join vts_notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle"
                + " where n.Cancelado = 0 and n.Abierta = 0 and n.Tipo_uso_propio = 0 and d.Cancelado = 0 and n.FK_Jornada = {0} group by p.PK_Producto order by p.Nombre_ticket;"
            , id_jornada);
            // The lowercase aliases cantidad, producto and total name the columns handed to
            // getQueryResult.
            return Database.getQueryResult<VentasXProducto>(query);
        }

        /// <summary>
        /// Per-product detail rows with family, category, code and name, filtered by jornada, by
        /// the Tipo_uso_propio flag and optionally by credit. The id_turno argument is compared
        /// against N.FK_Jornada. Bruto is the amount before discounts, Descuentos the sum of
        /// discounts, Venta the amount after discounts, and Venta_neta the amount without tax. How
        /// tax enters these columns depends on Settings.USA.
        /// </summary>
        public static List<VentaCategoriaUnidades> GetCategoriaUnidadesJornada(long id_turno, bool is_uso_propio, bool? is_credito)
        {
            // An empty extra_filter leaves placeholder {2} blank, so both cash and credit notes
            // are included.
            string extra_filter = String.Empty;
            // A null is_credito adds no credit filter. True keeps only notes with N.credito=1, and
            // false keeps only those with N.credito=0.
            if (is_credito.HasValue)
            {
                // The fragment starts with AND so it can follow the FK_Jornada condition directly.
                // Under USA, Venta_neta is the discounted amount without tax. In the other branch
                // it is that amount divided by (1+Impuesto). Example: 16 after discount with
                // Impuesto 0.16 gives Venta 18.56 and Venta_neta 16 under USA, but Venta 16 and
                // Venta_neta about 13.79 otherwise.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // The argument order is tied to the placeholders: {0} the Tipo_uso_propio flag as "1"
            // or "0", {1} the jornada id, {2} the credit filter. The non-USA text writes ifnull
            // out as CASE WHEN … IS NULL, which gives the same values.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "      SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "      sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   AND N.FK_Jornada = {1} " +
                    "   {2}" +
                    " group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre;"
                :
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "      SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "      sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   AND N.FK_Jornada = {1} " +
                    "   {2}" +
                    " group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre;",
                    is_uso_propio ? "1" : "0",
                    id_turno,
                    extra_filter);

            // Rows come back ordered by family, category, product id, code and name, matching the
            // GROUP BY, so a caller can print headings whenever the family or category changes.
            return Database.getQueryResult<VentaCategoriaUnidades>(sql);
        }

        /// <summary>
        /// Reduces the same joins and filters as GetCategoriaUnidadesJornada to one row per value
        /// of N.credito. Bruto, Descuentos, Venta and Venta_neta are summed over every qualifying
        /// line of the jornada.
        /// </summary>
        public static List<VentaCategoriaUnidadesResumen> GetCategoriaResumenJornada(long id_turno, bool is_uso_propio, bool? is_credito)
        {
            // An empty filter lets both credito values through, giving up to one cash row and one
            // credit row.
            string extra_filter = string.Empty;
            // When is_credito is set, only one credito value survives, so the result has at most
            // one row.
            if (is_credito.HasValue)
            {
                // The fragment fills placeholder {2}, right after the FK_Jornada condition.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // Tipo_venta is 'VENTAS CONTADO' when credito is 0 and 'VENTAS CREDITO' for any other
            // value. Each distinct credito value still forms its own group. The family and
            // category inner joins leave out any line whose product lacks a matching category or
            // family.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad,  " +
                    "       SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "       SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "       sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "    N.Tipo_uso_propio={0} " +
                    "    AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "    AND N.FK_Jornada = {1} " +
                    "    {2}" +
                    " group by n.credito order by n.credito"
                :
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad, SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "       SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "       sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "    N.Tipo_uso_propio={0} " +
                    "    AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "    AND N.FK_Jornada = {1} " +
                    "    {2}" +
                    " group by n.credito order by n.credito",
                    is_uso_propio ? "1" : "0",
                    id_turno,
                    extra_filter);

            // Rows are ordered by n.credito, so the cash row comes before the credit row when both
            // are present.
            return Database.getQueryResult<VentaCategoriaUnidadesResumen>(sql);
        }

        /// <summary>
        /// Total discount for one jornada, returned as a DataTable rather than a typed list.
        /// Because the discount table is inner-joined, only lines that have a discount row take
        /// part.
        /// </summary>
        public static DataTable GetDescuentosJornada(long id_jornada)
        {
            // With no GROUP BY the aggregate always yields exactly one row. When no discounts
            // match, SUM returns NULL, so Descuento holds DBNull rather than 0. No Settings.USA
            // branch exists here: descuento_i is summed as stored.
            string query =
                  "select sum(dd.descuento_i) as Descuento "
                + "from vts_notas n "
                + "    inner join vts_notas_detalle d on d.FK_Nota = n.PK_Nota "
                + "    inner join vts_notas_detalle_descuentos dd on dd.FK_Detalle = d.PK_Detalle"
                + " where N.Cancelado=0 AND D.Cancelado=0 AND n.Tipo_uso_propio = 0 AND N.Abierta=0 AND n.FK_Jornada = " + id_jornada;
            // The second argument to getQueryResult is passed as true for every DataTable query in
            // this class.
            return Database.getQueryResult(query, true);
        }

        /// <summary>
        /// Sale totals for one jornada split into cash and credit, after discounts. Under USA tax
        /// is added after the discount, and otherwise the discounted amount is taken as it is.
        /// </summary>
        public static List<VentasTotales> GetTotalesJornada(long id_jornada)
        {
            // The CASE maps credito 0 to 'CONTADO' and anything else to 'CREDITO'. ifnull with 0.0
            // lets lines without a discount row count at full value instead of dropping out as
            // NULL.
            string query = Settings.USA ?
                  "select (case n.credito when 0 then 'CONTADO' else 'CREDITO' end) as Tipo_nota, "
                + "sum(((nd.Cantidad * nd.Precio_venta) - ifnull(ndd.Descuento_i, 0.0))*(1+nd.Impuesto)) as Venta "
                + "from vts_notas n"
                + "    inner join vts_notas_detalle nd on n.pk_nota = nd.fk_nota"
                + "    left join vts_notas_detalle_descuentos ndd on nd.Pk_detalle = ndd.FK_detalle"
                + " where n.Cancelado=0 and nd.Cancelado=0 and n.Tipo_uso_propio=0 and n.Abierta=0 and n.fk_jornada=" + id_jornada
                + " group by n.credito"
                : "select (case n.credito when 0 then 'CONTADO' else 'CREDITO' end) as Tipo_nota, "
                + "sum((nd.Cantidad * nd.Precio_venta) - ifnull(ndd.Descuento_i, 0.0)) as Venta "
                + "from vts_notas n"
                + "    inner join vts_notas_detalle nd on n.pk_nota = nd.fk_nota"
                + "    left join vts_notas_detalle_descuentos ndd on nd.Pk_detalle = ndd.FK_detalle"
                + " where n.Cancelado=0 and nd.Cancelado=0 and n.Tipo_uso_propio=0 and n.Abierta=0 and n.fk_jornada=" + id_jornada
                + " group by n.credito";

            // Returns one VentasTotales per credito value present. If the jornada has no
            // qualifying notes, nothing comes back.
            return Database.getQueryResult<VentasTotales>(query);
        }

        /// <summary>
        /// Sums payment amounts for one jornada by payment type, from VTS_Notas_pagos rather than
        /// from detail lines. Payments with Cancelado set and notes that are cancelled, open or
        /// marked Tipo_uso_propio are left out. No Settings.USA branch exists, because Importe is
        /// summed as stored.
        /// </summary>
        public static List<Consultas.Resultados.Pagos> GetPagosJornada(long id_jornada)
        {
            // Grouping by both FK_Tipo_pago and Tipo_pago_corto keeps each type id in the output.
            // Ordering is by the short name.
            string query =
                   "select P.FK_TIPO_PAGO, t.Tipo_pago_corto as Tipo_pago, SUM(P.IMPORTE) AS Importe "
                + "    from vts_notas n"
                + "    inner join vts_notas_pagos p on p.FK_Nota = n.PK_Nota "
                + "    inner join ctl_tipos_pagos t on t.PK_Tipo_pago = p.FK_Tipo_pago"
                + " where N.Cancelado=0 AND N.Abierta=0 AND P.Cancelado=0 AND N.Tipo_uso_propio = 0 AND n.FK_Jornada = " + id_jornada
                + " group by p.FK_Tipo_pago, t.Tipo_pago_corto"
                + " order by t.Tipo_pago_corto";

            // Each row carries the type key, its short name and the summed Importe.
            return Database.getQueryResult<Consultas.Resultados.Pagos>(query);
        }

        /// <summary>
        /// Sums VTS_Anticipos.MONTO for one jornada by payment type, in the same Pagos shape used
        /// by GetPagosJornada so both lists can be handled alike. No cancellation or open-state
        /// filter is applied to the anticipos.
        /// </summary>
        public static List<Consultas.Resultados.Pagos> GetAnticiposJornada(long id_jornada)
        {
            // The inner join to CTL_Tipos_pagos drops any anticipo whose payment type has no
            // catalogue row.
            string query =
                  "select A.FK_TIPO_PAGO, T.Tipo_pago_corto as Tipo_pago, SUM(A.MONTO) AS Importe "
                + "from VTS_Anticipos A "
                + "    inner join CTL_Tipos_pagos T on A.FK_tipo_pago = T.PK_Tipo_pago"
                + " WHERE A.FK_JORNADA = " + id_jornada
                + " GROUP BY A.FK_TIPO_PAGO, T.Tipo_pago_corto ORDER BY T.Tipo_pago_corto";

            // Monto is aliased to Importe so the rows fit the Pagos result type.
            return Database.getQueryResult<Consultas.Resultados.Pagos>(query);
        }

        /// <summary>
        /// Reads the key and the open and close timestamps of one VTS_DIAS_LABORALES row as a
        /// DataTable. An unknown id gives a table with no rows.
        /// </summary>
        public static DataTable GetDia(long id_dia)
        {
            // Only PK_DIA, FECHA_HORA_CIERRE and FECHA_HORA are selected, so a caller reading
            // other columns from this table will not find them.
            string query = "SELECT PK_DIA, FECHA_HORA_CIERRE, FECHA_HORA FROM VTS_DIAS_LABORALES WHERE PK_DIA = " + id_dia;
            // Runs the query through the DataTable form of getQueryResult.
            return Database.getQueryResult(query, true);
        }

        /// <summary>
        /// Day version of GetXFamiliaJornada. It covers every jornada whose VTS_JORNADAS.FK_DIA
        /// equals id_dia, so a day with several jornadas yields one combined total per family.
        /// Amounts stay gross of discounts.
        /// </summary>
        public static List<VentasXFamilia> GetXFamiliaDia(long id_dia)
        {
            // DISTINCT inside the IN subquery does not change which notes match. Matching stays
            // the same with or without it.
            string query = Settings.USA ? 
                  "SELECT SUM(D.Cantidad) as Cantidad,F.Familia_corto as Familia, SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Venta " +
                  "FROM VTS_NOTAS N " +
                  "   inner join VTS_NOTAS_DETALLE D on N.PK_NOTA=D.FK_NOTA " +
                  "   inner join CTL_PRODUCTOS P on D.FK_Producto = P.PK_Producto " +
                  "   inner join CTL_Familias_productos F on P.FK_Familia=F.PK_Familia_producto " +
                  "WHERE N.CANCELADO =0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio = 0 " +
                  "     AND N.FK_JORNADA in ( " +
                  "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia +
                  "      ) " +
                  " GROUP BY F.Familia_corto ORDER BY F.Familia_corto"
                :
                  "SELECT SUM(D.Cantidad) as Cantidad,F.Familia_corto as Familia, SUM(D.Cantidad*D.Precio_venta) AS Venta " +
                  "FROM VTS_NOTAS N " +
                  "   inner join VTS_NOTAS_DETALLE D on N.PK_NOTA=D.FK_NOTA " +
                  "   inner join CTL_PRODUCTOS P on D.FK_Producto = P.PK_Producto " +
                  "   inner join CTL_Familias_productos F on P.FK_Familia=F.PK_Familia_producto " +
                  "WHERE N.CANCELADO =0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio = 0 " +
                  "     AND N.FK_JORNADA in ( " +
                  "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia +
                  "      ) " +
                  " GROUP BY F.Familia_corto ORDER BY F.Familia_corto";
            // An id_dia with no jornadas makes the IN list empty, so no rows come back.
            return Database.getQueryResult<VentasXFamilia>(query);
        }

        /// <summary>
        /// Day version of GetXCategoriaJornada, summing every jornada of the day by short category
        /// name.
        /// </summary>
        public static List<VentasXCategoria> GetXCategoriaDia(long id_dia)
        {
            // id_dia is placed at {0} inside the subquery in both texts. Amounts include tax only
            // under Settings.USA, and discounts are not taken off.
            string query = String.Format(
                  Settings.USA ?
                    "SELECT SUM(D.Cantidad) as Cantidad,C.Categoria_corto as Categoria, SUM((D.Cantidad * D.Precio_venta)*(1+D.Impuesto)) AS Venta " +
                    "FROM VTS_NOTAS N " +
                    "    inner join VTS_NOTAS_DETALLE D on N.PK_NOTA = D.FK_NOTA" +
                    "    inner join CTL_PRODUCTOS P on D.FK_Producto = P.PK_Producto " +
                    "    inner join CTL_Categorias_productos C on P.FK_Clasificacion = C.PK_Categoria_producto " +
                    "WHERE N.CANCELADO = 0 AND N.Abierta = 0 AND D.CANCELADO = 0 AND N.Tipo_uso_propio = 0 " +
                    "  AND N.FK_JORNADA in ( " +
                    "    SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {0} " +
                    "    ) GROUP BY C.Categoria_corto ORDER BY C.Categoria_corto; "
                    :
                    "SELECT SUM(D.Cantidad) as Cantidad,C.Categoria_corto as Categoria, SUM(D.Cantidad * D.Precio_venta) AS Venta " +
                    "FROM VTS_NOTAS N " +
                    "    inner join VTS_NOTAS_DETALLE D on N.PK_NOTA = D.FK_NOTA" +
                    "    inner join CTL_PRODUCTOS P on D.FK_Producto = P.PK_Producto " +
                    "    inner join CTL_Categorias_productos C on P.FK_Clasificacion = C.PK_Categoria_producto " +
                    "WHERE N.CANCELADO = 0 AND N.Abierta = 0 AND D.CANCELADO = 0 AND N.Tipo_uso_propio = 0 " +
                    "  AND N.FK_JORNADA in ( " +
                    "    SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {0} " +
                    "    ) GROUP BY C.Categoria_corto ORDER BY C.Categoria_corto; "
                    ,
                    id_dia);
            // One row per short category name across the whole day.
            return Database.getQueryResult<VentasXCategoria>(query);
        }

        /// <summary>
        /// Day version of GetXProductoJornada. It takes off discounts through the left join to the
        /// discount table, with ifnull supplying 0 for lines without one.
        /// </summary>
        public static List<VentasXProducto> GetXProductoDia(long id_dia)
        {
            // total() gives 0.0 rather than NULL for all-NULL input. Grouping is by PK_Producto
            // across every jornada of the day, and ordering is by Nombre_ticket.
            string query = String.Format(
                Settings.USA ?
                    "select total(d.Cantidad) as cantidad, p.Nombre_ticket as producto, " +
                    "total(((d.Cantidad * d.Precio_venta) -ifnull(dd.descuento_i,0))*(1+d.Impuesto)) as total " +
                    "from vts_notas n" +
                    "     inner join vts_notas_detalle d on d.FK_Nota = n.PK_Nota" +
                    "     inner join ctl_productos p on p.PK_Producto = d.FK_Producto" +
                    "     left join vts_notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle" +
                    " where n.Cancelado = 0 and n.Abierta = 0 and n.Tipo_uso_propio = 0 and d.Cancelado = 0 " +
                    "       and n.FK_Jornada in ( " +
                    "           select distinct PK_Jornada from vts_jornadas where fk_dia = {0} " +
                    "       ) group by p.PK_Producto order by p.Nombre_ticket;"
                    :
                    "select total(d.Cantidad) as cantidad, p.Nombre_ticket as producto, " +
                    "total((d.Cantidad * d.Precio_venta) -ifnull(dd.descuento_i,0)) as total " +
                    "from vts_notas n" +
                    "     inner join vts_notas_detalle d on d.FK_Nota = n.PK_Nota" +
                    "     inner join ctl_productos p on p.PK_Producto = d.FK_Producto" +
                    "     left join vts_notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle" +
                    " where n.Cancelado = 0 and n.Abierta = 0 and n.Tipo_uso_propio = 0 and d.Cancelado = 0 " +
                    "       and n.FK_Jornada in ( " +
                    "           select distinct PK_Jornada from vts_jornadas where fk_dia = {0} " +
                    "       ) group by p.PK_Producto order by p.Nombre_ticket;"
                , id_dia);
            // Returns the per-product list for the day.
            return Database.getQueryResult<VentasXProducto>(query);
        }

        /// <summary>
        /// Day version of GetCategoriaUnidadesJornada, covering every jornada with FK_DIA equal to
        /// id_dia.
        /// </summary>
        public static List<VentaCategoriaUnidades> GetCategoriaUnidadesDia(long id_dia, bool is_uso_propio, bool? is_credito)
        {
            // Left empty when no credit filter is wanted.
            string extra_filter = String.Empty;
            // Same three-way choice as the jornada version: null adds no filter, true keeps
            // credito=1, false keeps credito=0.
            if (is_credito.HasValue)
            {
                // The fragment goes into {1}, which sits before the FK_Jornada IN clause here, so
                // it still joins with AND.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // The placeholder order here is not the same as in the jornada version: {0} is the
            // Tipo_uso_propio flag, {1} the credit filter, {2} the day id. The Format arguments
            // below follow that order. Swapping them would put the filter text where the id
            // belongs.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "      SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "      sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   {1}" +
                    "   AND N.FK_Jornada in ( " +
                    "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {2} " +
                    "  ) group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre; "
                    :
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "      SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "      sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   {1}" +
                    "   AND N.FK_Jornada in ( " +
                    "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {2} " +
                    "  ) group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre; ",
                    is_uso_propio ? "1" : "0",
                    extra_filter,
                    id_dia);

            // Rows are ordered by family, category, product id, code and name across the whole
            // day.
            return Database.getQueryResult<VentaCategoriaUnidades>(sql);
        }

        /// <summary>
        /// Day version of GetCategoriaResumenJornada, giving cash and credit totals over every
        /// jornada of the day.
        /// </summary>
        public static List<VentaCategoriaUnidadesResumen> GetCategoriaResumenDia(long id_dia, bool is_uso_propio, bool? is_credito)
        {
            // An empty filter keeps both credito values.
            string extra_filter = string.Empty;
            // When is_credito has a value, only the matching credito group is returned.
            if (is_credito.HasValue)
            {
                // The fragment goes into placeholder {1}, ahead of the FK_Jornada IN subquery.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // Arguments follow the same order as GetCategoriaUnidadesDia: flag, filter, day id.
            // Tipo_venta labels credito 0 as 'VENTAS CONTADO' and every other value as 'VENTAS
            // CREDITO'.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad,  " +
                    "       SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "       SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "       sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio={0}  " +
                    "   AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "   {1}" +
                    "   AND N.FK_Jornada in ( " +
                    "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {2} " +
                    "    ) group by n.credito order by n.credito; "
                    :
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad, SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "       SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "       sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio={0} " +
                    "   AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "   {1}" +
                    "   AND N.FK_Jornada in ( " +
                    "       SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = {2} " +
                    "    ) group by n.credito order by n.credito; ",
                    is_uso_propio ? "1" : "0",
                    extra_filter,
                    id_dia);

            // At most one row per credito value, ordered so cash comes first.
            return Database.getQueryResult<VentaCategoriaUnidadesResumen>(sql);
        }

        /// <summary>
        /// Total discount across every jornada of one day, as a single-row DataTable.
        /// </summary>
        public static DataTable GetDescuentosDia(long id_dia)
        {
            // Without GROUP BY the query always returns one row. Its DESCUENTO value is NULL
            // (DBNull in the table) when the day has no discounted lines.
            string query =
                  "SELECT SUM(DD.DESCUENTO_I) AS DESCUENTO "
                + "FROM VTS_NOTAS N"
                + "    inner join VTS_NOTAS_DETALLE D on N.PK_NOTA=D.FK_Nota"
                + "    inner join VTS_NOTAS_DETALLE_DESCUENTOS DD on D.PK_Detalle=DD.FK_Detalle"
                + " WHERE N.CANCELADO=0 AND D.CANCELADO=0 AND N.Abierta=0 AND N.Tipo_uso_propio=0"
                + "        AND N.FK_Jornada in ("
                + "            SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia
                + "           )";
            // Same DataTable call form as GetDescuentosJornada.
            return Database.getQueryResult(query, true);
        }

        /// <summary>
        /// Day version of GetTotalesJornada: discounted sales per credito value over all jornadas
        /// of the day, with tax added after the discount under USA.
        /// </summary>
        public static List<VentasTotales> GetTotalesDia(long id_dia)
        {
            // The alias is VENTA in upper case here and Venta in the jornada version. SQLite
            // column names are compared without regard to case, but a C# mapping may not be, so
            // changing either alias should be done with that in mind.
            string query = Settings.USA ?
                  "SELECT (case n.credito when 0 then 'CONTADO' else 'CREDITO' end) as Tipo_nota, SUM(((D.Cantidad*D.Precio_venta) - ifnull(dd.Descuento_i, 0.0))*(1+D.Impuesto)) AS VENTA "
                + "FROM VTS_NOTAS N "
                + "     inner join VTS_NOTAS_DETALLE D on N.PK_NOTA=D.FK_NOTA "
                + "     left join vts_notas_detalle_descuentos dd on d.pk_detalle = dd.fk_detalle"
                + " WHERE N.CANCELADO =0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio = 0 "
                + "   AND N.FK_JORNADA in ( "
                + "         SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia
                + "        )  GROUP BY N.credito"
                : "SELECT (case n.credito when 0 then 'CONTADO' else 'CREDITO' end) as Tipo_nota, SUM((D.Cantidad*D.Precio_venta) - ifnull(dd.Descuento_i, 0.0)) AS VENTA "
                + "FROM VTS_NOTAS N "
                + "     inner join VTS_NOTAS_DETALLE D on N.PK_NOTA=D.FK_NOTA "
                + "     left join vts_notas_detalle_descuentos dd on d.pk_detalle = dd.fk_detalle"
                + " WHERE N.CANCELADO =0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio = 0 "
                + "   AND N.FK_JORNADA in ( "
                + "         SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia
                + "        )  GROUP BY N.credito";
            // One VentasTotales row per credito value found on the day.
            return Database.getQueryResult<VentasTotales>(query);
        }

        /// <summary>
        /// Day version of GetPagosJornada. It sums note payments by type across every jornada of
        /// the day, leaving out cancelled payments and cancelled, open or Tipo_uso_propio notes.
        /// </summary>
        public static List<Consultas.Resultados.Pagos> GetPagosDia(long id_dia)
        {
            // Grouping by FK_TIPO_PAGO and Tipo_pago_corto, then ordering by the short name, gives
            // the same row shape as the jornada version.
            string query =
                  "SELECT P.FK_TIPO_PAGO, T.Tipo_pago_corto as Tipo_pago, SUM(P.IMPORTE) AS Importe "
                + "FROM VTS_NOTAS N"
                + "     inner join VTS_NOTAS_PAGOS P on N.PK_Nota=P.FK_Nota"
                + "     inner join CTL_Tipos_pagos T on P.FK_tipo_pago = T.PK_Tipo_pago"
                + " WHERE N.CANCELADO=0 AND N.Abierta=0 AND P.CANCELADO=0 AND N.Tipo_uso_propio=0 "
                + "      AND N.FK_Jornada in ("
                + "            SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia
                + "           ) GROUP BY P.FK_TIPO_PAGO, T.Tipo_pago_corto ORDER BY T.Tipo_pago_corto;";
            // Returns the per-type payment sums for the day.
            return Database.getQueryResult<Consultas.Resultados.Pagos>(query);
        }

        /// <summary>
        /// Day version of GetAnticiposJornada. It sums MONTO by payment type over every jornada of
        /// the day and applies no cancellation filter.
        /// </summary>
        public static List<Consultas.Resultados.Pagos> GetAnticiposDia(long id_dia)
        {
            // Monto is aliased to Importe so the rows match the Pagos type, just as in the jornada
            // version.
            string query =
                  "select A.FK_TIPO_PAGO, T.Tipo_pago_corto as Tipo_pago, SUM(A.MONTO) AS Importe "
                + "from VTS_Anticipos A"
                + "     INNER JOIN CTL_Tipos_pagos T ON A.FK_tipo_pago=T.PK_Tipo_pago"
                + " WHERE A.FK_JORNADA in ( "
                + "             SELECT DISTINCT PK_JORNADA FROM VTS_JORNADAS WHERE FK_DIA = " + id_dia
                + "            ) GROUP BY A.FK_TIPO_PAGO, T.Tipo_pago_corto ORDER BY T.Tipo_pago_corto";
            // An id_dia with no jornadas returns no rows.
            return Database.getQueryResult<Consultas.Resultados.Pagos>(query);
        }

        /// <summary>
        /// Date-range version of the unit report. Instead of matching a jornada, it keeps notes
        /// whose Fecha_hora_cierre lies BETWEEN two literal strings. All other filters and columns
        /// are the same as in GetCategoriaUnidadesJornada.
        /// </summary>
        public static List<VentaCategoriaUnidades> GetCategoriaUnidades(DateTime begin_date, DateTime end_date, bool is_uso_propio, bool? is_credito)
        {
            // Empty means no credit filter.
            string extra_filter = String.Empty;
            // Null is_credito keeps both kinds of note. True or false narrows the result to
            // credito 1 or 0.
            if (is_credito.HasValue)
            {
                // The fragment fills {3}, after the date condition.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // Only the date part of each DateTime is written, as yyyy-MM-dd inside quotes, so any
            // time of day in begin_date or end_date is dropped before the comparison. BETWEEN
            // includes both ends. Placeholders: {0} flag, {1} begin, {2} end, {3} credit filter.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "      SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "      sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   AND N.Fecha_hora_cierre BETWEEN '{1}' AND '{2}' " +
                    "   {3}" +
                    " group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre;"
                    :
                    "SELECT F.Familia, CT.Categoria, D.FK_Producto, P.Codigo as Codigo, P.Nombre as Nombre, SUM(D.Cantidad) AS Cantidad, " +
                    "      SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "      SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "      sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "      sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio = {0} " +
                    "   AND N.Cancelado=0 AND D.Cancelado=0 AND N.ABIERTA=0 " +
                    "   AND N.Fecha_hora_cierre BETWEEN '{1}' AND '{2}' " +
                    "   {3}" +
                    " group by F.Familia, CT.Categoria, D.FK_Producto, P.Codigo, P.Nombre order by F.Familia, CT.Categoria, D.FK_Producto , P.Codigo, P.Nombre;",
                    is_uso_propio ? "1" : "0",
                    begin_date.ToString("yyyy-MM-dd"),
                    end_date.ToString("yyyy-MM-dd"),
                    extra_filter);

            // Rows are ordered by family, category, product id, code and name for the chosen date
            // range.
            return Database.getQueryResult<VentaCategoriaUnidades>(sql);
        }

        /// <summary>
        /// Date-range version of the cash and credit summary, using the same Fecha_hora_cierre
        /// BETWEEN condition and placeholder order as GetCategoriaUnidades.
        /// </summary>
        public static List<VentaCategoriaUnidadesResumen> GetCategoriaResumen(DateTime begin_date, DateTime end_date, bool is_uso_propio, bool? is_credito)
        {
            // Left empty unless a credito value is requested.
            string extra_filter = string.Empty;
            // A set is_credito limits the output to one credito group.
            if (is_credito.HasValue)
            {
                // The fragment is placed at {3}, after the date range.
                extra_filter = "AND N.credito=" + (is_credito.GetValueOrDefault() ? "1" : "0");
            }

            // Both dates are cut to yyyy-MM-dd strings before being placed at {1} and {2}. In the
            // non-USA text, Venta_neta divides the discounted amount by (1+Impuesto), while the
            // USA text leaves it untaxed and adds the tax into Venta instead.
            string sql = String.Format(
                Settings.USA ?
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad, SUM((D.Cantidad*D.Precio_venta)*(1+D.Impuesto)) AS Bruto, " +
                    "       SUM(ifnull(DD.Descuento_i,0)) AS Descuentos, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) as Venta, " +
                    "       sum((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio={0}  " +
                    "   AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "   AND N.Fecha_hora_cierre BETWEEN '{1}' AND '{2}' " +
                    "   {3}" +
                    " group by n.credito order by n.credito"
                    :
                    "SELECT (CASE WHEN n.credito=0 THEN 'VENTAS CONTADO' ELSE 'VENTAS CREDITO' END) AS Tipo_venta, " +
                    "       SUM(D.Cantidad) AS Cantidad, SUM(D.Cantidad*D.Precio_venta) AS Bruto, " +
                    "       SUM((CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS Descuentos, " +
                    "       sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) as Venta, " +
                    "       sum(((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END))/(1+d.Impuesto)) as Venta_neta " +
                    "FROM VTS_Notas N " +
                    "INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota " +
                    "INNER JOIN CTL_Productos P ON D.FK_Producto=P.PK_Producto " +
                    "INNER JOIN CTL_Categorias_productos CT ON P.FK_Clasificacion=CT.PK_Categoria_producto " +
                    "INNER JOIN CTL_Familias_productos F ON P.FK_Familia=F.PK_Familia_producto " +
                    "LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle = DD.FK_Detalle " +
                    "WHERE " +
                    "   N.Tipo_uso_propio={0} " +
                    "   AND N.Cancelado=0 AND N.ABIERTA=0 AND D.Cancelado=0 " +
                    "   AND N.Fecha_hora_cierre BETWEEN '{1}' AND '{2}' " +
                    "   {3}" +
                    " group by n.credito order by n.credito",
                    is_uso_propio ? "1" : "0",
                    begin_date.ToString("yyyy-MM-dd"),
                    end_date.ToString("yyyy-MM-dd"),
                    extra_filter);

            // Returns at most one row per credito value in the range, with cash first.
            return Database.getQueryResult<VentaCategoriaUnidadesResumen>(sql);
        }
    }
}
