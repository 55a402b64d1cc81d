/*
 * Holds one Notas_detalle_descuentos record as settable auto-properties; unlike most of these
 * classes, it has no date field and no nullable member.
 */
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;

namespace PointSyncFunctions.Poco
{
    public class Local_VTS_Notas_detalle_descuentos
    {
        public long PK_Descuento { get; set; }
        public long FK_Detalle { get; set; }
        public long FK_Promocion { get; set; }
        /// <summary>
        /// Both discount values are independent floats.
        /// </summary>
        public float Descuento_p { get; set; }
        public float Descuento_i { get; set; }
        public long FK_Autoriza { get; set; }
        public bool Synced { get; set; }
    }
}
