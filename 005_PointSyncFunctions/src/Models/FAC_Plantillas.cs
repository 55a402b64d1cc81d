/*
 * Property bag with a long key, a name string, image bytes that stay null until assigned, and
 * Privada and Activo flags.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_Plantillas
    {
        public long PK_Plantilla { get; set; }
        public string Plantilla { get; set; }
        public byte[] Plantilla_image { get; set; }
        public bool Privada { get; set; }
        public bool Activo { get; set; }
    }
}
