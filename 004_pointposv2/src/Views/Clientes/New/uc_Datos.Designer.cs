namespace welretec.Views.Clientes.New
{
    partial class uc_Datos
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario.</param>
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
            this.pnl_datos = new System.Windows.Forms.Panel();
            this.cmb_tipo_membresia = new MetroFramework.Controls.MetroComboBox();
            this.lblTipoMembresia = new MetroFramework.Controls.MetroLabel();
            this.mdt_fecha_nac = new System.Windows.Forms.DateTimePicker();
            this.txb_celular = new welretecUserControls.Telefono();
            this.txb_email = new welretecUserControls.Email();
            this.cmb_ciudad = new MetroFramework.Controls.MetroComboBox();
            this.txb_observaciones = new welretecUserControls.TextBox();
            this.txb_cp = new welretecUserControls.TextBox();
            this.txb_direccion = new welretecUserControls.TextBox();
            this.txb_apellidos = new welretecUserControls.TextBox();
            this.txb_nombre = new welretecUserControls.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.lblApellidos = new MetroFramework.Controls.MetroLabel();
            this.txb_telefono = new welretecUserControls.Telefono();
            this.lblDireccionCliente = new MetroFramework.Controls.MetroLabel();
            this.lblFechaNacimiento = new MetroFramework.Controls.MetroLabel();
            this.cmb_estado = new MetroFramework.Controls.MetroComboBox();
            this.lblPaisCliente = new MetroFramework.Controls.MetroLabel();
            this.cmb_sexo = new MetroFramework.Controls.MetroComboBox();
            this.cmb_pais = new MetroFramework.Controls.MetroComboBox();
            this.lblSexo = new MetroFramework.Controls.MetroLabel();
            this.lblEstadoCliente = new MetroFramework.Controls.MetroLabel();
            this.lblEmailCliente = new MetroFramework.Controls.MetroLabel();
            this.lblCiudadCliente = new MetroFramework.Controls.MetroLabel();
            this.lblCelular = new MetroFramework.Controls.MetroLabel();
            this.lblTelefono = new MetroFramework.Controls.MetroLabel();
            this.lblCodigoPostalCliente = new MetroFramework.Controls.MetroLabel();
            this.pnl_datos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_datos
            // 
            this.pnl_datos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnl_datos.Controls.Add(this.cmb_tipo_membresia);
            this.pnl_datos.Controls.Add(this.lblTipoMembresia);
            this.pnl_datos.Controls.Add(this.mdt_fecha_nac);
            this.pnl_datos.Controls.Add(this.txb_celular);
            this.pnl_datos.Controls.Add(this.txb_email);
            this.pnl_datos.Controls.Add(this.cmb_ciudad);
            this.pnl_datos.Controls.Add(this.txb_observaciones);
            this.pnl_datos.Controls.Add(this.txb_cp);
            this.pnl_datos.Controls.Add(this.txb_direccion);
            this.pnl_datos.Controls.Add(this.txb_apellidos);
            this.pnl_datos.Controls.Add(this.txb_nombre);
            this.pnl_datos.Controls.Add(this.lblNombre);
            this.pnl_datos.Controls.Add(this.lblObservaciones);
            this.pnl_datos.Controls.Add(this.lblApellidos);
            this.pnl_datos.Controls.Add(this.txb_telefono);
            this.pnl_datos.Controls.Add(this.lblDireccionCliente);
            this.pnl_datos.Controls.Add(this.lblFechaNacimiento);
            this.pnl_datos.Controls.Add(this.cmb_estado);
            this.pnl_datos.Controls.Add(this.lblPaisCliente);
            this.pnl_datos.Controls.Add(this.cmb_sexo);
            this.pnl_datos.Controls.Add(this.cmb_pais);
            this.pnl_datos.Controls.Add(this.lblSexo);
            this.pnl_datos.Controls.Add(this.lblEstadoCliente);
            this.pnl_datos.Controls.Add(this.lblEmailCliente);
            this.pnl_datos.Controls.Add(this.lblCiudadCliente);
            this.pnl_datos.Controls.Add(this.lblCelular);
            this.pnl_datos.Controls.Add(this.lblTelefono);
            this.pnl_datos.Controls.Add(this.lblCodigoPostalCliente);
            this.pnl_datos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_datos.Location = new System.Drawing.Point(0, 0);
            this.pnl_datos.Name = "pnl_datos";
            this.pnl_datos.Size = new System.Drawing.Size(924, 380);
            this.pnl_datos.TabIndex = 93;
            // 
            // cmb_tipo_membresia
            // 
            this.cmb_tipo_membresia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_tipo_membresia.FormattingEnabled = true;
            this.cmb_tipo_membresia.ItemHeight = 23;
            this.cmb_tipo_membresia.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMINAZI",
            "INDISTINTO"});
            this.cmb_tipo_membresia.Location = new System.Drawing.Point(472, 183);
            this.cmb_tipo_membresia.Name = "cmb_tipo_membresia";
            this.cmb_tipo_membresia.Size = new System.Drawing.Size(428, 29);
            this.cmb_tipo_membresia.Style = MetroFramework.MetroColorStyle.Default;
            this.cmb_tipo_membresia.TabIndex = 8;
            this.cmb_tipo_membresia.UseCustomBackColor = true;
            this.cmb_tipo_membresia.UseSelectable = true;
            // 
            // lblTipoMembresia
            // 
            this.lblTipoMembresia.AutoSize = true;
            this.lblTipoMembresia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblTipoMembresia.Location = new System.Drawing.Point(472, 157);
            this.lblTipoMembresia.Name = "lblTipoMembresia";
            this.lblTipoMembresia.Size = new System.Drawing.Size(124, 19);
            this.lblTipoMembresia.TabIndex = 93;
            this.lblTipoMembresia.Text = "Tipo de membresía";
            this.lblTipoMembresia.UseCustomBackColor = true;
            this.lblTipoMembresia.UseCustomForeColor = true;
            // 
            // mdt_fecha_nac
            // 
            this.mdt_fecha_nac.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mdt_fecha_nac.Location = new System.Drawing.Point(14, 120);
            this.mdt_fecha_nac.MaxDate = new System.DateTime(2270, 12, 31, 0, 0, 0, 0);
            this.mdt_fecha_nac.Name = "mdt_fecha_nac";
            this.mdt_fecha_nac.Size = new System.Drawing.Size(431, 27);
            this.mdt_fecha_nac.TabIndex = 4;
            this.mdt_fecha_nac.Value = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            // 
            // txb_celular
            // 
            this.txb_celular.BackColor = System.Drawing.Color.White;
            this.txb_celular.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_celular.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txb_celular.Location = new System.Drawing.Point(695, 57);
            this.txb_celular.MaxLength = 10;
            this.txb_celular.Name = "txb_celular";
            this.txb_celular.Size = new System.Drawing.Size(207, 28);
            this.txb_celular.TabIndex = 3;
            this.txb_celular.Telefono_BackColor = System.Drawing.Color.White;
            this.txb_celular.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_celular.Texto = "";
            // 
            // txb_email
            // 
            this.txb_email.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_email.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txb_email.Email_BackColor = System.Drawing.SystemColors.Window;
            this.txb_email.Location = new System.Drawing.Point(472, 120);
            this.txb_email.MaxLength = 32767;
            this.txb_email.Name = "txb_email";
            this.txb_email.Size = new System.Drawing.Size(210, 29);
            this.txb_email.TabIndex = 5;
            this.txb_email.Texto = "";
            this.txb_email.TextoAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cmb_ciudad
            // 
            this.cmb_ciudad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_ciudad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_ciudad.FormattingEnabled = true;
            this.cmb_ciudad.ItemHeight = 23;
            this.cmb_ciudad.Location = new System.Drawing.Point(14, 332);
            this.cmb_ciudad.Name = "cmb_ciudad";
            this.cmb_ciudad.Size = new System.Drawing.Size(209, 29);
            this.cmb_ciudad.Style = MetroFramework.MetroColorStyle.Default;
            this.cmb_ciudad.TabIndex = 11;
            this.cmb_ciudad.UseCustomBackColor = true;
            this.cmb_ciudad.UseSelectable = true;
            // 
            // txb_observaciones
            // 
            this.txb_observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.txb_observaciones.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_observaciones.Location = new System.Drawing.Point(473, 254);
            this.txb_observaciones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_observaciones.Name = "txb_observaciones";
            this.txb_observaciones.Size = new System.Drawing.Size(429, 107);
            this.txb_observaciones.TabIndex = 13;
            this.txb_observaciones.Texto = "";
            this.txb_observaciones.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_observaciones.Texto_BackColor = System.Drawing.Color.White;
            this.txb_observaciones.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_observaciones.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_observaciones.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_observaciones.Texto_MaxLength = 150;
            this.txb_observaciones.Texto_PasswordChar = '\0';
            // 
            // txb_cp
            // 
            this.txb_cp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.txb_cp.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp.Location = new System.Drawing.Point(238, 333);
            this.txb_cp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_cp.Name = "txb_cp";
            this.txb_cp.Size = new System.Drawing.Size(207, 28);
            this.txb_cp.TabIndex = 12;
            this.txb_cp.Texto = "";
            this.txb_cp.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cp.Texto_BackColor = System.Drawing.Color.White;
            this.txb_cp.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cp.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cp.Texto_MaxLength = 6;
            this.txb_cp.Texto_PasswordChar = '\0';
            // 
            // txb_direccion
            // 
            this.txb_direccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion.Location = new System.Drawing.Point(14, 183);
            this.txb_direccion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_direccion.Name = "txb_direccion";
            this.txb_direccion.Size = new System.Drawing.Size(431, 65);
            this.txb_direccion.TabIndex = 7;
            this.txb_direccion.Texto = "";
            this.txb_direccion.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_direccion.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_direccion.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_direccion.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_direccion.Texto_MaxLength = 100;
            this.txb_direccion.Texto_PasswordChar = '\0';
            // 
            // txb_apellidos
            // 
            this.txb_apellidos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_apellidos.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_apellidos.Location = new System.Drawing.Point(238, 57);
            this.txb_apellidos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_apellidos.Name = "txb_apellidos";
            this.txb_apellidos.Size = new System.Drawing.Size(207, 28);
            this.txb_apellidos.TabIndex = 1;
            this.txb_apellidos.Texto = "";
            this.txb_apellidos.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_apellidos.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_apellidos.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_apellidos.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_apellidos.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_apellidos.Texto_MaxLength = 150;
            this.txb_apellidos.Texto_PasswordChar = '\0';
            // 
            // txb_nombre
            // 
            this.txb_nombre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_nombre.Location = new System.Drawing.Point(14, 57);
            this.txb_nombre.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_nombre.Name = "txb_nombre";
            this.txb_nombre.Size = new System.Drawing.Size(209, 28);
            this.txb_nombre.TabIndex = 0;
            this.txb_nombre.Texto = "";
            this.txb_nombre.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_nombre.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txb_nombre.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_nombre.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_nombre.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_nombre.Texto_MaxLength = 150;
            this.txb_nombre.Texto_PasswordChar = '\0';
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(14, 35);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(59, 19);
            this.lblNombre.TabIndex = 91;
            this.lblNombre.Text = "Nombre";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.Location = new System.Drawing.Point(469, 229);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(95, 19);
            this.lblObservaciones.TabIndex = 90;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.BackColor = System.Drawing.Color.Transparent;
            this.lblApellidos.Location = new System.Drawing.Point(238, 35);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(63, 19);
            this.lblApellidos.TabIndex = 46;
            this.lblApellidos.Text = "Apellidos";
            this.lblApellidos.UseCustomBackColor = true;
            this.lblApellidos.UseCustomForeColor = true;
            // 
            // txb_telefono
            // 
            this.txb_telefono.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_telefono.ColorMal = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txb_telefono.Location = new System.Drawing.Point(472, 57);
            this.txb_telefono.MaxLength = 10;
            this.txb_telefono.Name = "txb_telefono";
            this.txb_telefono.Size = new System.Drawing.Size(209, 28);
            this.txb_telefono.TabIndex = 2;
            this.txb_telefono.Telefono_BackColor = System.Drawing.Color.White;
            this.txb_telefono.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_telefono.Texto = "";
            // 
            // lblDireccionCliente
            // 
            this.lblDireccionCliente.AutoSize = true;
            this.lblDireccionCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDireccionCliente.Location = new System.Drawing.Point(12, 157);
            this.lblDireccionCliente.Name = "lblDireccionCliente";
            this.lblDireccionCliente.Size = new System.Drawing.Size(63, 19);
            this.lblDireccionCliente.TabIndex = 51;
            this.lblDireccionCliente.Text = "Dirección";
            this.lblDireccionCliente.UseCustomBackColor = true;
            this.lblDireccionCliente.UseCustomForeColor = true;
            // 
            // lblFechaNacimiento
            // 
            this.lblFechaNacimiento.AutoSize = true;
            this.lblFechaNacimiento.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblFechaNacimiento.Location = new System.Drawing.Point(14, 94);
            this.lblFechaNacimiento.Name = "lblFechaNacimiento";
            this.lblFechaNacimiento.Size = new System.Drawing.Size(130, 19);
            this.lblFechaNacimiento.TabIndex = 79;
            this.lblFechaNacimiento.Text = "Fecha de nacimiento";
            this.lblFechaNacimiento.UseCustomBackColor = true;
            this.lblFechaNacimiento.UseCustomForeColor = true;
            // 
            // cmb_estado
            // 
            this.cmb_estado.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_estado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_estado.FormattingEnabled = true;
            this.cmb_estado.ItemHeight = 23;
            this.cmb_estado.Location = new System.Drawing.Point(238, 278);
            this.cmb_estado.Name = "cmb_estado";
            this.cmb_estado.Size = new System.Drawing.Size(207, 29);
            this.cmb_estado.Style = MetroFramework.MetroColorStyle.Default;
            this.cmb_estado.TabIndex = 10;
            this.cmb_estado.UseCustomBackColor = true;
            this.cmb_estado.UseSelectable = true;
            // 
            // lblPaisCliente
            // 
            this.lblPaisCliente.AutoSize = true;
            this.lblPaisCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblPaisCliente.Location = new System.Drawing.Point(16, 254);
            this.lblPaisCliente.Name = "lblPaisCliente";
            this.lblPaisCliente.Size = new System.Drawing.Size(31, 19);
            this.lblPaisCliente.TabIndex = 56;
            this.lblPaisCliente.Text = "País";
            this.lblPaisCliente.UseCustomBackColor = true;
            this.lblPaisCliente.UseCustomForeColor = true;
            // 
            // cmb_sexo
            // 
            this.cmb_sexo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_sexo.FormattingEnabled = true;
            this.cmb_sexo.ItemHeight = 23;
            this.cmb_sexo.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMINAZI",
            "INDISTINTO"});
            this.cmb_sexo.Location = new System.Drawing.Point(695, 120);
            this.cmb_sexo.Name = "cmb_sexo";
            this.cmb_sexo.Size = new System.Drawing.Size(207, 29);
            this.cmb_sexo.Style = MetroFramework.MetroColorStyle.Default;
            this.cmb_sexo.TabIndex = 6;
            this.cmb_sexo.UseCustomBackColor = true;
            this.cmb_sexo.UseSelectable = true;
            // 
            // cmb_pais
            // 
            this.cmb_pais.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_pais.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.cmb_pais.FormattingEnabled = true;
            this.cmb_pais.ItemHeight = 23;
            this.cmb_pais.Location = new System.Drawing.Point(14, 278);
            this.cmb_pais.Name = "cmb_pais";
            this.cmb_pais.Size = new System.Drawing.Size(209, 29);
            this.cmb_pais.Style = MetroFramework.MetroColorStyle.Default;
            this.cmb_pais.TabIndex = 9;
            this.cmb_pais.UseCustomBackColor = true;
            this.cmb_pais.UseSelectable = true;
            // 
            // lblSexo
            // 
            this.lblSexo.AutoSize = true;
            this.lblSexo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblSexo.Location = new System.Drawing.Point(695, 94);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(37, 19);
            this.lblSexo.TabIndex = 75;
            this.lblSexo.Text = "Sexo";
            this.lblSexo.UseCustomBackColor = true;
            this.lblSexo.UseCustomForeColor = true;
            // 
            // lblEstadoCliente
            // 
            this.lblEstadoCliente.AutoSize = true;
            this.lblEstadoCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblEstadoCliente.Location = new System.Drawing.Point(240, 254);
            this.lblEstadoCliente.Name = "lblEstadoCliente";
            this.lblEstadoCliente.Size = new System.Drawing.Size(48, 19);
            this.lblEstadoCliente.TabIndex = 62;
            this.lblEstadoCliente.Text = "Estado";
            this.lblEstadoCliente.UseCustomBackColor = true;
            this.lblEstadoCliente.UseCustomForeColor = true;
            // 
            // lblEmailCliente
            // 
            this.lblEmailCliente.AutoSize = true;
            this.lblEmailCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblEmailCliente.Location = new System.Drawing.Point(472, 94);
            this.lblEmailCliente.Name = "lblEmailCliente";
            this.lblEmailCliente.Size = new System.Drawing.Size(41, 19);
            this.lblEmailCliente.TabIndex = 73;
            this.lblEmailCliente.Text = "Email";
            this.lblEmailCliente.UseCustomBackColor = true;
            this.lblEmailCliente.UseCustomForeColor = true;
            // 
            // lblCiudadCliente
            // 
            this.lblCiudadCliente.AutoSize = true;
            this.lblCiudadCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCiudadCliente.Location = new System.Drawing.Point(15, 311);
            this.lblCiudadCliente.Name = "lblCiudadCliente";
            this.lblCiudadCliente.Size = new System.Drawing.Size(51, 19);
            this.lblCiudadCliente.TabIndex = 65;
            this.lblCiudadCliente.Text = "Ciudad";
            this.lblCiudadCliente.UseCustomBackColor = true;
            this.lblCiudadCliente.UseCustomForeColor = true;
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCelular.Location = new System.Drawing.Point(695, 31);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(50, 19);
            this.lblCelular.TabIndex = 71;
            this.lblCelular.Text = "Celular";
            this.lblCelular.UseCustomBackColor = true;
            this.lblCelular.UseCustomForeColor = true;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblTelefono.Location = new System.Drawing.Point(472, 31);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(58, 19);
            this.lblTelefono.TabIndex = 69;
            this.lblTelefono.Text = "Teléfono";
            this.lblTelefono.UseCustomBackColor = true;
            this.lblTelefono.UseCustomForeColor = true;
            // 
            // lblCodigoPostalCliente
            // 
            this.lblCodigoPostalCliente.AutoSize = true;
            this.lblCodigoPostalCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblCodigoPostalCliente.Location = new System.Drawing.Point(238, 311);
            this.lblCodigoPostalCliente.Name = "lblCodigoPostalCliente";
            this.lblCodigoPostalCliente.Size = new System.Drawing.Size(91, 19);
            this.lblCodigoPostalCliente.TabIndex = 67;
            this.lblCodigoPostalCliente.Text = "Código Postal";
            this.lblCodigoPostalCliente.UseCustomBackColor = true;
            this.lblCodigoPostalCliente.UseCustomForeColor = true;
            // 
            // uc_Datos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_datos);
            this.Name = "uc_Datos";
            this.Size = new System.Drawing.Size(924, 380);
            this.Load += new System.EventHandler(this.uc_Datos_Load);
            this.pnl_datos.ResumeLayout(false);
            this.pnl_datos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_datos;
        private MetroFramework.Controls.MetroComboBox cmb_tipo_membresia;
        private MetroFramework.Controls.MetroLabel lblTipoMembresia;
        private System.Windows.Forms.DateTimePicker mdt_fecha_nac;
        private welretecUserControls.Telefono txb_celular;
        private welretecUserControls.Email txb_email;
        private MetroFramework.Controls.MetroComboBox cmb_ciudad;
        private welretecUserControls.TextBox txb_observaciones;
        private welretecUserControls.TextBox txb_cp;
        private welretecUserControls.TextBox txb_direccion;
        private welretecUserControls.TextBox txb_apellidos;
        private welretecUserControls.TextBox txb_nombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblObservaciones;
        private MetroFramework.Controls.MetroLabel lblApellidos;
        private welretecUserControls.Telefono txb_telefono;
        private MetroFramework.Controls.MetroLabel lblDireccionCliente;
        private MetroFramework.Controls.MetroLabel lblFechaNacimiento;
        private MetroFramework.Controls.MetroComboBox cmb_estado;
        private MetroFramework.Controls.MetroLabel lblPaisCliente;
        private MetroFramework.Controls.MetroComboBox cmb_sexo;
        private MetroFramework.Controls.MetroComboBox cmb_pais;
        private MetroFramework.Controls.MetroLabel lblSexo;
        private MetroFramework.Controls.MetroLabel lblEstadoCliente;
        private MetroFramework.Controls.MetroLabel lblEmailCliente;
        private MetroFramework.Controls.MetroLabel lblCiudadCliente;
        private MetroFramework.Controls.MetroLabel lblCelular;
        private MetroFramework.Controls.MetroLabel lblTelefono;
        private MetroFramework.Controls.MetroLabel lblCodigoPostalCliente;
    }
}
