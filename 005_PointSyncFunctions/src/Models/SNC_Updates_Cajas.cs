/*
 * Summarizes one update for an ID_Caja, with int counts in Afectados, Errores and Alerta plus
 * free-text detail fields.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class SNC_Updates_Cajas
    {
        public int Idx { get; set; }
        public Guid ID_Caja { get; set; }
        public System.DateTime Fecha_hora { get; set; }
        public string Modulo { get; set; }
        public string Detalle_Errores_Log { get; set; }
        public int Alerta { get; set; }
        public int Afectados { get; set; }
        public int Errores { get; set; }
        /// <summary>
        /// A plain string, and this class imposes no format on its contents.
        /// </summary>
        public string PKS_Errores { get; set; }

    }
}
