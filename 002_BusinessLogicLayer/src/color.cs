using System.Drawing;
using MetroFramework;

namespace welretecUserControls
{
    // Configuración de colores del tema (ámbito de usuario) que leen los diseñadores de esta biblioteca.
    // Interna: 004 tiene su propia clase color y ambas se importan juntas.
    internal sealed partial class color : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the settings so the one shared instance can be read and written from
        /// several threads.
        /// </summary>
        private static color defaultInstance = ((color)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new color())));

        public static color Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// User-scoped, so each user can overwrite it. Until something is saved, the default string
        /// is parsed into a Color as red, green, blue.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("234, 78, 47")]
        public Color Primary
        {
            get { return ((Color)(this["Primary"])); }
            set { this["Primary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public Color FontPrimary
        {
            get { return ((Color)(this["FontPrimary"])); }
            set { this["FontPrimary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public MetroColorStyle MetroStyle
        {
            get { return ((MetroColorStyle)(this["MetroStyle"])); }
            set { this["MetroStyle"] = value; }
        }
    }

    /// <summary>
    /// El tema de esta biblioteca visto desde fuera: 004 lo fija una vez (al actualizar la versión) y queda guardado
    /// en la configuración color, de la que parte y que leen los diseñadores.
    /// </summary>
    public static class ColorChanger
    {
        public static Color Primary
        {
            get { return color.Default.Primary; }
            // Save runs on every set so the value persists in the user's configuration. Without it
            // the change would last only for the current process.
            set { color.Default.Primary = value; color.Default.Save(); }
        }

        public static Color FontPrimary
        {
            get { return color.Default.FontPrimary; }
            set { color.Default.FontPrimary = value; color.Default.Save(); }
        }

        public static MetroColorStyle MetroStyle
        {
            get { return color.Default.MetroStyle; }
            set { color.Default.MetroStyle = value; color.Default.Save(); }
        }
    }
}
