namespace welretec
{
    partial class frm_configuraciones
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_configuraciones));
            this.btnClose = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tab_Facturacion = new welretecUserControls.uc_ConfigTab();
            this.tab_Sync = new welretecUserControls.uc_ConfigTab();
            this.tab_Bascula = new welretecUserControls.uc_ConfigTab();
            this.tab_CodigoBarras = new welretecUserControls.uc_ConfigTab();
            this.tab_TipoNota = new welretecUserControls.uc_ConfigTab();
            this.tab_Informacion = new welretecUserControls.uc_ConfigTab();
            this.tab_Impresoras = new welretecUserControls.uc_ConfigTab();
            this.pnl_contenedor = new MetroFramework.Controls.MetroPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(919, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 39);
            this.btnClose.TabIndex = 103;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = global::welretec.Properties.color.Default.Primary;
            this.pictureBox2.Location = new System.Drawing.Point(-6, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(970, 8);
            this.pictureBox2.TabIndex = 158;
            this.pictureBox2.TabStop = false;
            // 
            // tab_Facturacion
            // 
            this.tab_Facturacion.BackColor = System.Drawing.Color.White;
            this.tab_Facturacion.Imagen = global::welretec.Properties.Resources.ic_description_black_24dp_2x;
            this.tab_Facturacion.ImagenSelected = global::welretec.Properties.Resources.ic_description_white_24dp_2x;
            this.tab_Facturacion.Location = new System.Drawing.Point(25, 490);
            this.tab_Facturacion.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_Facturacion.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_Facturacion.Name = "tab_Facturacion";
            this.tab_Facturacion.Selected = false;
            this.tab_Facturacion.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_Facturacion.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_Facturacion.Size = new System.Drawing.Size(232, 70);
            this.tab_Facturacion.TabIndex = 97;
            this.tab_Facturacion.TargetPanel = "pnl_Facturacion";
            this.tab_Facturacion.Texto = "Facturación";
            this.tab_Facturacion.TipoTab = welretecUserControls.Models.TipoConfigTab.Facturacion;
            this.tab_Facturacion.controlClick += new System.EventHandler(this.uc_ConfigTab1_controlClick);
            // 
            // tab_Sync
            // 
            this.tab_Sync.BackColor = System.Drawing.Color.White;
            this.tab_Sync.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_Sync.Imagen")));
            this.tab_Sync.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("tab_Sync.ImagenSelected")));
            this.tab_Sync.Location = new System.Drawing.Point(25, 420);
            this.tab_Sync.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_Sync.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_Sync.Name = "tab_Sync";
            this.tab_Sync.Selected = false;
            this.tab_Sync.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_Sync.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_Sync.Size = new System.Drawing.Size(232, 70);
            this.tab_Sync.TabIndex = 96;
            this.tab_Sync.TargetPanel = "pnl_Sync";
            this.tab_Sync.Texto = "Sincronización";
            this.tab_Sync.TipoTab = welretecUserControls.Models.TipoConfigTab.Sincronización;
            this.tab_Sync.controlClick += new System.EventHandler(this.tab_Sync_controlClick);
            // 
            // tab_Bascula
            // 
            this.tab_Bascula.BackColor = System.Drawing.Color.White;
            this.tab_Bascula.Imagen = global::welretec.Properties.Resources.ic_usb_black_24dp_2x;
            this.tab_Bascula.ImagenSelected = global::welretec.Properties.Resources.ic_usb_white_24dp_2x;
            this.tab_Bascula.Location = new System.Drawing.Point(25, 350);
            this.tab_Bascula.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_Bascula.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_Bascula.Name = "tab_Bascula";
            this.tab_Bascula.Selected = false;
            this.tab_Bascula.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_Bascula.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_Bascula.Size = new System.Drawing.Size(232, 70);
            this.tab_Bascula.TabIndex = 95;
            this.tab_Bascula.TargetPanel = "pnl_Bascula";
            this.tab_Bascula.Texto = "Periféricos";
            this.tab_Bascula.TipoTab = welretecUserControls.Models.TipoConfigTab.Periféricos;
            this.tab_Bascula.controlClick += new System.EventHandler(this.tab_Bascula_controlClick);
            // 
            // tab_CodigoBarras
            // 
            this.tab_CodigoBarras.BackColor = System.Drawing.Color.White;
            this.tab_CodigoBarras.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_CodigoBarras.Imagen")));
            this.tab_CodigoBarras.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("tab_CodigoBarras.ImagenSelected")));
            this.tab_CodigoBarras.Location = new System.Drawing.Point(25, 280);
            this.tab_CodigoBarras.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_CodigoBarras.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_CodigoBarras.Name = "tab_CodigoBarras";
            this.tab_CodigoBarras.Selected = false;
            this.tab_CodigoBarras.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_CodigoBarras.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_CodigoBarras.Size = new System.Drawing.Size(232, 70);
            this.tab_CodigoBarras.TabIndex = 94;
            this.tab_CodigoBarras.TargetPanel = "pnl_CodigoBarras";
            this.tab_CodigoBarras.Texto = "Temática";
            this.tab_CodigoBarras.TipoTab = welretecUserControls.Models.TipoConfigTab.Tematica;
            this.tab_CodigoBarras.controlClick += new System.EventHandler(this.tab_CodigoBarras_controlClick);
            // 
            // tab_TipoNota
            // 
            this.tab_TipoNota.BackColor = System.Drawing.Color.White;
            this.tab_TipoNota.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_TipoNota.Imagen")));
            this.tab_TipoNota.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("tab_TipoNota.ImagenSelected")));
            this.tab_TipoNota.Location = new System.Drawing.Point(25, 140);
            this.tab_TipoNota.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_TipoNota.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_TipoNota.Name = "tab_TipoNota";
            this.tab_TipoNota.Selected = false;
            this.tab_TipoNota.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_TipoNota.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_TipoNota.Size = new System.Drawing.Size(232, 70);
            this.tab_TipoNota.TabIndex = 93;
            this.tab_TipoNota.TargetPanel = "pnl_TipoNota";
            this.tab_TipoNota.Texto = "Tipo de Nota";
            this.tab_TipoNota.TipoTab = welretecUserControls.Models.TipoConfigTab.TipoNota;
            this.tab_TipoNota.controlClick += new System.EventHandler(this.tab_TipoNota_controlClick);
            // 
            // tab_Informacion
            // 
            this.tab_Informacion.BackColor = System.Drawing.Color.White;
            this.tab_Informacion.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_Informacion.Imagen")));
            this.tab_Informacion.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("tab_Informacion.ImagenSelected")));
            this.tab_Informacion.Location = new System.Drawing.Point(25, 70);
            this.tab_Informacion.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_Informacion.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_Informacion.Name = "tab_Informacion";
            this.tab_Informacion.Selected = false;
            this.tab_Informacion.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_Informacion.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_Informacion.Size = new System.Drawing.Size(232, 70);
            this.tab_Informacion.TabIndex = 92;
            this.tab_Informacion.TargetPanel = "pnl_Info";
            this.tab_Informacion.Texto = "Información";
            this.tab_Informacion.TipoTab = welretecUserControls.Models.TipoConfigTab.Informacion;
            this.tab_Informacion.controlClick += new System.EventHandler(this.tab_Informacion_controlClick);
            // 
            // tab_Impresoras
            // 
            this.tab_Impresoras.BackColor = System.Drawing.Color.White;
            this.tab_Impresoras.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_Impresoras.Imagen")));
            this.tab_Impresoras.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("tab_Impresoras.ImagenSelected")));
            this.tab_Impresoras.Location = new System.Drawing.Point(25, 210);
            this.tab_Impresoras.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_Impresoras.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_Impresoras.Name = "tab_Impresoras";
            this.tab_Impresoras.Selected = false;
            this.tab_Impresoras.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_Impresoras.SelectedUnderLine = global::welretec.Properties.color.Default.Primary;
            this.tab_Impresoras.Size = new System.Drawing.Size(232, 70);
            this.tab_Impresoras.TabIndex = 91;
            this.tab_Impresoras.TargetPanel = "pnl_Impresoras";
            this.tab_Impresoras.Texto = "Impresoras";
            this.tab_Impresoras.TipoTab = welretecUserControls.Models.TipoConfigTab.Impresiones;
            this.tab_Impresoras.controlClick += new System.EventHandler(this.tab_Impresoras_controlClick);
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.White;
            this.pnl_contenedor.ForeColor = System.Drawing.Color.White;
            this.pnl_contenedor.HorizontalScrollbarBarColor = true;
            this.pnl_contenedor.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_contenedor.HorizontalScrollbarSize = 10;
            this.pnl_contenedor.Location = new System.Drawing.Point(257, 70);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(676, 490);
            this.pnl_contenedor.TabIndex = 159;
            this.pnl_contenedor.UseCustomBackColor = true;
            this.pnl_contenedor.UseCustomForeColor = true;
            this.pnl_contenedor.VerticalScrollbarBarColor = true;
            this.pnl_contenedor.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_contenedor.VerticalScrollbarSize = 10;
            // 
            // frm_configuraciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.FixedSingle;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_contenedor);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tab_Facturacion);
            this.Controls.Add(this.tab_Sync);
            this.Controls.Add(this.tab_Bascula);
            this.Controls.Add(this.tab_CodigoBarras);
            this.Controls.Add(this.tab_TipoNota);
            this.Controls.Add(this.tab_Informacion);
            this.Controls.Add(this.tab_Impresoras);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(958, 586);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(958, 586);
            this.Name = "frm_configuraciones";
            this.Resizable = false;
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Panel de configuración";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_configuraciones_FormClosing);
            this.Load += new System.EventHandler(this.frm_configuraciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private welretecUserControls.uc_ConfigTab tab_Impresoras;
        private welretecUserControls.uc_ConfigTab tab_Informacion;
        private welretecUserControls.uc_ConfigTab tab_TipoNota;
        private welretecUserControls.uc_ConfigTab tab_CodigoBarras;
        private welretecUserControls.uc_ConfigTab tab_Bascula;
        private welretecUserControls.uc_ConfigTab tab_Sync;
        private welretecUserControls.uc_ConfigTab tab_Facturacion;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pictureBox2;
        MetroFramework.Controls.MetroPanel pnl_contenedor;
    }
}
