// Written for the build: Services.Globals (the main window and the cash the till holds) is used by
// Form1 and the cash forms of the first commit but is not in it.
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
