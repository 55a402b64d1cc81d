/*
 * A lookup entry holding a long key, a name and an Activo flag, with no behavior.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_NAV_TipoNavegacion
    {
        public long PK_Tipo_Navegacion { get; set; }
        public string Tipo_Navegacion { get; set; }
        public bool Activo { get; set; }
    }
}
