/*
 * Reads per-branch stock of a product from the cloud web service, which returns JSON that
 * Newtonsoft deserializes into Existencias records. Get returns every branch's row. GetByProducto
 * fetches the same list and keeps only the row for the branch this point of sale is configured
 * for.
 */
using Newtonsoft.Json;
using static welretec.Consultas.Resultados;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Inventario
{
    public static class Existencias
    {
        public static List<Consultas.Resultados.Existencias> Get(long pkProducto)
        {
            PointCloud.Ipoint_webapp_wsClient getData = new PointCloud.Ipoint_webapp_wsClient();
            return JsonConvert.DeserializeObject<List<Consultas.Resultados.Existencias>>(getData.INV_Existencias_Productos_Caja(Consultas.InternalFunctions.getCloudDataBase(), pkProducto));
        }
        public static Consultas.Resultados.Existencias GetByProducto(long pkProducto)
        {
            long fkSucursalActual = Consultas.InternalFunctions.getFK_Sucursal();
            PointCloud.Ipoint_webapp_wsClient getData = new PointCloud.Ipoint_webapp_wsClient();
            List<Consultas.Resultados.Existencias> lista = JsonConvert.DeserializeObject<List<Consultas.Resultados.Existencias>>(getData.INV_Existencias_Productos_Caja(Consultas.InternalFunctions.getCloudDataBase(), pkProducto));
            // Only quantity, unit and the two cost fields are copied, and FirstOrDefault yields
            // null when the local branch has no row.
            return lista.Where(x => x.PK_Sucursal == fkSucursalActual).Select(x => new Consultas.Resultados.Existencias()
            {
                Cantidad = x.Cantidad,
                Unidad = x.Unidad,
                Costo_T = x.Costo_T,
                Costo_U = x.Costo_U
            }).FirstOrDefault();

        }

    }
}
