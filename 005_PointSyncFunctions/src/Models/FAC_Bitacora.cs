/*
 * Property bag for one record: a long key, three long references and a non-nullable Fecha
 * timestamp.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class FAC_Bitacora
    {
        public long PK_Bitacora { get; set; }
        public long FK_Emisor { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_Tipo_Documento { get; set; }
        public DateTime Fecha { get; set; }
    }

}
