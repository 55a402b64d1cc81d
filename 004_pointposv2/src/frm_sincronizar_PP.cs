// Escrito para la compilación: frm_sincronizar_PP (Herramientas > Pantallas de pedidos: enlazar las pantallas de los
// meseros) no está en el primer commit. Escucha en el puerto de Form1.PermaListen el saludo (Tipo 1) de cada pantalla,
// le responde "true" como lo hace PermaListen, la muestra y la anota en PantallasPP; activa el setting BuscarPP para que
// Form1 atienda a las pantallas anotadas.
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
using welretec.Properties;

namespace welretec
{
    public class frm_sincronizar_PP : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// This form and Form1 bind the same port, so only one of them can listen at a time.
        /// </summary>
        public const int Puerto = 16789; // el de Form1.PermaListen
        private MetroFramework.Controls.MetroLabel lbl_status;
        private ListBox lst_pantallas;
        private MetroFramework.Controls.MetroButton btn_buscar;
        private MetroFramework.Controls.MetroButton btn_cerrar;
        private Panel panel1;
        private UdpClient escucha;

        public frm_sincronizar_PP()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
        }

        private void btn_buscar_Click(object sender, EventArgs e)
        {
            try
            {
                // Binding fails if another socket already holds the port. In that case the
                // settings are left untouched and no thread starts.
                escucha = new UdpClient(new IPEndPoint(IPAddress.Any, Puerto));
            }
            catch (SocketException)
            {
                lbl_status.Text = "El puerto " + Puerto + " ya está en uso: el programa ya atiende las pantallas de pedidos.";
                return;
            }
            Settings.Default.BuscarPP = true;
            Settings.Default.Save();
            btn_buscar.Enabled = false;
            lbl_status.Text = "Buscando pantallas de pedidos...";
            // A background thread, so the blocking Receive loop doesn't keep the process alive.
            new Thread(Escuchar) { IsBackground = true }.Start();
        }

        private void Escuchar()
        {
            try
            {
                while (true)
                {
                    var remoto = new IPEndPoint(IPAddress.Any, 0);
                    byte[] recibido = escucha.Receive(ref remoto);
                    Resultados.EnvioPp enviado = InternalFunctions.solvePP(Encoding.UTF8.GetString(recibido));
                    // Only Tipo 1 greetings get the reply and are recorded; anything else is
                    // dropped.
                    if (enviado.Tipo != 1) continue;
                    byte[] respuesta = Encoding.UTF8.GetBytes("true");
                    escucha.Send(respuesta, respuesta.Length, remoto);
                    string pantalla = remoto.Address.ToString();
                    // PantallasPP is a comma-separated list of sender addresses without repeats.
                    // Starting empty, screens A and then B give "A,B", and a repeated greeting
                    // leaves the list unchanged.
                    if (!Settings.Default.PantallasPP.Split(',').Contains(pantalla))
                    {
                        Settings.Default.PantallasPP = string.IsNullOrEmpty(Settings.Default.PantallasPP) ? pantalla : Settings.Default.PantallasPP + "," + pantalla;
                        Settings.Default.Save();
                    }
                    // The list and the label belong to the UI thread, so the update is posted
                    // there.
                    BeginInvoke((Action)(() =>
                    {
                        if (!lst_pantallas.Items.Contains(pantalla)) lst_pantallas.Items.Add(pantalla);
                        lbl_status.Text = "Pantallas encontradas: " + lst_pantallas.Items.Count;
                    }));
                }
            }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void frm_sincronizar_PP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the socket makes the blocked Receive throw, which ends the listening loop
            // quietly and frees the port for Form1.
            escucha?.Close();
        }

        /// <summary>
        /// Controls are built in code; Cerrar and Buscar share the bottom row, 250 px each.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(500, 8) };
            lbl_status = new MetroFramework.Controls.MetroLabel { Name = "lbl_status", Text = "Esperando acción", Location = new Point(23, 70), Size = new Size(454, 40) };
            lst_pantallas = new ListBox { Name = "lst_pantallas", Font = new Font("Segoe UI", 11.25F), Location = new Point(23, 115), Size = new Size(454, 150) };
            btn_buscar = new MetroFramework.Controls.MetroButton { Name = "btn_buscar", Text = "Buscar", BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true, Location = new Point(250, 285), Size = new Size(250, 45) };
            btn_cerrar = new MetroFramework.Controls.MetroButton { Name = "btn_cerrar", Text = "Cerrar", Location = new Point(0, 285), Size = new Size(250, 45), Style = color.Default.MetroStyle };
            btn_buscar.Click += btn_buscar_Click;
            btn_cerrar.Click += btn_cerrar_Click;
            Controls.Add(panel1);
            Controls.Add(lbl_status);
            Controls.Add(lst_pantallas);
            Controls.Add(btn_buscar);
            Controls.Add(btn_cerrar);
            ClientSize = new Size(500, 330);
            ControlBox = false;
            Name = "frm_sincronizar_PP";
            Resizable = false;
            Text = "Buscar pantallas de pedidos";
            FormClosing += frm_sincronizar_PP_FormClosing;
        }
    }
}
