namespace PointSyncFunctions.Models
{
    public partial class CHK_Configuraciones
    {
        public long IDX { get; set; }
    }
}
