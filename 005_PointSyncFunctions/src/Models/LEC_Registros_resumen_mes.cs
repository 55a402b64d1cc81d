/*
 * Has the same fields and types as LEC_Registros_resumen, and nothing converts between the two, so
 * a field added to one must be added to the other by hand.
 */
namespace PointSyncFunctions.Models
{
    public class LEC_Registros_resumen_mes
    {
        public long PK_Registro_resumen { get; set; }
        public long FK_Registro { get; set; }
        public long FK_Tipo_Lectura { get; set; }
        public double venta { get; set; }
        public double error { get; set; }
        public double uso_propio { get; set; }
        public double trabajos_en_proceso { get; set; }
        public double diferencia { get; set; }
    }
}
