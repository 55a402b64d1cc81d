/*
 * Plain data holder with a long key, two text labels and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Etapas_membresia
    {
        public long PK_Etapa { get; set; }
        public string Etapa { get; set; }
        public string Etapa_Corta { get; set; }
        public bool Activo { get; set; }
    }
}
