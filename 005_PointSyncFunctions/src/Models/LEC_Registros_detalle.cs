/*
 * Detail line for one meter in a record, with previous and new long readings and a double
 * Produccion that is stored as given, not computed here.
 */
namespace PointSyncFunctions.Models
{
    public class LEC_Registros_detalle
    {
        public long PK_Registro_detalle { get; set; }
        public long FK_Registro { get; set; }
        public long LFK_Registro { get; set; }
        public long FK_Medidor { get; set; }
        public long Lectura_anterior { get; set; }
        public long Lectura_nueva { get; set; }
        public double Produccion { get; set; }
    }
}
