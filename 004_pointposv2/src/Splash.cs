/*
 * Runs the startup checks behind the splash screen. On load it makes sure a per-user data folder
 * holds a copy of the bundled SQLite-named database and an empty start log, then starts a
 * background STA thread that runs the licence check. That check logs machine details into the
 * shared StringBuilder and picks a DialogResult: it either activates a licence through a dialog,
 * counts down offline days, or asks the web service and stores the returned branch, till and
 * account data in the application settings. It then saves the settings, runs the database scripts,
 * loads promotions into the owning Form1 and sets the form's DialogResult.
 */
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Controls;
using welretec.Consultas;
using welretec.Repository;
using welretec.Services;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
namespace welretec
{
    public partial class Splash : Form
    {
        public Splash()
        {
            InitializeComponent();
        }

        private void pb_cerrar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, so the close button ends the splash
            // with Abort.
            this.DialogResult = DialogResult.Abort;
        }


        /// <summary>
        /// Holds the licence-check trace, one timestamped entry per step; nothing in this class
        /// writes it to disk.
        /// </summary>
        public StringBuilder log = new StringBuilder();
        private Thread _Licencia;

        private Thread Licencia
        {
            get
            {
                return this._Licencia;
            }

            set
            {


                this._Licencia = value;
            }
        }

        /// <summary>
        /// Prepares the files before starting the check, so the database copy and log file exist by
        /// the time the thread runs.
        /// </summary>
        private void Splash_Load(object sender, EventArgs e)
        {
            string appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            // log de inicio
            string dataDirectory = Path.Combine(appData, "SybeRo DATABASE");
            if (!Directory.Exists(dataDirectory))
                Directory.CreateDirectory(dataDirectory);

            string source = Path.Combine(Application.StartupPath, "DB_DALNORIX.db");
            
            string dest = Path.Combine(dataDirectory, "DB_DALNORIX.db");
            string log_path = Path.Combine(dataDirectory, "Log_start.PointLog");

            // The bundled database is copied only when no copy exists, so an existing user
            // database is never overwritten; a fresh copy also resets ActualizacionDB to 0 and
            // saves it.
            if (!File.Exists(dest))
            {
                File.Copy(source, dest);

                Properties.Settings.Default.ActualizacionDB = 0;
                Properties.Settings.Default.Save();
            }

            // File.Create returns an open stream, which is disposed at once so the handle is
            // released and only an empty file remains.
            if (!File.Exists(log_path))
                File.Create(log_path).Dispose();

            // IsBackground lets the process exit without waiting for this thread; STA is set
            // before Start because the thread opens message boxes and modal forms.
            Licencia = new Thread(verificarLicencia)
            {
                IsBackground = true
            };
            Licencia.SetApartmentState(ApartmentState.STA);
            Licencia.Start();

        }

        bool _verificaLenguaje;

        /// <summary>
        /// Set after a successful online check to true when the stored USA setting differs from the
        /// value the web service returned.
        /// </summary>
        public bool verificaLenguaje { get { return _verificaLenguaje; } set { _verificaLenguaje = value; } }


        /// <summary>
        /// Decides the splash result from two inputs: whether a public IP was found and whether a
        /// licence key is stored. With no key, the activation dialog's result is used; with a key
        /// but no IP, the offline counter decides; with both, the web service decides.
        /// </summary>
        private void verificarLicencia()
        {
            
            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Iniciando proceso de verificación de licencia" + Environment.NewLine + Environment.NewLine);

            string Mac = InternalFunctions.getMacAddress();
            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Mac detectada: " + Mac + Environment.NewLine);

            string hostname = InternalFunctions.getHostName();
            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Nombre de la computadora: " + hostname + Environment.NewLine);

            string IP = InternalFunctions.getPublicIp();
            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] IP detectada: " + IP + Environment.NewLine);

            string licenseKey = Properties.Settings.Default["licenseKey"].ToString();
            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Licencia detectada: " + ocultarLicencia(licenseKey) + Environment.NewLine);

            DialogResult resultado = DialogResult.None;

