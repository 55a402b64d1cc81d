
/*
 * Property bag for one record: a long key, three strings and an Activo flag typed long rather than
 * bool as in the other models.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Tipos_pagos
    {
        public long PK_Tipo_pago { get; set; }
        public string Tipo_pago { get; set; }
        public string Tipo_pago_corto { get; set; }
        public string Clave { get; set; }
        public long Activo { get; set; }

    }
}
