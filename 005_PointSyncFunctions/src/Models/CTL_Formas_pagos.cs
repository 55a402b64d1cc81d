/*
 * Plain data holder pairing a long PK_Forma with a full and a short label.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Formas_pagos
    {
        public long PK_Forma { get; set; }
        public string Forma_pago { get; set; }
        public string Forma_pago_corto { get; set; }
    }
}
