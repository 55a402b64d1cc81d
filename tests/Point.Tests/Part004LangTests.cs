/*
 * Switches the lenguaje setting, runs the CambiarLenguaje translator on a form, its menu, a
 * message and texts by key, and checks the results in English and Spanish. Each test's Dispose
 * restores the setting, and the shared collection keeps these setting changes from running
 * alongside the data tests.
 */
using System;
using System.Windows.Forms;
using welretec.Lang;
using Xunit;

namespace Point.Tests
{
    // Part 004: translation tables (lang_espanol / lang_ingles) chosen by the "lenguaje" setting (restored after each test).
    [Collection("LocalApplicationData")]
    public class Part004LangTests : IDisposable
    {
        /// <summary>
        /// Read when xUnit creates the instance for each test, so every test restores the value it
        /// started with.
        /// </summary>
        readonly string antes = welretec.Properties.Settings.Default.lenguaje;
        public void Dispose() { Idioma(antes); }
        static void Idioma(string lenguaje) { welretec.Properties.Settings.Default.lenguaje = lenguaje; }

        [Fact]
        public void Form_ToEnglishAndBack_ControlsAndMenu()
        {
            var salir = new Button { Name = "btn_menuSalir", Text = "Salir (Esc)" };
            var caja = new Label { Name = "lbl_caja", Text = "Caja # 1" };
            var menu = new ContextMenuStrip();
            var carpeta = new ToolStripMenuItem("Abrir carpeta") { Name = "abrirCarpetaToolStripMenuItem" };
            menu.Items.Add(carpeta);
            var form = new Form { Name = "Form1" };
            form.Controls.Add(new Panel { Name = "pnl", Controls = { salir, caja } });

            Idioma("ingles");
            // false does not force the translation; in English the texts are still replaced.
            var lang = new CambiarLenguaje(form, false);
            lang.TraducirMenu(form, menu.Items);
            Assert.Equal(new[] { "Exit (Esc)", "Register # 1", "Open folder" }, new[] { salir.Text, caja.Text, carpeta.Text });

            Idioma("espanol");
            new CambiarLenguaje(form, false);
            Assert.Equal("Exit (Esc)", salir.Text); // Spanish without forcing: the designer texts are already Spanish
            // true forces the Spanish table onto texts that are already in English.
            lang = new CambiarLenguaje(form, true);
            lang.TraducirMenu(form, menu.Items);
            Assert.Equal(new[] { "Salir (Esc)", "Caja # 1", "Abrir carpeta" }, new[] { salir.Text, caja.Text, carpeta.Text });
        }

        [Theory]
        [InlineData("espanol", "Permisos insuficientes", "No cuenta con los permisos necesarios para poder realizar esta operación.\nComuníquese con su supervisor")]
        [InlineData("ingles", "Insufficient permissions", "You do not have the permissions required for this operation.\nContact your supervisor")]
        public void Message_ByKey_InEachLanguage(string lenguaje, string titulo, string mensaje)
        {
            Idioma(lenguaje);
            var m = new CambiarLenguaje().TraducirMensaje("Form1_msg_faltaPermisos");
            Assert.Equal(titulo, m.Titulo);
            Assert.Equal(mensaje, m.Mensaje);
        }

        [Fact]
        public void MissingKey_FallsBackToDefault()
        {
            Idioma("ingles");
            var lang = new CambiarLenguaje();
            // A missing key returns the given default, while a known key returns its English text.
            Assert.Equal("Esperando", lang.TraducirTexto("Form1_code_no_existe", "Esperando"));
            Assert.Equal("Waiting", lang.TraducirTexto("Form1_code_sincronizandoToolTip", "Esperando"));
        }
    }
}
