using System.Resources;
using System.Windows.Forms;

namespace welretecUserControls.Lang
{
    /// <summary>
    /// Traduce los controles de esta biblioteca con su propia tabla (lang_ingles.resx): la tabla de 004 no se ve desde aquí.
    /// Claves: TipoDelControl_NombreDelHijo (p. ej. Nota_restaurant_btn_pagar) y las que se piden con TraducirTexto.
    /// Los textos de diseño ya están en español: con "espanol" se quedan como están y TraducirTexto da el texto por defecto.
    /// </summary>
    public class CambiarLenguaje
    {
        private static readonly ResourceManager ingles = new ResourceManager("welretecUserControls.Lang.lang_ingles", typeof(CambiarLenguaje).Assembly);
        private readonly bool esIngles;

        public CambiarLenguaje(string lenguaje, Control control)
        {
            // Any value other than exactly "ingles" leaves the design texts untouched.
            esIngles = lenguaje == "ingles";
            if (esIngles && control != null)
                TraducirControles(control.GetType().Name, control.Controls);
        }

        public string TraducirTexto(string clave, string porDefecto)
        {
            // GetString returns null for a missing key, so the default is used.
            return (esIngles ? ingles.GetString(clave) : null) ?? porDefecto;
        }

        private void TraducirControles(string prefijo, Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                // Every depth uses the top control's type name, so a button nested inside a panel
                // is still looked up as TypeName_btn.
                control.Text = TraducirTexto(prefijo + "_" + control.Name, control.Text);
                TraducirControles(prefijo, control.Controls);
            }
        }
    }
}
