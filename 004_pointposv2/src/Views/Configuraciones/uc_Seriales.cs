/*
 * Lets the user pick which serial port the barcode reader and the scale use. On load it fills two
 * combo boxes with the port names the system reports. It then preselects each box from its stored
 * setting, or shows a translated prompt when that setting is blank. When the user commits a
 * choice, the matching handler trims the item text and passes it to a helper that writes it into
 * the application settings under portCodBarras or portBascula.
 */
#region NAMESPACES
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using welretec.Lang;
using System.IO.Ports;
using welretec.Properties;
using welretec.Clases;
#endregion

namespace welretec.Views.Configuraciones
{
    public class uc_Seriales : UserControl
    {
        #region CONSTRUCTOR
        public uc_Seriales()
        {
            InitializeComponent();
        }
        #endregion

        #region EVENTOS CONTROLES
        /// <summary>
        /// Runs when the control loads and only reads settings; selecting items in code does not
        /// raise SelectionChangeCommitted, so loading never writes them back.
        /// </summary>
        private void uc_Seriales_Load(object sender, EventArgs e)
        {
            // creamos variable de la clase para cambio de idioma
            CambiarLenguaje cambiar = new CambiarLenguaje();

            // guardamos los puertos en un arreglo
            string[] ports = SerialPort.GetPortNames();

            // iteramos los puertos para mostrarlos todos los puertos en el combobox
            foreach (string port in ports)
            {
                // Both lists get the same ports in the order GetPortNames returns them; if no
                // ports are found, both stay empty.
                cbo_portSerial.Items.Add(port);
                cbo_portSerialScale.Items.Add(port);
            }

            //Obtenemos el puerto del archivo de configuración
            string portConf = Settings.Default.portCodBarras.Trim();

            // A blank setting leaves nothing selected and shows the translated prompt text
            // instead.
            if (portConf == null || portConf == "")
            {
                string texto = cambiar.TraducirTexto("frm_configuraciones_code_puertoSerial");
                cbo_portSerial.PromptText = texto;
            }
            else
            {
                // If the stored name is not among the detected ports, the combo box keeps no
                // selection.
                cbo_portSerial.SelectedItem = portConf;
            }

            // obtenemos el puerto de configuración del archivo
            string portScale = Settings.Default.portBascula.Trim();

            if (portScale == null || portScale == "")
            {
                string texto = cambiar.TraducirTexto("frm_configuraciones_code_puertoSerial");
                cbo_portSerialScale.PromptText = texto;
            }
            else
            {
                cbo_portSerialScale.SelectedItem = portScale;
            }
        }

        /// <summary>
        /// Fires only on a user's choice, so the stored scale port changes only through this path.
        /// </summary>
        private void cbo_portSerialScale_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // envíamos el puerto seleccionado para guardarlo en el archivo de configuración
            asignaPortScale(cbo_portSerialScale.SelectedItem.ToString().Trim());
        }

