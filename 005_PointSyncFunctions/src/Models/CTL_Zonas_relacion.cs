/*
 * Property bag pairing an FK_Zona with an FK_Categoria, plus an isInsumo flag; it has no key of
 * its own.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Zonas_relacion
    {
        public long FK_Zona { get; set; }
        public long FK_Categoria { get; set; }
        public bool isInsumo { get; set; }
    }
}
