namespace welretec.Views.Clientes.New
{
    partial class uc_Facturacion
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl_facturacion = new System.Windows.Forms.Panel();
            this.cmb_tipo_persona = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoPersona = new MetroFramework.Controls.MetroLabel();
            this.cmb_uso_cfdi = new MetroFramework.Controls.MetroComboBox();
            this.lblUsoCdfi = new MetroFramework.Controls.MetroLabel();
            this.lblNumeroCuenta = new MetroFramework.Controls.MetroLabel();
            this.txt_numCta = new welretecUserControls.TextBox();
            this.emailDireccion = new welretecUserControls.Email();
            this.lblRazonPago = new MetroFramework.Controls.MetroLabel();
            this.cmb_metodo_pago = new MetroFramework.Controls.MetroComboBox();
            this.txb_cp_fact = new welretecUserControls.TextBox();
            this.txb_direccion_fact = new welretecUserControls.TextBox();
            this.txb_razon_social = new welretecUserControls.TextBox();
            this.lblDatosCliente = new MetroFramework.Controls.MetroLabel();
            this.tggl_usar_datos = new MetroFramework.Controls.MetroToggle();
            this.lblRFC = new MetroFramework.Controls.MetroLabel();
            this.rfc_txb_fact = new welretecUserControls.RFC();
            this.lblRazonSocial = new MetroFramework.Controls.MetroLabel();
            this.lblDireccion = new MetroFramework.Controls.MetroLabel();
            this.lblPais = new MetroFramework.Controls.MetroLabel();
            this.lblEstado = new MetroFramework.Controls.MetroLabel();
            this.lblCiudad = new MetroFramework.Controls.MetroLabel();
            this.lblCodigoPostal = new MetroFramework.Controls.MetroLabel();
            this.txb_pais = new welretecUserControls.TextBox();
            this.txb_estado = new welretecUserControls.TextBox();
            this.txb_ciudad = new welretecUserControls.TextBox();
            this.lblEmail = new MetroFramework.Controls.MetroLabel();
            this.pnl_facturacion.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_facturacion
            // 
            this.pnl_facturacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnl_facturacion.Controls.Add(this.cmb_tipo_persona);
            this.pnl_facturacion.Controls.Add(this.lblTipoPersona);
            this.pnl_facturacion.Controls.Add(this.cmb_uso_cfdi);
            this.pnl_facturacion.Controls.Add(this.lblUsoCdfi);
            this.pnl_facturacion.Controls.Add(this.lblNumeroCuenta);
            this.pnl_facturacion.Controls.Add(this.txt_numCta);
            this.pnl_facturacion.Controls.Add(this.emailDireccion);
            this.pnl_facturacion.Controls.Add(this.lblRazonPago);
            this.pnl_facturacion.Controls.Add(this.cmb_metodo_pago);
            this.pnl_facturacion.Controls.Add(this.txb_cp_fact);
            this.pnl_facturacion.Controls.Add(this.txb_direccion_fact);
            this.pnl_facturacion.Controls.Add(this.txb_razon_social);
            this.pnl_facturacion.Controls.Add(this.lblDatosCliente);
            this.pnl_facturacion.Controls.Add(this.tggl_usar_datos);
            this.pnl_facturacion.Controls.Add(this.lblRFC);
            this.pnl_facturacion.Controls.Add(this.rfc_txb_fact);
            this.pnl_facturacion.Controls.Add(this.lblRazonSocial);
            this.pnl_facturacion.Controls.Add(this.lblDireccion);
            this.pnl_facturacion.Controls.Add(this.lblPais);
            this.pnl_facturacion.Controls.Add(this.lblEstado);
            this.pnl_facturacion.Controls.Add(this.lblCiudad);
            this.pnl_facturacion.Controls.Add(this.lblCodigoPostal);
            this.pnl_facturacion.Controls.Add(this.txb_pais);
            this.pnl_facturacion.Controls.Add(this.txb_estado);
            this.pnl_facturacion.Controls.Add(this.txb_ciudad);
            this.pnl_facturacion.Controls.Add(this.lblEmail);
            this.pnl_facturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_facturacion.Location = new System.Drawing.Point(0, 0);
            this.pnl_facturacion.Name = "pnl_facturacion";
            this.pnl_facturacion.Size = new System.Drawing.Size(924, 380);
            this.pnl_facturacion.TabIndex = 94;
            // 
            // cmb_tipo_persona
            // 
            this.cmb_tipo_persona.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_tipo_persona.FormattingEnabled = true;
            this.cmb_tipo_persona.ItemHeight = 23;
            this.cmb_tipo_persona.Location = new System.Drawing.Point(472, 281);
            this.cmb_tipo_persona.Name = "cmb_tipo_persona";
            this.cmb_tipo_persona.Size = new System.Drawing.Size(428, 29);
            this.cmb_tipo_persona.Style = color.Default.MetroStyle;
            this.cmb_tipo_persona.TabIndex = 140;
            this.cmb_tipo_persona.UseCustomBackColor = true;
            this.cmb_tipo_persona.UseSelectable = true;
            // 
            // lblTipoPersona
            // 
            this.lblTipoPersona.AutoSize = true;
            this.lblTipoPersona.Location = new System.Drawing.Point(471, 259);
            this.lblTipoPersona.Name = "lblTipoPersona";
            this.lblTipoPersona.Size = new System.Drawing.Size(104, 19);
            this.lblTipoPersona.TabIndex = 139;
            this.lblTipoPersona.Text = "Tipo de Persona";
            this.lblTipoPersona.UseCustomBackColor = true;
            this.lblTipoPersona.UseCustomForeColor = true;
            // 
            // cmb_uso_cfdi
            // 
            this.cmb_uso_cfdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_uso_cfdi.FormattingEnabled = true;
            this.cmb_uso_cfdi.ItemHeight = 23;
            this.cmb_uso_cfdi.Location = new System.Drawing.Point(472, 340);
            this.cmb_uso_cfdi.Name = "cmb_uso_cfdi";
            this.cmb_uso_cfdi.Size = new System.Drawing.Size(428, 29);
            this.cmb_uso_cfdi.Style = color.Default.MetroStyle;
            this.cmb_uso_cfdi.TabIndex = 138;
            this.cmb_uso_cfdi.UseCustomBackColor = true;
            this.cmb_uso_cfdi.UseSelectable = true;
            // 
            // lblUsoCdfi
            // 
            this.lblUsoCdfi.AutoSize = true;
            this.lblUsoCdfi.Location = new System.Drawing.Point(471, 318);
            this.lblUsoCdfi.Name = "lblUsoCdfi";
            this.lblUsoCdfi.Size = new System.Drawing.Size(63, 19);
            this.lblUsoCdfi.TabIndex = 136;
            this.lblUsoCdfi.Text = "Uso CFDi";
            this.lblUsoCdfi.UseCustomBackColor = true;
            this.lblUsoCdfi.UseCustomForeColor = true;
            // 
            // lblNumeroCuenta
            // 
            this.lblNumeroCuenta.AutoSize = true;
            this.lblNumeroCuenta.Location = new System.Drawing.Point(15, 260);
            this.lblNumeroCuenta.Name = "lblNumeroCuenta";
            this.lblNumeroCuenta.Size = new System.Drawing.Size(119, 19);
            this.lblNumeroCuenta.TabIndex = 135;
            this.lblNumeroCuenta.Text = "Número de cuenta";
            this.lblNumeroCuenta.UseCustomBackColor = true;
            this.lblNumeroCuenta.UseCustomForeColor = true;
            // 
            // txt_numCta
            // 
            this.txt_numCta.BackColor = System.Drawing.Color.White;
            this.txt_numCta.Location = new System.Drawing.Point(14, 282);
            this.txt_numCta.Name = "txt_numCta";
            this.txt_numCta.Size = new System.Drawing.Size(431, 28);
            this.txt_numCta.TabIndex = 134;
            this.txt_numCta.Texto = "";
            this.txt_numCta.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_numCta.Texto_BackColor = System.Drawing.Color.White;
            this.txt_numCta.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_numCta.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_numCta.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numCta.Texto_MaxLength = 20;
            this.txt_numCta.Texto_PasswordChar = '\0';
            // 
            // emailDireccion
            // 
            this.emailDireccion.ColorBien = System.Drawing.Color.LightGreen;
            this.emailDireccion.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.emailDireccion.Email_BackColor = System.Drawing.SystemColors.Window;
            this.emailDireccion.Location = new System.Drawing.Point(14, 340);
            this.emailDireccion.MaxLength = 32767;
            this.emailDireccion.Name = "emailDireccion";
            this.emailDireccion.Size = new System.Drawing.Size(431, 29);
            this.emailDireccion.TabIndex = 8;
            this.emailDireccion.Texto = "";
            this.emailDireccion.TextoAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // lblRazonPago
            // 
            this.lblRazonPago.AutoSize = true;
            this.lblRazonPago.BackColor = System.Drawing.Color.Transparent;
            this.lblRazonPago.Location = new System.Drawing.Point(473, 77);
            this.lblRazonPago.Name = "lblRazonPago";
            this.lblRazonPago.Size = new System.Drawing.Size(109, 19);
            this.lblRazonPago.TabIndex = 109;
            this.lblRazonPago.Text = "Método de Pago";
            this.lblRazonPago.UseCustomBackColor = true;
            this.lblRazonPago.UseCustomForeColor = true;
            // 
            // cmb_metodo_pago
            // 
            this.cmb_metodo_pago.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_metodo_pago.FormattingEnabled = true;
            this.cmb_metodo_pago.ItemHeight = 23;
            this.cmb_metodo_pago.Location = new System.Drawing.Point(472, 102);
            this.cmb_metodo_pago.Name = "cmb_metodo_pago";
            this.cmb_metodo_pago.Size = new System.Drawing.Size(428, 29);
            this.cmb_metodo_pago.Style = color.Default.MetroStyle;
            this.cmb_metodo_pago.TabIndex = 3;
            this.cmb_metodo_pago.UseCustomBackColor = true;
            this.cmb_metodo_pago.UseSelectable = true;
            // 
            // txb_cp_fact
            // 
            this.txb_cp_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_cp_fact.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp_fact.Location = new System.Drawing.Point(695, 223);
            this.txb_cp_fact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_cp_fact.Name = "txb_cp_fact";
            this.txb_cp_fact.Size = new System.Drawing.Size(205, 31);
            this.txb_cp_fact.TabIndex = 7;
            this.txb_cp_fact.Texto = "";
            this.txb_cp_fact.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cp_fact.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_cp_fact.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cp_fact.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp_fact.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cp_fact.Texto_MaxLength = 32767;
            this.txb_cp_fact.Texto_PasswordChar = '\0';
            this.txb_cp_fact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloNumeros);
            // 
            // txb_direccion_fact
            // 
            this.txb_direccion_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion_fact.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion_fact.Location = new System.Drawing.Point(14, 222);
            this.txb_direccion_fact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_direccion_fact.Name = "txb_direccion_fact";
            this.txb_direccion_fact.Size = new System.Drawing.Size(431, 28);
            this.txb_direccion_fact.TabIndex = 2;
            this.txb_direccion_fact.Texto = "";
            this.txb_direccion_fact.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_direccion_fact.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion_fact.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_direccion_fact.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion_fact.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_direccion_fact.Texto_MaxLength = 32767;
            this.txb_direccion_fact.Texto_PasswordChar = '\0';
            // 
            // txb_razon_social
            // 
            this.txb_razon_social.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_razon_social.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_razon_social.Location = new System.Drawing.Point(14, 102);
            this.txb_razon_social.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_razon_social.Name = "txb_razon_social";
            this.txb_razon_social.Size = new System.Drawing.Size(431, 35);
            this.txb_razon_social.TabIndex = 0;
            this.txb_razon_social.Texto = "";
            this.txb_razon_social.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_razon_social.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_razon_social.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_razon_social.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_razon_social.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_razon_social.Texto_MaxLength = 300;
            this.txb_razon_social.Texto_PasswordChar = '\0';
            // 
            // lblDatosCliente
            // 
            this.lblDatosCliente.AutoSize = true;
            this.lblDatosCliente.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblDatosCliente.Location = new System.Drawing.Point(17, 29);
            this.lblDatosCliente.Name = "lblDatosCliente";
            this.lblDatosCliente.Size = new System.Drawing.Size(293, 25);
            this.lblDatosCliente.TabIndex = 91;
            this.lblDatosCliente.Text = "Utilizar los mismos datos del cliente...";
            this.lblDatosCliente.UseCustomBackColor = true;
            this.lblDatosCliente.UseCustomForeColor = true;
            // 
            // tggl_usar_datos
            // 
            this.tggl_usar_datos.AutoSize = true;
            this.tggl_usar_datos.Location = new System.Drawing.Point(327, 34);
            this.tggl_usar_datos.Name = "tggl_usar_datos";
            this.tggl_usar_datos.Size = new System.Drawing.Size(80, 17);
            this.tggl_usar_datos.TabIndex = 90;
            this.tggl_usar_datos.Text = "Off";
            this.tggl_usar_datos.UseSelectable = true;
            this.tggl_usar_datos.CheckedChanged += new System.EventHandler(this.tggl_usar_datos_CheckedChanged);
            // 
            // lblRFC
            // 
            this.lblRFC.AutoSize = true;
            this.lblRFC.Location = new System.Drawing.Point(18, 140);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Size = new System.Drawing.Size(33, 19);
            this.lblRFC.TabIndex = 89;
            this.lblRFC.Text = "RFC";
            this.lblRFC.UseCustomBackColor = true;
            this.lblRFC.UseCustomForeColor = true;
            // 
            // rfc_txb_fact
            // 
            this.rfc_txb_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rfc_txb_fact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rfc_txb_fact.ColorBien = System.Drawing.Color.LightGreen;
            this.rfc_txb_fact.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rfc_txb_fact.Location = new System.Drawing.Point(14, 163);
            this.rfc_txb_fact.Name = "rfc_txb_fact";
            this.rfc_txb_fact.RFC_1 = "";
            this.rfc_txb_fact.RFC_2 = "";
            this.rfc_txb_fact.RFC_3 = "";
            this.rfc_txb_fact.RFC_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rfc_txb_fact.RFC_Result = "";
            this.rfc_txb_fact.Size = new System.Drawing.Size(313, 31);
            this.rfc_txb_fact.TabIndex = 1;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(16, 77);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(83, 19);
            this.lblRazonSocial.TabIndex = 87;
            this.lblRazonSocial.Text = "Razón Social";
            this.lblRazonSocial.UseCustomBackColor = true;
            this.lblRazonSocial.UseCustomForeColor = true;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(17, 200);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(63, 19);
            this.lblDireccion.TabIndex = 51;
            this.lblDireccion.Text = "Dirección";
            this.lblDireccion.UseCustomBackColor = true;
            this.lblDireccion.UseCustomForeColor = true;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(473, 136);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(31, 19);
            this.lblPais.TabIndex = 56;
            this.lblPais.Text = "País";
            this.lblPais.UseCustomBackColor = true;
            this.lblPais.UseCustomForeColor = true;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(696, 136);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(48, 19);
            this.lblEstado.TabIndex = 62;
            this.lblEstado.Text = "Estado";
            this.lblEstado.UseCustomBackColor = true;
            this.lblEstado.UseCustomForeColor = true;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Location = new System.Drawing.Point(473, 200);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(51, 19);
            this.lblCiudad.TabIndex = 65;
            this.lblCiudad.Text = "Ciudad";
            this.lblCiudad.UseCustomBackColor = true;
            this.lblCiudad.UseCustomForeColor = true;
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Location = new System.Drawing.Point(695, 200);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(91, 19);
            this.lblCodigoPostal.TabIndex = 67;
            this.lblCodigoPostal.Text = "Código Postal";
            this.lblCodigoPostal.UseCustomBackColor = true;
            this.lblCodigoPostal.UseCustomForeColor = true;
            // 
            // txb_pais
            // 
            this.txb_pais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_pais.Location = new System.Drawing.Point(472, 162);
            this.txb_pais.Name = "txb_pais";
            this.txb_pais.Size = new System.Drawing.Size(205, 28);
            this.txb_pais.TabIndex = 4;
            this.txb_pais.Texto = "";
            this.txb_pais.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_pais.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_pais.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_pais.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_pais.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_pais.Texto_MaxLength = 32767;
            this.txb_pais.Texto_PasswordChar = '\0';
            this.txb_pais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloLetras);
            // 
            // txb_estado
            // 
            this.txb_estado.Location = new System.Drawing.Point(695, 159);
            this.txb_estado.Name = "txb_estado";
            this.txb_estado.Size = new System.Drawing.Size(205, 28);
            this.txb_estado.TabIndex = 5;
            this.txb_estado.Texto = "";
            this.txb_estado.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_estado.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_estado.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_estado.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_estado.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_estado.Texto_MaxLength = 32767;
            this.txb_estado.Texto_PasswordChar = '\0';
            this.txb_estado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloLetras);
            // 
            // txb_ciudad
            // 
            this.txb_ciudad.Location = new System.Drawing.Point(472, 222);
            this.txb_ciudad.Name = "txb_ciudad";
            this.txb_ciudad.Size = new System.Drawing.Size(205, 28);
            this.txb_ciudad.TabIndex = 6;
            this.txb_ciudad.Texto = "";
            this.txb_ciudad.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_ciudad.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_ciudad.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_ciudad.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_ciudad.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_ciudad.Texto_MaxLength = 32767;
            this.txb_ciudad.Texto_PasswordChar = '\0';
            this.txb_ciudad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloLetras);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(18, 317);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 19);
            this.lblEmail.TabIndex = 133;
            this.lblEmail.Text = "Email";
            this.lblEmail.UseCustomBackColor = true;
            this.lblEmail.UseCustomForeColor = true;
            // 
            // uc_Facturacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_facturacion);
            this.Name = "uc_Facturacion";
            this.Size = new System.Drawing.Size(924, 380);
            this.Load += new System.EventHandler(this.uc_Facturacion_Load);
            this.pnl_facturacion.ResumeLayout(false);
            this.pnl_facturacion.PerformLayout();
            this.ResumeLayout(false);

        }
                
        #endregion
        private System.Windows.Forms.Panel pnl_facturacion;
        private MetroFramework.Controls.MetroComboBox cmb_tipo_persona;
        private MetroFramework.Controls.MetroLabel lblTipoPersona;
        private MetroFramework.Controls.MetroComboBox cmb_uso_cfdi;
        private MetroFramework.Controls.MetroLabel lblUsoCdfi;
        private MetroFramework.Controls.MetroLabel lblNumeroCuenta;
        private welretecUserControls.TextBox txt_numCta;
        private welretecUserControls.Email emailDireccion;
        private MetroFramework.Controls.MetroLabel lblRazonPago;
        private MetroFramework.Controls.MetroComboBox cmb_metodo_pago;
        private welretecUserControls.TextBox txb_cp_fact;
        private welretecUserControls.TextBox txb_direccion_fact;
        private welretecUserControls.TextBox txb_razon_social;
        private MetroFramework.Controls.MetroLabel lblDatosCliente;
        private MetroFramework.Controls.MetroToggle tggl_usar_datos;
        private MetroFramework.Controls.MetroLabel lblRFC;
        private welretecUserControls.RFC rfc_txb_fact;
        private MetroFramework.Controls.MetroLabel lblRazonSocial;
        private MetroFramework.Controls.MetroLabel lblDireccion;
        private MetroFramework.Controls.MetroLabel lblPais;
        private MetroFramework.Controls.MetroLabel lblEstado;
        private MetroFramework.Controls.MetroLabel lblCiudad;
        private MetroFramework.Controls.MetroLabel lblCodigoPostal;
        private welretecUserControls.TextBox txb_pais;
        private welretecUserControls.TextBox txb_estado;
        private welretecUserControls.TextBox txb_ciudad;
        private MetroFramework.Controls.MetroLabel lblEmail;


    }
}
