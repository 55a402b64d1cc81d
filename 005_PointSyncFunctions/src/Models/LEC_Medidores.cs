/*
 * Plain property bag for a meter row with branch and reading-type keys, a name, a description, a
 * long counter, an active flag and a last-record timestamp.
 */
namespace PointSyncFunctions.Models
{
    using System;
    
    public class LEC_Medidores
    {
        public long PK_Medidor { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_Tipo_Lectura { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public long Contador_act { get; set; }
        public bool Activo { get; set; }
        public System.DateTime Ult_Registro { get; set; }
    }
}
