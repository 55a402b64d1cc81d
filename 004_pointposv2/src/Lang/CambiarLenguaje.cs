using System.Resources;
using System.Windows.Forms;
using welretec.Consultas;

namespace welretec.Lang
{
    /// <summary>
    /// Traduce formularios, menús, textos y mensajes con la tabla del idioma configurado
    /// (configuración "lenguaje": "espanol" -> lang_espanol, "ingles" -> lang_ingles).
    /// Claves de la tabla: NombreForm (título), NombreForm_NombreControl, NombreForm_NombreItemMenu,
    /// y para mensajes NombreForm_msg_X_mensaje / NombreForm_msg_X_titulo.
    /// Los textos de diseño ya están en español: sin "forzar" un formulario sólo se traduce si el idioma no es español.
    /// </summary>
    public class CambiarLenguaje
    {
        private readonly ResourceManager tabla;
        private readonly bool esEspanol;

        public CambiarLenguaje()
        {
            // Any value other than "ingles", including null or empty, counts as Spanish.
            esEspanol = Repository.Settings.Lenguaje != "ingles";
            tabla = esEspanol ? lang_espanol.ResourceManager : lang_ingles.ResourceManager;
        }

        public CambiarLenguaje(Form form) : this(form, false) { }

        public CambiarLenguaje(Form form, bool forzar) : this()
        {
            // Design-time texts are already Spanish, so Spanish is skipped unless forced.
            if (esEspanol && !forzar)
                return;
            form.Text = TraducirTexto(form.Name, form.Text);
            TraducirControles(form.Name, form.Controls);
        }

        public CambiarLenguaje(Form form, UserControl control, bool forzar) : this()
        {
            // Only the user control's children are translated. Their keys use the form's name as
            // prefix.
            if (!esEspanol || forzar)
                TraducirControles(form.Name, control.Controls);
        }

        public string TraducirTexto(string clave)
        {
            // ResourceManager.GetString gives null for a missing key, and callers get that null.
            return tabla.GetString(clave);
        }

        public string TraducirTexto(string clave, string porDefecto)
        {
            // A missing key keeps the text passed in.
            return tabla.GetString(clave) ?? porDefecto;
        }

        public Resultados.MensajeTraducido TraducirMensaje(string clave)
        {
            return new Resultados.MensajeTraducido
            {
                Mensaje = TraducirTexto(clave + "_mensaje"),
                Titulo = TraducirTexto(clave + "_titulo")
            };
        }

        public void TraducirMenu(Form form, ToolStripItemCollection items)
        {
            TraducirMenu(form.Name, items);
        }

        private void TraducirControles(string prefijo, Control.ControlCollection controles)
        {
            foreach (Control control in controles)
            {
                // A missing key leaves the control's text as it is.
                string texto = tabla.GetString(prefijo + "_" + control.Name);
                if (texto != null)
                {
                    // Los botones y pestañas propios (uc_MenuButton, uc_tab...) muestran su propiedad Texto.
                    var propTexto = control.GetType().GetProperty("Texto", typeof(string));
                    if (propTexto != null && propTexto.CanWrite)
                        propTexto.SetValue(control, texto, null);
                    else
                        control.Text = texto;
                }
                // ToolStrip items are not in Controls, so they are walked separately.
                if (control is ToolStrip barra)
                    TraducirMenu(prefijo, barra.Items);
                // Every nested control shares the form's prefix, so control names must be unique
                // across the whole form.
                TraducirControles(prefijo, control.Controls);
            }
        }

        private void TraducirMenu(string prefijo, ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.Text = TraducirTexto(prefijo + "_" + item.Name, item.Text);
                if (item is ToolStripDropDownItem desplegable)
                    TraducirMenu(prefijo, desplegable.DropDownItems);
            }
        }
    }
}
