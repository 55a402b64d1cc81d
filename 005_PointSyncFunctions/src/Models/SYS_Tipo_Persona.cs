/*
 * Plain property bag: a long key, a name string and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Tipo_Persona
    {
        public long PK_TipoPersona { get; set; }
        public string Tipo_Persona { get; set; }
        public bool Activo { get; set; }
    }
}
