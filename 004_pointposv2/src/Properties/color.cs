// Los formularios nombran la clase como "color" sin using de welretec.Properties: este alias los apunta a ella.
global using color = welretec.Properties.color;

namespace welretec.Properties {
    
    // Configuración de colores del usuario (tema de la aplicación); se guarda como Settings (ámbito de usuario).
    public sealed partial class color : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the single instance so reads and writes from several threads are
        /// serialized; all forms share it through Default.
        /// </summary>
        private static color defaultInstance = ((color)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new color())));
        
        public static color Default {
            get { return defaultInstance; }
        }
        
        /// <summary>
        /// This is a user-scoped setting: the value is kept per user when Save runs. With no saved
        /// value, the default string is turned into a Color by the type converter.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("234, 78, 47")]
        public global::System.Drawing.Color Primary {
            get { return ((global::System.Drawing.Color)(this["Primary"])); }
            set { this["Primary"] = value; }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color FontPrimary {
            get { return ((global::System.Drawing.Color)(this["FontPrimary"])); }
            set { this["FontPrimary"] = value; }
        }
        
        /// <summary>
        /// MetroStyle is a MetroFramework enum, and the default string "Default" is parsed to that
        /// enum member.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Default")]
        public global::MetroFramework.MetroColorStyle MetroStyle {
            get { return ((global::MetroFramework.MetroColorStyle)(this["MetroStyle"])); }
            set { this["MetroStyle"] = value; }
        }
        
        /// <summary>
        /// Starts true with a new settings file. The Upgrade in this program only copies values
        /// that GetPreviousVersion returns, and does not clear this flag itself.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UpgradeRequired {
            get { return ((bool)(this["UpgradeRequired"])); }
            set { this["UpgradeRequired"] = value; }
        }
    }
}
