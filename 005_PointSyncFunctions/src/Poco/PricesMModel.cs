/*
 * Wraps one CTL_Precios_mayoreo with an IsPriceMDeleted flag and has no logic.
 */
using PointSyncFunctions.Models;

namespace PointSyncFunctions.Poco
{
    public class PricesMModel
    {
        public bool IsPriceMDeleted { get; set; }
        public CTL_Precios_mayoreo PricesM { get; set; }
    }
}
