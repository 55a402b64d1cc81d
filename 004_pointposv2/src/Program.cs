/*
 * Starts the desktop application. On the first run after an upgrade it carries over both settings
 * stores and, for the colour store only, copies the theme values into ColorChanger. It then lets a
 * single instance run by holding a named system mutex while the main form is open. Any exception
 * that reaches Main is reported to the user in a message box, and its stack trace and messages are
 * written to Error.log under the local application data folder.
 */
using static welretec.Consultas.Resultados;
using welretec.Repository;
using welretecUserControls;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using welretec.Properties;

namespace welretec
{
    internal static class Program
    {
        /// <summary>
        /// Static initialisation runs before Main. The process that creates this named mutex owns
        /// it, while a second process only opens it and gets no ownership; the WaitOne check below
        /// relies on that difference.
        /// </summary>
        private static readonly Mutex mutex = new Mutex(true, "{8F6F0AC4-B9A1-45fd-A8CF-72F04E6BDE8F}");

        /// <summary>
        ///     Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            try
            {
                // Upgrade pulls in the values saved by the previous version. The flag is then
                // cleared and saved, so the migration happens once per version.
                if (Properties.Settings.Default.UpgradeRequired)
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpgradeRequired = false;
                    Properties.Settings.Default.Save();
                }
                if (color.Default.UpgradeRequired)
                {
                    color.Default.Upgrade();
                    color.Default.UpgradeRequired = false;
                    color.Default.Save();
                    // ColorChanger is filled only inside this upgrade branch; on other starts it
                    // keeps whatever it loads by itself.
                    ColorChanger.Primary = color.Default.Primary;
                    ColorChanger.FontPrimary = color.Default.FontPrimary;
                    ColorChanger.MetroStyle = color.Default.MetroStyle;
                }
                // A zero timeout makes the check return at once. It succeeds in the process that
                // created the mutex, because a thread may acquire a mutex it already owns, and
                // fails while another process holds it.
                if(mutex.WaitOne(TimeSpan.Zero, true))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new Form1());
                    // Application.Run blocks until the main form closes, so the mutex is released
                    // only at exit.
                    mutex.ReleaseMutex();
                }
                else
                {
                    MessageBox.Show("Ya se encuentra abierta una instancia de Point", "Instancia abierta", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error en la aplicación.\nIntente abriendo de nuevo, por favor.","Error al ejecutar Point", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string dataDirectory = Path.Combine(appData, "SybeRo DATABASE");
                string path = Path.Combine(dataDirectory, "Error.log");
                if (!File.Exists(path))
                {
                    File.Create(path).Dispose();
                }
                // WriteAllLines replaces the file's contents, so only the most recent failure is
                // kept. The inner message line is empty when there is no inner exception.
                File.WriteAllLines(path, new string[] { ex.StackTrace, ex.Message, (ex.InnerException != null) ? ex.InnerException.Message : string.Empty });

            }
        }
    }
}
