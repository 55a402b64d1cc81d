/*
 * A lookup entry with a long key, a name, a description and an Activo flag, made only of plain
 * settable properties.
 */
namespace PointSyncFunctions.Models
{
    public class SYS_TipoDevoluciones
    {
        public long PK_TipoDevolucion { get; set; }
        public string TipoDevolucion { get; set; }
        public string Descripcion { get; set; }
        public bool Activo { get; set; }
    }
}
