/*
 * Property bag for one record keyed by a long, with two name strings, a long FK_sucursal reference
 * and a bool flag.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Zonas_almacenes
    {
        public long PK_Zona { get; set; }
        public string Zona { get; set; }
        public string Zona_corto { get; set; }
        public long FK_sucursal { get; set; }
        public bool Activo { get; set; }
    }

}
