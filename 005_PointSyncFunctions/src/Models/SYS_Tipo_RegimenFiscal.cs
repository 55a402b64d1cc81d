/*
 * Plain property bag: two long keys, three strings and a nullable Activo flag.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class SYS_Tipo_RegimenFiscal
    {
        public long PK_RegimenFiscal { get; set; }
        public long FK_TipoPersona { get; set; }
        public string Regimen_Fiscal { get; set; }
        public string Descripcion { get; set; }
        public string Codigo_RegimenFiscal { get; set; }
        /// <summary>
        /// Null here means unset, which is distinct from false.
        /// </summary>
        public Nullable<bool> Activo { get; set; }
    }
}
