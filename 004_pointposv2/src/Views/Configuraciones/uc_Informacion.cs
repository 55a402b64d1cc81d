/*
 * Fills the value labels of the system-information view with host, network, account, license and
 * version data when the control loads, overwriting the designer's placeholder texts.
 */
using System;
using System.Windows.Forms;
using welretec.Clases;
using welretec.Catalogos;

namespace welretec.Views.Configuraciones
{
    public partial class uc_Informacion : UserControl
    {
        public uc_Informacion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it reads the settings when the control is
        /// loaded and doesn't refresh them afterwards.
        /// </summary>
        private void uc_Informacion_Load(object sender, EventArgs e)
        {
            #region DATOS LICENCIA
            lbl_nombreEquipo.Text = welretec.Consultas.InternalFunctions.getHostName();
            lbl_macaddress.Text = welretec.Consultas.InternalFunctions.format_macaddress(welretec.Consultas.InternalFunctions.getMacAddress());
            lbl_Empresa.Text = welretec.Properties.Settings.Default.nombreCuenta;
            lbl_Sucursal.Text = welretec.Properties.Settings.Default.nombreSucursal;
            // Short date in the current culture, so its format follows the machine's regional
            // settings.
            lbl_LastValidation.Text = welretec.Properties.Settings.Default.lastLicenseCheck.ToShortDateString();
            lbl_offlineDays.Text = Convert.ToString(welretec.Properties.Settings.Default.offlineDaysLeft);
            lbl_Version.Text = Application.ProductVersion;
            #endregion
        }
    }
}
