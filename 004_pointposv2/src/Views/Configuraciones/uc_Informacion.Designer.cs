namespace welretec.Views.Configuraciones
{
    partial class uc_Informacion
    {
        /// <summary> 
        /// Variable del diseñador requerida.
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
            this.pnl_Info = new MetroFramework.Controls.MetroPanel();
            this.btn_RenovarLicencia = new MetroFramework.Controls.MetroButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDerechosReservados = new MetroFramework.Controls.MetroLabel();
            this.lblCopyrightPoint = new MetroFramework.Controls.MetroLabel();
            this.lbl_Version = new MetroFramework.Controls.MetroLabel();
            this.lblVersionTexto = new MetroFramework.Controls.MetroLabel();
            this.metroLabel33 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel22 = new MetroFramework.Controls.MetroLabel();
            this.lbl_Sucursal = new MetroFramework.Controls.MetroLabel();
            this.lblSucursal = new MetroFramework.Controls.MetroLabel();
            this.lbl_Empresa = new MetroFramework.Controls.MetroLabel();
            this.lblEmpresa = new MetroFramework.Controls.MetroLabel();
            this.lbl_offlineDays = new MetroFramework.Controls.MetroLabel();
            this.lblDiasOffline = new MetroFramework.Controls.MetroLabel();
            this.lbl_NCaja = new MetroFramework.Controls.MetroLabel();
            this.lbl_LastValidation = new MetroFramework.Controls.MetroLabel();
            this.lblCaja = new MetroFramework.Controls.MetroLabel();
            this.lblUltimaValidacion = new MetroFramework.Controls.MetroLabel();
            this.lblTituloLicencia = new MetroFramework.Controls.MetroLabel();
            this.lbl_macaddress = new MetroFramework.Controls.MetroLabel();
            this.lblDireccionFisica = new MetroFramework.Controls.MetroLabel();
            this.lbl_nombreEquipo = new MetroFramework.Controls.MetroLabel();
            this.lblNombreEquipo = new MetroFramework.Controls.MetroLabel();
            this.lblTituloGeneralSistema = new MetroFramework.Controls.MetroLabel();
            this.pnl_Info.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_Info
            // 
            this.pnl_Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pnl_Info.Controls.Add(this.btn_RenovarLicencia);
            this.pnl_Info.Controls.Add(this.panel5);
            this.pnl_Info.Controls.Add(this.metroLabel33);
            this.pnl_Info.Controls.Add(this.metroLabel22);
            this.pnl_Info.Controls.Add(this.lbl_Sucursal);
            this.pnl_Info.Controls.Add(this.lblSucursal);
            this.pnl_Info.Controls.Add(this.lbl_Empresa);
            this.pnl_Info.Controls.Add(this.lblEmpresa);
            this.pnl_Info.Controls.Add(this.lbl_offlineDays);
            this.pnl_Info.Controls.Add(this.lblDiasOffline);
            this.pnl_Info.Controls.Add(this.lbl_NCaja);
            this.pnl_Info.Controls.Add(this.lbl_LastValidation);
            this.pnl_Info.Controls.Add(this.lblCaja);
            this.pnl_Info.Controls.Add(this.lblUltimaValidacion);
            this.pnl_Info.Controls.Add(this.lblTituloLicencia);
            this.pnl_Info.Controls.Add(this.lbl_macaddress);
            this.pnl_Info.Controls.Add(this.lblDireccionFisica);
            this.pnl_Info.Controls.Add(this.lbl_nombreEquipo);
            this.pnl_Info.Controls.Add(this.lblNombreEquipo);
            this.pnl_Info.Controls.Add(this.lblTituloGeneralSistema);
            this.pnl_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Info.HorizontalScrollbarBarColor = true;
            this.pnl_Info.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_Info.HorizontalScrollbarSize = 10;
            this.pnl_Info.Location = new System.Drawing.Point(0, 0);
            this.pnl_Info.Name = "pnl_Info";
            this.pnl_Info.Size = new System.Drawing.Size(676, 490);
            this.pnl_Info.TabIndex = 87;
            this.pnl_Info.UseCustomBackColor = true;
            this.pnl_Info.VerticalScrollbarBarColor = true;
            this.pnl_Info.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_Info.VerticalScrollbarSize = 10;
            // 
            // btn_RenovarLicencia
            // 
            this.btn_RenovarLicencia.Enabled = false;
            this.btn_RenovarLicencia.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_RenovarLicencia.FontWeight = MetroFramework.MetroButtonWeight.Light;
            this.btn_RenovarLicencia.Location = new System.Drawing.Point(496, 420);
            this.btn_RenovarLicencia.Name = "btn_RenovarLicencia";
            this.btn_RenovarLicencia.Size = new System.Drawing.Size(141, 37);
            this.btn_RenovarLicencia.TabIndex = 4;
            this.btn_RenovarLicencia.Text = "Cambio de licencia";
            this.btn_RenovarLicencia.UseSelectable = true;
            this.btn_RenovarLicencia.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.lblDerechosReservados);
            this.panel5.Controls.Add(this.lblCopyrightPoint);
            this.panel5.Controls.Add(this.lbl_Version);
            this.panel5.Controls.Add(this.lblVersionTexto);
            this.panel5.Location = new System.Drawing.Point(25, 16);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(629, 94);
            this.panel5.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::welretec.Properties.Resources.Logo__r_;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(237, 88);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lblDerechosReservados
            // 
            this.lblDerechosReservados.BackColor = System.Drawing.Color.Transparent;
            this.lblDerechosReservados.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblDerechosReservados.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblDerechosReservados.ForeColor = System.Drawing.Color.Black;
            this.lblDerechosReservados.Location = new System.Drawing.Point(383, 65);
            this.lblDerechosReservados.Name = "lblDerechosReservados";
            this.lblDerechosReservados.Size = new System.Drawing.Size(241, 14);
            this.lblDerechosReservados.TabIndex = 2;
            this.lblDerechosReservados.Text = "Todos los derechos reservados.";
            this.lblDerechosReservados.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDerechosReservados.UseCustomBackColor = true;
            this.lblDerechosReservados.UseCustomForeColor = true;
            // 
            // lblCopyrightPoint
            // 
            this.lblCopyrightPoint.AutoSize = true;
            this.lblCopyrightPoint.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyrightPoint.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lblCopyrightPoint.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblCopyrightPoint.ForeColor = System.Drawing.Color.Black;
            this.lblCopyrightPoint.Location = new System.Drawing.Point(269, 50);
            this.lblCopyrightPoint.Name = "lblCopyrightPoint";
            this.lblCopyrightPoint.Size = new System.Drawing.Size(358, 15);
            this.lblCopyrightPoint.TabIndex = 2;
            this.lblCopyrightPoint.Text = "© 2015-2017 Compañía Ejemplo. ";
            this.lblCopyrightPoint.UseCustomBackColor = true;
            this.lblCopyrightPoint.UseCustomForeColor = true;
            // 
            // lbl_Version
            // 
            this.lbl_Version.AutoSize = true;
            this.lbl_Version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Version.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_Version.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl_Version.ForeColor = System.Drawing.Color.Black;
            this.lbl_Version.Location = new System.Drawing.Point(548, 16);
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.Size = new System.Drawing.Size(64, 25);
            this.lbl_Version.TabIndex = 2;
            this.lbl_Version.Text = "2.0.0.0";
            this.lbl_Version.UseCustomBackColor = true;
            this.lbl_Version.UseCustomForeColor = true;
            // 
            // lblVersionTexto
            // 
            this.lblVersionTexto.AutoSize = true;
            this.lblVersionTexto.BackColor = System.Drawing.Color.Transparent;
            this.lblVersionTexto.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblVersionTexto.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lblVersionTexto.ForeColor = System.Drawing.Color.Black;
            this.lblVersionTexto.Location = new System.Drawing.Point(481, 16);
            this.lblVersionTexto.Name = "lblVersionTexto";
            this.lblVersionTexto.Size = new System.Drawing.Size(70, 25);
            this.lblVersionTexto.TabIndex = 2;
            this.lblVersionTexto.Text = "Versión";
            this.lblVersionTexto.UseCustomBackColor = true;
            this.lblVersionTexto.UseCustomForeColor = true;
            // 
            // metroLabel33
            // 
            this.metroLabel33.AutoSize = true;
            this.metroLabel33.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel33.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel33.ForeColor = System.Drawing.Color.White;
            this.metroLabel33.Location = new System.Drawing.Point(340, 284);
            this.metroLabel33.Name = "metroLabel33";
            this.metroLabel33.Size = new System.Drawing.Size(0, 0);
            this.metroLabel33.TabIndex = 2;
            this.metroLabel33.UseCustomBackColor = true;
            this.metroLabel33.UseCustomForeColor = true;
            // 
            // metroLabel22
            // 
            this.metroLabel22.AutoSize = true;
            this.metroLabel22.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel22.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel22.ForeColor = System.Drawing.Color.White;
            this.metroLabel22.Location = new System.Drawing.Point(334, 283);
            this.metroLabel22.Name = "metroLabel22";
            this.metroLabel22.Size = new System.Drawing.Size(0, 0);
            this.metroLabel22.TabIndex = 2;
            this.metroLabel22.UseCustomBackColor = true;
            this.metroLabel22.UseCustomForeColor = true;
            // 
            // lbl_Sucursal
            // 
            this.lbl_Sucursal.AutoSize = true;
            this.lbl_Sucursal.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Sucursal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_Sucursal.ForeColor = System.Drawing.Color.White;
            this.lbl_Sucursal.Location = new System.Drawing.Point(340, 259);
            this.lbl_Sucursal.Name = "lbl_Sucursal";
            this.lbl_Sucursal.Size = new System.Drawing.Size(79, 25);
            this.lbl_Sucursal.TabIndex = 2;
            this.lbl_Sucursal.Text = "Sucursal:";
            this.lbl_Sucursal.UseCustomBackColor = true;
            this.lbl_Sucursal.UseCustomForeColor = true;
            // 
            // lblSucursal
            // 
            this.lblSucursal.BackColor = System.Drawing.Color.Transparent;
            this.lblSucursal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSucursal.ForeColor = System.Drawing.Color.White;
            this.lblSucursal.Location = new System.Drawing.Point(128, 258);
            this.lblSucursal.Name = "lblSucursal";
            this.lblSucursal.Size = new System.Drawing.Size(206, 25);
            this.lblSucursal.TabIndex = 2;
            this.lblSucursal.Text = "Sucursal:";
            this.lblSucursal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSucursal.UseCustomBackColor = true;
            this.lblSucursal.UseCustomForeColor = true;
            // 
            // lbl_Empresa
            // 
            this.lbl_Empresa.AutoSize = true;
            this.lbl_Empresa.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Empresa.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_Empresa.ForeColor = System.Drawing.Color.White;
            this.lbl_Empresa.Location = new System.Drawing.Point(340, 234);
            this.lbl_Empresa.Name = "lbl_Empresa";
            this.lbl_Empresa.Size = new System.Drawing.Size(81, 25);
            this.lbl_Empresa.TabIndex = 2;
            this.lbl_Empresa.Text = "Empresa:";
            this.lbl_Empresa.UseCustomBackColor = true;
            this.lbl_Empresa.UseCustomForeColor = true;
            // 
            // lblEmpresa
            // 
            this.lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpresa.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblEmpresa.ForeColor = System.Drawing.Color.White;
            this.lblEmpresa.Location = new System.Drawing.Point(128, 233);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(206, 25);
            this.lblEmpresa.TabIndex = 2;
            this.lblEmpresa.Text = "Empresa:";
            this.lblEmpresa.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEmpresa.UseCustomBackColor = true;
            this.lblEmpresa.UseCustomForeColor = true;
            // 
            // lbl_offlineDays
            // 
            this.lbl_offlineDays.AutoSize = true;
            this.lbl_offlineDays.BackColor = System.Drawing.Color.Transparent;
            this.lbl_offlineDays.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_offlineDays.ForeColor = System.Drawing.Color.White;
            this.lbl_offlineDays.Location = new System.Drawing.Point(338, 377);
            this.lbl_offlineDays.Name = "lbl_offlineDays";
            this.lbl_offlineDays.Size = new System.Drawing.Size(172, 25);
            this.lbl_offlineDays.TabIndex = 2;
            this.lbl_offlineDays.Text = "Días offline restantes:";
            this.lbl_offlineDays.UseCustomBackColor = true;
            this.lbl_offlineDays.UseCustomForeColor = true;
            // 
            // lblDiasOffline
            // 
            this.lblDiasOffline.BackColor = System.Drawing.Color.Transparent;
            this.lblDiasOffline.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblDiasOffline.ForeColor = System.Drawing.Color.White;
            this.lblDiasOffline.Location = new System.Drawing.Point(128, 376);
            this.lblDiasOffline.Name = "lblDiasOffline";
            this.lblDiasOffline.Size = new System.Drawing.Size(206, 25);
            this.lblDiasOffline.TabIndex = 2;
            this.lblDiasOffline.Text = "Días offline restantes:";
            this.lblDiasOffline.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDiasOffline.UseCustomBackColor = true;
            this.lblDiasOffline.UseCustomForeColor = true;
            // 
            // lbl_NCaja
            // 
            this.lbl_NCaja.AutoSize = true;
            this.lbl_NCaja.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NCaja.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_NCaja.ForeColor = System.Drawing.Color.White;
            this.lbl_NCaja.Location = new System.Drawing.Point(338, 327);
            this.lbl_NCaja.Name = "lbl_NCaja";
            this.lbl_NCaja.Size = new System.Drawing.Size(63, 25);
            this.lbl_NCaja.TabIndex = 2;
            this.lbl_NCaja.Text = "Caja N";
            this.lbl_NCaja.UseCustomBackColor = true;
            this.lbl_NCaja.UseCustomForeColor = true;
            // 
            // lbl_LastValidation
            // 
            this.lbl_LastValidation.AutoSize = true;
            this.lbl_LastValidation.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LastValidation.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_LastValidation.ForeColor = System.Drawing.Color.White;
            this.lbl_LastValidation.Location = new System.Drawing.Point(338, 352);
            this.lbl_LastValidation.Name = "lbl_LastValidation";
            this.lbl_LastValidation.Size = new System.Drawing.Size(146, 25);
            this.lbl_LastValidation.TabIndex = 2;
            this.lbl_LastValidation.Text = "Última validación:";
            this.lbl_LastValidation.UseCustomBackColor = true;
            this.lbl_LastValidation.UseCustomForeColor = true;
            // 
            // lblCaja
            // 
            this.lblCaja.BackColor = System.Drawing.Color.Transparent;
            this.lblCaja.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCaja.ForeColor = System.Drawing.Color.White;
            this.lblCaja.Location = new System.Drawing.Point(128, 326);
            this.lblCaja.Name = "lblCaja";
            this.lblCaja.Size = new System.Drawing.Size(206, 25);
            this.lblCaja.TabIndex = 2;
            this.lblCaja.Text = "Caja:";
            this.lblCaja.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCaja.UseCustomBackColor = true;
            this.lblCaja.UseCustomForeColor = true;
            // 
            // lblUltimaValidacion
            // 
            this.lblUltimaValidacion.BackColor = System.Drawing.Color.Transparent;
            this.lblUltimaValidacion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblUltimaValidacion.ForeColor = System.Drawing.Color.White;
            this.lblUltimaValidacion.Location = new System.Drawing.Point(128, 351);
            this.lblUltimaValidacion.Name = "lblUltimaValidacion";
            this.lblUltimaValidacion.Size = new System.Drawing.Size(206, 25);
            this.lblUltimaValidacion.TabIndex = 2;
            this.lblUltimaValidacion.Text = "Última validación:";
            this.lblUltimaValidacion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUltimaValidacion.UseCustomBackColor = true;
            this.lblUltimaValidacion.UseCustomForeColor = true;
            // 
            // lblTituloLicencia
            // 
            this.lblTituloLicencia.AutoSize = true;
            this.lblTituloLicencia.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloLicencia.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTituloLicencia.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTituloLicencia.ForeColor = System.Drawing.Color.White;
            this.lblTituloLicencia.Location = new System.Drawing.Point(54, 296);
            this.lblTituloLicencia.Name = "lblTituloLicencia";
            this.lblTituloLicencia.Size = new System.Drawing.Size(80, 25);
            this.lblTituloLicencia.TabIndex = 2;
            this.lblTituloLicencia.Text = "Licencia";
            this.lblTituloLicencia.UseCustomBackColor = true;
            this.lblTituloLicencia.UseCustomForeColor = true;
            // 
            // lbl_macaddress
            // 
            this.lbl_macaddress.AutoSize = true;
            this.lbl_macaddress.BackColor = System.Drawing.Color.Transparent;
            this.lbl_macaddress.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_macaddress.ForeColor = System.Drawing.Color.White;
            this.lbl_macaddress.Location = new System.Drawing.Point(340, 192);
            this.lbl_macaddress.Name = "lbl_macaddress";
            this.lbl_macaddress.Size = new System.Drawing.Size(129, 25);
            this.lbl_macaddress.TabIndex = 2;
            this.lbl_macaddress.Text = "Dirección física:";
            this.lbl_macaddress.UseCustomBackColor = true;
            this.lbl_macaddress.UseCustomForeColor = true;
            // 
            // lblDireccionFisica
            // 
            this.lblDireccionFisica.BackColor = System.Drawing.Color.Transparent;
            this.lblDireccionFisica.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblDireccionFisica.ForeColor = System.Drawing.Color.White;
            this.lblDireccionFisica.Location = new System.Drawing.Point(128, 191);
            this.lblDireccionFisica.Name = "lblDireccionFisica";
            this.lblDireccionFisica.Size = new System.Drawing.Size(206, 25);
            this.lblDireccionFisica.TabIndex = 2;
            this.lblDireccionFisica.Text = "Dirección física:";
            this.lblDireccionFisica.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDireccionFisica.UseCustomBackColor = true;
            this.lblDireccionFisica.UseCustomForeColor = true;
            // 
            // lbl_nombreEquipo
            // 
            this.lbl_nombreEquipo.AutoSize = true;
            this.lbl_nombreEquipo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_nombreEquipo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_nombreEquipo.ForeColor = System.Drawing.Color.White;
            this.lbl_nombreEquipo.Location = new System.Drawing.Point(340, 167);
            this.lbl_nombreEquipo.Name = "lbl_nombreEquipo";
            this.lbl_nombreEquipo.Size = new System.Drawing.Size(165, 25);
            this.lbl_nombreEquipo.TabIndex = 2;
            this.lbl_nombreEquipo.Text = "Nombre del equipo:";
            this.lbl_nombreEquipo.UseCustomBackColor = true;
            this.lbl_nombreEquipo.UseCustomForeColor = true;
            // 
            // lblNombreEquipo
            // 
            this.lblNombreEquipo.BackColor = System.Drawing.Color.Transparent;
            this.lblNombreEquipo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblNombreEquipo.ForeColor = System.Drawing.Color.White;
            this.lblNombreEquipo.Location = new System.Drawing.Point(128, 166);
            this.lblNombreEquipo.Name = "lblNombreEquipo";
            this.lblNombreEquipo.Size = new System.Drawing.Size(206, 25);
            this.lblNombreEquipo.TabIndex = 2;
            this.lblNombreEquipo.Text = "Nombre del equipo:";
            this.lblNombreEquipo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblNombreEquipo.UseCustomBackColor = true;
            this.lblNombreEquipo.UseCustomForeColor = true;
            // 
            // lblTituloGeneralSistema
            // 
            this.lblTituloGeneralSistema.AutoSize = true;
            this.lblTituloGeneralSistema.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloGeneralSistema.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblTituloGeneralSistema.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblTituloGeneralSistema.ForeColor = System.Drawing.Color.White;
            this.lblTituloGeneralSistema.Location = new System.Drawing.Point(50, 124);
            this.lblTituloGeneralSistema.Name = "lblTituloGeneralSistema";
            this.lblTituloGeneralSistema.Size = new System.Drawing.Size(285, 25);
            this.lblTituloGeneralSistema.TabIndex = 2;
            this.lblTituloGeneralSistema.Text = "Información general del sistema";
            this.lblTituloGeneralSistema.UseCustomBackColor = true;
            this.lblTituloGeneralSistema.UseCustomForeColor = true;
            // 
            // uc_Informacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_Info);
            this.Name = "uc_Informacion";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Informacion_Load);
            this.pnl_Info.ResumeLayout(false);
            this.pnl_Info.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel pnl_Info;
        private MetroFramework.Controls.MetroButton btn_RenovarLicencia;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private MetroFramework.Controls.MetroLabel lblDerechosReservados;
        private MetroFramework.Controls.MetroLabel lblCopyrightPoint;
        private MetroFramework.Controls.MetroLabel lbl_Version;
        private MetroFramework.Controls.MetroLabel lblVersionTexto;
        private MetroFramework.Controls.MetroLabel metroLabel33;
        private MetroFramework.Controls.MetroLabel metroLabel22;
        private MetroFramework.Controls.MetroLabel lbl_Sucursal;
        private MetroFramework.Controls.MetroLabel lblSucursal;
        private MetroFramework.Controls.MetroLabel lbl_Empresa;
        private MetroFramework.Controls.MetroLabel lblEmpresa;
        private MetroFramework.Controls.MetroLabel lbl_offlineDays;
        private MetroFramework.Controls.MetroLabel lblDiasOffline;
        private MetroFramework.Controls.MetroLabel lbl_NCaja;
        private MetroFramework.Controls.MetroLabel lbl_LastValidation;
        private MetroFramework.Controls.MetroLabel lblCaja;
        private MetroFramework.Controls.MetroLabel lblUltimaValidacion;
        private MetroFramework.Controls.MetroLabel lblTituloLicencia;
        private MetroFramework.Controls.MetroLabel lbl_macaddress;
        private MetroFramework.Controls.MetroLabel lblDireccionFisica;
        private MetroFramework.Controls.MetroLabel lbl_nombreEquipo;
        private MetroFramework.Controls.MetroLabel lblNombreEquipo;
        private MetroFramework.Controls.MetroLabel lblTituloGeneralSistema;
    }
}
