/*
 * Mutable auto-properties with no logic; unlike the other models shown, it has no PK_ property.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Relacion_Articulos
    {
        public long FK_Articulo { get; set; }
        public long FK_Proveedor { get; set; }
        public string Nombre_secundario { get; set; }
        public bool isInsumo { get; set; }
    }
}
