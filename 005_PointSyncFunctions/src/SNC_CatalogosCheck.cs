/*
 * Maps one row of the local catalog check log used for sync tracking.
 */
using System;

namespace PointSyncFunctions
{
    public class SNC_CatalogosCheck
    {
        public long Idx { get; set; }

        public string Catalogo { get; set; }

        public DateTime Fecha_hora { get; set; }

        public long? RIdx { get; set; }
    }
}
