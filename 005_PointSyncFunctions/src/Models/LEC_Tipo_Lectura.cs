/*
 * Reading-type row with a name, a description and an active flag.
 */
namespace PointSyncFunctions.Models
{
    public class LEC_Tipo_Lectura
    {
        public long PK_Tipo_Lectura { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public bool Activa { get; set; }
    }
}
