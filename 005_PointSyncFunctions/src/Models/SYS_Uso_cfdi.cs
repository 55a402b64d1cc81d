/*
 * Plain property bag: two long values, a code string, a description and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Uso_cfdi
    {
        public long PK_Uso_cfdi { get; set; }
        public long FK_Tipo_persona { get; set; }
        public string Codigo_Uso_cfdi { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
    }
}
