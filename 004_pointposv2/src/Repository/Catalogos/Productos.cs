/*
 * Queries the product catalog by text with optional product, category and family filters, by
 * category, by exact barcode, and by sales count. Results map onto ProductosbyText or
 * ProductosPopulares through Database.getQueryResult. The three catalog queries share one shape:
 * active products joined to category, family and unit, with tax percentages summed by total() and
 * the price taken from CTL_Precios or else from Precio_default. The scalar lookups wrap one-column
 * queries into floatResult or boolResult, and the float ones return 0 when a query fails or finds
 * no row.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Catalogos
{
    public static class Productos
    {
        /// <summary>
        /// Text must not be null. Each space-separated word, stripped of single quotes and accents,
        /// must occur in the code, name, barcode, category or family. A null filter is written as
        /// the SQL literal null, so IFNULL(null, column) compares the column with itself and the
        /// filter drops out. For example, fkCategoria 5 gives
        /// p.FK_Clasificacion=IFNULL(5,p.FK_Clasificacion).
        /// </summary>
        public static List<ProductosbyText> GetbyText(long? fkProducto, long? fkCategoria = null, long? fkFamilia = null, string text="")
        {
            
            string where = string.Empty;
            foreach (string wrd in text.Split(' '))
            {
                if (!string.IsNullOrEmpty(wrd))
                {
                    where += "((p.Codigo || p.[Nombre] || IFNULL(p.Codigo_barras,'') || c.Categoria || f.Familia) like '%" + wrd.Replace("'", "").quitaAcentos() + "%') AND ";
                }
            }
            where = !string.IsNullOrEmpty(where)? where.Remove(where.LastIndexOf("AND")):"1=1";
            string fknProducto = !fkProducto.HasValue ? "null" : fkProducto.ToString();
            string fknCategoria = !fkCategoria.HasValue? "null":fkCategoria.ToString();
            string fknFamilia = !fkFamilia.HasValue ? "null" : fkFamilia.ToString();
            // The tax joins give one row per tax, and group by folds them back into one row per
            // product and price. total() adds the percentages and yields 0.0 rather than null for
            // a product with no taxes.
            string query = 
                    @"SELECT p.[PK_Producto],p.[Codigo],p.[Codigo_barras],p.[Nombre],p.[Nombre_ticket] as Abreviacion,c.Categoria,f.Familia,total(i.Porcentaje) as Impuestos, IFNULL(pre.precio,p.Precio_default) as Precio, p.Reducir_nventa as Inventariable,u.Descripcion_corta as Unidad
                    FROM [CTL_Productos] p 
                    inner join CTL_Categorias_productos c on c.PK_Categoria_producto=p.FK_Clasificacion 
                    inner join CTL_Familias_productos f on f.PK_Familia_producto=p.FK_Familia
                    inner join CTL_Unidades  u on u.PK_Unidad = p.FK_Unidad
                    left join [CTL_Productos_impuestos] rel  on rel.FK_Producto=p.PK_Producto 
                    left join [CTL_Impuestos] i on i.PK_Impuesto = rel.FK_Impuesto 
                    left join [CTL_Precios] pre on pre.FK_Producto=p.PK_Producto 
                    where p.Activo=1 and p.[PK_Producto]=IFNULL(" + fknProducto + ",p.[PK_Producto]) and p.FK_Clasificacion=IFNULL(" + fknCategoria + ",p.FK_Clasificacion) and p.FK_Familia=IFNULL(" + fknFamilia + @", p.FK_Familia) and " + where + " group by p.[PK_Producto],p.[Nombre],p.[Nombre_ticket],c.Categoria,f.Familia,pre.precio,p.Precio_default;";
            return Database.getQueryResult<ProductosbyText>(query);
        }

        /// <summary>
        /// Same row shape and grouping as GetbyText, filtered only by category key and Activo.
        /// </summary>
        public static List<ProductosbyText> GetbyCategoria(long pkCategoria)
        {
            string query = @"SELECT p.[PK_Producto],p.[Codigo],p.[Codigo_barras],p.[Nombre],p.[Nombre_ticket] as Abreviacion,c.Categoria,f.Familia,total(i.Porcentaje) as Impuestos, IFNULL(pre.precio,p.Precio_default) as Precio , p.Reducir_nventa as Inventariable,u.Descripcion_corta as Unidad
                        FROM [CTL_Productos] p 
                        inner join CTL_Categorias_productos c on c.PK_Categoria_producto=p.FK_Clasificacion 
                        inner join CTL_Familias_productos f on f.PK_Familia_producto=p.FK_Familia 
                        inner join CTL_Unidades  u on u.PK_Unidad = p.FK_Unidad
                        left join [CTL_Productos_impuestos] rel  on rel.FK_Producto=p.PK_Producto 
                        left join [CTL_Impuestos] i on i.PK_Impuesto = rel.FK_Impuesto 
                        left join [CTL_Precios] pre on pre.FK_Producto=p.PK_Producto 
                        where p.Activo=1 and PK_Categoria_producto=" + pkCategoria + " group by p.[PK_Producto],p.[Nombre],p.[Nombre_ticket],c.Categoria,f.Familia,pre.precio,p.Precio_default;";
            return Database.getQueryResult<ProductosbyText>(query);
        }

        /// <summary>
        /// Matches the barcode exactly. A null barcode is treated as an empty string, and single
        /// quotes are doubled before it goes into the literal.
        /// </summary>
        public static List<ProductosbyText> GetbyBarCode(string codigoBarras)
        {
            string query = @"SELECT p.[PK_Producto],p.[Codigo],p.[Codigo_barras],p.[Nombre],p.[Nombre_ticket] as Abreviacion,c.Categoria,f.Familia,total(i.Porcentaje) as Impuestos, IFNULL(pre.precio,p.Precio_default) as Precio, p.Reducir_nventa as Inventariable ,u.Descripcion_corta as Unidad
                    FROM [CTL_Productos] p 
                    inner join CTL_Categorias_productos c on c.PK_Categoria_producto=p.FK_Clasificacion 
                    inner join CTL_Familias_productos f on f.PK_Familia_producto=p.FK_Familia 
                    inner join CTL_Unidades  u on u.PK_Unidad = p.FK_Unidad
                    left join [CTL_Productos_impuestos] rel  on rel.FK_Producto=p.PK_Producto 
                    left join [CTL_Impuestos] i on i.PK_Impuesto = rel.FK_Impuesto 
                    left join [CTL_Precios] pre on pre.FK_Producto=p.PK_Producto 
                    where p.Activo=1 and p.Codigo_barras='" + (codigoBarras ?? string.Empty).Replace("'", "''") + "'  group by p.[PK_Producto],p.[Nombre],p.[Nombre_ticket],c.Categoria,f.Familia,pre.precio,p.Precio_default;";
            return Database.getQueryResult<ProductosbyText>(query);
        }

        /// <summary>
        /// Ranks active products by how many note detail lines reference them, highest first, and
        /// keeps the first cantidad rows.
        /// </summary>
        public static List<ProductosPopulares> GetPopulares(int cantidad)
        {
            string query = @"select d.fk_producto as PK_Producto, p.Nombre as Nombre, count(d.PK_Detalle) as Contador
                  from vts_notas_detalle d 
                  inner join ctl_productos p on d.fk_producto = p.PK_Producto 
                  where p.Activo=1 
                  group by d.fk_producto, p.Nombre order by Contador desc limit "+cantidad;
            return Database.getQueryResult<ProductosPopulares>(query);
        }

        /// <summary>
        /// Finds the customer of the given note through Clientes.GetbyNota and returns that
        /// customer's price for the product from CTL_Precios_clientes_rel. It returns 0 when the
        /// note has no active customer, when no price row exists, or when the query fails, so 0
        /// also stands for "no special price".
        /// </summary>
        public static float GetPrecio(long pkNota, long pkProducto)
        {
            try
            {
                var cliente = Repository.Catalogos.Cliente.Clientes.GetbyNota(pkNota).FirstOrDefault();
                if (cliente != null)
                {
                    string query = string.Format(@"select r.Precio as Result 
                                      from CTL_Precios_clientes_rel r 
                                      where r.FK_Producto={0} and r.FK_Cliente={1}", 
                                      pkProducto,
                                      cliente.PK_Cliente);

                    return Database.getQueryResult<floatResult>(query).FirstOrDefault().Result;
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Picks the price for a quantity. Among wholesale rows whose minimum (1.0 when null) is at
        /// most cantidad, the highest minimum wins; with none, the regular price is used, and then
        /// precio_default. For example, tiers at 10 and 50 with cantidad 30 pick the tier at 10.
        /// </summary>
        public static float GetPrecio(long pkProducto, float cantidad)
        {
            try
            {
                string query = @"select coalesce ((case when IFNULL(m.cantidad_min,1.0)<=" + cantidad + " then m.precio else null end), p.precio, precio_default) as Result, IFNULL(m.Cantidad_min,1.0) \r\n                    from ctl_productos pr \r\n                    left join ctl_precios p on p.fk_producto =pr.pk_producto \r\n                    left join ctl_precios_mayoreo m on pr.pk_producto = m.fk_producto and IFNULL(m.cantidad_min,1.0)<=" + cantidad + " where pr.PK_Producto=" + pkProducto + " order by cantidad_min \r\n                       desc limit 1;";

                return Database.getQueryResult<floatResult>(query).FirstOrDefault().Result;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Sums the distinct percentages of the product's active taxes, so taxes of 16 and 16 give
        /// 16 while 16 and 8 give 24. With no taxes, total gives 0.
        /// </summary>
        public static float GetImpuestos(long pkProducto)
        {
            try
            {
                string query = @"select total(distinct (i.Porcentaje)) as Result
                    from CTL_Productos_impuestos pir 
                    inner join CTL_Impuestos i on i.PK_Impuesto=pir.FK_Impuesto 
                    where pir.FK_Producto=" + pkProducto + " and i.Activo=1";
                return Database.getQueryResult<floatResult>(query).FirstOrDefault().Result;
            }
            catch
            {
                return 0; 
            }
        }

        /// <summary>
        /// Reads the product's Complemento column as a boolean. Unlike the other lookups it has no
        /// try/catch, so errors from the query reach the caller.
        /// </summary>
        public static bool isComplemento(long pkProducto)
        {
            string query = @"select Complemento as Result
                    from CTL_Productos p 
                    where p.PK_Producto=" + pkProducto;
            return Database.getQueryResult<boolResult>(query).FirstOrDefault().Result;
        }
    }
}
