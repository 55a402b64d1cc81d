using System;

namespace PointSyncFunctions.Models
{
    public partial class CHK_Registro_turnos
    {
        public long IDX { get; set; }
        public long FK_Empleado { get; set; }
        public System.DateTime Fecha { get; set; }
        public System.DateTime H_Entrada { get; set; }
        public Nullable<System.DateTime> H_Salida { get; set; }
        public bool T_Abierto { get; set; }
        public long FK_sucursal { get; set; }
        public Guid ID_Caja { get; set; }
    }
}
