/*
 * Plain mutable delivery address for a client; the street numbers are strings, so values with
 * letters fit, and nothing here requires any text field to be set.
 */
namespace PointSyncFunctions.Models
{
    public partial class CTL_Clientes_DireccionEntrega
    {
        public long PK_Direccion_Entrega { get; set; }
        public long FK_Cliente { get; set; }
        public string Calle { get; set; }
        public string Colonia { get; set; }
        public string No_Exterior { get; set; }
        public string No_Interior { get; set; }
        public string Entre_Calles { get; set; }
        public string Observaciones { get; set; }
    }
}
