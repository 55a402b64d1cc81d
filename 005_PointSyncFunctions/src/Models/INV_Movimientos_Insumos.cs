/*
 * Holds one line as mutable auto-properties with no logic or validation.
 */
namespace PointSyncFunctions.Models
{
    public class INV_Movimientos_Insumos
    {
        public long PK_Detalle_MovInsumo { get; set; }
        public long FK_Movimiento { get; set; }
        public long FK_articulo { get; set; }
        public double Cantidad { get; set; }
        public double? Existencia_anterior { get; set; }
        public double Costo_unitario { get; set; }
        /// <summary>
        /// Stored independently; nothing here derives it from Cantidad times Costo_unitario.
        /// </summary>
        public double Costo_total { get; set; }
        public System.DateTime Fecha_registro { get; set; }
    }
}
