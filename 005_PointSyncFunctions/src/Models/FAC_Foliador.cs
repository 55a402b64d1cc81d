/*
 * Property bag with a long key, four long references, an int Consecutivo counter and a flag;
 * nothing here advances or bounds the counter.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_Foliador
    {
        public long PK_Foliador { get; set; }
        public long FK_Sucursal { get; set; }
        public long FK_Tipo_Documento { get; set; }
        public long FK_Serie { get; set; }
        public long FK_Emisor { get; set; }
        public int Consecutivo { get; set; }
        public bool Activo { get; set; }
    }
}
