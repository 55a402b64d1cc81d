/*
 * One catalog log entry with a long primary key and a nullable secondary key, an add flag, a
 * message and an optional Guid user.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class SNC_LogCatalogos
    {
        public long Idx { get; set; }
        public string Catalogo { get; set; }
        public long Pk_Catalogo { get; set; }
        /// <summary>
        /// Null when the entry has no secondary key.
        /// </summary>
        public Nullable<long> Pk_Secundario { get; set; }
        public DateTime Fecha_hora { get; set; }
        public bool isAdd { get; set; }
        public string Msg { get; set; }
        public Nullable<Guid> FK_Usuario { get; set; }
        public bool isWeb { get; set; }
    }
}
