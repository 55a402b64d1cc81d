/*
 * Data holder whose FK_Pais is a long, the same type as PK_Pais in CTL_Paises.
 */
namespace PointSyncFunctions.Models
{
    public class CTL_Estados
    {
        public long PK_Estado { get; set; }
        public string Estado { get; set; }
        public string Estado_corto { get; set; }
        public long FK_Pais { get; set; }
        public bool Activo { get; set; }
    }
}
