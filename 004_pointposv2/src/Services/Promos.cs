// Escrito para la compilación: Services.Promos.LoadPromos (Splash, Repository.Catalogos.Promos.AplicaCombo) no está
// en el primer commit. Enlista, producto por producto, las promociones automáticas que carga Repository.Catalogos.Promos.
using System.Collections.Generic;
using System.Linq;
using welretec.Models.DTOs;
using welretec.Repository;

namespace welretec.Services
{
    public static class Promos
    {
        public static List<PromosActivas> LoadPromos()
        {
            var lista = new List<PromosActivas>();
            foreach (var promo in Repository.Catalogos.Promos.Cargar())
            {
                for (int i = 0; i < (promo.Requeridos ?? new List<Consultas.Resultados.PromosRequeridosAfectados>()).Count; i++)
                {
                    var r = promo.Requeridos[i];
                    // Type 2 filters by classification and type 3 by family; any other type
                    // filters by product key.
                    string columna = r.type == 2 ? "FK_Clasificacion" : r.type == 3 ? "FK_Familia" : "PK_Producto";
                    // Type 1 names one product directly; other types expand to every active
                    // product matching the column. For example, type 3 with pk 7 and three active
                    // products in that family gives three keys.
                    var productos = r.type == 1 ? new List<long> { r.pk }
                        : Database.getQueryResult("select PK_Producto from CTL_Productos where Activo=1 and " + columna + "=" + r.pk, true)
                            .Rows.Cast<System.Data.DataRow>().Select(row => System.Convert.ToInt64(row[0])).ToList();
                    // Each product gets one entry tagged with the requirement index i and its
                    // quantity; a null requirement discount falls back to the promotion's
                    // discount.
                    productos.ForEach(pk => lista.Add(new PromosActivas
                    {
                        PK_Promo = promo.PK_Promo,
                        PkPromoFk = pk,
                        PK_Producto = pk,
                        Num_Requerimiento = i,
                        Cantidad = r.qty,
                        Descuento = r.descuento ?? (float)promo.Descuento
                    }));
                }
            }
            return lista;
        }
    }
}
