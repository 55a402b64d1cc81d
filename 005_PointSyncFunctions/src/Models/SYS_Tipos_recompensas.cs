/*
 * Same shape as the promo type entry: a long key, a name and a short name.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Tipos_recompensas
    {
        public long PK_Tipo_recompensa { get; set; }
        public string Nombre { get; set; }
        public string Nombre_corto { get; set; }
    }
}
