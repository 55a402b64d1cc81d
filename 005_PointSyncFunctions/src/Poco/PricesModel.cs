/*
 * Groups one CTL_Precios with an IsPriceDeleted flag and a list of CTL_Precios_mayoreo.
 */
using PointSyncFunctions.Models;
using System.Collections.Generic;

namespace PointSyncFunctions.Poco
{
    public class PricesModel
    {
        public CTL_Precios Price { get; set; }
        public bool IsPriceDeleted { get; set; }

        /// <summary>
        /// It has no initializer, so it is null until assigned.
        /// </summary>
        public List<CTL_Precios_mayoreo> PricesMList { get; set; }
    }
}
