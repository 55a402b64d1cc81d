/*
 * A lookup entry holding a long key, a name and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Tipos_Documentos
    {
        public long PK_Tipo_Doc { get; set; }
        public string Tipo_Documento { get; set; }
        public bool Activo { get; set; }
    }
}
