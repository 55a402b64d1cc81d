/*
 * Holds one line as mutable auto-properties with no logic; FK_Produccion is a long, matching
 * PK_Produccion in INV_Produccion.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Produccion_Detalle
    {
        public long PK_Produccion_detalle { get; set; }
        public long FK_Produccion { get; set; }
        public long FK_Producto { get; set; }
        public double Cantidad_solicitada { get; set; }
        public double Cantidad_producida { get; set; }
        public int Status { get; set; }
        public bool Activo { get; set; }
    }
}
