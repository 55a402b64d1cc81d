// Escrito para la compilación: Consultas.InternalFunctions se llama desde 21 archivos del primer commit pero no está en él.
// Sólo los miembros que usan quienes lo llaman.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Newtonsoft.Json;
using welretec.Properties;
using static welretec.Consultas.Resultados;

namespace welretec.Consultas
{
    public static class InternalFunctions
    {
        /// <summary>
        /// Shared by the code generators. Every use takes a lock on it, because Random is not safe
        /// for concurrent calls.
        /// </summary>
        private static readonly Random aleatorio = new Random();

        #region Equipo y conexión
        public static string getCloudDataBase()
        {
            return Settings.Default["db_cloud"].ToString();
        }

        public static long getFK_Sucursal()
        {
            // long.Parse throws if the idSucursal setting is not a whole number.
            return long.Parse(Settings.Default["idSucursal"].ToString());
        }

        /// <summary>Diferencia en horas de la hora local respecto a UTC.</summary>
        public static int horasZona
        {
            // Math.Round uses round-half-to-even, so an offset of +5:30 (5.5 hours) gives 6 and
            // +4:30 gives 4.
            get { return (int)Math.Round(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalHours); }
        }

        public static string getHostName()
        {
            return Dns.GetHostName();
        }

        public static string getMacAddress()
        {
            // Skips loopback adapters and anything without a 6-byte address, and puts adapters
            // that are up first. With no match the result is an empty string.
            var nic = NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetPhysicalAddress().GetAddressBytes().Length == 6)
                .OrderByDescending(n => n.OperationalStatus == OperationalStatus.Up)
                .FirstOrDefault();
            // PhysicalAddress.ToString gives 12 hex digits with no separators, which is the form
            // format_macaddress expects.
            return nic != null ? nic.GetPhysicalAddress().ToString() : string.Empty;
        }

        public static string format_macaddress(string mac)
        {
            if (string.IsNullOrEmpty(mac)) return string.Empty;
            // Splits the text into pairs: "001A2B3C4D5E" becomes "00:1A:2B:3C:4D:5E". With an odd
            // length the last character is dropped.
            return string.Join(":", Enumerable.Range(0, mac.Length / 2).Select(i => mac.Substring(i * 2, 2)));
        }

        /// <summary>Dirección pública del equipo según el servicio de la configuración (urlIpPublica); null sin conexión.</summary>
        public static string getPublicIp()
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(Settings.Default["urlIpPublica"].ToString());
                // Waits at most 5 seconds. A timeout, or any other failure, ends in the catch and
                // returns null.
                request.Timeout = 5000;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string ip = reader.ReadToEnd().Trim();
                    return string.IsNullOrEmpty(ip) ? null : ip;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Códigos
        public static string genera_codigo_alfa(int longitud)
        {
            // The alphabet has 32 characters and omits I, O, 0 and 1. A length of 0 gives an empty
            // string, and a negative length makes Enumerable.Range throw.
            const string caracteres = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
            lock (aleatorio)
                return new string(Enumerable.Range(0, longitud).Select(i => caracteres[aleatorio.Next(caracteres.Length)]).ToArray());
        }

        public static string genera_membresia()
        {
            lock (aleatorio)
                return DateTime.Now.ToString("yyMMdd") + aleatorio.Next(0, 1000000).ToString("000000");
        }
        #endregion

