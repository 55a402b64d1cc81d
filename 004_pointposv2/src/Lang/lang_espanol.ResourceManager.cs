/*
 * Gives lazy access to the Spanish resource table. The ResourceManager is built from the
 * welretec.Lang.lang_espanol resources of this assembly on the first read and then reused.
 */
namespace welretec.Lang {
    // Cabecera de la clase de recursos lang_espanol (tabla Lang/lang_espanol.resx), como la de lang_ingles.
    internal partial class lang_espanol {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("welretec.Lang.lang_espanol", typeof(lang_espanol).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Culture is only stored here; the lookups in CambiarLenguaje call GetString without
        /// passing it.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
    }
}
