using System.Windows.Forms;
namespace welretec
{
    partial class frm_cliente_edit_fact
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_cliente_edit_fact));
            this.lblRFC = new MetroFramework.Controls.MetroLabel();
            this.lblRazonSocial = new MetroFramework.Controls.MetroLabel();
            this.lblDireccion = new MetroFramework.Controls.MetroLabel();
            this.lblPais = new MetroFramework.Controls.MetroLabel();
            this.lblEstado = new MetroFramework.Controls.MetroLabel();
            this.lblCiudad = new MetroFramework.Controls.MetroLabel();
            this.lblCodigoPostal = new MetroFramework.Controls.MetroLabel();
            this.cmb_rfc_razon = new MetroFramework.Controls.MetroComboBox();
            this.btn_cancelar = new MetroFramework.Controls.MetroButton();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.cmb_metodo_pago = new MetroFramework.Controls.MetroComboBox();
            this.lblMetodoPago = new MetroFramework.Controls.MetroLabel();
            this.txb_cp_fact = new welretecUserControls.TextBox();
            this.txb_direccion_fact = new welretecUserControls.TextBox();
            this.txb_razon_social = new welretecUserControls.TextBox();
            this.cmb_direccion = new MetroFramework.Controls.MetroComboBox();
            this.btn_agregar_nuevo_RFC = new System.Windows.Forms.Button();
            this.lblEmail = new MetroFramework.Controls.MetroLabel();
            this.txb_pais = new welretecUserControls.TextBox();
            this.txb_estado = new welretecUserControls.TextBox();
            this.txb_ciudad = new welretecUserControls.TextBox();
            this.lblClienteSeleccionado = new MetroFramework.Controls.MetroLabel();
            this.clienteSeleccionado = new System.Windows.Forms.Label();
            this.mtooltip = new MetroFramework.Components.MetroToolTip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmb_tipo_persona = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoPersona = new MetroFramework.Controls.MetroLabel();
            this.cmb_uso_cfdi = new MetroFramework.Controls.MetroComboBox();
            this.lblUsoCfdi = new MetroFramework.Controls.MetroLabel();
            this.txt_numCta = new welretecUserControls.TextBox();
            this.lblNumeroCuenta = new MetroFramework.Controls.MetroLabel();
            this.txb_email_fact = new welretecUserControls.Email();
            this.rfc_txb_fact = new welretecUserControls.RFC();
            this.btn_editar = new System.Windows.Forms.Button();
            this.btn_guardar_cambios = new System.Windows.Forms.Button();
            this.btn_agregar_direccion = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblRFC
            // 
            this.lblRFC.AutoSize = true;
            this.lblRFC.Location = new System.Drawing.Point(15, 65);
            this.lblRFC.Name = "lblRFC";
            this.lblRFC.Size = new System.Drawing.Size(33, 19);
            this.lblRFC.TabIndex = 117;
            this.lblRFC.Text = "RFC";
            this.lblRFC.UseCustomBackColor = true;
            this.lblRFC.UseCustomForeColor = true;
            // 
            // lblRazonSocial
            // 
            this.lblRazonSocial.AutoSize = true;
            this.lblRazonSocial.Location = new System.Drawing.Point(14, 5);
            this.lblRazonSocial.Name = "lblRazonSocial";
            this.lblRazonSocial.Size = new System.Drawing.Size(83, 19);
            this.lblRazonSocial.TabIndex = 116;
            this.lblRazonSocial.Text = "Razón Social";
            this.lblRazonSocial.UseCustomBackColor = true;
            this.lblRazonSocial.UseCustomForeColor = true;
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.Location = new System.Drawing.Point(15, 120);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(63, 19);
            this.lblDireccion.TabIndex = 111;
            this.lblDireccion.Text = "Dirección";
            this.lblDireccion.UseCustomBackColor = true;
            this.lblDireccion.UseCustomForeColor = true;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.Location = new System.Drawing.Point(462, 65);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(31, 19);
            this.lblPais.TabIndex = 112;
            this.lblPais.Text = "País";
            this.lblPais.UseCustomBackColor = true;
            this.lblPais.UseCustomForeColor = true;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.Location = new System.Drawing.Point(685, 65);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(48, 19);
            this.lblEstado.TabIndex = 113;
            this.lblEstado.Text = "Estado";
            this.lblEstado.UseCustomBackColor = true;
            this.lblEstado.UseCustomForeColor = true;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.Location = new System.Drawing.Point(462, 120);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(51, 19);
            this.lblCiudad.TabIndex = 114;
            this.lblCiudad.Text = "Ciudad";
            this.lblCiudad.UseCustomBackColor = true;
            this.lblCiudad.UseCustomForeColor = true;
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.Location = new System.Drawing.Point(685, 120);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(91, 19);
            this.lblCodigoPostal.TabIndex = 115;
            this.lblCodigoPostal.Text = "Código Postal";
            this.lblCodigoPostal.UseCustomBackColor = true;
            this.lblCodigoPostal.UseCustomForeColor = true;
            // 
            // cmb_rfc_razon
            // 
            this.cmb_rfc_razon.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmb_rfc_razon.FormattingEnabled = true;
            this.cmb_rfc_razon.ItemHeight = 29;
            this.cmb_rfc_razon.Location = new System.Drawing.Point(23, 125);
            this.cmb_rfc_razon.Name = "cmb_rfc_razon";
            this.cmb_rfc_razon.Size = new System.Drawing.Size(377, 35);
            this.cmb_rfc_razon.Style = welretec.Properties.color.Default.MetroStyle;
            this.cmb_rfc_razon.TabIndex = 0;
            this.cmb_rfc_razon.UseSelectable = true;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btn_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancelar.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar.Location = new System.Drawing.Point(479, 536);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(239, 50);
            this.btn_cancelar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btn_cancelar.TabIndex = 4;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseSelectable = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_aceptar.BackColor = welretec.Properties.color.Default.Primary;
            this.btn_aceptar.CausesValidation = false;
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(718, 536);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(240, 50);
            this.btn_aceptar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btn_aceptar.TabIndex = 5;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // cmb_metodo_pago
            // 
            this.cmb_metodo_pago.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_metodo_pago.FormattingEnabled = true;
            this.cmb_metodo_pago.ItemHeight = 23;
            this.cmb_metodo_pago.Location = new System.Drawing.Point(463, 25);
            this.cmb_metodo_pago.Name = "cmb_metodo_pago";
            this.cmb_metodo_pago.Size = new System.Drawing.Size(428, 29);
            this.cmb_metodo_pago.Style = welretec.Properties.color.Default.MetroStyle;
            this.cmb_metodo_pago.TabIndex = 3;
            this.cmb_metodo_pago.UseCustomBackColor = true;
            this.cmb_metodo_pago.UseSelectable = true;
            // 
            // lblMetodoPago
            // 
            this.lblMetodoPago.AutoSize = true;
            this.lblMetodoPago.Location = new System.Drawing.Point(462, 5);
            this.lblMetodoPago.Name = "lblMetodoPago";
            this.lblMetodoPago.Size = new System.Drawing.Size(109, 19);
            this.lblMetodoPago.TabIndex = 127;
            this.lblMetodoPago.Text = "Método de Pago";
            this.lblMetodoPago.UseCustomBackColor = true;
            this.lblMetodoPago.UseCustomForeColor = true;
            // 
            // txb_cp_fact
            // 
            this.txb_cp_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_cp_fact.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.txb_cp_fact.Location = new System.Drawing.Point(684, 140);
            this.txb_cp_fact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_cp_fact.Name = "txb_cp_fact";
            this.txb_cp_fact.Size = new System.Drawing.Size(205, 31);
            this.txb_cp_fact.TabIndex = 7;
            this.txb_cp_fact.Texto = "";
            this.txb_cp_fact.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cp_fact.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_cp_fact.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cp_fact.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_cp_fact.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cp_fact.Texto_MaxLength = 32767;
            this.txb_cp_fact.Texto_PasswordChar = '\0';
            // 
            // txb_direccion_fact
            // 
            this.txb_direccion_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion_fact.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.txb_direccion_fact.Location = new System.Drawing.Point(14, 142);
            this.txb_direccion_fact.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_direccion_fact.Name = "txb_direccion_fact";
            this.txb_direccion_fact.Size = new System.Drawing.Size(428, 29);
            this.txb_direccion_fact.TabIndex = 2;
            this.txb_direccion_fact.Texto = "";
            this.txb_direccion_fact.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_direccion_fact.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion_fact.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_direccion_fact.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_direccion_fact.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_direccion_fact.Texto_MaxLength = 32767;
            this.txb_direccion_fact.Texto_PasswordChar = '\0';
            // 
            // txb_razon_social
            // 
            this.txb_razon_social.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_razon_social.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.txb_razon_social.Location = new System.Drawing.Point(14, 25);
            this.txb_razon_social.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_razon_social.Name = "txb_razon_social";
            this.txb_razon_social.Size = new System.Drawing.Size(428, 35);
            this.txb_razon_social.TabIndex = 0;
            this.txb_razon_social.Texto = "";
            this.txb_razon_social.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_razon_social.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_razon_social.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_razon_social.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_razon_social.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_razon_social.Texto_MaxLength = 300;
            this.txb_razon_social.Texto_PasswordChar = '\0';
            this.txb_razon_social.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_razon_social_TextoPress);
            // 
            // cmb_direccion
            // 
            this.cmb_direccion.Enabled = false;
            this.cmb_direccion.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmb_direccion.FormattingEnabled = true;
            this.cmb_direccion.ItemHeight = 29;
            this.cmb_direccion.Location = new System.Drawing.Point(472, 125);
            this.cmb_direccion.Name = "cmb_direccion";
            this.cmb_direccion.Size = new System.Drawing.Size(376, 35);
            this.cmb_direccion.Style = welretec.Properties.color.Default.MetroStyle;
            this.cmb_direccion.TabIndex = 1;
            this.cmb_direccion.UseSelectable = true;
            // 
            // btn_agregar_nuevo_RFC
            // 
            this.btn_agregar_nuevo_RFC.BackColor = welretec.Properties.color.Default.Primary;
            this.btn_agregar_nuevo_RFC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregar_nuevo_RFC.FlatAppearance.BorderSize = 0;
            this.btn_agregar_nuevo_RFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar_nuevo_RFC.ForeColor = System.Drawing.Color.White;
            this.btn_agregar_nuevo_RFC.Image = ((System.Drawing.Image)(resources.GetObject("btn_agregar_nuevo_RFC.Image")));
            this.btn_agregar_nuevo_RFC.Location = new System.Drawing.Point(400, 125);
            this.btn_agregar_nuevo_RFC.Name = "btn_agregar_nuevo_RFC";
            this.btn_agregar_nuevo_RFC.Size = new System.Drawing.Size(52, 35);
            this.btn_agregar_nuevo_RFC.TabIndex = 125;
            this.btn_agregar_nuevo_RFC.UseVisualStyleBackColor = false;
            this.btn_agregar_nuevo_RFC.Click += new System.EventHandler(this.btn_agregar_nuevo_RFC_Click);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(15, 232);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 19);
            this.lblEmail.TabIndex = 131;
            this.lblEmail.Text = "Email";
            this.lblEmail.UseCustomBackColor = true;
            this.lblEmail.UseCustomForeColor = true;
            // 
            // txb_pais
            // 
            this.txb_pais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_pais.Location = new System.Drawing.Point(462, 84);
            this.txb_pais.Name = "txb_pais";
            this.txb_pais.Size = new System.Drawing.Size(204, 28);
            this.txb_pais.TabIndex = 4;
            this.txb_pais.Texto = "";
            this.txb_pais.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_pais.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_pais.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_pais.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_pais.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_pais.Texto_MaxLength = 32767;
            this.txb_pais.Texto_PasswordChar = '\0';
            // 
            // txb_estado
            // 
            this.txb_estado.Location = new System.Drawing.Point(684, 84);
            this.txb_estado.Name = "txb_estado";
            this.txb_estado.Size = new System.Drawing.Size(204, 28);
            this.txb_estado.TabIndex = 5;
            this.txb_estado.Texto = "";
            this.txb_estado.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_estado.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_estado.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_estado.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_estado.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_estado.Texto_MaxLength = 32767;
            this.txb_estado.Texto_PasswordChar = '\0';
            // 
            // txb_ciudad
            // 
            this.txb_ciudad.Location = new System.Drawing.Point(462, 140);
            this.txb_ciudad.Name = "txb_ciudad";
            this.txb_ciudad.Size = new System.Drawing.Size(204, 28);
            this.txb_ciudad.TabIndex = 6;
            this.txb_ciudad.Texto = "";
            this.txb_ciudad.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_ciudad.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_ciudad.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_ciudad.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txb_ciudad.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_ciudad.Texto_MaxLength = 32767;
            this.txb_ciudad.Texto_PasswordChar = '\0';
            // 
            // lblClienteSeleccionado
            // 
            this.lblClienteSeleccionado.AutoSize = true;
            this.lblClienteSeleccionado.Location = new System.Drawing.Point(21, 62);
            this.lblClienteSeleccionado.Name = "lblClienteSeleccionado";
            this.lblClienteSeleccionado.Size = new System.Drawing.Size(130, 19);
            this.lblClienteSeleccionado.TabIndex = 136;
            this.lblClienteSeleccionado.Text = "Cliente Seleccionado";
            this.lblClienteSeleccionado.UseCustomBackColor = true;
            this.lblClienteSeleccionado.UseCustomForeColor = true;
            // 
            // clienteSeleccionado
            // 
            this.clienteSeleccionado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clienteSeleccionado.Cursor = System.Windows.Forms.Cursors.No;
            this.clienteSeleccionado.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.clienteSeleccionado.Location = new System.Drawing.Point(23, 82);
            this.clienteSeleccionado.Name = "clienteSeleccionado";
            this.clienteSeleccionado.Size = new System.Drawing.Size(429, 33);
            this.clienteSeleccionado.TabIndex = 137;
            // 
            // mtooltip
            // 
            this.mtooltip.Style = MetroFramework.MetroColorStyle.Blue;
            this.mtooltip.StyleManager = null;
            this.mtooltip.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmb_tipo_persona);
            this.panel1.Controls.Add(this.lblTipoPersona);
            this.panel1.Controls.Add(this.cmb_uso_cfdi);
            this.panel1.Controls.Add(this.lblUsoCfdi);
            this.panel1.Controls.Add(this.txt_numCta);
            this.panel1.Controls.Add(this.lblNumeroCuenta);
            this.panel1.Controls.Add(this.txb_ciudad);
            this.panel1.Controls.Add(this.txb_estado);
            this.panel1.Controls.Add(this.txb_pais);
            this.panel1.Controls.Add(this.lblEmail);
            this.panel1.Controls.Add(this.txb_email_fact);
            this.panel1.Controls.Add(this.lblMetodoPago);
            this.panel1.Controls.Add(this.cmb_metodo_pago);
            this.panel1.Controls.Add(this.txb_cp_fact);
            this.panel1.Controls.Add(this.txb_direccion_fact);
            this.panel1.Controls.Add(this.txb_razon_social);
            this.panel1.Controls.Add(this.lblRFC);
            this.panel1.Controls.Add(this.rfc_txb_fact);
            this.panel1.Controls.Add(this.lblRazonSocial);
            this.panel1.Controls.Add(this.lblDireccion);
            this.panel1.Controls.Add(this.lblPais);
            this.panel1.Controls.Add(this.lblEstado);
            this.panel1.Controls.Add(this.lblCiudad);
            this.panel1.Controls.Add(this.lblCodigoPostal);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(11, 166);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(903, 298);
            this.panel1.TabIndex = 140;
            // 
            // cmb_tipo_persona
            // 
            this.cmb_tipo_persona.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_tipo_persona.FormattingEnabled = true;
            this.cmb_tipo_persona.ItemHeight = 23;
            this.cmb_tipo_persona.Location = new System.Drawing.Point(460, 197);
            this.cmb_tipo_persona.Name = "cmb_tipo_persona";
            this.cmb_tipo_persona.Size = new System.Drawing.Size(428, 29);
            this.cmb_tipo_persona.Style = welretec.Properties.color.Default.MetroStyle;
            this.cmb_tipo_persona.TabIndex = 142;
            this.cmb_tipo_persona.UseCustomBackColor = true;
            this.cmb_tipo_persona.UseSelectable = true;
            // 
            // lblTipoPersona
            // 
            this.lblTipoPersona.AutoSize = true;
            this.lblTipoPersona.Location = new System.Drawing.Point(459, 175);
            this.lblTipoPersona.Name = "lblTipoPersona";
            this.lblTipoPersona.Size = new System.Drawing.Size(104, 19);
            this.lblTipoPersona.TabIndex = 141;
            this.lblTipoPersona.Text = "Tipo de Persona";
            this.lblTipoPersona.UseCustomBackColor = true;
            this.lblTipoPersona.UseCustomForeColor = true;
            // 
            // cmb_uso_cfdi
            // 
            this.cmb_uso_cfdi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_uso_cfdi.FormattingEnabled = true;
            this.cmb_uso_cfdi.ItemHeight = 23;
            this.cmb_uso_cfdi.Location = new System.Drawing.Point(460, 251);
            this.cmb_uso_cfdi.Name = "cmb_uso_cfdi";
            this.cmb_uso_cfdi.Size = new System.Drawing.Size(428, 29);
            this.cmb_uso_cfdi.Style = welretec.Properties.color.Default.MetroStyle;
            this.cmb_uso_cfdi.TabIndex = 140;
            this.cmb_uso_cfdi.UseCustomBackColor = true;
            this.cmb_uso_cfdi.UseSelectable = true;
            // 
            // lblUsoCfdi
            // 
            this.lblUsoCfdi.AutoSize = true;
            this.lblUsoCfdi.Location = new System.Drawing.Point(459, 229);
            this.lblUsoCfdi.Name = "lblUsoCfdi";
            this.lblUsoCfdi.Size = new System.Drawing.Size(63, 19);
            this.lblUsoCfdi.TabIndex = 139;
            this.lblUsoCfdi.Text = "Uso CFDi";
            this.lblUsoCfdi.UseCustomBackColor = true;
            this.lblUsoCfdi.UseCustomForeColor = true;
            // 
            // txt_numCta
            // 
            this.txt_numCta.BackColor = System.Drawing.Color.White;
            this.txt_numCta.Location = new System.Drawing.Point(14, 199);
            this.txt_numCta.Name = "txt_numCta";
            this.txt_numCta.Size = new System.Drawing.Size(428, 28);
            this.txt_numCta.TabIndex = 134;
            this.txt_numCta.Texto = "";
            this.txt_numCta.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_numCta.Texto_BackColor = System.Drawing.Color.White;
            this.txt_numCta.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_numCta.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_numCta.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_numCta.Texto_MaxLength = 32767;
            this.txt_numCta.Texto_PasswordChar = '\0';
            // 
            // lblNumeroCuenta
            // 
            this.lblNumeroCuenta.AutoSize = true;
            this.lblNumeroCuenta.Location = new System.Drawing.Point(15, 179);
            this.lblNumeroCuenta.Name = "lblNumeroCuenta";
            this.lblNumeroCuenta.Size = new System.Drawing.Size(119, 19);
            this.lblNumeroCuenta.TabIndex = 133;
            this.lblNumeroCuenta.Text = "Número de cuenta";
            this.lblNumeroCuenta.UseCustomBackColor = true;
            this.lblNumeroCuenta.UseCustomForeColor = true;
            // 
            // txb_email_fact
            // 
            this.txb_email_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_email_fact.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_email_fact.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txb_email_fact.Email_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_email_fact.Location = new System.Drawing.Point(14, 251);
            this.txb_email_fact.MaxLength = 32767;
            this.txb_email_fact.Name = "txb_email_fact";
            this.txb_email_fact.Size = new System.Drawing.Size(427, 29);
            this.txb_email_fact.TabIndex = 8;
            this.txb_email_fact.Texto = "";
            this.txb_email_fact.TextoAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // rfc_txb_fact
            // 
            this.rfc_txb_fact.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rfc_txb_fact.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.rfc_txb_fact.ColorBien = System.Drawing.Color.LightGreen;
            this.rfc_txb_fact.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rfc_txb_fact.Location = new System.Drawing.Point(14, 84);
            this.rfc_txb_fact.Name = "rfc_txb_fact";
            this.rfc_txb_fact.RFC_1 = "";
            this.rfc_txb_fact.RFC_2 = "";
            this.rfc_txb_fact.RFC_3 = "";
            this.rfc_txb_fact.RFC_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.rfc_txb_fact.RFC_Result = "";
            this.rfc_txb_fact.Size = new System.Drawing.Size(338, 31);
            this.rfc_txb_fact.TabIndex = 1;
            // 
            // btn_editar
            // 
            this.btn_editar.BackColor = System.Drawing.SystemColors.Control;
            this.btn_editar.Enabled = false;
            this.btn_editar.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btn_editar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_editar.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_editar.Location = new System.Drawing.Point(25, 470);
            this.btn_editar.Name = "btn_editar";
            this.btn_editar.Size = new System.Drawing.Size(210, 50);
            this.btn_editar.TabIndex = 2;
            this.btn_editar.Text = "Editar";
            this.btn_editar.UseVisualStyleBackColor = false;
            this.btn_editar.Click += new System.EventHandler(this.btn_editar_Click);
            // 
            // btn_guardar_cambios
            // 
            this.btn_guardar_cambios.BackColor = welretec.Properties.color.Default.Primary;
            this.btn_guardar_cambios.Enabled = false;
            this.btn_guardar_cambios.FlatAppearance.BorderSize = 0;
            this.btn_guardar_cambios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_guardar_cambios.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_guardar_cambios.ForeColor = System.Drawing.Color.White;
            this.btn_guardar_cambios.Location = new System.Drawing.Point(241, 470);
            this.btn_guardar_cambios.Name = "btn_guardar_cambios";
            this.btn_guardar_cambios.Size = new System.Drawing.Size(211, 50);
            this.btn_guardar_cambios.TabIndex = 3;
            this.btn_guardar_cambios.Text = "Guardar Cambios";
            this.btn_guardar_cambios.UseVisualStyleBackColor = false;
            this.btn_guardar_cambios.Click += new System.EventHandler(this.btn_guardar_cambios_Click);
            // 
            // btn_agregar_direccion
            // 
            this.btn_agregar_direccion.BackColor = welretec.Properties.color.Default.Primary;
            this.btn_agregar_direccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_agregar_direccion.Enabled = false;
            this.btn_agregar_direccion.FlatAppearance.BorderSize = 0;
            this.btn_agregar_direccion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar_direccion.ForeColor = System.Drawing.Color.White;
            this.btn_agregar_direccion.Image = ((System.Drawing.Image)(resources.GetObject("btn_agregar_direccion.Image")));
            this.btn_agregar_direccion.Location = new System.Drawing.Point(848, 125);
            this.btn_agregar_direccion.Name = "btn_agregar_direccion";
            this.btn_agregar_direccion.Size = new System.Drawing.Size(52, 35);
            this.btn_agregar_direccion.TabIndex = 143;
            this.btn_agregar_direccion.UseVisualStyleBackColor = false;
            this.btn_agregar_direccion.Click += new System.EventHandler(this.btn_agregar_direccion_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = welretec.Properties.color.Default.Primary;
            this.panel2.Location = new System.Drawing.Point(-7, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(970, 8);
            this.panel2.TabIndex = 158;
            // 
            // frm_cliente_edit_fact
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_agregar_direccion);
            this.Controls.Add(this.btn_guardar_cambios);
            this.Controls.Add(this.btn_editar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.clienteSeleccionado);
            this.Controls.Add(this.lblClienteSeleccionado);
            this.Controls.Add(this.cmb_direccion);
            this.Controls.Add(this.btn_agregar_nuevo_RFC);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.cmb_rfc_razon);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_cliente_edit_fact";
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Datos de Facturación";
            this.Load += new System.EventHandler(this.frm_cliente_edit_fact_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private welretec.Consultas.Resultados.ClienteDataRFC client_RFC = new Consultas.Resultados.ClienteDataRFC();
        private welretec.Consultas.Resultados.ClienteDataDireccion client_dir = new Consultas.Resultados.ClienteDataDireccion();
        public long pk_Direccion;
        private welretec.Consultas.Resultados.ClienteDataByText cliente;
        private string action = string.Empty;
        private bool errodDB = false;
        private bool errorAction = false;

        private welretecUserControls.TextBox txb_cp_fact;
        private welretecUserControls.TextBox txb_direccion_fact;
        private welretecUserControls.TextBox txb_razon_social;
        private MetroFramework.Controls.MetroLabel lblRFC;
        private welretecUserControls.RFC rfc_txb_fact;
        private MetroFramework.Controls.MetroLabel lblRazonSocial;
        private MetroFramework.Controls.MetroLabel lblDireccion;
        private MetroFramework.Controls.MetroLabel lblPais;
        private MetroFramework.Controls.MetroLabel lblEstado;
        private MetroFramework.Controls.MetroLabel lblCiudad;
        private MetroFramework.Controls.MetroLabel lblCodigoPostal;
        private MetroFramework.Controls.MetroComboBox cmb_rfc_razon;
        private MetroFramework.Controls.MetroButton btn_cancelar;
        private MetroFramework.Controls.MetroButton btn_aceptar;
        private MetroFramework.Controls.MetroComboBox cmb_metodo_pago;
        private MetroFramework.Controls.MetroLabel lblMetodoPago;
        private MetroFramework.Controls.MetroComboBox cmb_direccion;
        private System.Windows.Forms.Button btn_agregar_nuevo_RFC;
        private welretecUserControls.Email txb_email_fact;
        private MetroFramework.Controls.MetroLabel lblEmail;
        private welretecUserControls.TextBox txb_pais;
        private welretecUserControls.TextBox txb_estado;
        private welretecUserControls.TextBox txb_ciudad;
        private MetroFramework.Controls.MetroLabel lblClienteSeleccionado;
        private Label clienteSeleccionado;
        private MetroFramework.Components.MetroToolTip mtooltip;
        private Panel panel1;
        private Button btn_editar;
        private Button btn_guardar_cambios;
        private Button btn_agregar_direccion;
        private MetroFramework.Controls.MetroLabel lblNumeroCuenta;
        private welretecUserControls.TextBox txt_numCta;
        private MetroFramework.Controls.MetroComboBox cmb_uso_cfdi;
        private MetroFramework.Controls.MetroLabel lblUsoCfdi;
        private MetroFramework.Controls.MetroComboBox cmb_tipo_persona;
        private MetroFramework.Controls.MetroLabel lblTipoPersona;
        public class TipoPesona
        {
            private long pK_TipoPersona;
            private string tipo_Persona;

            public long PK_TipoPersona { get => pK_TipoPersona; set => pK_TipoPersona = value; }
            public string Tipo_Persona { get => tipo_Persona; set => tipo_Persona = value; }
        }
        private Panel panel2;
    }
}
