/*
 * Records one price change on a note line: the previous and new price (p_anterior, p_nuevo), an
 * authoriser key, the time, the branch and a Guid in ID_Caja.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class VTS_Precios_ajustes
    {
        public long IDX { get; set; }
        public long LPK_Precio_ajuste { get; set; }
        public long PK_Nota { get; set; }
        public long LPK_Nota { get; set; }
        public long FK_Detalle { get; set; }
        public long LFK_Detalle { get; set; }
        public double p_anterior { get; set; }
        public double p_nuevo { get; set; }
        public long FK_Autorizo { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public long FK_sucursal { get; set; }
        public System.Guid ID_Caja { get; set; }
    }
}
