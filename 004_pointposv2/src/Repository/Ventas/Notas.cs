/*
 * Static data access over VTS_Notas and its detail, discount, payment and price-adjustment tables.
 * Each method builds SQLite text and hands it to the Database helper, which returns affected-row
 * counts, a scalar, an existence check or a mapped list. A note is created open by New, gets lines
 * through AddProducto or CloneDetalle, and gets discounts through SetDescuento. It leaves the open
 * state through SaveEnProceso, SaveUsoPropio, SaveCredito or the two-argument Cancelar, each of
 * which first clears Ocupada on the CTL_Mesas row that Mesas.GetbyNota returns for it. Many amount
 * queries have two forms: when Settings.USA is set, tax is added on top of line totals; otherwise
 * the line amount already holds the tax. A detail line with Editable=0 blocks quantity changes,
 * price adjustments and the one-argument CancelarDetalle.
 */
using Point_TriPos;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Models.Ventas.Notas;
using welretec.Repository.Catalogos;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace welretec.Repository.Ventas
{
    public static class Notas
    {
        /// <summary>
        /// True only when the note row has Tipo_en_proceso=1, which SaveEnProceso sets; a missing
        /// note also gives false.
        /// </summary>
        public static bool IsProceso(long pkNota)
        {
            string query = $@"Select * 
                  from VTS_Notas 
                  where Tipo_en_proceso=1 and PK_Nota={pkNota} limit 1";

            return Database.existsQuery(query);
        }

        /// <summary>
        /// Sets Visible=1 so that GetAbiertas lists the note again. Returns false when no row with
        /// that PK_Nota exists.
        /// </summary>
        public static bool SetVisible(long pkNota)
        {
            string query = $@"Update VTS_Notas set Visible=1 where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }

        /// <summary>
        /// The argument is a comma-separated list of RPK_Nota values, not local PK_Nota values.
        /// Only closed, uncancelled, not-invoiced notes that are not Tipo_uso_propio take part, and
        /// only their Credito flags are read.
        /// </summary>
        public static bool? GetIsCredito(string notas)
        {
            bool? esCredito= null;
            string query = $@"select n.Credito as Result
                  from vts_notas n  
                  where N.Cancelado=0 AND N.Tipo_uso_propio=0 
                  AND N.Abierta=0  and n.RPK_Nota in ({IdList(notas)}) AND N.Facturado=0 ";

            List<boolResult> lista = Database.getQueryResult<boolResult>(query);
            foreach(var i in lista)
            {
                var val = i.Result;
                // Folds the flags into one answer: the first value is kept, and any later value
                // that differs turns the result to null. For example, flags true,true give true,
                // while true,false give null at the second row, and the loop stops there. With no
                // matching rows the loop never runs, so null comes back as well.
                esCredito = esCredito.HasValue ? (esCredito == val ? esCredito : null) : val;
                if (esCredito == null) return esCredito;
            }
            return esCredito;
        }

        public static bool SetCliente(long pkNota, long pkCliente)
        {
            try
            {
                // A cancelled note keeps its client: the method returns false before the update
                // runs. Any exception, including one from the existence check, also ends as false.
                if (Database.existsQuery($@"select n.* from VTS_Notas n where n.Cancelado=1 and n.PK_Nota={pkNota} limit 1")) return false;

                string query = $"Update VTS_Notas set FK_Cliente={pkCliente} where PK_Nota={pkNota}";
                return Database.executeQuery(query) > 0;
            }
            catch { return false; }
            
        }

        /// <summary>
        /// Only the address key is written, with no check that it belongs to the note's current
        /// client; RemoveCliente clears both together.
        /// </summary>
        public static bool SetDireccionCliente(long pkNota, long fkDireccion)
        {
            string query = $"Update VTS_Notas set FK_Direccion_Cliente={fkDireccion} where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }
        public static bool RemoveCliente(long pkNota)
        {
            try {
                // Client and client address are nulled in one statement, so a note never keeps an
                // address after losing its client here.
                string query = $"Update VTS_Notas set FK_Cliente=null,FK_Direccion_Cliente=null where PK_Nota={pkNota}";
                return Database.executeQuery(query) > 0;
            }
            catch { return false; }
            
        }
        public static bool RemoveDireccionCliente( long pkNota)
        {
            string query = $"Update VTS_Notas set FK_Direccion_Cliente=null where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }

        /// <summary>
        /// Returns the note's client only while that client is active. Every join from city up to
        /// country is an inner join, so a client whose city, state or country row is missing yields
        /// an empty list. A missing membership type falls back to the text 'Sin asignar'. Ubicacion
        /// is built as "city, state, country" with SQLite || concatenation.
        /// </summary>
        public static List<ClienteDataByText> GetCliente(long pkNota)
        {
            string query = $@"select c.PK_Cliente,
                                       c.Membresia,
                                       c.Nombre,
                                       c.Apellidos,
                                       c.Direccion1 as Direccion,
                                       c.Telefono1 as Telefono,
                                       c.Telefono2 as Celular ,
                                       c.Fecha_nacimiento,
                                       IFNULL(t.Nombre,'Sin asignar') as Tipo_membresia,
                                       c.Email,
                                       ciu.Ciudad||', '||e.Estado||', '||p.Pais as Ubicacion,
                                       c.Observaciones 
                  from VTS_Notas n 
                  inner join CLT_Clientes c on c.PK_CLIENTE=n.FK_Cliente 
                  left join CTL_Tipos_membresias t on t.PK_tipo_membresia=c.FK_tipo_membresia 
                  inner join CTL_Ciudades ciu on ciu.PK_Ciudad=c.FK_Ciudad 
                  inner join CTL_Estados e on e.PK_Estado=ciu.FK_Estado 
                  inner join CTL_Paises p on p.PK_Pais=e.FK_Pais 
                  where c.Activo=1 and n.PK_Nota={pkNota}";
            return Database.getQueryResult<ClienteDataByText>(query);
        }

        
        /// <summary>
        /// Parks an open note as "in process". It refuses when any non-cancelled payment exists and
        /// when the note is closed or has no client. GetEnProceso depends on that client rule
        /// because it joins clients with an inner join.
        /// </summary>
        public static bool SaveEnProceso(long pkNota)
        {
            try
            {
                if (Database.existsQuery($@"select * from VTS_Notas_pagos p where p.FK_Nota={pkNota} and p.Cancelado=0 limit 1")) return false;
                string query = $"select * from VTS_Notas where Abierta=1 and FK_Cliente is not null and PK_Nota={ pkNota } limit 1";
                if (Database.existsQuery(query))
                {
                    var mesaActual = Mesas.GetbyNota(pkNota).FirstOrDefault();
                    // The table row is released before the note update runs, so it stays released
                    // even if that update later affects no rows.
                    if (mesaActual != null) Database.executeQuery($"Update CTL_Mesas set Ocupada=0 where PK_Mesa={mesaActual.PK_Mesa}");
                    
                    // Abierta is left at 1: an in-process note stays open but hidden. GetbyText
                    // with enProceso=true and GetEnProceso both look for Abierta=1 together with
                    // Tipo_en_proceso=1.
                    query = $"Update VTS_Notas set Tipo_en_proceso=1,visible=0  where PK_Nota={pkNota}";
                    if (Database.executeQuery(query) > 0)
                    {
                        // Every line of the note, cancelled or not, becomes Editable=0 and
                        // Enviado=1. After this, CancelarDetalle, ActualizarCantidadDetalle and
                        // SetAjustePrecio all refuse these lines.
                        Database.executeQuery($"Update VTS_Notas_detalle set Editable=0,Enviado=1 where FK_Nota={pkNota}");
                        return true;
                    }
                    return false;
                }
                else { return false; }
            }
            catch { return false; }
            
        }

        /// <summary>
        /// Closes the note as Tipo_uso_propio with credito=0, hides it and stamps Fecha_hora_cierre
        /// with the local time as 'yyyy-MM-dd HH:mm:ss'. GetUsoPropio later filters on that text.
        /// Any live payment blocks it, and the open/closed state is not checked first.
        /// </summary>
        public static bool SaveUsoPropio(long pkNota)
        {
            try
            {
                string query = $@"select * from VTS_Notas_pagos p where p.FK_Nota={pkNota} and p.Cancelado=0 limit 1";
                if (!Database.existsQuery(query))
                {
                    query = $@"update VTS_Notas set credito=0,Abierta=0,Fecha_hora_cierre='{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',Tipo_uso_propio=1,visible=0  where PK_Nota={pkNota}";
                    var mesaActual = Mesas.GetbyNota(pkNota).FirstOrDefault();
                    // The table is released before the closing update, independent of its outcome.
                    if (mesaActual != null) Database.executeQuery($"Update CTL_Mesas set Ocupada=0 where PK_Mesa={mesaActual.PK_Mesa}");
                    return Database.executeQuery(query) > 0;
                }
                else { return false; }
            }
            catch { return false; }
           
        }

        /// <summary>
        /// Closes the note on credit in two separate statements. The note is first moved to
        /// Jornadas.Current, and the row count of that step is ignored. It is then closed with
        /// credito=1 and a closing timestamp, so GetCredito and Get2 list it under the current
        /// jornada. Only the second update decides the return value.
        /// </summary>
        public static bool SaveCredito(long pkNota)
        {
            try
            {
                string query = $@"select * from VTS_Notas_pagos p where p.FK_Nota={pkNota} and p.Cancelado=0 limit 1";
                if (!Database.existsQuery(query))
                {
                    var mesaActual = Mesas.GetbyNota(pkNota).FirstOrDefault();
                    if (mesaActual != null) Database.executeQuery($"Update CTL_Mesas set Ocupada=0 where PK_Mesa={mesaActual.PK_Mesa}");
                    query = $"Update VTS_Notas set FK_Jornada={Jornadas.Current} where PK_Nota={pkNota}";
                    Database.executeQuery(query);
                    query = $@"update VTS_Notas set credito=1,Abierta=0,Fecha_hora_cierre='{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")}',Tipo_uso_propio=0,visible=0  where PK_Nota={pkNota}";
                    return Database.executeQuery(query) > 0;
                }
                else { return false; }
            }
            catch { return false; }
            
        }
        /// <summary>
        /// Summary row for a single note. The detail join is a LEFT JOIN with D.Cancelado=0 in the
        /// join condition, so a note with no live lines still returns one row, with MONTO 0.0;
        /// SQLite total() yields 0.0 rather than NULL on no input. In the Settings.USA form, each
        /// line's discounted amount is multiplied by (1+Impuesto); the other form sums the
        /// discounted amounts as they are. CLIENTE falls back to 'DESCONOCIDO' when no client is
        /// linked.
        /// </summary>
        public static List<NotasbyText> GetInfo(long pkNota)
        {

            string query = Settings.USA ? $@"SELECT distinct N.PK_NOTA, 
                           N.FK_JORNADA, 
                          IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
                           'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
                           total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO, 
                           (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
                           N.Fecha_hora as FECHA, 
                           (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
                           (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO 
                    FROM VTS_Notas N 
                    LEFT JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota and D.Cancelado=0
                    LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle 
                    LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente 
                    WHERE n.PK_Nota={pkNota} GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO 
                    ORDER BY PK_Nota desc" : $@"SELECT distinct N.PK_NOTA, 
                          N.FK_JORNADA, 
                         IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
                          'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
                          total((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS MONTO, 
                          (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
                          N.Fecha_hora as FECHA, 
                          (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
                          (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO 
                   FROM VTS_Notas N 
                   LEFT JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota and D.Cancelado=0
                   LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle 
                   LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente 
                   WHERE n.PK_Nota={pkNota} GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO 
                   ORDER BY PK_Nota desc";
            return Database.getQueryResult<NotasbyText>(query);
        }
        /// <summary>
        /// Search over notes. Text is split into words on spaces and into alternatives on commas,
        /// and each piece is matched with LIKE against "Apellidos:Nombre:PK_Nota". Unlike GetInfo,
        /// lines are joined with an INNER JOIN and filtered by D.CANCELADO=0 in WHERE, so notes
        /// without any live line never appear.
        /// </summary>
        public static List<NotasbyText> GetbyText(string text, bool use_dates, DateTime? begin_date, DateTime? end_date, bool enProceso = false, bool? isUsoPropio = null)
        {
            string query = String.Empty;
            string dateFilter = String.Empty;

            var tags = text;
            // The comma-separated parts are sorted and rejoined before the space split, so the
            // order of alternatives in the input does not change the generated SQL for equal sets.
            // For example, "perez,ana lopez" becomes "ana lopez,perez".
            List<string> tagsList = tags.Split(',').ToList();
            tagsList.Sort();
            tags = String.Join(",", tagsList);

            var words = tags.Split(' ');

            foreach (var token in words)
            {
                foreach (var tag in token.Split(','))
                {
                    // Each non-empty tag has its single quotes removed and passes through
                    // Extensions.quitaAcentos. A tag is followed by "OR " when its token holds
                    // several comma parts, and by "AND " otherwise. Continuing the example: "ana"
                    // gets AND, while "lopez" and "perez" each get OR. IFNULL keeps a missing
                    // surname or name from nulling the whole concatenated string.
                    if (tag != String.Empty) query += $"((IFNULL(c.Apellidos,'') ||':'|| IFNULL(c.Nombre,'') ||':'|| CAST(N.PK_Nota as nvarchar(10))) like '%" + Extensions.quitaAcentos(tag.Replace("'", "")) + "%') " + (token.Split(',').Length > 1 ? "OR " : "AND ");
                }
            }
            // Strips one trailing connector. An empty query becomes "1=1", which matches every
            // note. In the example, the text ends in "OR ", so this line leaves it alone and the
            // next line cuts from the last "OR", leaving "(…'%ana%') AND (…'%lopez%') OR
            // (…'%perez%') ". Empty input text yields "1=1" here.
            query = (!String.IsNullOrEmpty(query) && query.EndsWith("AND ")) ? query.Remove(query.LastIndexOf("AND")) : String.IsNullOrEmpty(query) ? "1=1" : query;
            query = (!String.IsNullOrEmpty(query) && query.EndsWith("OR ")) ? query.Remove(query.LastIndexOf("OR")) : String.IsNullOrEmpty(query) ? "1=1" : query;


            if (use_dates)
            {
                try
                {
                    // A day is added to the end date because the bounds are bare 'yyyy-MM-dd'
                    // strings while Fecha_hora carries a time; the extra day lets rows from any
                    // time on end_date fall inside BETWEEN. If either date is null, .Value throws,
                    // and the catch drops the date filter entirely instead of failing.
                    DateTime modified = end_date.Value.AddDays(1);
                    dateFilter = $"AND N.Fecha_hora BETWEEN '{begin_date.Value.ToString("yyyy-MM-dd")}' AND '{modified.ToString("yyyy-MM-dd")}' ";
                }
                catch (Exception) { dateFilter = String.Empty; }
            }

            // With enProceso, only open, uncancelled notes with Tipo_en_proceso=1 match. Without
            // it, only closed notes match, cancelled ones included. isUsoPropio null adds no
            // condition; true or false restricts Tipo_uso_propio to 1 or 0.
            string enProcesoQuery = enProceso ? $"Tipo_en_proceso=1" : $"1=1";
            string abiertaQuery = enProceso ? $"N.Abierta=1 and N.Cancelado=0" : $"N.Abierta=0";
            string usoPropioQuery = string.Empty;
            if (isUsoPropio != null) usoPropioQuery = $"AND N.Tipo_uso_propio={((isUsoPropio == true)?"1":"0")}";

            // Both branches are the same query apart from MONTO: the Settings.USA form multiplies
            // each discounted line by (1+D.Impuesto). The search text sits inside parentheses, so
            // its AND/OR chain combines with the fixed filters as one group.
            query = $@"{(Settings.USA? $@"SELECT distinct N.PK_NOTA, 
                                             N.FK_JORNADA, 
                                            IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
                                             'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
                                             total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO, 
                                             (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
                                             N.Fecha_hora as FECHA, 
                                             (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
                                             (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO 
                                      FROM VTS_Notas N 
                                      INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota 
                                      LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle 
                                      LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente 
                                      WHERE {abiertaQuery} AND D.CANCELADO=0 
                                          {dateFilter} 
                                          AND ({query}) AND {enProcesoQuery} 
                                          {usoPropioQuery} 
                                      GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO 
                                      ORDER BY PK_Nota desc":
                                    $@"SELECT distinct N.PK_NOTA, 
                                             N.FK_JORNADA, 
                                            IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE, 
                                             'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO, 
                                             total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))) AS MONTO, 
                                             (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO , 
                                             N.Fecha_hora as FECHA, 
                                             (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO, 
                                             (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO 
                                      FROM VTS_Notas N 
                                      INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota 
                                      LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle 
                                      LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente 
                                      WHERE {abiertaQuery} AND D.CANCELADO=0 
                                          {dateFilter} 
                                          AND ({query}) AND {enProcesoQuery} 
                                          {usoPropioQuery} 
                                      GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO 
                                      ORDER BY PK_Nota desc")}";
            

            return Database.getQueryResult<NotasbyText>(query);
        }
        /// <summary>
        /// The top_n most recent closed notes by PK_Nota, with the same MONTO rule as GetbyText.
        /// Notes whose lines are all cancelled are excluded by the inner join plus D.CANCELADO=0.
        /// </summary>
        public static List<NotasbyText> GetDefault(int top_n ) {

            string query = (Settings.USA?
            $@"SELECT N.PK_NOTA,
                      N.FK_JORNADA,
                      IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE,
                      'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO,
                      total(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO,
                      (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO ,
                      N.Fecha_hora as FECHA,
                      (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO,
                      (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO  
               FROM VTS_Notas N
               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
               LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
               LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
               WHERE N.Abierta=0 AND D.CANCELADO=0
               GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
               ORDER BY PK_Nota desc
               LIMIT {top_n}" :
            $@"SELECT N.PK_NOTA,
                      N.FK_JORNADA,
                      IFNULL(c.Nombre ||' '||c.Apellidos,'DESCONOCIDO') as CLIENTE,
                      'NOTA '|| CAST(PK_NOTA AS VARCHAR(240000)) as FOLIO,
                      total((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0)) AS MONTO,
                      (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO ,
                      N.Fecha_hora as FECHA,
                      (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO,
                      (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS CANCELADO  
               FROM VTS_Notas N
               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota = D.FK_Nota
               LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
               LEFT JOIN CLT_CLientes c ON c.PK_CLIENTE=N.FK_Cliente
               WHERE N.Abierta=0 AND D.CANCELADO=0
               GROUP BY N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, N.CANCELADO
               ORDER BY PK_Nota desc
               LIMIT {top_n}");

            return Database.getQueryResult<NotasbyText>(query);
        }

        /// <summary>
        /// Dispatches on Settings.USA. Both paths return a list whose first element carries the
        /// note-wide totals, so callers read element 0.
        /// </summary>
        public static List<NotaTotales> GetTotal(long pkNota)
        {
            return (Settings.USA ?
                    GetTotalesUSA(pkNota)
                    : GetTotalesMex(pkNota));
        }

        /// <summary>
        /// Tax is added on top of the price. Payments are the total of non-cancelled importe
        /// values; total() gives 0.0 when there are none, so the single aggregate row always
        /// exists.
        /// </summary>
        private static List<NotaTotales> GetTotalesUSA(long pkNota) {

            string query;
            decimal totalPagos;
            string query2;
           
            List<NotaTotales> salida;
            NotaTotales vacio;

            query = @"select total(IFNULL(p.importe,0.0)) as Result
                          from VTS_Notas_pagos p 
                          where p.FK_Nota=" + pkNota + " and p.Cancelado=0;";


            totalPagos = Database.getQueryResult<decimalResult>(query).FirstOrDefault().Result;
            // One row per live detail line. Descuento is the total of that line's discount
            // amounts, Subtotal is Round(qty*price,4) minus that discount, and Impuestos is
            // Subtotal times the line's rate. Example: qty 2, price 10, discount 2, rate 0.08
            // gives Subtotal 18 and Impuestos 1.44.
            query2 = @"select IFNULL(total(dd.Descuento_i),0.0) as Descuento, 
                    Round((Round(d.Cantidad * d.Precio_venta, 4) - IFNULL(total(dd.Descuento_i), 0.0)) * total(d.Impuesto), 4) as Impuestos, 
                    Round(Round(d.Cantidad * d.Precio_venta, 4) - IFNULL(total(dd.Descuento_i), 0.0), 4) as Subtotal 
                    from VTS_Notas_detalle d 
                    left join VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle 
                    where d.FK_Nota = " + pkNota + " and d.Cancelado = 0 " +
                    "group by d.PK_Detalle";
            salida = Database.getQueryResult<NotaTotales>(query2);

            decimal descuento = 0;
            decimal impuestos = 0;
            decimal subtotal = 0;
            if (salida.Count > 0)
            {
                // Each per-line value is rounded to 2 decimals before it is summed, so the note
                // total equals the sum of the rounded line figures rather than a rounded grand
                // sum.
                salida.ForEach(delegate (NotaTotales t)
                {
                    descuento += Math.Round(t.Descuento, 2);
                    impuestos += Math.Round(t.Impuestos, 2);

                    subtotal += Math.Round(t.Subtotal, 2);
                });

                // The first line's row is overwritten with the note totals, while any further rows
                // keep their per-line values. In the example, with payments of 10: Total 19.44 and
                // Pendiente 9.44. A negative Pendiente means more was paid than owed.
                salida[0].Pagos = totalPagos;
                salida[0].Impuestos = impuestos;
                salida[0].Descuento = descuento;
                salida[0].Total = (subtotal + impuestos);
                salida[0].Subtotal = subtotal;
                salida[0].Pendiente = subtotal + impuestos - totalPagos;

            }
            else
            {
                // With no live lines, a single zero row is returned so callers can still read
                // element 0. Pendiente is then minus the payments.
                vacio = new NotaTotales
                {
                    Pagos = totalPagos,
                    Subtotal = 0,
                    Total = 0,
                    Impuestos = 0,
                    Pendiente = 0 - totalPagos,
                    Descuento = 0
                };
                salida.Add(vacio);
            }


            return salida;

        }
       
        /// <summary>
        /// The line amount already includes tax; tax is extracted from it instead of added.
        /// </summary>
        private static List<NotaTotales> GetTotalesMex(long pkNota) {

            string query;
            decimal totalPagos;
            string query2;
           
            List<NotaTotales> salida;
            NotaTotales vacio;

            query = @"select total(IFNULL(p.importe,0.0)) as Result 
                          from VTS_Notas_pagos p 
                          where p.FK_Nota=" + pkNota + " and p.Cancelado=0;";


            totalPagos = Database.getQueryResult<decimalResult>(query).FirstOrDefault().Result;
            // Per line, T = Round(qty*price,4) - discount, and Impuestos = T - T/(1+rate).
            // Example: qty 1, price 116, no discount, rate 0.16 gives T 116 and Impuestos 16.
            // total(distinct D.IMPUESTO) keeps the rate from being added once per joined discount
            // row. The amount column is aliased Total, not Subtotal.
            query2 = @"select IFNULL(total(dd.Descuento_i),0.0) as Descuento,
                  Round(Round(Round(d.Cantidad*d.Precio_venta,4)-IFNULL(total(dd.Descuento_i),0.0),4)-((Round(Round(d.Cantidad*d.Precio_venta,4)-IFNULL(total(dd.Descuento_i),0.0),4))/(1+total(distinct D.IMPUESTO))),4) as Impuestos, 
                  Round(Round(d.Cantidad*d.Precio_venta,4)-IFNULL(total(dd.Descuento_i),0.0),4) as Total 
                  from VTS_Notas_detalle d  
                  left join VTS_Notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle  
                  where d.FK_Nota=" + pkNota + " and d.Cancelado=0 " +
                  "group by d.PK_Detalle";
            salida = Database.getQueryResult<NotaTotales>(query2);

            decimal descuento = 0;
            decimal impuestos = 0;
            decimal total = 0;
            salida.ForEach(delegate (NotaTotales t)
            {
                descuento += Math.Round(t.Descuento, 2);
                impuestos += Math.Round(t.Impuestos,2);
                total += Math.Round(t.Total, 2);
            });

            if (salida.Count > 0)
            {

                salida[0].Pagos = totalPagos;
                salida[0].Impuestos = impuestos;
                salida[0].Descuento = descuento;
                // Subtotal is derived as Total minus tax. In the example this gives Total 116,
                // Impuestos 16 and Subtotal 100, and Pendiente is 116 minus payments.
                salida[0].Total = total;
                salida[0].Subtotal = total - impuestos;
                salida[0].Pendiente = total - totalPagos;
            }
            else
            {
                vacio = new NotaTotales
                {
                    Pagos = totalPagos,
                    Subtotal = 0,
                    Total = 0,
                    Impuestos = 0,
                    Pendiente = 0 - totalPagos,
                    Descuento = 0
                };
                salida.Add(vacio);
            }


            return salida;

        }
        /// <summary>
        /// Amount for an arbitrary set of detail lines given as comma-separated PK_Detalle values,
        /// run through IdList. Under Settings.USA, each discounted line is taxed before summing.
        /// Otherwise, the sum of qty*price minus the sum of discounts is returned. Lines are not
        /// filtered by Cancelado here.
        /// </summary>
        public static decimal getTotalbyDetalles(String fkDetalles)
        {

            string query = (Settings.USA ?
            @"select Round(Round(total((d.Cantidad*d.Precio_venta-IFNULL(dd.Descuento_i,0.0))*(1+d.Impuesto)),4),4) as Result
                  from VTS_Notas_detalle d  
                  left join VTS_Notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle 
                  where d.PK_Detalle in (" + IdList(fkDetalles) + ")"
                : @"select Round(Round(total(d.Cantidad*d.Precio_venta)-total(IFNULL(dd.Descuento_i,0.0)),4),4) as Result 
                  from VTS_Notas_detalle d  
                  left join VTS_Notas_detalle_descuentos dd on d.PK_Detalle=dd.FK_Detalle 
                  where d.PK_Detalle in (" + IdList(fkDetalles) + ")"); 
            return Database.getQueryResult<decimalResult>(query).FirstOrDefault().Result;


        }

        /// <summary>
        /// Open, visible, uncancelled notes with the creating employee's full name. The employee
        /// join is an inner join, so a note whose FK_Empleado matches no CTL_Empleados row is left
        /// out.
        /// </summary>
        public static List<NotasAbiertas> GetAbiertas()
        {
            string query = @"select n.PK_Nota,n.Folio,e.Nombre||' '||e.Apellidos as Empleado 
                    from VTS_Notas n 
                    inner join CTL_Empleados e on e.PK_Empleado=n.FK_Empleado 
                    where visible=1 and n.Abierta=1 and n.Cancelado=0";
            return Database.getQueryResult<NotasAbiertas>(query);
        }

        public static List<NotaDetalle> GetDetalle(long pkNota)
        {
            // Descuento is the sum of Descuento_p, the stored fraction (SetDescuento writes
            // percent/100), not a money amount. Nombre is formatted "[Codigo] Nombre", and
            // grouping by the line collapses several discount rows into one.
            string query = $@"select dd.PK_Detalle,dd.FK_Producto as PK_Producto,'['||p.Codigo||'] '||p.Nombre as Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, IFNULL(total(d.Descuento_p),0.0) as Descuento,dd.Editable as Editable,dd.Enviado,dd.FK_Detalle_Padre,dd.FK_Nota 
                  from VTS_Notas_detalle dd 
                  inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                  left join VTS_Notas_detalle_Descuentos d on d.FK_Detalle=dd.PK_Detalle 
                  where dd.FK_Nota={pkNota} and dd.Cancelado=0 
                  group by dd.PK_Detalle,dd.FK_Producto,p.Codigo,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto";

            return Database.getQueryResult<NotaDetalle>(query);
        }
        public static List<NotaDetalle> GetDetalleSinDescuento(long pkNota)
        {
            string query = $@"select dd.PK_Detalle,dd.FK_Producto as PK_Producto,'['||p.Codigo||'] '||p.Nombre as Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, IFNULL(total(d.Descuento_p),0.0) as Descuento, dd.Editable
                  from VTS_Notas_detalle dd 
                  inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                  left join VTS_Notas_detalle_Descuentos d on d.FK_Detalle=dd.PK_Detalle 
                  where dd.FK_Nota={pkNota} and dd.Cancelado=0 and (d.Descuento_p is null or d.Descuento_p=0 or d.FK_Promocion in (select PK_Promo from CTL_Promos p where p.Aplica_otras=1 and Activo=1))  
                  group by dd.PK_Detalle,dd.FK_Producto,p.Codigo,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto";

            return Database.getQueryResult<NotaDetalle>(query);
        }

        public static List<NotaDetalle> GetDetalleInfo(long pkDetalle)
        {
            // Single-line lookup used before edits. The aggregate without GROUP BY folds all of
            // the line's discount rows into one result row, with Descuento as the summed fraction.
            // FK_Nota and PK_Producto are what ActualizarCantidadDetalle and CloneDetalle use for
            // repricing.
            string query = $@"select dd.PK_Detalle,dd.FK_Nota,p.PK_Producto,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, total(d.Descuento_p) as Descuento,dd.Enviado,dd.Editable,dd.FK_Detalle_Padre as FK_Detalle_Padre 
                  from VTS_Notas_detalle dd 
                  inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                  left join VTS_Notas_detalle_Descuentos d on d.FK_Detalle=dd.PK_Detalle 
                  where dd.PK_Detalle={pkDetalle} and dd.Cancelado=0";

            return Database.getQueryResult<NotaDetalle>(query);
        }
        public static List<NotaDetalle> GetHijosByDetalle(long pkDetalle)
        {

            // Live child lines, those with FK_Detalle_Padre set to the given line, each with its
            // own summed discount fraction.
            string query = $@"select dd.PK_Detalle,dd.FK_Nota,p.PK_Producto,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto, total(d.Descuento_p) as Descuento,dd.Enviado,dd.Editable,dd.FK_Detalle_Padre as FK_Detalle_Padre 
                  from VTS_Notas_detalle dd 
                  inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto 
                  left join VTS_Notas_detalle_Descuentos d on d.FK_Detalle=dd.PK_Detalle 
                  where dd.FK_Detalle_Padre={pkDetalle} and dd.Cancelado=0 
                  group by dd.PK_Detalle";
            return Database.getQueryResult<NotaDetalle>(query);
        }
        
        /// <summary>
        /// Closed, uncancelled credit notes that are not Tipo_uso_propio, filtered by closing time.
        /// The inner joins on clients and jornadas drop notes lacking either. The Settings.USA form
        /// adds tax per line; the other sums discounted amounts. Bounds are formatted as
        /// 'yyyy-MM-dd' strings and compared with BETWEEN against the stored Fecha_hora_cierre
        /// text.
        /// </summary>
        public static List<NotasCredito> GetCredito(DateTime begin_date, DateTime end_date) // USA y MEX
        {

            string query = String.Format(Settings.USA ? @"SELECT (C.Nombre || ' ' || C.Apellidos) AS CLIENTE,
                                                         strftime('%d/%m/%Y', N.FECHA_HORA) AS DIA ,
                                                         ('FOLIO: ' || N.FK_JORNADA) AS JORNADA,
                                                         N.PK_NOTA,
                                                         ('NOTA '|| PK_NOTA) as FOLIO,
                                                         N.Fecha_hora_cierre as HORA,
                                                         sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO,
                                                         (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO,
                                                         (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO
                                  FROM VTS_Notas N  
                                  INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota  
                                  INNER JOIN CLT_Clientes C ON N.FK_Cliente=C.PK_Cliente  
                                  INNER JOIN VTS_Jornadas J ON  N.FK_Jornada = J.PK_Jornada  
                                  LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
                                  WHERE N.CANCELADO=0 AND N.Abierta=0 AND N.Credito=1 AND D.CANCELADO=0 AND N.Tipo_uso_propio=0
                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                GROUP BY C.Nombre, C.Apellidos, N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.Fecha_hora_cierre
                                ORDER BY PK_Nota;" : @"SELECT (C.Nombre || ' ' || C.Apellidos) AS CLIENTE,
                                                         strftime('%d/%m/%Y', N.FECHA_HORA) AS DIA ,
                                                         ('FOLIO: ' || N.FK_JORNADA) AS JORNADA,
                                                         N.PK_NOTA,
                                                         ('NOTA '|| PK_NOTA) as FOLIO,
                                                         N.Fecha_hora_cierre as HORA,
                                                         sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS MONTO,
                                                         (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO,
                                                         (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO
                                  FROM VTS_Notas N  
                                  INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota  
                                  INNER JOIN CLT_Clientes C ON N.FK_Cliente=C.PK_Cliente  
                                  INNER JOIN VTS_Jornadas J ON  N.FK_Jornada = J.PK_Jornada  
                                  LEFT JOIN VTS_Notas_detalle_descuentos DD ON D.PK_Detalle=DD.FK_Detalle
                                  WHERE N.CANCELADO=0 AND N.Abierta=0 AND N.Credito=1 AND D.CANCELADO=0 AND N.Tipo_uso_propio=0
                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                GROUP BY C.Nombre, C.Apellidos, N.PK_Nota, N.Fecha_hora, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.Fecha_hora_cierre
                                ORDER BY PK_Nota;", begin_date.ToString("yyyy-MM-dd"), end_date.ToString("yyyy-MM-dd"));
            return Database.getQueryResult<NotasCredito>(query);
        }
        /// <summary>
        /// Closed, uncancelled, non-Tipo_uso_propio notes by closing time. is_credito null leaves
        /// {2} empty so both kinds appear; true or false appends "AND N.credito =1" or "=0".
        /// </summary>
        public static List<Notas2> Get2(DateTime begin_date, DateTime end_date, bool? is_credito) // USA y MEX
        {
            string tipo_venta = String.Empty;
            if (is_credito != null) { tipo_venta = "AND N.credito ="; tipo_venta += ((is_credito == true) ? "1" : "0"); }

            string query = String.Format(Settings.USA ? @"SELECT (J.FECHA_HORA_INICIO) AS DIA,
                                                                    'Corte F:' || N.FK_JORNADA AS JORNADA,
                                                                    N.PK_NOTA,
                                                                    'NOTA '|| PK_NOTA as FOLIO,
                                                                    N.Fecha_hora_cierre as HORA,
                                                                    sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO,
                                                                    (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO,
                                                                    (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO
                                                               FROM VTS_Notas N
                                                               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota
                                                               INNER JOIN VTS_Jornadas J ON N.FK_Jornada = J.PK_Jornada
                                                               LEFT JOIN VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle
                                                               WHERE N.CANCELADO=0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio=0
                                                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                                                    {2}
                                                            GROUP BY N.PK_Nota, N.Fecha_hora_cierre, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.FECHA_HORA_INICIO
                                                            ORDER BY PK_Nota;" : @"SELECT (J.FECHA_HORA_INICIO) AS DIA,
                                                                    'Corte F:' || N.FK_JORNADA AS JORNADA,
                                                                    N.PK_NOTA,
                                                                    'NOTA '|| PK_NOTA as FOLIO,
                                                                    N.Fecha_hora_cierre as HORA,
                                                                    sum((D.Cantidad*D.Precio_venta)-(CASE WHEN DD.Descuento_i IS NULL THEN 0 ELSE DD.Descuento_i END)) AS MONTO,
                                                                    (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO,
                                                                    (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO
                                                               FROM VTS_Notas N
                                                               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota
                                                               INNER JOIN VTS_Jornadas J ON N.FK_Jornada = J.PK_Jornada
                                                               LEFT JOIN VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle
                                                               WHERE N.CANCELADO=0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio=0
                                                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                                                    {2}
                                                            GROUP BY N.PK_Nota, N.Fecha_hora_cierre, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.FECHA_HORA_INICIO
                                                            ORDER BY PK_Nota;", begin_date.ToString("yyyy-MM-dd"), end_date.ToString("yyyy-MM-dd"), tipo_venta);

            return Database.getQueryResult<Notas2>(query);
        }

        /// <summary>
        /// Closed Tipo_uso_propio notes with the employee on the note. The inner join on
        /// CTL_Empleados drops notes whose employee row is missing. The two forms differ only in
        /// whether MONTO includes (1+Impuesto).
        /// </summary>
        public static List<Notas2> GetUsoPropio(DateTime begin_date, DateTime end_date)
        {
            string query = String.Format(Settings.USA ? @"SELECT (J.FECHA_HORA_INICIO) AS DIA,
                                                                    'Corte F:' || N.FK_JORNADA AS JORNADA,
                                                                    N.PK_NOTA,
                                                                    'NOTA '|| PK_NOTA as FOLIO,
                                                                    N.Fecha_hora_cierre as HORA,
                                                                    sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO,
                                                              e.Nombre||' '||e.Apellidos as EMPLEADO
                                                               FROM VTS_Notas N
                                                               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota
                                                               INNER JOIN VTS_Jornadas J ON N.FK_Jornada = J.PK_Jornada
                                                               INNER JOIN CTL_Empleados e on e.PK_Empleado=N.FK_Empleado
                                                               LEFT JOIN VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle
                                                               WHERE N.CANCELADO=0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio=1
                                                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                                            GROUP BY N.PK_Nota, N.Fecha_hora_cierre, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.FECHA_HORA_INICIO
                                                            ORDER BY PK_Nota;" : @"SELECT (J.FECHA_HORA_INICIO) AS DIA,
                                                                    'Corte F:' || N.FK_JORNADA AS JORNADA,
                                                                    N.PK_NOTA,
                                                                    'NOTA '|| PK_NOTA as FOLIO,
                                                                    N.Fecha_hora_cierre as HORA,
                                                                    sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))) AS MONTO,
                                                              e.Nombre||' '||e.Apellidos as EMPLEADO
                                                               FROM VTS_Notas N
                                                               INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota
                                                               INNER JOIN VTS_Jornadas J ON N.FK_Jornada = J.PK_Jornada
                                                               INNER JOIN CTL_Empleados e on e.PK_Empleado=N.FK_Empleado
                                                               LEFT JOIN VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle
                                                               WHERE N.CANCELADO=0 AND N.Abierta=0 AND D.CANCELADO=0 AND N.Tipo_uso_propio=1
                                                                    AND N.Fecha_hora_cierre BETWEEN '{0}' AND '{1}'
                                                            GROUP BY N.PK_Nota, N.Fecha_hora_cierre, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.FECHA_HORA_INICIO
                                                            ORDER BY PK_Nota;", begin_date.ToString("yyyy-MM-dd"), end_date.ToString("yyyy-MM-dd"));
            return Database.getQueryResult<Notas2>(query);
        }

        public static List<NotasCanceladas> GetCanceladas(DateTime begin_date, DateTime end_date)
        {

            // A single query serves both settings and always adds tax per line. The {0:yyyy-MM-dd}
            // format items render the DateTime arguments directly. The employee join is LEFT, so a
            // cancelled note without FK_Cancelo still appears, with a NULL CANCELO.
            string query = String.Format(@"SELECT
                                                    (J.FECHA_HORA_INICIO) AS DIA,
                                                    'Corte F:' ||N.FK_JORNADA AS JORNADA,
                                                    N.PK_NOTA,
                                                    'NOTA '|| PK_NOTA as FOLIO,
                                                    N.Fecha_hora_cierre as HORA,
                                                    sum(((D.Cantidad*D.Precio_venta)-ifnull(DD.Descuento_i,0))*(1+D.Impuesto)) AS MONTO,
                                                    (CASE WHEN N.credito=1 THEN 'CREDITO' ELSE 'CONTADO' END) AS TIPO,
                                                    (CASE WHEN N.Facturado=1 THEN 'SI' ELSE 'NO' END) AS FACTURADO ,
                                                    (E.Nombre||' '||E.Apellidos) AS CANCELO
                                             FROM VTS_Notas N 
                                                INNER JOIN VTS_Notas_detalle D ON N.PK_Nota=D.FK_Nota 
                                                INNER JOIN VTS_Jornadas J ON N.FK_Jornada = J.PK_Jornada 
                                                LEFT JOIN VTS_Notas_detalle_descuentos dd on d.PK_Detalle = dd.FK_Detalle 
                                                LEFT JOIN CTL_Empleados E ON N.FK_Cancelo=E.PK_Empleado
                                                WHERE N.CANCELADO=1 AND N.Tipo_uso_propio=0
                                                  AND N.Fecha_hora_cierre BETWEEN '{0:yyyy-MM-dd}' AND '{1:yyyy-MM-dd}'
                                            GROUP BY N.PK_Nota, N.Fecha_hora_cierre, N.credito, N.FACTURADO, N.FK_JORNADA, J.N_JORNADA_DIA, J.FECHA_HORA_INICIO, E.Nombre, E.Apellidos
                                            ORDER BY PK_Nota", begin_date, end_date);

            return Database.getQueryResult<NotasCanceladas>(query);
        }

        public static List<CambioPrecio> GetCambiosDePrecio(DateTime begin_date, DateTime end_date)
        {

            // Rows written by SetAjustePrecio, with old and new price and the authorising
            // employee. The date range applies to the note's Fecha_hora, not to the time of the
            // adjustment. The client join is LEFT, so notes without a client remain.
            string query = String.Format(@"select (c.nombre || ' ' || c.Apellidos) as Cliente,
                                                   a.FK_nota as Nota,
                                                   p.Nombre as Producto,
                                                   a.p_anterior as Anterior,
                                                   a.p_nuevo as Nuevo,
                                                   (e.Nombre || ' ' || e.Apellidos) as Autorizo,
                                                   (CASE WHEN N.Cancelado=1 THEN 'SI' ELSE 'NO' END) AS Cancelado
                                                   from VTS_Precios_ajustes a
                                                inner join vts_notas n on a.FK_nota=n.PK_Nota
                                                inner join VTS_Notas_detalle d on a.FK_detalle = d.PK_Detalle
                                                inner join CTL_Productos p on d.FK_Producto=p.PK_Producto
                                                inner join CTL_Empleados e on a.fk_autorizo=e.PK_Empleado
                                                left join CLT_Clientes c on n.FK_Cliente=c.PK_Cliente
                                            where n.Fecha_hora between '{0:yyyy-MM-dd}' and '{1:yyyy-MM-dd}';", begin_date, end_date);

            return Database.getQueryResult<CambioPrecio>(query);
        }
        public static List<NotasEnProceso> GetEnProceso()
        {
            // One row per live line of each open, uncancelled, in-process note, for listing what
            // is pending. The client is joined with an inner join, matching SaveEnProceso's
            // requirement of a client.
            string query = $@"Select c.Nombre||' '||c.Apellidos as CLIENTE, 'NOTA-'||n.PK_Nota as NOTA,n.Fecha_hora as FECHA,p.Codigo as CODIGO,p.Nombre as PRODUCTO,d.Cantidad as CANTIDAD,d.fecha_hora as FECHA_DETALLE
                    from VTS_Notas n
                    inner join VTS_Notas_Detalle d on d.FK_Nota=n.PK_Nota
                    inner join CTL_Productos p on p.PK_Producto=d.FK_Producto
                    inner join CLT_Clientes c on c.PK_Cliente=n.FK_Cliente
                    where n.Abierta=1 and n.Tipo_en_proceso=1 and n.Cancelado=0 and d.Cancelado=0";

            return Database.getQueryResult<NotasEnProceso>(query);
        }

        /// <summary>
        /// Inserts an open, visible, unpaid note and returns its new rowid. The INSERT and
        /// last_insert_rowid() run in one executeScalar call, so the id belongs to this insert on
        /// the same connection. Any exception returns 0, which callers must treat as failure.
        /// </summary>
        public static long New(long pkJornada, long folio, long? fkEmpleadoCrea = null, string Mesa=null)
        {
            try
            {
                string fechaHora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                // Without an explicit employee, the note is attributed to the employee of the
                // current jornada, fetched through Jornadas.GetInfo(Jornadas.Current).
                var fk_empleado = fkEmpleadoCrea != null ? fkEmpleadoCrea.Value : Jornadas.GetInfo(Jornadas.Current).FK_Empleado;
                string codeAlpha = InternalFunctions.genera_codigo_alfa(8);
                // Last_Sync starts equal to the creation time. Mesa becomes SQL null when null or
                // empty; otherwise its single quotes are doubled so the text stays one literal.
                // Codigo_Facturacion comes from InternalFunctions.genera_codigo_alfa(8).
                return Database.executeScalar($@"Insert into VTS_Notas(FK_Jornada,Folio,Fecha_hora,visible,Pagada,Abierta,Cancelado,Codigo_Facturacion,credito,Tipo_cotizacion,Tipo_en_proceso,Tipo_uso_propio,Facturado,agrupar_conceptos,No_recuperable,Last_Sync,FK_Empleado,Mesa) 
                                        values({pkJornada},{folio},'{fechaHora}',1,0,1,0,'{codeAlpha}',0,0,0,0,0,0,0,'{fechaHora}',{fk_empleado},{(string.IsNullOrEmpty(Mesa)? "null" : "'"+Mesa.Replace("'", "''")+"'")}) ; 
                                        select last_insert_rowid();");
            }
            catch { return 0; }
            
        }

        /// <summary>
        /// Cancels by RPK_Nota, as used by GetRemotas, and sets Resync=1. Payments of every local
        /// note carrying that RPK_Nota are cancelled too. Only the note update decides the result,
        /// and a null argument throws at .Value, which the catch turns into false.
        /// </summary>
        public static bool Cancelar(long? rPkNota)
        {
            try
            {
                string query = $@"UPDATE VTS_Notas set Abierta=0,visible=0,Cancelado=1,Resync=1 where RPK_Nota={rPkNota.Value}";
                string query1 = $@"UPDATE VTS_Notas_pagos set Cancelado=1,Synced=1 where FK_Nota in (select PK_Nota from VTS_Notas where RPK_Nota={rPkNota.Value})";
                int flag = Database.executeQuery(query);
                Database.executeQuery(query1);
                return flag > 0 ? true : false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Local cancel that records the cancelling employee. It only matches notes that are not in
        /// process and belong to the current jornada, and Resync copies the note's Synced value.
        /// The table row is released before this update runs, so the release happens even when the
        /// note does not match.
        /// </summary>
        public static bool Cancelar(long pkNota, long fkEmpleado)
        {
            try
            {
                string query = $@"UPDATE VTS_Notas set Abierta=0,visible=0,Cancelado=1,FK_Cancelo={fkEmpleado},Resync=Synced where PK_Nota={pkNota} and Tipo_en_proceso=0 and FK_Jornada={Jornadas.Current}";
                var mesaActual = Mesas.GetbyNota(pkNota).FirstOrDefault();
                if (mesaActual != null)
                {
                    string query1 = $"Update CTL_Mesas set Ocupada=0 where PK_Mesa={mesaActual.PK_Mesa}";

                    Database.executeQuery(query1);
                }

                int flag = Database.executeQuery(query);
                if (flag == 0) return false;
                return flag > 0 ? true : false;
            }
            catch
            {
                return false;
            }

        }

        public static bool Actualizar(string n)
        {
            // n is parsed as a long after trimming, so non-numeric text throws FormatException
            // before any query. The local note's RPK_Nota is read under the alias PK_Nota.
            string query = "Select n.RPK_Nota as PK_Nota,n.Facturado,n.Cancelado from VTS_Notas n where n.PK_Nota=" + long.Parse(n.Trim(), CultureInfo.InvariantCulture);
            NotasRemotas nota = Database.getQueryResult<NotasRemotas>(query).FirstOrDefault();
            // A null RPK_Nota raises an exception with a user-facing message. Otherwise the RPK
            // value is passed to Sync.SNC_RemoteNote, whose result is returned.
            if (!nota.PK_Nota.HasValue) throw new Exception("No se han podido sincronziar una o varias notas.\nVerifique su conexión a internet, sincronice manualmente e inténtelo de nuevo.");
            return new Sync().SNC_RemoteNote(nota.PK_Nota.Value);
        }

        public static bool ActualizarDetalle(long pkDetalle,DetalleNota detalle)
        {
            try
            {
                // Overwrites quantity, price, tax rate and unit cost as given. There is no
                // Editable check, and discount rows are not recalculated.
                string query = $"UPDATE VTS_Notas_detalle set Cantidad={detalle.Cantidad},Precio_venta={detalle.Precio_venta},Impuesto={detalle.Impuesto},Costo_unitario={detalle.Costo_unitario} where PK_Detalle={pkDetalle}";
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }

        public static bool ActualizarCantidadDetalle(NotaDetalle detalle)
        {
            try
            {
                // Lines with Editable=0, such as those frozen by SaveEnProceso, are never changed
                // here.
                if (Database.existsQuery($@"Select * from VTS_Notas_detalle d where d.PK_Detalle={detalle.PK_Detalle} and d.Editable=0 limit 1")) return false;
                NotaDetalle info = GetDetalleInfo(detalle.PK_Detalle).FirstOrDefault();
                // The note-specific price from Productos.GetPrecio(nota, producto) wins when it is
                // above zero. Otherwise the quantity-based Productos.GetPrecio(producto, cantidad)
                // is used, so a new quantity can move the line to a different price. The passed
                // detalle object is changed in place.
                detalle.Precio_venta = Productos.GetPrecio(info.FK_Nota,info.PK_Producto) > 0 ? Productos.GetPrecio(info.FK_Nota, info.PK_Producto) : Productos.GetPrecio(info.PK_Producto, detalle.Cantidad);
                float temporal = detalle.Precio_venta * detalle.Cantidad;
                float impuestos = Productos.GetImpuestos(info.PK_Producto);
                detalle.Impuesto = impuestos;
                // All discount rows of the line are deleted, so any discount is lost on a quantity
                // change and must be applied again with SetDescuento.
                string query = $@"DELETE from VTS_Notas_detalle_descuentos where FK_Detalle={detalle.PK_Detalle}";
                Database.executeQuery(query);
                string query1 = $@"UPDATE VTS_Notas_detalle set Cantidad={detalle.Cantidad},Precio_venta={detalle.Precio_venta},Impuesto={detalle.Impuesto} where PK_Detalle={detalle.PK_Detalle}";
                return Database.executeQuery(query1) > 0;
            }
            catch
            {
                return false;
            }
        }

        public static bool ActualizarPrecioDetalle(NotaDetalle detalle)
        {
            try
            {
                // Writes price and tax rate as given, without the Editable check, the audit row or
                // the discount rescaling that SetAjustePrecio performs.
                string query = $"UPDATE VTS_Notas_detalle set Precio_venta={detalle.Precio_venta},Impuesto={detalle.Impuesto} where PK_Detalle={detalle.PK_Detalle}";
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }

        public static bool CambiaEmpleado(long pkNota, long pkEmpleado)
        {
            string query = $"Update VTS_Notas set FK_Empleado={pkEmpleado} where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }

        public static bool SetDireccionEntrega(long pkNota, long pkDireccionEntrega)
        {
            string query = $@"UPDATE VTS_Notas set FK_Direccion_Entrega={pkDireccionEntrega} where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }

        public static bool RemoveDireccionEntrega( long pkNota)
        {
            string query = $@"UPDATE VTS_Notas set FK_Direccion_Entrega=null where PK_Nota={pkNota}";
            return Database.executeQuery(query) > 0;
        }

        public static NotaDetalle AddProducto(long pkNota, long pkProducto, float cantidad)
        {
            // Same price rule as ActualizarCantidadDetalle: a positive note-specific price, else
            // the quantity-based price. The tax rate comes from Productos.GetImpuestos.
            float precio = (Productos.GetPrecio(pkNota,pkProducto) > 0 ? 
                            Productos.GetPrecio(pkNota, pkProducto) 
                            : Productos.GetPrecio(pkProducto, cantidad));
            float temporal = precio * cantidad;
            float impuestos = Productos.GetImpuestos(pkProducto);
            // Costo_unitario is stored equal to the sale price. Insert and last_insert_rowid()
            // share one executeScalar call.
            string query1 = $"insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora]) values ({pkNota}, {Jornadas.Current}, {pkProducto}, {cantidad}, {precio}, {impuestos}, {precio}, 0, '{DateTime.Now:yyyy-MM-dd HH:mm:ss}'); select last_insert_rowid(); ";
            long pk_detalle = Database.executeScalar(query1);
            // Clears any discount rows already keyed to the new line id, so the line starts with
            // no discount and matches Descuento = 0 in the returned object.
            string query2 = $@"DELETE FROM VTS_Notas_Detalle_Descuentos WHERE FK_Detalle={pk_detalle}";
            Database.executeQuery(query2);
            // The returned object is built locally, with Nombre formatted "[Codigo] Nombre" from
            // Productos.GetbyText. It is not re-read from the database, and FK_Nota, Editable and
            // Enviado are left unset. Exceptions are not caught here.
            ProductosbyText pp = Productos.GetbyText(pkProducto).FirstOrDefault();
            return new NotaDetalle
            {
                PK_Detalle = pk_detalle,
                PK_Producto = pkProducto,
                Cantidad = cantidad,
                Descuento = 0,
                Impuesto = impuestos,
                Precio_venta = precio,
                Nombre = "[" + pp.Codigo + "] " + pp.Nombre
            };
        }

        /// <summary>
        /// Recibe el PK del detalle y la nota a la que se agregara un clon del detalle
        /// </summary>
        /// <param name="pkNotaDestino">PK de la nota donde se agregara el producto</param>
        /// <param name="pkDetalleOrigen">PK del detalle que se va a copiar</param>
        /// <returns></returns>
        public static NotaDetalle CloneDetalle(long pkNotaDestino, long pkDetalleOrigen)
        {
            // Steps run in order: insert the repriced copy, clear its discounts, copy the source
            // discounts, re-add the children under the new line, then re-read the result. The
            // price is computed for the destination note, so it can differ from the source price.
            NotaDetalle detalle = GetDetalleInfo(pkDetalleOrigen).FirstOrDefault();
            long fk_emp = Empleados.GetPKbyNota(pkNotaDestino);
            float precio = (Productos.GetPrecio(pkNotaDestino, detalle.PK_Producto) > 0 ?
                            Productos.GetPrecio(pkNotaDestino, detalle.PK_Producto)
                            : Productos.GetPrecio(detalle.PK_Producto, detalle.Cantidad));
            float temporal = precio * detalle.Cantidad;
            float impuestos = Productos.GetImpuestos(detalle.PK_Producto);
            // Editable and Enviado are carried over from the source through SqlString(), so a
            // frozen source line produces a frozen copy.
            string query1 = $"insert into VTS_Notas_detalle([FK_Nota],[FK_Jornada],[FK_Producto],[Cantidad],[Precio_venta],[Impuesto],[Costo_unitario],[Cancelado],[fecha_hora],[Editable],[Enviado]) values ({pkNotaDestino}, {Jornadas.Current}, {detalle.PK_Producto}, {detalle.Cantidad}, {precio}, {impuestos}, {precio}, 0, '{DateTime.Now:yyyy-MM-dd HH:mm:ss}',{detalle.Editable.SqlString()},{detalle.Enviado.SqlString()}); select last_insert_rowid(); ";
            long pk_detalle = Database.executeScalar(query1);
            string query2 = $@"DELETE FROM VTS_Notas_Detalle_Descuentos WHERE FK_Detalle={pk_detalle}";
            Database.executeQuery(query2);
            // Discount rows are copied as they are, Descuento_i included, and that amount is not
            // rescaled to the copy's possibly different price.
            var descuentos = GetDescuento( pkDetalleOrigen);
            descuentos.ForEach(delegate (Descuento_Detalle d)
            {
                setDescuento(pk_detalle, d);
                            
            });

            // Children are read without a Cancelado filter and re-created through
            // Restaurant.AddComplemento with the new line as parent.
            List<NotaDetalle> hijos = GetComplementosbyDetalle(pkDetalleOrigen);
            hijos.ForEach(delegate (NotaDetalle hijo)
            {
                Restaurant.AddComplemento(pkNotaDestino, hijo.PK_Producto, hijo.Cantidad, pk_detalle);
            });
            return GetDetalleInfo(pk_detalle).FirstOrDefault();
        }
        /// <summary>
        /// Replaces a line with a freshly priced copy: the old line is cancelled, children
        /// included, and the product is added again. The restaurante flag selects
        /// Restaurant.AddProducto, which also receives Enviado. Cancelled children are not
        /// re-created here.
        /// </summary>
        public static bool RecalcularDetalle(NotaDetalle detalle, bool restaurante = false)
        {
            try
            {
                                
                // CancelarDetalle refuses non-editable lines, so frozen lines are never
                // recalculated.
                if (!CancelarDetalle(detalle.PK_Detalle)) return false;
                NotaDetalle result = (restaurante ? Restaurant.AddProducto(detalle.FK_Nota, detalle.PK_Producto, detalle.Cantidad, detalle.Enviado) : AddProducto(detalle.FK_Nota, detalle.PK_Producto, detalle.Cantidad));
                // detalle.Descuento holds the stored fraction from GetDetalle. Multiplying by 100
                // turns it back into the percent that SetDescuento expects, for example 0.15 → 15
                // → 0.15. The discount is recorded with promo 0 and the note's employee.
                if (detalle.Descuento > 0 ) SetDescuento(result.PK_Detalle, 0, (decimal)detalle.Descuento * 100, result, Empleados.GetPKbyNota(detalle.FK_Nota));
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// descuento is a percent. Descuento_p stores the fraction and Descuento_i stores
        /// qty*price*fraction. Example: qty 3, price 20, 10 → fraction 0.1 and Descuento_i 6.
        /// </summary>
        public static bool SetDescuento(long pkDetalle, long fkPromo, decimal descuento, NotaDetalle detalle, long fkEmpleado)
        {
            try
            {
                double descuento_tmp = (double)descuento / 100;

                // Updates every discount row of the line first and inserts only when none existed,
                // so repeated calls replace the discount instead of stacking rows. FK_Promocion
                // and FK_Autoriza are written only on insert.
                string query = $@"UPDATE VTS_NOTAS_detalle_descuentos set Descuento_p={descuento_tmp},Descuento_i={detalle.Cantidad * detalle.Precio_venta * descuento_tmp} where FK_Detalle={pkDetalle}";
                int flag = Database.executeQuery(query);
                if (flag == 0)
                {
                    query = $@"Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) 
                                  values({pkDetalle},{fkPromo},{descuento_tmp},{detalle.Cantidad * detalle.Precio_venta * descuento_tmp},{fkEmpleado})";
                    flag = Database.executeQuery(query);
                }
                return flag > 0;
            }
            catch { return false; }

        }

        /// <summary>
        /// Raw insert of an existing discount row's values under another line; CloneDetalle uses
        /// it. Nothing is recalculated.
        /// </summary>
        public static bool setDescuento(long pkDetalle, Descuento_Detalle descuento)
        {
            try
            {
                string query = string.Format(@"Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) 
                      values({0},{1},{2},{3},{4})",pkDetalle, descuento.FK_Promocion, descuento.Descuento_p, descuento.Descuento_i, descuento.FK_Autoriza);
                int flag = Database.executeQuery(query);
                return flag > 0;
            }
            catch { return false; }
        }

        public static List<Descuento_Detalle> GetDescuento(long pkDetalle)
        {
            string query = $@"select PK_Descuento,FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza
                  from VTS_Notas_Detalle_Descuentos
                  where FK_Detalle = {pkDetalle}";
            return Database.getQueryResult<Descuento_Detalle>(query);
        }
        /// <summary>
        /// Zeroes the discount instead of deleting it, so the row stays in place for a later
        /// SetDescuento update. Returns false when the line has no discount rows.
        /// </summary>
        public static bool RemoveDescuento(long pkDetalle)
        {
            try
            {
                string query = $@"UPDATE VTS_NOTAS_detalle_descuentos set Descuento_p=0,Descuento_i=0 where FK_Detalle={pkDetalle}";
                int flag = Database.executeQuery(query);
                return flag > 0;
            }
            catch { return false; }

        }

        /// <summary>
        /// Soft cancel through Cancelado=1. Children are cancelled first, and the result reflects
        /// only the line itself. A frozen line is left untouched, children included.
        /// </summary>
        public static bool CancelarDetalle(long pkDetalle)
        {
            try
            {
                if(Database.existsQuery($@"Select * from VTS_Notas_detalle d where d.PK_Detalle={pkDetalle} and d.Editable=0 limit 1")) return false;
                string query1 = $@"UPDATE VTS_Notas_detalle set Cancelado=1 where FK_Detalle_Padre={pkDetalle}";
                Database.executeQuery(query1);
                string query = $@"UPDATE VTS_Notas_detalle set Cancelado=1 where PK_Detalle={pkDetalle}";
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same cascade as the one-argument overload without the Editable check, so it also cancels
        /// frozen lines.
        /// </summary>
        public static bool CancelarDetalle(long pkDetalle, bool forced)
        {
            try
            {
                string query1 = $@"UPDATE VTS_Notas_detalle set Cancelado=1 where FK_Detalle_Padre={pkDetalle}";
                Database.executeQuery(query1);
                string query = $@"UPDATE VTS_Notas_detalle set Cancelado=1 where PK_Detalle={pkDetalle}";
                return Database.executeQuery(query) > 0;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Records the old and new price in VTS_Precios_ajustes before changing the line. If that
        /// insert affects no row, the price is left unchanged. A missing line makes infoDetalle
        /// null, the access throws, and the catch returns false.
        /// </summary>
        public static bool SetAjustePrecio(long pkDetalle, long pkNota, float nuevoPrecio, long fkAutorizo)
        {
            try
            {
                if (Database.existsQuery($@"Select * from VTS_Notas_detalle d where d.PK_Detalle={pkDetalle} and d.Editable=0 limit 1")) return false;
                NotaDetalle infoDetalle = GetDetalleInfo(pkDetalle).FirstOrDefault();
                string query = @"Insert into VTS_Precios_ajustes(FK_Nota,FK_Detalle,p_anterior,p_nuevo,FK_Autorizo) values({0},{1},{2},{3},{4})";

                query = string.Format(query, pkNota, pkDetalle, infoDetalle.Precio_venta, nuevoPrecio, fkAutorizo);
                int flag = Database.executeQuery(query);
                if (flag > 0)
                {
                    query = "Update VTS_Notas_detalle set Precio_venta=" + nuevoPrecio + " where PK_Detalle=" + pkDetalle;
                    flag = Database.executeQuery(query);
                    if (flag > 0)
                    {
                        // Rescales only percentage discounts to the new price: Descuento_i =
                        // Descuento_p × new price × quantity. Example: 0.1 × 50 × 2 = 10. The
                        // result of this step does not affect the return value.
                        query = "Update VTS_Notas_detalle_descuentos set Descuento_i=Descuento_p*" + nuevoPrecio + "*(select Cantidad from VTS_Notas_detalle where PK_Detalle=" + pkDetalle + ") where Descuento_p>0 and FK_Detalle=" + pkDetalle;
                        Database.executeQuery(query);
                    }
                }
                return flag > 0;
            }
            catch { return false; }
        }

        /// <summary>
        /// Takes local PK_Nota values and returns a JSON array of objects whose PK_Nota holds the
        /// matching RPK_Nota values. It throws when any note lacks an RPK_Nota, or when any note is
        /// already invoiced or cancelled.
        /// </summary>
        public static string GetRemotas(List<string> notas)
        {

            string query = "Select n.RPK_Nota as PK_Nota,n.Facturado,n.Cancelado from VTS_Notas n where n.PK_Nota in (" + IdList(String.Join(",", notas)) + ")";
            List<NotasRemotas> resultNotasRemotas = Database.getQueryResult<NotasRemotas>(query);

            List<NotasFacturar> listaResult = new List<NotasFacturar>();
            bool encontroFacturadas = false;
            bool encontroCanceladas = false;
            resultNotasRemotas.ForEach(delegate (NotasRemotas r)
            {
                // An exception thrown inside the ForEach stops the loop, so notes after the first
                // one without an RPK_Nota are not checked.
                if (!r.PK_Nota.HasValue) throw new Exception("No se han podido sincronziar una o varias notas.\nVerifique su conexión a internet, sincronice manualmente e inténtelo de nuevo.");
                if (r.Facturado)
                {
                    // Local state is updated through MarcarFacturado and Cancelar by RPK_Nota, and
                    // the exceptions come only after the loop. Every note is synced first, even
                    // though the call then fails.
                    MarcarFacturado(r.PK_Nota);
                    encontroFacturadas = true;
                }
                if (r.Cancelado)
                {
                    Cancelar(r.PK_Nota);
                    encontroCanceladas = true;
                }

                NotasFacturar nota = new NotasFacturar()
                {
                    PK_Nota = r.PK_Nota.Value
                };
                listaResult.Add(nota);
            });
            // The invoiced check runs before the cancelled check, so a mix reports invoiced. The
            // wording changes only with the number of notes found.
            if (encontroFacturadas) throw new Exception((resultNotasRemotas.Count > 1 ? "Una de las notas ya se encuentra facturada" : "La nota ya se encuentra facturada"));
            if (encontroCanceladas) throw new Exception((resultNotasRemotas.Count > 1 ? "Una de las notas ya se encuentra cancelada" : "La nota ya se encuentra cancelada"));

            return JsonConvert.SerializeObject(listaResult);

        }
        /// <summary>
        /// Marks by RPK_Nota and copies Synced into Resync. A null argument throws at .Value, since
        /// nothing here catches it.
        /// </summary>
        public static bool MarcarFacturado(long? rPkNota)
        {
            string query = $@"Update VTS_Notas set Facturado=1,Resync=Synced where RPK_Nota={rPkNota.Value}";
            return Database.executeQuery(query) > 0;
        }
        /// <summary>
        /// Same update keyed by a comma-separated list of local PK_Nota values, passed through
        /// IdList.
        /// </summary>
        public static bool MarcarFacturado(string notas)
        {
            string query = $@"Update VTS_Notas set Facturado=1,Resync=Synced where PK_Nota in ({IdList(notas)})";
            return Database.executeQuery(query) > 0;
        }

        /// <summary>
        /// Every non-blank comma-separated piece is trimmed and parsed as a long, then printed back
        /// invariantly. A non-numeric piece throws FormatException instead of reaching SQL.
        /// Example: " 12, 7,,3" → "12,7,3". Null or empty input yields an empty string.
        /// </summary>
        private static string IdList(string ids)
        {
            if (string.IsNullOrEmpty(ids)) return string.Empty;
            return String.Join(",", ids.Split(',')
                .Where(s => s.Trim().Length > 0)
                .Select(s => long.Parse(s.Trim(), CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
        }
        public static List<NotaDetalle> GetComplementosbyDetalle(long pkDetalle)
        {
            // Children of a line with product and price. Unlike GetHijosByDetalle, there is no
            // Cancelado filter and no discount column. CloneDetalle uses it to re-create
            // complements.
            string query = $@"select dd.PK_Detalle,p.PK_Producto,p.Nombre,dd.Cantidad,dd.Precio_venta,dd.Impuesto,dd.Enviado,dd.FK_Detalle_Padre as FK_Detalle_Padre from VTS_Notas_detalle dd inner join CTL_Productos p on p.PK_Producto=dd.FK_Producto where FK_Detalle_Padre={pkDetalle}";
            return Database.getQueryResult<NotaDetalle>(query);
        }
    }
}
