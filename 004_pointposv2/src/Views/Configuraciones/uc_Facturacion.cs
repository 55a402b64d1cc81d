/*
 * Billing settings panel. On load it fills the invoice folder and print mode from
 * Repository.Settings and, when a ticket configuration row exists, shows its stored logo. The
 * folder button and the two icons write CarpetaFacturas and isFacturaTicket to
 * Properties.Settings.Default, and the icons also refresh the display through imprimeTicket.
 */
using welretec.Consultas;
using welretec.Repository;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace welretec.Views.Configuraciones
{
    public partial class uc_Facturacion : UserControl
    {

        /// <summary>
        /// Write-only switch: true draws the ticket icon black and the PDF icon gray, false the
        /// reverse, so the black icon marks the active mode.
        /// </summary>
        private bool imprimeTicket
        {
            set
            {
                if (value)
                {
                    pb_pdf.Image = Properties.Resources.ic_description_gray_24dp_2x;
                    pb_ticket.Image = Properties.Resources.ic_receipt_black_24dp_2x;
                }
                else
                {
                    pb_pdf.Image = Properties.Resources.ic_description_black_24dp_2x1;
                    pb_ticket.Image = Properties.Resources.ic_receipt_gray_24dp_2x;
                }
            }
        }

        public uc_Facturacion()
        {
            InitializeComponent();
        }

        private void btn_buscarCarpeta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            DialogResult result = fbd.ShowDialog();

            // Only a non-blank selected path is stored; otherwise the text box and the setting
            // keep their previous values.
            if (!string.IsNullOrWhiteSpace(fbd.SelectedPath))
            {
                txt_carpetaContenedora.Texto = fbd.SelectedPath;
                Properties.Settings.Default.CarpetaFacturas = fbd.SelectedPath;
            }
        }

        private void pb_ticket_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.isFacturaTicket = true;
            imprimeTicket = true;
        }

        private void pb_pdf_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.isFacturaTicket = false;
            imprimeTicket = false;
        }

        private void uc_Facturacion_Load(object sender, EventArgs e)
        {
            txt_carpetaContenedora.Texto = welretec.Repository.Settings.CarpetaFacturas;
            imprimeTicket = welretec.Repository.Settings.isFacturaTicket;

            DB_Querys db = new DB_Querys();
            DataTable dtConfiguracionTicket = db.getTicketConfiguracion();
            if (dtConfiguracionTicket.Rows.Count > 0)//Ya existe la configuración
            {
                // A NULL Logo column yields null, leaving pb_logo empty. Only the first row is
                // read.
                byte[] bytesLogoTicket = dtConfiguracionTicket.Rows[0]["Logo"] != DBNull.Value ? (byte[])dtConfiguracionTicket.Rows[0]["Logo"] : null;

                if (bytesLogoTicket != null)
                    pb_logo.Image = InternalFunctions.bytesToImage(bytesLogoTicket);
                
            }
        }
    }
}
