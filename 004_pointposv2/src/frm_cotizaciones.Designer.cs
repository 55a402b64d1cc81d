namespace welretec
{
    partial class frm_cotizaciones
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_cotizaciones));
            this.panel_botones = new System.Windows.Forms.Panel();
            this.btnGuardarCotizacion = new MetroFramework.Controls.MetroButton();
            this.btnAplicarDescuento = new MetroFramework.Controls.MetroButton();
            this.btn_CancelarCotizacion = new MetroFramework.Controls.MetroButton();
            this.btn_removerSeleccion = new MetroFramework.Controls.MetroButton();
            this.uc_nota = new welretecUserControls.uc_nota_estandar();
            this.lbl_comentarios = new MetroFramework.Controls.MetroLabel();
            this.txt_comentarios = new welretecUserControls.TextBox();
            this.lblVencimiento = new MetroFramework.Controls.MetroLabel();
            this.lbl_fecha_vencimiento = new MetroFramework.Controls.MetroLabel();
            this.lbl_dias_restantes = new MetroFramework.Controls.MetroLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_botones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_botones
            // 
            this.panel_botones.Controls.Add(this.btnGuardarCotizacion);
            this.panel_botones.Controls.Add(this.btnAplicarDescuento);
            this.panel_botones.Controls.Add(this.btn_CancelarCotizacion);
            this.panel_botones.Controls.Add(this.btn_removerSeleccion);
            this.panel_botones.Location = new System.Drawing.Point(823, 63);
            this.panel_botones.Name = "panel_botones";
            this.panel_botones.Size = new System.Drawing.Size(128, 509);
            this.panel_botones.TabIndex = 1;
            // 
            // btnGuardarCotizacion
            // 
            this.btnGuardarCotizacion.BackColor = color.Default.Primary;
            this.btnGuardarCotizacion.BackgroundImage = welretec.Properties.Resources.ic_save_white_24dp_2x;
            this.btnGuardarCotizacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardarCotizacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnGuardarCotizacion.Location = new System.Drawing.Point(0, 424);
            this.btnGuardarCotizacion.Name = "btnGuardarCotizacion";
            this.btnGuardarCotizacion.Size = new System.Drawing.Size(128, 85);
            this.btnGuardarCotizacion.Style = MetroFramework.MetroColorStyle.White;
            this.btnGuardarCotizacion.TabIndex = 11;
            this.btnGuardarCotizacion.Text = "Guardar";
            this.btnGuardarCotizacion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnGuardarCotizacion.UseCustomBackColor = true;
            this.btnGuardarCotizacion.UseSelectable = true;
            this.btnGuardarCotizacion.UseStyleColors = true;
            this.btnGuardarCotizacion.Click += new System.EventHandler(this.btnGuardarCotizacion_Click);
            // 
            // btnAplicarDescuento
            // 
            this.btnAplicarDescuento.BackColor = color.Default.Primary;
            this.btnAplicarDescuento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAplicarDescuento.BackgroundImage")));
            this.btnAplicarDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAplicarDescuento.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnAplicarDescuento.Location = new System.Drawing.Point(0, 170);
            this.btnAplicarDescuento.Name = "btnAplicarDescuento";
            this.btnAplicarDescuento.Size = new System.Drawing.Size(128, 85);
            this.btnAplicarDescuento.Style = MetroFramework.MetroColorStyle.White;
            this.btnAplicarDescuento.TabIndex = 10;
            this.btnAplicarDescuento.Text = "Aplicar descto";
            this.btnAplicarDescuento.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAplicarDescuento.UseCustomBackColor = true;
            this.btnAplicarDescuento.UseSelectable = true;
            this.btnAplicarDescuento.UseStyleColors = true;
            this.btnAplicarDescuento.Click += new System.EventHandler(this.btnAplicarDescuento_Click);
            // 
            // btn_CancelarCotizacion
            // 
            this.btn_CancelarCotizacion.BackColor = color.Default.Primary;
            this.btn_CancelarCotizacion.BackgroundImage = welretec.Properties.Resources.ic_delete_white_24dp_2x;
            this.btn_CancelarCotizacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_CancelarCotizacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_CancelarCotizacion.Location = new System.Drawing.Point(0, 85);
            this.btn_CancelarCotizacion.Name = "btn_CancelarCotizacion";
            this.btn_CancelarCotizacion.Size = new System.Drawing.Size(128, 85);
            this.btn_CancelarCotizacion.Style = MetroFramework.MetroColorStyle.White;
            this.btn_CancelarCotizacion.TabIndex = 9;
            this.btn_CancelarCotizacion.Text = "Cancelar cotización";
            this.btn_CancelarCotizacion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_CancelarCotizacion.UseCustomBackColor = true;
            this.btn_CancelarCotizacion.UseSelectable = true;
            this.btn_CancelarCotizacion.UseStyleColors = true;
            this.btn_CancelarCotizacion.Click += new System.EventHandler(this.btn_CancelarCotizacion_Click);
            // 
            // btn_removerSeleccion
            // 
            this.btn_removerSeleccion.BackColor = color.Default.Primary;
            this.btn_removerSeleccion.BackgroundImage = welretec.Properties.Resources.ic_remove_white_24dp_2x;
            this.btn_removerSeleccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_removerSeleccion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_removerSeleccion.Location = new System.Drawing.Point(0, 0);
            this.btn_removerSeleccion.Name = "btn_removerSeleccion";
            this.btn_removerSeleccion.Size = new System.Drawing.Size(128, 85);
            this.btn_removerSeleccion.Style = MetroFramework.MetroColorStyle.White;
            this.btn_removerSeleccion.TabIndex = 3;
            this.btn_removerSeleccion.Text = "Remover selección";
            this.btn_removerSeleccion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_removerSeleccion.UseCustomBackColor = true;
            this.btn_removerSeleccion.UseSelectable = true;
            this.btn_removerSeleccion.UseStyleColors = true;
            this.btn_removerSeleccion.Click += new System.EventHandler(this.btn_removerSeleccion_Click);
            // 
            // uc_nota
            // 
            this.uc_nota.BackColor = System.Drawing.Color.White;
            this.uc_nota.Cliente = "";
            this.uc_nota.contienePagos = false;
            this.uc_nota.Empleado = null;
            this.uc_nota.Folio = 0L;
            this.uc_nota.HasCredito = false;
            this.uc_nota.JsonProductos = "null";
            this.uc_nota.listaProductos = null;
            this.uc_nota.Location = new System.Drawing.Point(23, 63);
            this.uc_nota.Name = "uc_nota";
            this.uc_nota.NotaEnProceso = false;
            this.uc_nota.PK_Cliente = 0L;
            this.uc_nota.PK_Nota = 0L;
            this.uc_nota.requiereFactura = true;
            this.uc_nota.requiereFacturaVisible = true;
            this.uc_nota.Size = new System.Drawing.Size(794, 425);
            this.uc_nota.TabIndex = 0;
            this.uc_nota.cambioCantidad += new System.EventHandler(this.uc_nota_cambioCantidad);
            this.uc_nota.buscarProducto += new System.EventHandler(this.uc_nota_estandar1_buscarProducto);
            this.uc_nota.buscarCliente += new System.EventHandler(this.uc_nota_buscarCliente);
            this.uc_nota.cambiarCliente += new System.EventHandler(this.uc_nota_cambiarCliente);
            // 
            // lbl_comentarios
            // 
            this.lbl_comentarios.AutoSize = true;
            this.lbl_comentarios.Location = new System.Drawing.Point(39, 494);
            this.lbl_comentarios.Name = "lbl_comentarios";
            this.lbl_comentarios.Size = new System.Drawing.Size(84, 19);
            this.lbl_comentarios.TabIndex = 110;
            this.lbl_comentarios.Text = "Comentarios";
            // 
            // txt_comentarios
            // 
            this.txt_comentarios.BackColor = System.Drawing.Color.White;
            this.txt_comentarios.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comentarios.Location = new System.Drawing.Point(39, 518);
            this.txt_comentarios.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_comentarios.Name = "txt_comentarios";
            this.txt_comentarios.Size = new System.Drawing.Size(464, 54);
            this.txt_comentarios.TabIndex = 111;
            this.txt_comentarios.Texto = "";
            this.txt_comentarios.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_comentarios.Texto_BackColor = System.Drawing.Color.White;
            this.txt_comentarios.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_comentarios.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_comentarios.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_comentarios.Texto_MaxLength = 300;
            this.txt_comentarios.Texto_PasswordChar = '\0';
            // 
            // lblVencimiento
            // 
            this.lblVencimiento.AutoSize = true;
            this.lblVencimiento.Location = new System.Drawing.Point(528, 494);
            this.lblVencimiento.Name = "lblVencimiento";
            this.lblVencimiento.Size = new System.Drawing.Size(80, 19);
            this.lblVencimiento.TabIndex = 113;
            this.lblVencimiento.Text = "Vencimiento";
            // 
            // lbl_fecha_vencimiento
            // 
            this.lbl_fecha_vencimiento.AutoSize = true;
            this.lbl_fecha_vencimiento.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_fecha_vencimiento.Location = new System.Drawing.Point(528, 522);
            this.lbl_fecha_vencimiento.Name = "lbl_fecha_vencimiento";
            this.lbl_fecha_vencimiento.Size = new System.Drawing.Size(180, 19);
            this.lbl_fecha_vencimiento.TabIndex = 115;
            this.lbl_fecha_vencimiento.Text = "07 de noviembre de 2017";
            // 
            // lbl_dias_restantes
            // 
            this.lbl_dias_restantes.AutoSize = true;
            this.lbl_dias_restantes.Location = new System.Drawing.Point(528, 546);
            this.lbl_dias_restantes.Name = "lbl_dias_restantes";
            this.lbl_dias_restantes.Size = new System.Drawing.Size(103, 19);
            this.lbl_dias_restantes.TabIndex = 116;
            this.lbl_dias_restantes.Text = "15 días restantes";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(911, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 39);
            this.btnClose.TabIndex = 109;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-7, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 8);
            this.panel1.TabIndex = 146;
            // 
            // frm_cotizaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbl_dias_restantes);
            this.Controls.Add(this.lbl_fecha_vencimiento);
            this.Controls.Add(this.lblVencimiento);
            this.Controls.Add(this.txt_comentarios);
            this.Controls.Add(this.lbl_comentarios);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel_botones);
            this.Controls.Add(this.uc_nota);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_cotizaciones";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Cotización";
            this.Load += new System.EventHandler(this.frm_cotizaciones_Load);
            this.panel_botones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private welretecUserControls.uc_nota_estandar uc_nota;
        private System.Windows.Forms.Panel panel_botones;
        private MetroFramework.Controls.MetroButton btn_removerSeleccion;
        private MetroFramework.Controls.MetroButton btn_CancelarCotizacion;
        private MetroFramework.Controls.MetroButton btnAplicarDescuento;
        private MetroFramework.Controls.MetroButton btnGuardarCotizacion;
        private System.Windows.Forms.Button btnClose;
        private MetroFramework.Controls.MetroLabel lbl_comentarios;
        private welretecUserControls.TextBox txt_comentarios;
        private MetroFramework.Controls.MetroLabel lblVencimiento;
        private MetroFramework.Controls.MetroLabel lbl_fecha_vencimiento;
        private MetroFramework.Controls.MetroLabel lbl_dias_restantes;
        private System.Windows.Forms.Panel panel1;
    }
}
