// Escrito para la compilación: frm_descarga_sync (Herramientas > Descarga de datos: limpia la base local y baja de la
// nube los últimos 30 días de la caja, con PointSyncFunctions a través de Consultas.Sync) no está en el primer commit.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;

namespace welretec
{
    /// <summary>
    /// Wipes the local database, then downloads each step on a background thread while showing
    /// progress.
    /// </summary>
    public class frm_descarga_sync : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroLabel lbl_estado;
        private ProgressBar pb_avance;
        private MetroFramework.Controls.MetroButton btn_cerrar;
        private Panel panel1;
        private CambiarLenguaje lang;
        private Thread descarga;

        public frm_descarga_sync()
        {
            InitializeComponent();
            lang = new CambiarLenguaje(this, false);
        }

        /// <summary>Los pasos de la descarga, en orden: clave del texto que se muestra y la tarea.</summary>
        public static (string, Action<Sync>)[] Pasos = new (string, Action<Sync>)[]
        {
            ("frm_descarga_sync_code_limpiaBD", s => s.clearLDB()),
            ("frm_descarga_sync_code_syncDiaLaboral", s => s._30_DiasLaborales()),
            ("frm_descarga_sync_code_syncJornadas", s => s._30_Jornadas()),
            ("frm_descarga_sync_code_syncNotas", s => s._30_Notas()),
            ("frm_descarga_sync_code_syncPagos", s => s._30_Payments()),
            ("frm_descarga_sync_code_syncRetiros", s => s._30_Retiros()),
            ("frm_descarga_sync_code_syncLecturas", s => s._30_Lectura()),
        };

        private void frm_descarga_sync_Shown(object sender, EventArgs e)
        {
            // Started on Shown so the window handle exists before the worker calls BeginInvoke. It
            // is a background thread, so it does not keep the process alive.
            descarga = new Thread(Descargar) { IsBackground = true };
            descarga.Start();
        }

        private void Descargar()
        {
            var sync = new Sync();
            // Progress is set to i before step i runs and to Pasos.Length at the end, matching the
            // bar's Maximum. clearLDB comes first so the downloads fill an emptied database.
            for (int i = 0; i < Pasos.Length; i++)
            {
                Avance(lang.TraducirTexto(Pasos[i].Item1), i);
                Pasos[i].Item2(sync);
            }
            Avance(lang.TraducirTexto("frm_descarga_sync_code_syncFinished"), Pasos.Length);
            // Closing is enabled only after every step has run.
            BeginInvoke((Action)(() => btn_cerrar.Enabled = true));
        }

        private void Avance(string texto, int paso)
        {
            // Called from the worker thread, so controls are touched only through BeginInvoke.
            BeginInvoke((Action)(() =>
            {
                lbl_estado.Text = texto;
                pb_avance.Value = paso;
            }));
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(500, 8) };
            lbl_estado = new MetroFramework.Controls.MetroLabel { Name = "lbl_estado", Location = new Point(23, 75), Size = new Size(454, 25) };
            pb_avance = new ProgressBar { Name = "pb_avance", Location = new Point(23, 110), Size = new Size(454, 25), Maximum = Pasos.Length };
            btn_cerrar = new MetroFramework.Controls.MetroButton { Name = "btn_cerrar", Text = "Cerrar", Enabled = false, Location = new Point(0, 165), Size = new Size(500, 45), Style = color.Default.MetroStyle };
            btn_cerrar.Click += btn_cerrar_Click;
            Controls.Add(panel1);
            Controls.Add(lbl_estado);
            Controls.Add(pb_avance);
            Controls.Add(btn_cerrar);
            ClientSize = new Size(500, 210);
            ControlBox = false;
            Name = "frm_descarga_sync";
            Resizable = false;
            Text = "Descarga de datos";
            Shown += frm_descarga_sync_Shown;
        }
    }
}
