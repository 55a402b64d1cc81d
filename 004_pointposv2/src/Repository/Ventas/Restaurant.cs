/*
 * Keeps restaurant notes in SQLite: it parks a note, lists its lines with their discount, searches
 * parked notes with and without a delivery address, adds products, child complements and a
 * delivery charge, and sets a line's percentage discount. Each add method prices the product
 * through Productos, inserts a VTS_Notas_detalle row stamped with Jornadas.Current and the current
 * time, and reads the new key back with last_insert_rowid(). Save sets visible=0, the state that
 * GetNoVisible and GetNoVisibleDomicilio filter on. SetDescuento stores the percentage as a
 * fraction, and GetDetalle sums that fraction into Descuento.
 */
using static welretec.Consultas.Resultados;
using welretec.Repository.Catalogos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Ventas
{
    public static class Restaurant
    {
        /// <summary>
        /// Returns true only when at least one note row was updated; an unknown key or any
        /// exception gives false.
        /// </summary>
        public static bool Save(long pkNota)
        {
            try
            {
                string query = "Update VTS_Notas set visible=0 where PK_Nota=" + pkNota;
                return Database.executeQuery(query) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static List<NotaDetalle> GetDetalle(long pkNota)
        {
            // The left join keeps lines with no discount, and total() makes their Descuento 0.0.
            // Descuento adds up the Descuento_p fractions, not the amounts. Ordering by
            // FK_Detalle_Padre ascending puts lines without a parent (NULL sorts first in SQLite)
            // ahead of complements, which then group by their parent key.
            string query = @"select dd.PK_Detalle,dd.FK_Producto as PK_Producto,p.Nombre_ticket as Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, IFNULL(total(d.Descuento_p),0.0) as Descuento,dd.Editable as Editable,dd.Enviado,dd.FK_Detalle_Padre
                      from VTS_Notas_detalle dd 
                      inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                      left join VTS_Notas_detalle_Descuentos d on d.FK_Detalle=dd.PK_Detalle 
                      where dd.FK_Nota=" + pkNota + @" and dd.Cancelado=0 
                      group by dd.PK_Detalle,dd.FK_Producto,p.Codigo,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto order by dd.FK_Detalle_Padre asc";
            return Database.getQueryResult<NotaDetalle>(query);
        }

        /// <summary>
        /// text must not be null, or Split throws. The comma-separated pieces are sorted and
        /// rejoined before the string is split again on spaces.
        /// </summary>
        public static List<NotasbyText> GetNoVisible(string text)
        {
            string Query = String.Empty;
            List<string> item = text.Split(',').ToList();
            item.Sort();
            text = String.Join(",", item);
            foreach (string cadena in text.Split(' '))
            {
                // Each non-empty key becomes a LIKE test against employee surname and name, client
                // surname, name and phone, and the note key, joined with ':'. Single quotes are
                // stripped and the key goes through Extensions.quitaAcentos. Keys from a chunk
                // that held commas are joined with OR, otherwise with AND. For example, "ana 12"
                // gives two tests joined by AND, and "ana,luis" gives two tests joined by OR.
                foreach (string clave in cadena.Split(','))
                {
                    if (!String.IsNullOrEmpty(clave))
                        Query += "((IFNULL(e.Apellidos,'')||':'||IFNULL(e.Nombre,'')||':'||IFNULL(c.Apellidos,'') ||':'|| IFNULL(c.Nombre,'')||':'|| IFNULL(c.Telefono1,'') ||':'|| CAST(N.PK_Nota as nvarchar(10))) like '%" + Extensions.quitaAcentos(clave.Replace("'", "")) + "%') " + (cadena.Split(',').Length > 1 ? "OR " : "AND ");
                }
            }
            // Empty input becomes "1=1", which matches everything. Otherwise the trailing "AND "
            // (4 chars) or "OR " (3 chars) left by the loop is cut off.
            Query = string.IsNullOrEmpty(Query) ? "1=1" : Query.EndsWith("AND ") ? Query.Remove(Query.Length - 4) : Query;
            Query = Query.EndsWith("OR ") ? Query.Remove(Query.Length - 3) : Query;
            // Settings.USA picks between two queries that differ only in MONTO. The USA form adds
            // tax to each line: 2 × 50 with a 10 discount and Impuesto 0.16 gives (100 − 10) ×
            // 1.16 = 104.4, where the other form gives 90. Both list open, hidden, uncancelled
            // notes without a delivery address that are neither Tipo_en_proceso nor
            // Tipo_uso_propio, newest first. Notes with no uncancelled line drop out through the
            // inner join.
            string query = string.Format(Settings.USA ? @"SELECT distinct N.PK_NOTA,
         N.FK_JORNADA,
        IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
        'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
        total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO, 
        (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
        N.Fecha_hora as FECHA, 
        (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
        (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO, 
        e.Nombre||' '||e.Apellidos as EMPLEADO, 
        IFNULL(N.Mesa,'S/A') as MESA
FROM VTS_Notas N
 INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
 LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
 LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
 LEFT JOIN CTL_Empleados e on e.PK_Empleado=n.FK_Empleado
 WHERE {0} AND D.CANCELADO=0 AND N.FK_Direccion_Entrega IS NULL AND N.ABIERTA=1 and N.VISIBLE=0 AND 
 N.CANCELADO=0 AND N.Tipo_en_proceso=0 AND N.Tipo_uso_propio=0
 GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
 ORDER BY PK_Nota desc" : @"SELECT distinct N.PK_NOTA,
         N.FK_JORNADA,
        IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
        'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
        total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))) AS MONTO, 
        (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
        N.Fecha_hora as FECHA, 
        (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
        (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO, 
        e.Nombre||' '||e.Apellidos as EMPLEADO, 
        IFNULL(N.Mesa,'S/A') as MESA
FROM VTS_Notas N
 INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
 LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
 LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
 LEFT JOIN CTL_Empleados e on e.PK_Empleado=n.FK_Empleado
 WHERE {0} AND D.CANCELADO=0 AND N.FK_Direccion_Entrega IS NULL AND N.ABIERTA=1 and N.VISIBLE=0 AND 
 N.CANCELADO=0 AND N.Tipo_en_proceso=0 AND N.Tipo_uso_propio=0
 GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
 ORDER BY PK_Nota desc", Query);
            return Database.getQueryResult<NotasbyText>(query);
        }
        public static List<NotasbyText> GetNoVisibleDomicilio()
        {
            // Same query as GetNoVisible with no text filter, but it keeps only notes that have
            // FK_Direccion_Entrega set.
            string query = string.Format(Settings.USA ? @"SELECT distinct N.PK_NOTA,
         N.FK_JORNADA,
        IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
        'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
        total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO, 
        (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
        N.Fecha_hora as FECHA, 
        (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
        (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO, 
        e.Nombre||' '||e.Apellidos as EMPLEADO, 
        IFNULL(N.Mesa,'S/A') as MESA
FROM VTS_Notas N
 INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
 LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
 LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
 LEFT JOIN CTL_Empleados e on e.PK_Empleado=n.FK_Empleado
 WHERE D.CANCELADO=0 AND N.FK_Direccion_Entrega IS NOT NULL AND N.ABIERTA=1 and N.VISIBLE=0 AND 
 N.CANCELADO=0 AND N.Tipo_en_proceso=0 AND N.Tipo_uso_propio=0
 GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
 ORDER BY PK_Nota desc" : @"SELECT distinct N.PK_NOTA,
         N.FK_JORNADA,
        IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
        'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
        total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))) AS MONTO, 
        (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
        N.Fecha_hora as FECHA, 
        (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
        (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO, 
        e.Nombre||' '||e.Apellidos as EMPLEADO, 
        IFNULL(N.Mesa,'S/A') as MESA
FROM VTS_Notas N
 INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
 LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
 LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
 LEFT JOIN CTL_Empleados e on e.PK_Empleado=n.FK_Empleado
 WHERE D.CANCELADO=0 AND N.FK_Direccion_Entrega IS NOT NULL AND N.ABIERTA=1 and N.VISIBLE=0 AND 
 N.CANCELADO=0 AND N.Tipo_en_proceso=0 AND N.Tipo_uso_propio=0
 GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
 ORDER BY PK_Nota desc");
            return Database.getQueryResult<NotasbyText>(query);
        }

        public static NotaDetalle AddProducto(long pkNota, long pkProducto, float cantidad, bool? Enviado = false)
        {
            // The price comes from the note-and-product overload of Productos.GetPrecio when that
            // returns above 0; otherwise it comes from the product-and-quantity overload. The unit
            // price is also written as Costo_unitario.
            float precio = Productos.GetPrecio(pkNota, pkProducto) > 0 ? Productos.GetPrecio(pkNota, pkProducto) : Productos.GetPrecio(pkProducto, cantidad);
            float importe = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);

            // A null Enviado is stored as 0, the same as false.
            string query = string.Format("insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[Enviado]) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0, '{7:yyyy-MM-dd HH:mm:ss}',"+(Enviado.HasValue ? (Enviado.Value ? "1" : "0") : "0")+"); select last_insert_rowid(); ", pkNota, Jornadas.Current, pkProducto, cantidad, precio, impuestos, precio, DateTime.Now);
            long pk = Database.executeScalar(query);

            // Clears any discount rows under the new key, so the line starts with none, matching
            // Descuento=0 in the returned object.
            query = "DELETE FROM VTS_Notas_Detalle_Descuentos WHERE FK_Detalle=" + pk;
            Database.executeQuery(query);
            // The name comes from the first product returned. If none is found, prod is null and
            // reading Abreviacion throws.
            var prod = Productos.GetbyText(pkProducto).FirstOrDefault();
            return new NotaDetalle()
            {
                PK_Detalle = pk,
                PK_Producto = pkProducto,
                Cantidad = cantidad,
                Descuento=0f,
                Impuesto = impuestos,
                Precio_venta = precio,
                Nombre = prod.Abreviacion,
                Editable=true
            };
        }

        /// <summary>
        /// Prices and inserts like AddProducto but always stores Enviado=1 and leaves Editable to
        /// its column default. Only the new key comes back.
        /// </summary>
        public static NotaDetalle AddProductoDesdePedido(long pkNota, long pkProducto, float cantidad)
        {
            float precio = Productos.GetPrecio(pkNota, pkProducto) > 0 ? Productos.GetPrecio(pkNota, pkProducto) : Productos.GetPrecio(pkProducto, cantidad);
            float importe = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);

            string query = string.Format("insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[Enviado]) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0, '{7:yyyy-MM-dd HH:mm:ss}',1); select last_insert_rowid(); ", pkNota, Jornadas.Current, pkProducto, cantidad, precio, impuestos, precio, DateTime.Now);
            long pk = Database.executeScalar(query);

            query = "DELETE FROM VTS_Notas_Detalle_Descuentos WHERE FK_Detalle=" + pk;
            Database.executeQuery(query);
            return new NotaDetalle()
            {
                PK_Detalle = pk                
            };
        }

        public static NotaDetalle AddServicioDomicilio(long pkNota)
        {
            // Returns null when an uncancelled delivery-charge line already exists, since
            // GetDetalle skips cancelled lines. This keeps at most one active delivery line per
            // note.
            if (GetDetalle(pkNota).Any(x => x.PK_Producto == Settings.FK_ServicioDomicilio)) return null;
            long pkProducto= Settings.FK_ServicioDomicilio;
            float cantidad = 1;
            float precio = Productos.GetPrecio(pkNota, pkProducto) > 0 ? Productos.GetPrecio(pkNota, pkProducto) : Productos.GetPrecio(pkProducto, cantidad);
            float importe = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);

            // Quantity is fixed at 1. Editable and Enviado are written as the literals 'false' and
            // 'true', where the other inserts use 0 and 1.
            string query = string.Format("insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[Editable],[Enviado]) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0, '{7:yyyy-MM-dd HH:mm:ss}','false','true'); select last_insert_rowid(); ", pkNota, Jornadas.Current, pkProducto, cantidad, precio, impuestos, precio, DateTime.Now);
            long pk = Database.executeScalar(query);

            query = "DELETE FROM VTS_Notas_Detalle_Descuentos WHERE FK_Detalle=" + pk;
            Database.executeQuery(query);

            var prod = Productos.GetbyText(pkProducto).FirstOrDefault();
            return new NotaDetalle()
            {
                PK_Detalle = pk,
                PK_Producto = pkProducto,
                Cantidad = cantidad,
                Descuento = 0f,
                Impuesto = impuestos,
                Precio_venta = precio,
                Nombre = prod.Abreviacion,
                Editable = false,
                Enviado=true
            };
        }

        public static bool RemoveServicioDomicilio(long pkNota, long pkProducto)
        {
            List<NotaDetalle> detalle = GetDetalle(pkNota);
            // Looks for the first active line of that product that is marked non-editable and
            // sent, the flags AddServicioDomicilio returns, and cancels it through
            // Notas.CancelarDetalle. Returns false when no line matches.
            NotaDetalle item = detalle.FirstOrDefault(x => x.PK_Producto == pkProducto && x.Editable==false &&x.Enviado==true);
            if (item!=null)
                return Notas.CancelarDetalle(item.PK_Detalle);
            return false;
        }
        /// <summary>
        /// Adds a child line tied to pkDetallePadre, priced like AddProducto and stored with
        /// Editable=0 and Enviado=1. Unlike AddProducto, it clears no discount rows.
        /// </summary>
        public static NotaDetalle AddComplemento(long pkNota, long pkProducto, float cantidad, long pkDetallePadre)
        {
            float precio = Productos.GetPrecio(pkNota, pkProducto) > 0 ? Productos.GetPrecio(pkNota, pkProducto) : Productos.GetPrecio(pkProducto, cantidad);
            float importe = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);
            string QueryImp = string.Format("insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[FK_Detalle_Padre],[Editable],[Enviado]) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0, '{7:yyyy-MM-dd HH:mm:ss}',{8},0,1); select last_insert_rowid(); ", pkNota, Jornadas.Current, pkProducto, cantidad, precio, (impuestos), precio, DateTime.Now, pkDetallePadre);
            long pk = Database.executeScalar(QueryImp);

            var prod = Productos.GetbyText(pkProducto).FirstOrDefault();
            return new NotaDetalle()
            {
                PK_Detalle = pk,
                PK_Producto = pkProducto,
                Cantidad = cantidad,
                Descuento = 0f,
                Impuesto = impuestos,
                Precio_venta = precio,
                Nombre = prod.Abreviacion,
                Editable = true,
                FK_Detalle_Padre=pkDetallePadre
            };
        }

        /// <summary>
        /// Same insert as AddComplemento without the Editable column. Only the new key comes back.
        /// </summary>
        public static NotaDetalle AddComplementoPP(long pkNota, long pkProducto, float cantidad, long pkDetallePadre)
        {
            float precio = Productos.GetPrecio(pkNota, pkProducto) > 0 ? Productos.GetPrecio(pkNota, pkProducto) : Productos.GetPrecio(pkProducto, cantidad);
            float importe = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);
            string QueryImp = string.Format("insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[FK_Detalle_Padre],[Enviado]) values ({0}, {1}, {2}, {3}, {4}, {5}, {6}, 0, '{7:yyyy-MM-dd HH:mm:ss}',{8},1); select last_insert_rowid(); ", pkNota, Jornadas.Current, pkProducto, cantidad, precio, (impuestos), precio, DateTime.Now, pkDetallePadre);
            long pk = Database.executeScalar(QueryImp);
            return new NotaDetalle()
            {
                PK_Detalle = pk
            };
        }

        /// <summary>
        /// descuento is a percentage. 15 becomes 0.15 in Descuento_p, and on a line of 3 × 40 = 120
        /// it gives Descuento_i = 18.
        /// </summary>
        public static bool SetDescuento(long pkDetalle, long fkPromo, decimal descuento, long fkEmpleado)
        {
            try
            {
                NotaDetalle item = Notas.GetDetalleInfo(pkDetalle).FirstOrDefault();
                double acumDesc = (double)descuento / 100;
                // Updates first and inserts only when no row changed, so this path keeps one
                // discount row per line. On an update, the existing promotion and authorizing
                // employee are kept.
                string query = "UPDATE VTS_NOTAS_detalle_descuentos set Descuento_p=" + acumDesc + ",Descuento_i=" + (item.Cantidad * item.Precio_venta * acumDesc) + " where FK_Detalle=" + pkDetalle;
                int rows = Database.executeQuery(query);
                if (rows == 0)
                {
                    query = string.Format(@"Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) 
                                  values({0},{1},{2},{3},{4})", pkDetalle, fkPromo, acumDesc, item.Cantidad * item.Precio_venta * acumDesc, fkEmpleado);
                    rows = Database.executeQuery(query);
                }
                return rows > 0;
            }
            catch
            {
                // Any failure returns false, including a missing line, where item is null.
                return false;
            }
        }
    }
}
