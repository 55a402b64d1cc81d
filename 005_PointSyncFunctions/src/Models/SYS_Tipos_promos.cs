/*
 * A lookup entry holding a long key, a name and a short name.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Tipos_promos
    {
        public long PK_Tipo_promo { get; set; }
        public string Nombre { get; set; }
        public string Nombre_corto { get; set; }
    }
}
