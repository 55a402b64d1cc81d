// Escrito para la compilación: Services.Globals (la ventana principal y el efectivo que hay en caja) lo usan
// Form1 y los formularios de efectivo del primer commit pero no está en él.
using System.Windows.Forms;

namespace welretec.Services
{
    public static class Globals
    {
        /// <summary>La ventana principal (Form1 se registra al crearse).</summary>
        public static Form MainForm { get; set; }

        /// <summary>Efectivo en caja; se guarda en la configuración (CurrentCash) para que sobreviva a un reinicio.</summary>
        public static decimal CurrentCash
        {
            get { return Properties.Settings.Default.CurrentCash; }
            set
            {
                Properties.Settings.Default.CurrentCash = value;
                Properties.Settings.Default.Save();
                (MainForm as Form1)?.RevisarLimiteEfectivo();
            }
        }
    }
}
