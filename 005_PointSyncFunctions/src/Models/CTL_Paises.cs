/*
 * Data holder; Activo is typed long here, not bool as in CTL_Estados and the other catalog models.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Paises
    {
        public long PK_Pais { get; set; }
        public string Pais { get; set; }
        public string Pais_corto { get; set; }
        public string Moneda { get; set; }
        public string Script_moneda { get; set; }
        public long Activo { get; set; }
    }
}
