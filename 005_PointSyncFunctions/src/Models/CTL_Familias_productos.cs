/*
 * Plain data holder; color is a free string, and this class checks no format for it.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Familias_productos
    {
        public long PK_Familia_producto { get; set; }
        public string Familia { get; set; }
        public string Familia_corto { get; set; }
        public bool Activo { get; set; }
        public string color { get; set; }
    }
}
