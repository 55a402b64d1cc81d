/*
 * Records product shrinkage by building one multi-row INSERT into LEC_Mermas_BKL, tied to the
 * current shift and the given employee.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Inventario
{
    public static class Mermas
    {
        public static bool New(List<ProductoMermar> listaProductos, long fkEmpleado)
        {
            try
            {
                string valores = string.Empty;
                // Each product adds a tuple ending in a comma, so two items give
                // "(...,0),(...,0),". The timestamp is taken separately for each item.
                listaProductos.ForEach(
                    merma => valores += string.Concat("(",
                            Ventas.Jornadas.Current, ",'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "',",
                            merma.PK_Producto, ",", merma.Cantidad, ",", fkEmpleado, ",0),")
                );
                // Cutting at the last comma removes the trailing separator. An empty list leaves
                // null, so nothing is inserted and false is returned.
                valores = !string.IsNullOrEmpty(valores) ? valores.Remove(valores.LastIndexOf(",")) : null;
                if (valores != null)
                    return Database.executeQuery("Insert into LEC_Mermas_BKL(FK_Jornada,Fecha,FK_Producto,Cantidad,FK_Empleado,Cancelado) values " + valores) > 0;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
