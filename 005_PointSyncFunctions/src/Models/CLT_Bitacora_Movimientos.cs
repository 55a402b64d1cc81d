namespace PointSyncFunctions.Models
{
    public partial class CLT_Bitacora_Movimientos
    {
    }
}