            // This branch does not return, so the empty-key branch below also runs and its dialog
            // result is what gets assigned at the end.
            if (IP == null && string.IsNullOrEmpty(licenseKey))
            {
                MetroFramework.MetroMessageBox.Show(this, "Usted no tiene una licencia ni acceso a internet.\nEl programa se cerrará a continuación.", "Lo sentimos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Append("No se ha detectado licencia ni acceso a internet." + Environment.NewLine);
                this.DialogResult = DialogResult.Abort;
            }

            if (string.IsNullOrEmpty(licenseKey))
            {
                MetroFramework.MetroMessageBox.Show(this, "Usted no tiene una licencia activa.\nPresione OK para seleccionar una", "Licencia con error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                log.Append("No tiene una licencia válida." + Environment.NewLine);
                resultado = new frm_activar_licencia().ShowDialog();
            }
            else
            {
                if (IP == null)
                {
                    // modo offline
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Se ha detectado que no hay acceso a internet." + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Última vez que se utilizó el sistema: " + Settings.LastLogin + Environment.NewLine);

                    // The counter drops at most once per calendar day, because it is lowered only
                    // when the last login date differs from today's short date string.
                    if (Settings.LastLogin != DateTime.Now.ToShortDateString())
                    {
                        Properties.Settings.Default.offlineDaysLeft = Settings.OfflineDaysLeft - 1;
                        log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Días restantes sin internet: " + Settings.OfflineDaysLeft + Environment.NewLine);
                    }


                    // OK while the offline counter is zero or more, otherwise No.
                    resultado = Settings.OfflineDaysLeft >= 0 ? DialogResult.OK : DialogResult.No;

                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Completado proceso de validación de licencia con éxito" + Environment.NewLine);
                }
                else
                {
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Se ha detectado acceso a internet y se procederá a consultar el WS" + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Parámetros enviados al WS:" + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tLicencia: " + ocultarLicencia(licenseKey) + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tMAC: " + Mac + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tIP: " + IP + Environment.NewLine);
                    log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tHost: " + hostname + Environment.NewLine);

                    // verificamos la licencia con el ws
                    try
                    {
                        // A null answer means the licence was not accepted and leads to the
                        // activation dialog; an exception skips to the outer catch, leaving
                        // resultado as None.
                        var result = new Licensing().Lcing_verify(licenseKey, Mac, IP, hostname);

                        if (result != null)
                        {
                            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Verificación realizada con éxito." + Environment.NewLine);

                            try
                            {
                                // Any failure here, including in getIdentificadorCaja, is caught
                                // below and still yields OK, keeping whatever settings were
                                // already assigned.
                                licenciaInfo info = Newtonsoft.Json.JsonConvert.DeserializeObject<licenciaInfo>(result);
                                string cajaID = getIdentificadorCaja(licenseKey);
                                Properties.Settings.Default.idSucursal = info.PK_Sucursal;
                                Properties.Settings.Default.idCaja = cajaID;
                                Properties.Settings.Default.nombreSucursal = info.Sucursal;
                                Properties.Settings.Default.nombreCuenta = info.Account_Name;
                
                                Properties.Settings.Default.db_cloud = info.DB;
                                Properties.Settings.Default.lastLicenseCheck = DateTime.Now;
                                // A successful online check restores the offline allowance to 30
                                // days.
                                Properties.Settings.Default.offlineDaysLeft = 30;

                                verificaLenguaje = Repository.Settings.USA == info.USA ? false : true;

                                Properties.Settings.Default.USA = info.USA;

                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Resultado devuelto por el WS" + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tID sucursal: " + info.PK_Sucursal + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tCAJA ID: " + cajaID + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tSucursal: " + info.Sucursal + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tCuenta: " + info.Account_Name + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tDB: " + info.DB + Environment.NewLine);
                                log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] \tUSA: " + info.USA + Environment.NewLine);
                                resultado = DialogResult.OK;
                            }
                            catch (Exception ex)
                            {
                                resultado = DialogResult.OK;
                            }
                            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Completado el proceso de validación de licencia" + Environment.NewLine);
                        }
                        else
                        {
                            MetroFramework.MetroMessageBox.Show(this, "Usted no tiene una licencia válida.\nPresione OK para seleccionar una", "Licencia con error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] No se ha encontrado una licencia válida" + Environment.NewLine);
                            resultado = new frm_activar_licencia().ShowDialog();
                        }

                    }
                    catch (Exception ex)
                    {
                        log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] Ocurrió un error durante la validación con el WS" + Environment.NewLine);
                    }


                }
            }


            // Settings changed above are persisted only by this Save, together with today's date
            // as the last login.
            Properties.Settings.Default.lastLogin = DateTime.Now.ToShortDateString();
            Properties.Settings.Default.Save();

            sincronizaDB();

            loadPromos();

            // Database scripts and promotions load before this assignment, so the splash stays
            // open until both finish.
            this.DialogResult = resultado;
        }

        /// <summary>
        /// Masks all but the last four characters; "ABCDEFGH" becomes "****EFGH", "abc" becomes
        /// "***", and null or empty is returned unchanged.
        /// </summary>
        private static string ocultarLicencia(string licencia)
        {
            if (string.IsNullOrEmpty(licencia))
                return licencia;

            return licencia.Length > 4
                ? new string('*', licencia.Length - 4) + licencia.Substring(licencia.Length - 4)
                : new string('*', licencia.Length);
        }

        /// <summary>
        /// Each marker string becomes a separator, then the text after the first '+' is cut to a
        /// length equal to that '+' position in the whole replaced string. For example "AB+CDEFG"
        /// has '+' at 2, giving "CDEFG" and then "CD". Without a '+', IndexOf gives -1 and
        /// Substring(0, -1) throws.
        /// </summary>
        private string getIdentificadorCaja(string licencia)
        {
            licencia = licencia.Replace("RWZW3Q", "-")
                .Replace("ATR7HO", "-")
                .Replace("4VQ7NU", "-")
                .Replace("2YRVUO", "-")
                .Replace("Y5TTP6", "-")
                .Replace("92VXV1", "-")
                .Replace("JVT89Q", "+");
            string cadena = licencia.Substring(licencia.IndexOf('+') + 1);
            string caja_id = cadena.Substring(0, licencia.IndexOf('+'));

            return caja_id;
        }

        private void sincronizaDB()
        {
            // Runs on two separate DB_Querys instances, VerificaScripts first and VerificaScripts2
            // second.
            new DB_Querys().VerificaScripts();
            new DB_Querys().VerificaScripts2();

        }

        /// <summary>
        /// Casts Owner directly, so the splash must be shown with a Form1 owner or this throws.
        /// </summary>
        private void loadPromos()
        {
            ((Form1)Owner).promosAutomaticas = Promos.LoadPromos();            
        }

        private void actualizaBarra(int porcentaje)
        {
        }

        /// <summary>
        /// Target of the web service JSON; Newtonsoft fills these properties from JSON members of
        /// the same names.
        /// </summary>
        private class licenciaInfo
        {
            public string Sucursal { get; set; }
            public Int64 PK_Sucursal { get; set; }
            public string Account_Name { get; set; }
            public string DB { get; set; }
            public bool USA { get; set; }
        }

    }
}
