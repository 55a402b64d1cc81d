// Escrito para la compilación: la configuración del usuario (Settings, color) como Program.Main la usa, bajo Mono.
// - Upgrade trae los valores de la versión anterior del programa; el Upgrade de Mono no conoce versiones
//   anteriores y borra los valores: aquí se traen los que el runtime conozca (ninguno en Mono).
// - Save: Mono escribe vacío todo valor que el programa no cambió (y al siguiente inicio lo lee vacío); se fijan
//   antes de guardar, así el archivo del usuario guarda los valores que el programa estaba usando.
using System;
using System.Configuration;

namespace welretec.Properties
{
    internal static class ConfiguracionUsuario
    {
        /// <summary>
        /// Only non-null previous values replace current ones. NotImplementedException is swallowed
        /// so startup continues where GetPreviousVersion is not implemented.
        /// </summary>
        public static void TraeVersionAnterior(ApplicationSettingsBase ajustes)
        {
            try
            {
                foreach (SettingsProperty propiedad in ajustes.Properties)
                {
                    object anterior = ajustes.GetPreviousVersion(propiedad.Name);
                    if (anterior != null)
                        ajustes[propiedad.Name] = anterior;
                }
            }
            catch (NotImplementedException)
            {
            }
        }

        /// <summary>
        /// Writing each value back marks it as set, defaults included, so Save writes every
        /// property.
        /// </summary>
        public static void FijaValores(ApplicationSettingsBase ajustes)
        {
            foreach (SettingsProperty propiedad in ajustes.Properties)
                ajustes[propiedad.Name] = ajustes[propiedad.Name];
        }
    }

    partial class Settings
    {
        /// <summary>
        /// "new" hides the base Upgrade. A call through an ApplicationSettingsBase reference still
        /// runs the base method.
        /// </summary>
        public new void Upgrade()
        {
            ConfiguracionUsuario.TraeVersionAnterior(this);
        }

        public override void Save()
        {
            // Values must be fixed before base.Save, or untouched ones are written empty.
            ConfiguracionUsuario.FijaValores(this);
            base.Save();
        }
    }

    partial class color
    {
        public new void Upgrade()
        {
            ConfiguracionUsuario.TraeVersionAnterior(this);
        }

        public override void Save()
        {
            ConfiguracionUsuario.FijaValores(this);
            base.Save();
        }
    }
}
