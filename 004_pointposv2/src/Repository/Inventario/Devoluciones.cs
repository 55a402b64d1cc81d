/*
 * Manages product returns against sales notes in the local SQLite database. It lists returns by
 * date range, creates a return header with its lines, cancels a return, works out how much of each
 * note line can still be returned, and loads data for tickets and a report. New finds the note
 * through the first line, inserts the header, then inserts each line into INV_Devoluciones_BKL,
 * and deletes both if anything fails. Cancel flags only the header, while the reads filter on both
 * the header's and the lines' Cancelado.
 */
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Inventario
{
    public static class Devoluciones
    {
        public static List<Devoluciones_nota> Get(DateTime fechaInicio, DateTime fechaFinal)
        {
            string begin = fechaInicio.ToString("yyyy-MM-dd");
            // One day is added to the end date so that returns at any time on the last day are
            // included. A stored 'yyyy-MM-dd HH:mm:ss' value from that day sorts below the next
            // day's bare 'yyyy-MM-dd' as text. A value at exactly midnight of the next day sorts
            // above it, so it is excluded.
            string end = fechaFinal.AddDays(1).ToString("yyyy-MM-dd");
            string sqlWhere = string.Format("d.Fecha_hora BETWEEN '{0}' AND '{1}' ", begin, end);

            // substr with -6 keeps the last six characters of the zero-padded id, so 42 becomes
            // Dev-000042. The inner joins drop returns whose client or employee row is missing.
            string query = "select d.PK_Devolucion,'Dev-'||substr('000000'||d.PK_Devolucion,-6) as Devolucion,d.FK_Nota,'Nota-'||substr('000000'||d.FK_Nota,-6) as Nota,d.FK_Jornada,d.FK_Cliente,c.Nombre||' '||c.Apellidos as Cliente,d.FK_Direccion,d.FK_Empleado,e.Nombre||' '||e.Apellidos as Empleado,d.Referencia,d.Observaciones,d.Fecha_hora,d.FK_Cancelo,ec.Nombre||' '||ec.Apellidos as Empleado_cancelo,d.Cancelado,d.Fecha_cancelado,d.Timbrado,d.Sync,d.Resync from INV_Devoluciones d inner join CLT_Clientes c on c.PK_Cliente=d.FK_Cliente inner join CTL_Empleados e on e.PK_Empleado=d.FK_Empleado left join CTL_Empleados ec on ec.PK_Empleado=d.FK_Cancelo where " + sqlWhere;
            return Database.getQueryResult<Devoluciones_nota>(query);
        }
        public static long New(List<Devoluciones_detalle> devoluciones, long pkCliente, long pkEmpleado, string observaciones = null, string referencia = null, long? fkDireccion = null)
        {
            long pkDevolucion = 0;
            try
            {
                // Every line is taken to belong to the note of the first line's detail. An empty
                // list makes FirstOrDefault return null, which throws into the catch and returns 0
                // before any insert.
                long fkNota = Ventas.Notas.GetDetalleInfo(devoluciones.FirstOrDefault().FK_Detalle).FirstOrDefault().FK_Nota;

                string fechaHora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Empty or null reference and observation text become SQL null; otherwise the text
                // is quoted with its single quotes doubled. A missing address also becomes null.
                string query = string.Format("Insert into INV_Devoluciones(FK_Nota,FK_Jornada,FK_Cliente,FK_Direccion,FK_Empleado,Referencia,Observaciones,Fecha_hora) values ({0},{1},{2},{3},{4},{5},{6},{7});select last_insert_rowid();", fkNota, Ventas.Jornadas.Current, pkCliente, (fkDireccion.HasValue ? $"{fkDireccion.Value}" : "null"), pkEmpleado, (!String.IsNullOrEmpty(referencia) ? ("'" + referencia.Replace("'", "''") + "'") : "null"), (!String.IsNullOrEmpty(observaciones) ? ("'" + observaciones.Replace("'", "''") + "'") : "null"), "'" + fechaHora + "'");
                // The appended select last_insert_rowid() makes executeScalar return the new
                // header's key.
                pkDevolucion = Database.executeScalar(query);
                if (pkDevolucion == 0)
                    throw new Exception("No se pudo guardar esta devolución");
                devoluciones.ForEach(dev =>
                {
                    query = string.Format("Insert into INV_Devoluciones_BKL(FK_Devolucion,FK_Detalle,Cantidad) values({0},{1},{2})", pkDevolucion, dev.FK_Detalle, dev.Cantidad);
                    // A line insert that affects zero rows throws, which sends control to the
                    // catch and its cleanup.
                    if (Database.executeQuery(query) == 0)
                        throw new Exception("No se pudo guardar esta devolución");
                });

                return pkDevolucion;
            }
            catch (Exception)
            {
                // Cleanup deletes the lines first and then the header. Errors during cleanup are
                // swallowed, so the caller always gets 0 on failure.
                if (pkDevolucion > 0)
                {
                    try
                    {
                        Database.executeQuery(string.Format("Delete from INV_Devoluciones_BKL where FK_Devolucion={0};Delete from INV_Devoluciones where PK_Devolucion={0}", pkDevolucion));
                    }
                    catch (Exception) { }
                }
                return 0;
            }
        }
        public static bool Cancel(long pkDevolucion, long pkEmpleado)
        {
            try
            {
                string fecha_hora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Resync takes the current Sync value. The method returns true only if a row was
                // updated, so an unknown id gives false. The return's lines keep their own
                // Cancelado value.
                string query = string.Format("Update INV_Devoluciones set Cancelado=1,FK_Cancelo={0},Fecha_cancelado={1},Resync=Sync where PK_Devolucion={2}", pkEmpleado, "'" + fecha_hora + "'", pkDevolucion);
                return Database.executeQuery(query) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Starts from the note's detail lines and subtracts what has already been returned.
        /// Returned amounts are summed with total() per detail line, ignoring cancelled lines,
        /// cancelled returns and zero or negative quantities.
        /// </summary>
        public static List<NotaDetalle> GetDetallebyNota(long pkNota)
        {
            List<NotaDetalle> detalle = Ventas.Notas.GetDetalle(pkNota);

            string query = "select dev.PK_Devolucion_detalle,dev.FK_Devolucion,dev.FK_Detalle,total(dev.Cantidad) as Cantidad,dev.Cancelado,dev.FK_cancelo,dev.Synced,dev.Resync,dev.RPK_Devolucion from INV_Devoluciones_BKL dev inner join INV_Devoluciones dp on dp.PK_Devolucion=dev.FK_Devolucion where dp.FK_Nota=" + pkNota + " and dev.Cantidad>0 and dev.Cancelado=0 and dp.Cancelado=0 group by dev.FK_Detalle";
            List<Devoluciones_detalle> devs = Database.getQueryResult<Devoluciones_detalle>(query);
            devs.ForEach(det =>
            {
                var index = detalle.FindIndex(x => x.PK_Detalle.Equals(det.FK_Detalle));
                if (index >= 0)
                    detalle[index].Cantidad = (float)Math.Round((decimal)detalle[index].Cantidad - (decimal)det.Cantidad, 2);
            });
            return detalle;
        }
        public static List<Devoluciones_nota_ticket> GetNota(long pkDevolucion)
        {
            string query = $@"
                          select n.PK_Nota, n.Fecha_hora, (e.Nombre || ' ' || e.Apellidos) as Empleado
                          from VTS_Notas n
                              inner join CTL_Empleados e on e.PK_Empleado = n.FK_Empleado
                              inner join INV_Devoluciones d on d.FK_Nota = n.PK_Nota
                          where d.PK_Devolucion = {(pkDevolucion)};
                         ";
            // Returns the original note's key, time and employee for the return ticket. The list
            // is empty if the id matches nothing.
            return Database.getQueryResult<Devoluciones_nota_ticket>(query);
        }
        public static List<Devoluciones_detalle_ticket> GetbyId(long pkDevolucion)
        {
            // Importe is the unit sale price times the returned quantity, with no tax applied.
            string query = $@"
                          select dd.Cantidad, (p.Nombre_ticket) as Producto, (nd.Precio_venta * dd.Cantidad) as Importe
                          from INV_Devoluciones_BKL dd
                              inner join VTS_Notas_detalle nd on nd.PK_Detalle = dd.FK_Detalle
                              inner join CTL_Productos p on p.PK_Producto = nd.FK_Producto
                          where dd.Cancelado=0 and dd.FK_Devolucion = {(pkDevolucion)};
                         ";
            return Database.getQueryResult<Devoluciones_detalle_ticket>(query);
        }
        public static Devolucion_encabezado_ticket GetEncabezado(long pkDevolucion)
        {
            string query = $@"
                select d.PK_Devolucion, (e.Nombre || ' ' || e.Apellidos) as Empleado, d.FK_Cliente ,(c.Nombre || ' ' || c.Apellidos) as Cliente, d.Observaciones, d.Fecha_hora
                from INV_Devoluciones d
                    inner join CTL_Empleados e on e.PK_Empleado = d.FK_Empleado
                    inner join CLT_Clientes c on c.PK_Cliente = d.FK_Cliente
                where d.PK_Devolucion = {pkDevolucion};
                ";
            // FirstOrDefault gives null when the return, its employee or its client is not found.
            return Database.getQueryResult<Devolucion_encabezado_ticket>(query).FirstOrDefault();
        }
        public static List<rpt_devoluciones> GetReporte(DateTime fecha_inicio, DateTime fecha_fin)
        {
            // When Settings.USA is set, the amount includes tax as price times (1 + Impuesto),
            // with a null tax counted as 0. For example, 2 units at 10 with a tax of 0.08 give
            // 21.6 instead of 20. Because the WHERE clause tests dd.Cancelado, a return needs at
            // least one uncancelled line to appear. Both end days are included, and each output
            // row covers one return.
            string query = string.Format(Settings.USA ? @"
                select dia.fecha_hora as dia, j.n_jornada_dia as turno, (e.Nombre || ' ' || e.Apellidos) as empleado, d.PK_Devolucion as folio, total(dd.Cantidad) as cantidad_prod, total(dd.Cantidad*nd.Precio_venta*(1+ifnull(nd.Impuesto,0))) as importe
                from INV_Devoluciones d
                    inner join CTL_Empleados e on e.PK_Empleado = d.FK_Empleado
                    inner join VTS_Jornadas j on j.PK_Jornada = d.FK_Jornada
                    inner join VTS_DIAS_LABORALES dia on dia.PK_DIA = j.FK_dia
                    left join INV_Devoluciones_BKL dd on dd.FK_Devolucion = d.PK_Devolucion
                    left join VTS_Notas_detalle nd on nd.PK_Detalle = dd.FK_Detalle
                where d.Cancelado=0 and dd.Cancelado=0 and date(d.Fecha_hora) between '{0}' and '{1}'
                group by dia.PK_DIA, dia.fecha_hora, j.PK_Jornada, j.n_jornada_dia, d.PK_Devolucion;
                " : @"
                select dia.fecha_hora as dia, j.n_jornada_dia as turno, (e.Nombre || ' ' || e.Apellidos) as empleado, d.PK_Devolucion as folio, total(dd.Cantidad) as cantidad_prod, total(dd.Cantidad*nd.Precio_venta) as importe
                from INV_Devoluciones d
                    inner join CTL_Empleados e on e.PK_Empleado = d.FK_Empleado
                    inner join VTS_Jornadas j on j.PK_Jornada = d.FK_Jornada
                    inner join VTS_DIAS_LABORALES dia on dia.PK_DIA = j.FK_dia
                    left join INV_Devoluciones_BKL dd on dd.FK_Devolucion = d.PK_Devolucion
                    left join VTS_Notas_detalle nd on nd.PK_Detalle = dd.FK_Detalle
                where d.Cancelado=0 and dd.Cancelado=0 and date(d.Fecha_hora) between '{0}' and '{1}'
                group by dia.PK_DIA, dia.fecha_hora, j.PK_Jornada, j.n_jornada_dia, d.PK_Devolucion;
                ", fecha_inicio.ToString("yyyy-MM-dd"), fecha_fin.ToString("yyyy-MM-dd"));
            return Database.getQueryResult<rpt_devoluciones>(query);
        }
    }
}
