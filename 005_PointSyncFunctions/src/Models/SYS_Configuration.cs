/*
 * A configuration entry made of a name, a string value, a description and an Activo flag.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_Configuration
    {
        public long PK_Configuracion { get; set; }
        public string Configuracion { get; set; }
        public string Valor { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
    }
}