        private void cbo_portSerial_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // enviamos los puertos seleccionados para guardarlos en el archivo de configuración
            asignaPortCodigoBarra(cbo_portSerial.SelectedItem.ToString().Trim());
        }
        #endregion

        #region METODOS Y FUNCIONES

        // asigna el puerto serie al lector de códigos de barra
        private void asignaPortCodigoBarra(string port)
        {
            // convertimos a string la información del puerto serial
            string portNew = port;

            // guardamos el puerto en el archivo de configuración
            Settings.Default["portCodBarras"] = portNew;
        }

        // asigna el puerto serie a la báscula
        private void asignaPortScale(string port)
        {
            // convertimos a string la información del puerto serial
            string scalePort = port;

            // guardamos el puerto en el archivo de configuración
            Settings.Default["portBascula"] = scalePort;
        }

        #endregion

        #region DESIGNER
        /// <summary>
        /// Despite its name, this panel holds both port selectors and their labels.
        /// </summary>
        private MetroFramework.Controls.MetroPanel pnl_Bascula;
        private MetroFramework.Controls.MetroComboBox cbo_portSerial;
        private MetroFramework.Controls.MetroLabel lblPuertoCodigoBarra;
        private MetroFramework.Controls.MetroComboBox cbo_portSerialScale;
        private MetroFramework.Controls.MetroLabel lblPuertoBascula;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the scale selector above the barcode selector and wires both commit events plus
        /// Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_Bascula = new MetroFramework.Controls.MetroPanel();
            this.cbo_portSerial = new MetroFramework.Controls.MetroComboBox();
            this.lblPuertoCodigoBarra = new MetroFramework.Controls.MetroLabel();
            this.cbo_portSerialScale = new MetroFramework.Controls.MetroComboBox();
            this.lblPuertoBascula = new MetroFramework.Controls.MetroLabel();
            this.pnl_Bascula.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Bascula
            // 
            this.pnl_Bascula.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnl_Bascula.Controls.Add(this.cbo_portSerial);
            this.pnl_Bascula.Controls.Add(this.lblPuertoCodigoBarra);
            this.pnl_Bascula.Controls.Add(this.cbo_portSerialScale);
            this.pnl_Bascula.Controls.Add(this.lblPuertoBascula);
            this.pnl_Bascula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Bascula.HorizontalScrollbarBarColor = true;
            this.pnl_Bascula.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_Bascula.HorizontalScrollbarSize = 10;
            this.pnl_Bascula.Location = new System.Drawing.Point(0, 0);
            this.pnl_Bascula.Name = "pnl_Bascula";
            this.pnl_Bascula.Size = new System.Drawing.Size(676, 490);
            this.pnl_Bascula.TabIndex = 87;
            this.pnl_Bascula.UseCustomBackColor = true;
            this.pnl_Bascula.VerticalScrollbarBarColor = true;
            this.pnl_Bascula.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_Bascula.VerticalScrollbarSize = 10;
            // 
            // cbo_portSerial
            // 
            this.cbo_portSerial.FormattingEnabled = true;
            this.cbo_portSerial.ItemHeight = 23;
            this.cbo_portSerial.Location = new System.Drawing.Point(58, 194);
            this.cbo_portSerial.Name = "cbo_portSerial";
            this.cbo_portSerial.Size = new System.Drawing.Size(284, 29);
            this.cbo_portSerial.TabIndex = 101;
            this.cbo_portSerial.UseSelectable = true;
            this.cbo_portSerial.SelectionChangeCommitted += new System.EventHandler(this.cbo_portSerial_SelectionChangeCommitted);
            // 
            // lblPuertoCodigoBarra
            // 
            this.lblPuertoCodigoBarra.AutoSize = true;
            this.lblPuertoCodigoBarra.BackColor = System.Drawing.Color.Transparent;
            this.lblPuertoCodigoBarra.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblPuertoCodigoBarra.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPuertoCodigoBarra.ForeColor = System.Drawing.Color.White;
            this.lblPuertoCodigoBarra.Location = new System.Drawing.Point(43, 152);
            this.lblPuertoCodigoBarra.Name = "lblPuertoCodigoBarra";
            this.lblPuertoCodigoBarra.Size = new System.Drawing.Size(363, 25);
            this.lblPuertoCodigoBarra.TabIndex = 100;
            this.lblPuertoCodigoBarra.Text = "Puerto serial para lector de códigos de barra";
            this.lblPuertoCodigoBarra.UseCustomBackColor = true;
            this.lblPuertoCodigoBarra.UseCustomForeColor = true;
            // 
            // cbo_portSerialScale
            // 
            this.cbo_portSerialScale.FormattingEnabled = true;
            this.cbo_portSerialScale.ItemHeight = 23;
            this.cbo_portSerialScale.Location = new System.Drawing.Point(58, 84);
            this.cbo_portSerialScale.Name = "cbo_portSerialScale";
            this.cbo_portSerialScale.Size = new System.Drawing.Size(284, 29);
            this.cbo_portSerialScale.TabIndex = 99;
            this.cbo_portSerialScale.UseSelectable = true;
            this.cbo_portSerialScale.SelectionChangeCommitted += new System.EventHandler(this.cbo_portSerialScale_SelectionChangeCommitted);
            // 
            // lblPuertoBascula
            // 
            this.lblPuertoBascula.AutoSize = true;
            this.lblPuertoBascula.BackColor = System.Drawing.Color.Transparent;
            this.lblPuertoBascula.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblPuertoBascula.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblPuertoBascula.ForeColor = System.Drawing.Color.White;
            this.lblPuertoBascula.Location = new System.Drawing.Point(43, 34);
            this.lblPuertoBascula.Name = "lblPuertoBascula";
            this.lblPuertoBascula.Size = new System.Drawing.Size(361, 25);
            this.lblPuertoBascula.TabIndex = 98;
            this.lblPuertoBascula.Text = "Puerto serial para comunicación con báscula";
            this.lblPuertoBascula.UseCustomBackColor = true;
            this.lblPuertoBascula.UseCustomForeColor = true;
            // 
            // uc_Seriales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Bascula);
            this.Name = "uc_Seriales";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Seriales_Load);
            this.pnl_Bascula.ResumeLayout(false);
            this.pnl_Bascula.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
