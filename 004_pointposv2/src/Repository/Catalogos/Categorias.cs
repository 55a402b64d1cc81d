/*
 * Lists product categories that are active and have at least one active product linked to them
 * through FK_Clasificacion.
 */
using System.Collections.Generic;
using System.Linq;
using static welretec.Consultas.Resultados;

namespace welretec.Repository.Catalogos
{
    public static class Categorias
    {
        public static List<CategoriasProductos> Get()
        {
            // The join yields one row per matching product, so distinct is needed to return each
            // category only once.
            string query = @"Select distinct c.PK_Categoria_Producto,c.Categoria,c.Categoria_corto 
                    from CTL_Categorias_productos c 
                    inner join CTL_Productos p on c.PK_Categoria_Producto=p.FK_Clasificacion 
                    where p.Activo=1 and c.Activo=1";
            return Database.getQueryResult<CategoriasProductos>(query);
        }
    }
}
