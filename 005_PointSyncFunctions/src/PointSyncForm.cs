/*
 * A Windows Forms window that runs each synchronization routine on demand. Every button handler
 * calls one method on a shared LocalService instance, appends a completion line to the text it
 * returns, and puts the result in the rich text box. Each call runs synchronously on the UI
 * thread, so the window does not respond until the service method returns. If the service throws,
 * the exception leaves the click handler and the log text is not changed.
 */
using System;
using System.Windows.Forms;
using PointSyncFunctions.LocalBusiness;

namespace PointSyncFunctions {
    public partial class PointSyncForm : Form {
        /// <summary>
        /// A single instance created once in the constructor and shared by all nine click handlers.
        /// </summary>
        private LocalService _localservice;

        public PointSyncForm() {
            InitializeComponent();
            _localservice = new LocalService();
        }

        private void btn_descentSync_Click(object sender, EventArgs e) {
            string ctlProcessLog = _localservice.SyncCTL();
            // If the service returns null, string concatenation treats it as empty, so the box
            // shows only a newline and the completion message.
            ctlProcessLog += Environment.NewLine + "Proceso Completado.";
            // Setting Text replaces the previous contents, so only the most recent run's output is
            // visible.
            rtb_loglog.Text = ctlProcessLog;
        }

        private void btn_uploadSync_Click(object sender, EventArgs e) {
            string vtsProcessLog = _localservice.SyncVTS();
            vtsProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = vtsProcessLog;
        }

        private void btn_syncClients_Click(object sender, EventArgs e) {
            string clientsProcessLog = _localservice.SyncClients();
            clientsProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = clientsProcessLog;
        }

        private void btn_syncRET_Click(object sender, EventArgs e) {
            string retProcessLog = _localservice.SyncRET();
            retProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = retProcessLog;
        }

        private void btn_syncLEC_Click(object sender, EventArgs e) {
            string lecProcessLog = _localservice.SyncLEC();
            lecProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = lecProcessLog;
        }

        private void btn_syncCHK_Click(object sender, EventArgs e) {
            string chkProcessLog = _localservice.SyncCHK();
            chkProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = chkProcessLog;
        }

        private void btn_syncInventory_Click(object sender, EventArgs e) {
            string invProcessLog = _localservice.SyncINV();
            invProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = invProcessLog;
        }

        private void btn_downloadVTS_Click(object sender, EventArgs e) {
            string invProcessLog = _localservice.DownloadTransactions();
            invProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = invProcessLog;
        }

        private void btn_reSync_Click(object sender, EventArgs e) {
            string invProcessLog = _localservice.Resync();
            invProcessLog += Environment.NewLine + "Proceso Completado.";
            rtb_loglog.Text = invProcessLog;
        }
    }
}
