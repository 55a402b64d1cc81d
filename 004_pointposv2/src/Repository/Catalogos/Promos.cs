/*
 * Turns promotion rows from CTL_Promos into PromosAutomaticas objects and writes per-line
 * discounts into VTS_Notas_detalle_descuentos for one note. Aplicar handles promos picked by id,
 * and AplicaAutomaticas handles the automatic ones listed for the note; both first delete the
 * promo's existing discount rows on the note, then send each editable line that matches a required
 * entry to AplicaADetalle. Type 8 promos go to AplicaCombo instead when they come through
 * AplicaAutomaticas. AplicaADetalle picks a formula by FK_Tipo_Promo, and Valido keeps the line's
 * total discount fraction at or below 1. Each inserted row stores a fraction (Descuento_p), an
 * amount (Descuento_i) and the employee of the current Jornada.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using welretec.Repository.Catalogos;
using static welretec.Consultas.Resultados;
using System.Data;
using Newtonsoft.Json;
using welretec.Repository.Ventas;
using welretec.Services;
using welretec.Models.DTOs;

namespace welretec.Repository.Catalogos
{
    public static class Promos
    {
        /// <summary>
        /// Not cached: every read runs Cargar again and queries the database. It returns active,
        /// auto-applied promos inside their date range, ordered by Prioridad.
        /// </summary>
        public static List<PromosAutomaticas> _Promos {
            get
            {
                return Cargar();
            }
        }
        #region PromoValidaciones
        /// <summary>
        /// Adds the new fraction to the Descuento already stored for the line, taken from the first
        /// row GetDetalleInfo returns, and accepts totals up to 1. For example, 0.3 + 0.5 passes
        /// and 0.6 + 0.5 fails. With no row, det is null and reading Descuento throws; inside
        /// AplicaADetalle that ends in its catch.
        /// </summary>
        static bool Valido(NotaDetalle detalle, Double descuentoPorAplicar)
        {
            var det = Notas.GetDetalleInfo(detalle.PK_Detalle).FirstOrDefault();
            return det.Descuento + descuentoPorAplicar <= 1;
        }
        /// <summary>
        /// Same check as the double overload, taking the fraction as a float.
        /// </summary>
        static bool Valido(NotaDetalle detalle, float descuentoPorAplicar)
        {
            var det = Notas.GetDetalleInfo(detalle.PK_Detalle).FirstOrDefault();
            return det.Descuento + descuentoPorAplicar <= 1;
        }
        /// <summary>
        /// Same check keyed directly by the line's PK_Detalle, used by AplicaCombo, which works
        /// with PromosAplicables rather than NotaDetalle.
        /// </summary>
        static bool Valido(long PK_Detalle, float descuentoPorAplicar)
        {
            var det = Notas.GetDetalleInfo(PK_Detalle).FirstOrDefault();
            return det.Descuento + descuentoPorAplicar <= 1;
        }
        #endregion

        #region Aplicación de promociones
        /// <summary>
        /// Types 1, 3 and 4 return whether their single insert affected a row. Types 5–7 may insert
        /// several rows but still reach the final return false. Any other type inserts nothing, and
        /// any exception also yields false.
        /// </summary>
        static bool AplicaADetalle(long pkNota, NotaDetalle detalle, PromosAutomaticas promo)
        {
            try
            {
                // The defaults 2 required and 1 affected match the type 7 pattern. cfree
                // multiplies MaxPTicket in the per-ticket cap queries.
                float requeridos = 2, afectados = 1, cfree = 1;
                // Totals the quantity of this note's non-cancelled lines already carrying a
                // positive discount from this promo, grouped by product. Only the first group's
                // row is read, at the next line and again after the switch.
                DataTable cantidadPromo = Database.getQueryResult("Select total(d.Cantidad) from VTS_Notas_detalle d inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by d.FK_Producto", true);
                float cant = detalle.Cantidad;
                float cantAplicada = cantidadPromo.Rows.Count > 0 ? float.Parse(cantidadPromo.Rows[0][0].ToString()) : 0;

                // A line that already has a positive discount from this promo is skipped, so
                // repeated calls do not stack the same promo.
                if (Database.existsQuery("Select * from VTS_Notas_detalle_descuentos d where d.Descuento_p>0 and d.FK_Detalle=" + detalle.PK_Detalle + " and FK_Promocion=" + promo.PK_Promo))
                    return false;

                // When the promo does not combine with others, any positive discount from a
                // different promo on this line blocks it.
                if (!(bool)promo.Aplica_otras && Database.existsQuery("Select * from VTS_Notas_detalle_descuentos d where d.Descuento_p>0 and d.FK_Detalle=" + detalle.PK_Detalle + " and FK_Promocion<>" + promo.PK_Promo))
                    return false;

                // For types 4–6, the first required entry's qty becomes cfree. For example, with
                // MaxPTicket 2 and qty 3, the count threshold below is 6.
                if (promo.FK_Tipo_Promo >= 4 && promo.FK_Tipo_Promo <= 6)
                    cfree = promo.Requeridos[0].qty;
                // The first required entry's type selects the grouping, as in EnPromo: 1 is
                // product, 2 is classification and 3 is family. A group that already reaches the
                // cap, by count or by summed quantity, stops the promo. For type 1 the quantity
                // limit is MaxPTicket alone, while types 2 and 3 multiply it by cfree. Types 2 and
                // 3 then recompute the applied quantity per classification or family.
                switch (promo.Requeridos[0].type)
                {
                    case 1:
                        if (promo.MaxPTicket != null && Database.existsQuery("Select d.PK_Detalle from VTS_Notas_detalle d inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by d.FK_Producto having Count(*)>=" + (promo.MaxPTicket * cfree) + "  or Sum(d.Cantidad)>=" + promo.MaxPTicket))
                            return false;
                        break;
                    case 2:
                        if (promo.MaxPTicket != null && Database.existsQuery("Select d.PK_Detalle from VTS_Notas_detalle d inner join CTL_Productos p on p.PK_Producto=d.FK_Producto inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by p.FK_Clasificacion having Count(*)>=" + (promo.MaxPTicket * cfree) + "  or Sum(d.Cantidad)>=" + (promo.MaxPTicket * cfree)))
                            return false;
                        cantidadPromo = Database.getQueryResult("Select total(d.Cantidad) from VTS_Notas_detalle d inner join CTL_Productos p on p.PK_Producto=d.FK_Producto inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by p.FK_Clasificacion", true);
                        break;
                    case 3:
                        if (promo.MaxPTicket != null && Database.existsQuery("Select d.PK_Detalle from VTS_Notas_detalle d inner join CTL_Productos p on p.PK_Producto=d.FK_Producto inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by p.FK_Familia having Count(*)>=" + (promo.MaxPTicket * cfree) + "  or Sum(d.Cantidad)>=" + (promo.MaxPTicket * cfree)))
                            return false;
                        cantidadPromo = Database.getQueryResult("Select total(d.Cantidad) from VTS_Notas_detalle d inner join CTL_Productos p on p.PK_Producto=d.FK_Producto inner join VTS_Notas_detalle_descuentos dd on dd.FK_Detalle=d.PK_Detalle where dd.Descuento_p>0 and d.Cancelado=0 and d.FK_Nota=" + pkNota + " and dd.FK_Promocion=" + promo.PK_Promo + " group by p.FK_Familia", true);
                        break;
                }
                cantAplicada = cantidadPromo.Rows.Count > 0 ? float.Parse(cantidadPromo.Rows[0][0].ToString()) : 0;
                // When there is no cap, MaxPTicket is null and the lifted comparison is false, so
                // only the second clause can clip. Example: cap 5, 3 already applied and a line of
                // 4 give cantpromo 2, so cant becomes 2. Without a cap, cant stays the line
                // quantity.
                if (detalle.Cantidad > promo.MaxPTicket && promo.MaxPTicket != null || (detalle.Cantidad >= cantAplicada && cantAplicada > 0))
                {
                    var cantpromo = promo.MaxPTicket != null ? (float)promo.MaxPTicket - cantAplicada : cant;
                    cant = cantpromo > cant ? cant : cantpromo;
                }
                #region CalcularDescuento -porcentaje
                switch (promo.FK_Tipo_Promo)
                {
                    // The fraction spreads the percentage over only the clipped units. Example:
                    // Descuento 20, cant 2 and line quantity 4 give 2*20/4/100 = 0.1. The amount
                    // is quantity × price × fraction.
                    case 1:
                        //Sc Descuento de % igual para cada producto incluido
                        {
                            //descuento en % de porciento
                            double dc = Math.Round((float)(cant * promo.Descuento) / detalle.Cantidad / (float)100, 4);
                            if (!Valido(detalle, dc))
                                return false;
                            string q ="Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},{1},{2},{3},{4})";
                            // The row is attributed to the employee of the current Jornada, as in
                            // every insert in this class.
                            q=string.Format(q,detalle.PK_Detalle,promo.PK_Promo, dc, (detalle.Cantidad * detalle.Precio_venta) * dc, Jornadas.GetInfo(Jornadas.Current).FK_Empleado);
                            var res = Database.executeQuery(q);
                            return res > 0;
                        }
                    case 4:
                        //Sc Descuento en cantidad determinada 
                        {
                            // By precedence this is 1 − (price − Descuento)/price, which equals
                            // Descuento/price, so Descuento is an amount off each unit. Example:
                            // price 50 and Descuento 10 give 0.2. It is capped at 1 when Descuento
                            // exceeds the price.
                            double d = Math.Round(Convert.ToDouble(1 - (((detalle.Precio_venta - promo.Descuento) * 100)) / (double)(detalle.Precio_venta) / ((float)100)), 4);
                            d = d > 1 ? 1 : d;
                            // When clipped, the fraction covers only cant units: 2 units × 10 off
                            // on a line of 4 at 50 gives 20/200 = 0.1. The stored amount is always
                            // cant × Descuento.
                            if (detalle.Cantidad > promo.MaxPTicket && promo.MaxPTicket != null || (detalle.Cantidad >= cantAplicada && cantAplicada > 0))
                                d = Math.Round(Convert.ToDouble((cant * promo.Descuento) / (detalle.Cantidad * detalle.Precio_venta)), 4);
                            if (!Valido(detalle, d))
                                return false;
                            string q= "Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},{1},{2},{3},{4})";
                            q=string.Format(q,detalle.PK_Detalle,promo.PK_Promo, d, (cant * promo.Descuento), Jornadas.GetInfo(Jornadas.Current).FK_Empleado);
                            var res = Database.executeQuery(q);
                            return res > 0;
                        }
                    case 3:

                        //Sc Descuento determinado último a partir de n cantidad 
                        {
                            // A plain percentage, for example 15 becomes 0.15. When clipped it
                            // uses the same per-unit spreading as type 1.
                            double dd = promo.Descuento / 100d;
                            if (detalle.Cantidad > promo.MaxPTicket && promo.MaxPTicket != null || (detalle.Cantidad >= cantAplicada && cantAplicada > 0))
                                dd = Math.Round((float)(cant * promo.Descuento) / detalle.Cantidad / (float)100, 4);
                            if (!Valido(detalle, dd))
                                return false;
                            
                            string q = "Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},{1},{2},{3},{4})";
                            q=string.Format(q,detalle.PK_Detalle,promo.PK_Promo, dd, (detalle.Cantidad * detalle.Precio_venta) * dd, Jornadas.GetInfo(Jornadas.Current).FK_Empleado);
                            var res = Database.executeQuery(q);
                            return res > 0;
                        }
                }

                #endregion

                #region CalcularDescuento -otras promociones
                // Only types 5–7 reach this block, because types 1, 3 and 4 return inside the
                // switch above.
                if (promo.FK_Tipo_Promo >= 5 && promo.FK_Tipo_Promo <= 7)
                {
                    #region obtener datos de requeridos y afectados de la promo
                    // These keys are matched against product, classification or family, according
                    // to the condition chosen below.
                    var productosEnPromo = promo.Requeridos.Select(x => x.pk);
                    switch (promo.FK_Tipo_Promo)
                    {
                        // Type 5 takes its counts from the first required and affected entries;
                        // types 6 and 7 are fixed at 3/2 and 2/1. extras = requeridos − afectados
                        // is the number of free units, for example 3 − 2 = 1.
                        case 5:
                            requeridos = promo.Requeridos[0].qty;
                            afectados = promo.Afectados[0].qty;
                            break;
                        case 6:
                            requeridos = 3;
                            afectados = 2;
                            break;
                        case 7:
                            requeridos = 2;
                            afectados = 1;
                            break;
                    }
                    //producto gratis
                    var extras = requeridos - afectados;
                    #endregion
                    string strqry = string.Empty;

                    // Selects this note's non-cancelled lines in the promo, excluding rows already
                    // discounted by this promo. IFNULL makes a line with no discount count as
                    // combinable, while lines held by a promo with Aplica_otras 0 drop out.
                    strqry = "select d.PK_Detalle,p.PK_Producto,p.Nombre,d.Cantidad,d.Precio_venta,d.Impuesto, dd.Descuento_p,d.Enviado,d.FK_Detalle_Padre as FK_Detalle_Padre from VTS_Notas_detalle d inner join CTL_Productos p on p.PK_Producto=d.FK_Producto left join VTS_Notas_detalle_Descuentos dd on dd.FK_Detalle=d.PK_Detalle left join CTL_Promos pr on pr.PK_Promo=dd.FK_Promocion where {#condicion#} in ("+string.Join(",",productosEnPromo) + ") and IFNULL(dd.FK_Promocion,0)<>"+promo.PK_Promo+" and d.FK_Nota=" + pkNota + " and d.Cancelado=0 and IFNULL(pr.Aplica_otras,1)=1 ";
                    switch (promo.Requeridos[0].type)
                    {
                        case 1:
                            strqry = strqry.Replace("{#condicion#}", "p.PK_Producto");
                            break;
                        case 2:
                            strqry = strqry.Replace("{#condicion#}", "p.FK_Clasificacion");
                            break;
                        case 3:
                            strqry = strqry.Replace("{#condicion#}", "p.FK_Familia");
                            break;
                    }
                    float cantReqAfectados = 0;
                    // Sorting by ascending price makes the cheapest lines receive the free units.
                    var detalleBeneficios = Database.getQueryResult<NotaDetalle>(strqry).OrderBy(x=>x.Precio_venta).ToList();
                    var p = new List<NotaDetalle>();
                    cantReqAfectados = detalleBeneficios.Sum(x => x.Cantidad);
                    // Too few qualifying units means nothing is inserted.
                    if (cantReqAfectados < requeridos)
                    {
                        return false;
                    }
                    else
                    {
                        //calcular vueltas
                        var vueltas = (int)(Math.Truncate(cantReqAfectados/requeridos));
                        vueltas = promo.MaxPTicket == null || vueltas <= (int)promo.MaxPTicket ? vueltas : (int)promo.MaxPTicket;
                        requeridos *= vueltas;
                        afectados *= vueltas;
                        extras *= vueltas;
                        if (cantAplicada >= extras)
                            return false;

                        cantReqAfectados = 0;
                        // Gathers the cheapest lines until their quantity reaches the scaled
                        // requeridos; the rest stay untouched.
                        foreach (NotaDetalle nd in detalleBeneficios)
                        {
                            p.Add(nd);
                            cantReqAfectados += nd.Cantidad;
                            if (cantReqAfectados >= requeridos)
                                break;
                        }

                        //calcular descuentos
                        foreach (NotaDetalle d in p)
                        {
                            // A line no larger than the remaining extras becomes fully free
                            // (fraction 1). Otherwise the fraction is descGrid/Cantidad: extras 2
                            // on a line of 5 gives 0.4, with amount 2 × price. When extras is not
                            // positive, small fixed values are written instead.
                            decimal dc = 1;
                            float descGrid = d.Cantidad > extras ? extras : d.Cantidad;
                            if (d.Cantidad > extras)
                                dc = Math.Round((decimal)descGrid * 100 / (decimal)d.Cantidad / 100, 4);
                            if (Valido(d, (double)dc))
                            {
                                strqry = "Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},{1},{2},{3},{4})";
                                strqry = string.Format(strqry, d.PK_Detalle, promo.PK_Promo, extras > 0 ? dc : 0.00001m, extras > 0 ? ((decimal)descGrid * (decimal)d.Precio_venta) : 0.000001m, Jornadas.GetInfo(Jornadas.Current).FK_Empleado);
                                Database.executeQuery(strqry);
                                // Free units are consumed only when Valido allowed the insert, so
                                // a rejected line passes its share to the next cheapest one.
                                extras -= descGrid;
                            }
                            if (extras <= 0)
                                break;
                        }
                    }
                }
                // Types 5–7 land here even after inserting rows. The callers in this class ignore
                // the result.
                return false;
                    #endregion
            }
            catch
            {
                // Any exception gives false, and rows inserted before it remain in the table.
                return false;
            }
        }

        

        /// <summary>
        /// Builds keys in the form Cargar produces by prefixing every digit with an underscore. The
        /// day becomes "_" plus DayOfWeek (Sunday is 0). Each hour digit is prefixed separately: 14
        /// becomes "_1_4" and 9 becomes "_9". The current day's list must contain that key; a null
        /// list means not in schedule.
        /// </summary>
        static bool EnHorario(PromosAutomaticas p)
        {
            string d = "_" + (int)DateTime.Now.DayOfWeek;
            string hora = "";
            int h = DateTime.Now.Hour;
            foreach (var c in h.ToString())
            {
                hora += "_" + c;
            }

            switch (d)
            {
                case "_0": return p.Horarios._0 != null ? p.Horarios._0.Exists(x => x == hora) : false;
                case "_1": return p.Horarios._1 != null ? p.Horarios._1.Exists(x => x == hora) : false;
                case "_2": return p.Horarios._2 != null ? p.Horarios._2.Exists(x => x == hora) : false;
                case "_3": return p.Horarios._3 != null ? p.Horarios._3.Exists(x => x == hora) : false;
                case "_4": return p.Horarios._4 != null ? p.Horarios._4.Exists(x => x == hora) : false;
                case "_5": return p.Horarios._5 != null ? p.Horarios._5.Exists(x => x == hora) : false;
                case "_6": return p.Horarios._6 != null ? p.Horarios._6.Exists(x => x == hora) : false;
                default: return false;
            }
        }

        /// <summary>
        /// Type 1 compares the product key directly. Types 2 and 3 ask CTL_Productos whether the
        /// product belongs to that classification or family, and any other type never matches.
        /// </summary>
        static bool EnPromo(NotaDetalle detalle, PromosRequeridosAfectados r)
        {
            switch (r.type)
            {
                case 1:
                    //Articulo
                    return r.pk == detalle.PK_Producto;
                case 2:
                    return Database.existsQuery("select * from CTL_Productos where FK_Clasificacion=" + r.pk + " and PK_Producto=" + detalle.PK_Producto);
                case 3:
                    return Database.existsQuery("select * from CTL_Productos where FK_Familia=" + r.pk + " and PK_Producto=" + detalle.PK_Producto);
                default: return false;
            }
        }

        /// <summary>
        /// Promos come from the comma-separated ids and are filtered to the current hour. Lines are
        /// read before the deletes, limited to editable ones and ordered by largest quantity first.
        /// For each promo, its old rows on the note are deleted and AplicaADetalle runs once per
        /// matching required entry; the duplicate check at its start stops a second insert for the
        /// same line.
        /// </summary>
        public static void Aplicar(Int64 pkNota, string promosSeleccionadas)
        {
            //buscar detalle de nota y promos en horario actual
            List<NotaDetalle> detalle = Notas.GetDetalleSinDescuento(pkNota).Where(x => x.Editable).OrderByDescending(n => n.Cantidad).ToList();
            var _Promos = CargaSeleccionadas(promosSeleccionadas).Where(p => EnHorario(p)).ToList();
            _Promos.ForEach(p =>
            {
                string q = "DELETE FROM VTS_Notas_Detalle_Descuentos where FK_Promocion=" + p.PK_Promo + " and FK_Detalle in (Select PK_Detalle from VTS_Notas_Detalle where FK_Nota=" + pkNota + " and Cancelado=0)";
                Database.executeQuery(q);
                detalle.ForEach(d =>
                {
                    p.Requeridos.Where(r => EnPromo(d, r)).ToList().ForEach(r => { AplicaADetalle(pkNota, d, p); });
                });
            });
        }
        
        /// <summary>
        /// The promo list comes from _Promos, so it is reloaded on each call and limited to the ids
        /// passed in. Old rows are deleted before the schedule check, so a promo outside its hours
        /// loses its discounts on this note. Type 8 goes to AplicaCombo and the others go line by
        /// line.
        /// </summary>
        public static void AplicaAutomaticas(Int64 pkNota, List<Int64> _PromosEnNota)
        {
            //buscar detalle de nota y promos en horario actual
            List<NotaDetalle> detalle = Notas.GetDetalleSinDescuento(pkNota).Where(x=>x.Editable).OrderByDescending(n => n.Cantidad).ToList();
            var promos = _Promos.Where(x => _PromosEnNota.Contains(x.PK_Promo)).ToList();
            promos.ForEach(p =>
            {
                string q = "DELETE FROM VTS_Notas_Detalle_Descuentos where FK_Promocion=" + p.PK_Promo + " and FK_Detalle in (Select PK_Detalle from VTS_Notas_Detalle where FK_Nota=" + pkNota + " and Cancelado=0)";
                Database.executeQuery(q);
                if (EnHorario(p))
                {
                    if (p.FK_Tipo_Promo == 8)
                    {
                        AplicaCombo(p, pkNota);
                    }else
                        detalle.ForEach(d =>
                            {
                                p.Requeridos.ForEach(r =>
                                {
                                    //Si el producto aplica en la promocion
                                    if (EnPromo(d, r))
                                    {
                                        AplicaADetalle(pkNota, d, p);
                                    }
                                });
                            });
                }
            });
        }

        #endregion

        #region Carga
        /// <summary>
        /// Uses GetbyText with auto-apply true and no Aplica_otras filter. A promo whose JSON fails
        /// to deserialize is dropped silently. Null Prioridad, Descuento and Nuevo_Precio become 0,
        /// and the result is ordered by ascending Prioridad.
        /// </summary>
        public static List<PromosAutomaticas> Cargar()
        {
            var promos = GetbyText(true, null);
            var promosActivas = new List<PromosAutomaticas>();
            promos.ForEach(p =>
            {
                try
                {
                    // Each digit in the schedule JSON gets an underscore prefix so days and hours
                    // map to HorarioPromos members named _0…_9. Example: "10" becomes "1_0" and
                    // then "_1_0"; later replacements leave earlier underscores untouched because
                    // each targets a different digit.
                    HorarioPromos h = JsonConvert.DeserializeObject<HorarioPromos>(p.Horarios.Replace("0", "_0").Replace("1", "_1").Replace("2", "_2").Replace("3", "_3").Replace("4", "_4").Replace("5", "_5").Replace("6", "_6").Replace("7", "_7").Replace("8", "_8").Replace("9", "_9"));
                    JsonRequeridos requeridos = JsonConvert.DeserializeObject<JsonRequeridos>(p.Json_Requeridos);
                    JsonRequeridos afectados = JsonConvert.DeserializeObject<JsonRequeridos>(p.Json_Afectados);
                    PromosAutomaticas pa = new PromosAutomaticas
                    {
                        PK_Promo = p.PK_Promo,
                        Nombre = p.Nombre,
                        Abreviacion = p.Abreviacion,
                        FK_Tipo_Promo = p.FK_Tipo_Promo,
                        Tipo_Promo = p.Tipo_Promo,
                        Horarios = h,
                        Prioridad = p.Prioridad.HasValue ? p.Prioridad.Value : 0,
                        MaxPTicket = p.MaxpTicket,
                        Aplica_otras = p.Aplica_otras,
                        Descuento = p.Descuento.HasValue ? p.Descuento.Value : 0,
                        Nuevo_Precio = p.Nuevo_Precio.HasValue ? p.Nuevo_Precio.Value : 0,
                        Requeridos = requeridos.Promo,
                        Afectados = afectados.Promo
                    };
                    promosActivas.Add(pa);
                }catch
                {
                }
                
            });
            return promosActivas.OrderBy(n => n.Prioridad).ToList();
        }

        /// <summary>
        /// Each space-separated word becomes a LIKE test on the concatenated name, short-name and
        /// instruction fields, with quotes removed and passed through quitaAcentos. The words are
        /// joined with AND. A null flag compares the column to itself, so that filter is dropped.
        /// The date is written as "yyyy-MM-dd HH:mm:ss" text, whose ordering follows time, and the
        /// row must fall between Fecha_inicio and Fecha_fin.
        /// </summary>
        public static List<PromosbyText> GetbyText(bool? AplicaAuto,bool? aplicaOtras, string text = "")
        {
            string condicion = string.Empty;
            foreach (string it in text.Split(' '))
            {
                if (!string.IsNullOrEmpty(it))
                    condicion += "((p.Nombre || p.Nombre_corto || t.Nombre_corto || t.Nombre || p.Instrucciones) like '%" + it.Replace("'", "").quitaAcentos() + "%') AND ";
            }
            // Cuts the trailing "AND " after the last word. With no words the condition is 1=1.
            condicion = !string.IsNullOrEmpty(condicion) ? condicion.Remove(condicion.LastIndexOf("AND")) : "1=1";
            var hoy = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string query = "select p.PK_Promo,p.Nombre,p.Nombre_corto as Abreviacion,p.FK_Tipo_Promo,t.Nombre_corto as Tipo_Promo,p.Fecha_inicio as fechaInicial,p.Fecha_fin as fechaFinal,p.Json_Horarios as Horarios,p.Instrucciones,p.Imagen_boton,p.Imagen_promocional,p.InfoImagenes,p.Prioridad,p.MaxpTicket,p.Aplica_otras,p.Descuento,p.Nuevo_Precio,p.Json_Requeridos,p.Json_Afectados " +
                " from CTL_Promos p " +
                "inner join SYS_Tipos_promos t on t.PK_Tipo_promo=p.FK_Tipo_Promo " +
                "where p.Activo=1 and p.Aplica_auto=" + (AplicaAuto.HasValue ? (AplicaAuto == true ? "1" : "0") : "p.Aplica_auto") + " and p.Aplica_otras=" + (aplicaOtras.HasValue ? (aplicaOtras == true ? "1" : "0") : "p.Aplica_otras") + " and p.Fecha_inicio<='"+ hoy + "' and p.Fecha_fin>='" + hoy + "' and " + condicion;
            return Database.getQueryResult<PromosbyText>(query);
        }

        /// <summary>
        /// Ids that do not parse as long are discarded. The query checks only Activo, not the
        /// auto-apply flag, Aplica_otras or the date range; the schedule is checked by the caller.
        /// Unlike Cargar, a JSON error here is not caught and reaches the caller.
        /// </summary>
        public static List<PromosAutomaticas> CargaSeleccionadas(string promosSeleccionadas)
        {
            var ids = (promosSeleccionadas ?? string.Empty).Split(',').Select(x => x.Trim()).Where(x => { long v; return long.TryParse(x, out v); });
            string query = "select p.PK_Promo,p.Nombre,p.Nombre_corto as Abreviacion,p.FK_Tipo_Promo,t.Nombre_corto as Tipo_Promo,p.Fecha_inicio as fechaInicial,p.Fecha_fin as fechaFinal,p.Json_Horarios as Horarios,p.Instrucciones,p.Imagen_boton,p.Imagen_promocional,p.InfoImagenes,p.Prioridad,p.MaxpTicket,p.Aplica_otras,p.Descuento,p.Nuevo_Precio,p.Json_Requeridos,p.Json_Afectados " +
            " from CTL_Promos p " +
            "inner join SYS_Tipos_promos t on t.PK_Tipo_promo=p.FK_Tipo_Promo " +
            "where p.Activo=1 and p.PK_Promo in ("+ string.Join(",", ids) + ")";
            var promos= Database.getQueryResult<PromosbyText>(query);
            var promosActivas = new List<PromosAutomaticas>();
            promos.ForEach(p =>
            {
                HorarioPromos h = JsonConvert.DeserializeObject<HorarioPromos>(p.Horarios.Replace("0", "_0").Replace("1", "_1").Replace("2", "_2").Replace("3", "_3").Replace("4", "_4").Replace("5", "_5").Replace("6", "_6").Replace("7", "_7").Replace("8", "_8").Replace("9", "_9"));
                JsonRequeridos requeridos = JsonConvert.DeserializeObject<JsonRequeridos>(p.Json_Requeridos);
                JsonRequeridos afectados = JsonConvert.DeserializeObject<JsonRequeridos>(p.Json_Afectados);
                PromosAutomaticas pa = new PromosAutomaticas
                {
                    PK_Promo = p.PK_Promo,
                    Nombre = p.Nombre,
                    Abreviacion = p.Abreviacion,
                    FK_Tipo_Promo = p.FK_Tipo_Promo,
                    Tipo_Promo = p.Tipo_Promo,
                    Horarios = h,
                    Prioridad = p.Prioridad.HasValue ? p.Prioridad.Value : 0,
                    MaxPTicket = p.MaxpTicket,
                    Aplica_otras = p.Aplica_otras,
                    Descuento = p.Descuento.HasValue ? p.Descuento.Value : 0,
                    Nuevo_Precio = p.Nuevo_Precio.HasValue ? p.Nuevo_Precio.Value : 0,
                    Requeridos = requeridos.Promo,
                    Afectados = afectados.Promo
                };
                promosActivas.Add(pa);
            });
            return promosActivas.OrderBy(n => n.Prioridad).ToList();
        }
        #endregion

        /// <summary>
        /// Each row from Services.Promos.LoadPromos gives a requirement index, product, quantity
        /// and percentage for this promo, limited to products on the note. If the promo combines,
        /// all note lines are used; otherwise only lines without a discount.
        /// </summary>
        public static void AplicaCombo(PromosAutomaticas Promo, Int64 pkNota)
        {
            var productosValidosEnPromo = Services.Promos.LoadPromos().Where(x => x.PK_Promo == Promo.PK_Promo && Notas.GetDetalle(pkNota).Select(y => y.PK_Producto).Contains(x.PK_Producto)).Select(x=>new {x.Num_Requerimiento,x.PK_Producto,x.Cantidad,x.Descuento}).ToList();
            var detalle = Promo.Aplica_otras == true ?
                Notas.GetDetalle(pkNota).Where(x => productosValidosEnPromo.Select(y => y.PK_Producto).Contains(x.PK_Producto)).OrderByDescending(n => n.Cantidad).ToList() :
                Notas.GetDetalleSinDescuento(pkNota).Where(x => productosValidosEnPromo.Select(y => y.PK_Producto).Contains(x.PK_Producto)).OrderByDescending(n => n.Cantidad).ToList();
            bool error = false;
            productosValidosEnPromo.ForEach(p =>
            {
                // Every listed product must reach its required quantity across matching lines, or
                // the combo applies nothing.
                if (detalle.Where(x=>x.PK_Producto==p.PK_Producto).Sum(x=>x.Cantidad)< p.Cantidad)
                {
                    error = true;
                }
            });

            if (error)
                return;
            var requerimientos = Promo.Requeridos;
            var aplicables = new List<PromosAplicables>();
            var det = detalle;
            int vuelta = 0;
            int num_requerimientos = requerimientos.Count;
            // Each round tries to fill every requirement in index order, taking the first line
            // with enough quantity and subtracting that quantity from the in-memory line. The
            // first unmet requirement ends the loop. det is the same list as detalle, so only
            // these objects change, not the database.
            while (!error)
            { 
                vuelta++;
                for (int i = 0; i < num_requerimientos; i++)
                {
                    var requerimiento=productosValidosEnPromo.Where(x => x.Num_Requerimiento == i);
                    var d = det.FirstOrDefault(x=>requerimiento.Select(y=>y.PK_Producto).Contains(x.PK_Producto) && x.Cantidad>= requerimiento.FirstOrDefault().Cantidad);
                    if (d != null)
                    {                        
                        aplicables.Add(new PromosAplicables { PK_Detalle = d.PK_Detalle, PK_Producto = d.PK_Producto, Precio_Venta = d.Precio_venta, Cantidad = requerimiento.FirstOrDefault().Cantidad, Descuento = requerimiento.FirstOrDefault().Descuento.Value, Vuelta = vuelta, Num_requerimiento=i });
                        det.FirstOrDefault(x => requerimiento.Select(y => y.PK_Producto).Contains(x.PK_Producto) && x.Cantidad >= requerimiento.FirstOrDefault().Cantidad).Cantidad -= requerimiento.FirstOrDefault().Cantidad;
                    }                       
                    else
                        error = true;
                }
            }          
            aplicables.ForEach(d =>
            {
                // Only complete rounds count. Example: requirements of 1 unit each with lines A=3
                // and B=2 fill rounds 1 and 2; round 3 records A but not B, so A's third entry is
                // skipped.
                if (aplicables.Where(x => x.Vuelta == d.Vuelta).Count() == num_requerimientos)
                {
                    var detalleN = Notas.GetDetalleInfo(d.PK_Detalle).FirstOrDefault();
                    // The line's stored quantity is reread, not the reduced in-memory one, so the
                    // percentage is spread over the whole line. Example: 50% on 1 of 4 units gives
                    // 0.5 × 0.25 = 0.125. The percentage comes from the first promo row for that
                    // product.
                    var Cant = d.Cantidad / detalleN.Cantidad;
                    var descuento = productosValidosEnPromo.Where(x=>x.PK_Producto==d.PK_Producto).FirstOrDefault().Descuento/100;
                    if (Valido(d.PK_Detalle, descuento.Value * Cant))
                    {
                        string q = "Insert into VTS_Notas_detalle_descuentos(FK_Detalle,FK_Promocion,Descuento_p,Descuento_i,FK_Autoriza) values({0},{1},{2},{3},{4})";
                        q = string.Format(q, d.PK_Detalle, Promo.PK_Promo, (descuento * Cant), (d.Cantidad * d.Precio_Venta) * (descuento * Cant), Jornadas.GetInfo(Jornadas.Current).FK_Empleado);
                        Database.executeQuery(q);
                    }
                }
            });
        } 
    }
}