        #region Imágenes y archivos
        public static Image bytesToImage(this byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) return null;
            // Image.FromStream needs its stream to stay open, so the image is copied into a new
            // Bitmap before the stream is disposed. Null or empty input returns null.
            using (var ms = new MemoryStream(bytes))
                return new Bitmap(Image.FromStream(ms));
        }

        /// <summary>Manda a imprimir un PDF de la carpeta de facturas en la impresora estándar.</summary>
        public static void imprime_archivo_pdf(string archivo)
        {
            string ruta = Path.Combine(Settings.Default["CarpetaFacturas"].ToString(), archivo);
            if (!File.Exists(ruta))
                throw new FileNotFoundException("No se encontró el archivo", ruta);
            string impresora = Settings.Default["impresoraStandar"].ToString();
            // On Windows, the file's associated program prints it through the shell's print verb.
            // Elsewhere, lp prints it, with -d naming the printer only when impresoraStandar is
            // set.
            ProcessStartInfo psi = Environment.OSVersion.Platform == PlatformID.Win32NT
                ? new ProcessStartInfo(ruta) { Verb = "print", UseShellExecute = true, CreateNoWindow = true }
                : new ProcessStartInfo("lp", (string.IsNullOrEmpty(impresora) ? "" : "-d \"" + impresora + "\" ") + "\"" + ruta + "\"") { UseShellExecute = false };
            using (var p = Process.Start(psi))
            {
                if (p == null) return;
                // Waits up to 60 seconds. Only the lp path is checked for a nonzero exit code; the
                // shell path cannot be.
                p.WaitForExit(60000);
                if (p.HasExited && !psi.UseShellExecute && p.ExitCode != 0)
                    throw new Exception("No se pudo imprimir " + archivo);
            }
        }

        /// <summary>Abre una carpeta en el explorador de archivos (en Windows con el shell; en otros sistemas con xdg-open).</summary>
        public static void abre_carpeta(string carpeta)
        {
            if (!Directory.Exists(carpeta))
                throw new DirectoryNotFoundException("No se encontró la carpeta " + carpeta);
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                Process.Start(carpeta);
            else
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + carpeta + "\"") { UseShellExecute = false }).Dispose();
        }
        #endregion

        #region Filtros de captura
        public static void solo_numeros(object sender, KeyPressEventArgs e)
        {
            // Control characters pass so that Backspace still works; any other non-digit is
            // dropped.
            e.Handled = !(char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        public static void solo_letras(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsLetter(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        public static void no_caracteres_especiales(object sender, KeyPressEventArgs e)
        {
            e.Handled = !(char.IsLetterOrDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsControl(e.KeyChar));
        }

        public static void no_caracteres_especiales_RSocial(object sender, KeyPressEventArgs e)
        {
            // Same as no_caracteres_especiales, but also lets through the characters &, period,
            // comma and hyphen.
            e.Handled = !(char.IsLetterOrDigit(e.KeyChar) || char.IsWhiteSpace(e.KeyChar) || char.IsControl(e.KeyChar) || "&.,-".IndexOf(e.KeyChar) >= 0);
        }

        public static void solo_cantidad(TextBox txb, KeyPressEventArgs e, int decimales)
        {
            solo_cantidad_tb(txb, e, decimales);
        }

        /// <summary>Cantidad con punto decimal y a lo más los decimales indicados.</summary>
        public static void solo_cantidad_tb(object sender, KeyPressEventArgs e, int decimales)
        {
            // Backspace and other control keys are always allowed.
            if (char.IsControl(e.KeyChar)) return;
            var tb = sender as TextBoxBase;
            string texto = tb != null ? tb.Text : (sender as Control)?.Text ?? string.Empty;
            int punto = texto.IndexOf('.');
            // A second point is refused, and so is any point when no decimals are allowed.
            if (e.KeyChar == '.')
                e.Handled = punto >= 0 || decimales == 0;
            else if (!char.IsDigit(e.KeyChar))
                e.Handled = true;
            else if (punto >= 0 && (tb == null || tb.SelectionStart > punto))
                e.Handled = texto.Length - punto - 1 >= decimales && (tb == null || tb.SelectionLength == 0);
        }
        #endregion

        #region Pantallas de pedidos (PP)
        /// <summary>Interpreta el mensaje (JSON) que envían las pantallas de meseros y el drive-thru.</summary>
        public static EnvioPp solvePP(string mensaje)
        {
            try
            {
                // Trailing NUL characters and spaces are removed before parsing. Null, empty or
                // invalid JSON all return an empty EnvioPp rather than null.
                return JsonConvert.DeserializeObject<EnvioPp>((mensaje ?? string.Empty).TrimEnd('\0').Trim()) ?? new EnvioPp();
            }
            catch
            {
                return new EnvioPp();
            }
        }
        #endregion
    }
}
