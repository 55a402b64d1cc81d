namespace welretec
{
    partial class frm_tools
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_tools));
            this.metroLblSeleccionarConfig = new MetroFramework.Controls.MetroLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.uc_ppedidos = new welretecUserControls.uc_ConfigTab();
            this.tab_descarga_Datos = new welretecUserControls.uc_ConfigTab();
            this.tab_exporta_bd = new welretecUserControls.uc_ConfigTab();
            this.tab_actualizar_point = new welretecUserControls.uc_ConfigTab();
            this.tab_descarga_bd = new welretecUserControls.uc_ConfigTab();
            this.tab_captura_huella = new welretecUserControls.uc_ConfigTab();
            this.SuspendLayout();
            // 
            // metroLblSeleccionarConfig
            // 
            this.metroLblSeleccionarConfig.AutoSize = true;
            this.metroLblSeleccionarConfig.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLblSeleccionarConfig.Location = new System.Drawing.Point(23, 68);
            this.metroLblSeleccionarConfig.Name = "metroLblSeleccionarConfig";
            this.metroLblSeleccionarConfig.Size = new System.Drawing.Size(219, 25);
            this.metroLblSeleccionarConfig.TabIndex = 108;
            this.metroLblSeleccionarConfig.Text = "Seleccione la configuración";
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(525, 8);
            this.panel1.TabIndex = 163;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.BackgroundImage")));
            this.btnCancelar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FlatAppearance.BorderSize = 0;
            this.btnCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancelar.Location = new System.Drawing.Point(476, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(40, 39);
            this.btnCancelar.TabIndex = 117;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // uc_ppedidos
            // 
            this.uc_ppedidos.BackColor = System.Drawing.Color.White;
            this.uc_ppedidos.Imagen = global::welretec.Properties.Resources.ic_screen_share_black_24dp_2x;
            this.uc_ppedidos.ImagenSelected = null;
            this.uc_ppedidos.Location = new System.Drawing.Point(23, 257);
            this.uc_ppedidos.MaximumSize = new System.Drawing.Size(232, 70);
            this.uc_ppedidos.MinimumSize = new System.Drawing.Size(232, 70);
            this.uc_ppedidos.Name = "uc_ppedidos";
            this.uc_ppedidos.Selected = false;
            this.uc_ppedidos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uc_ppedidos.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.uc_ppedidos.Size = new System.Drawing.Size(232, 70);
            this.uc_ppedidos.TabIndex = 164;
            this.uc_ppedidos.TargetPanel = "";
            this.uc_ppedidos.Texto = "Pant. de pedidos";
            this.uc_ppedidos.controlClick += new System.EventHandler(this.uc_ppedidos_controlClick);
            // 
            // tab_descarga_Datos
            // 
            this.tab_descarga_Datos.BackColor = System.Drawing.Color.White;
            this.tab_descarga_Datos.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_descarga_Datos.Imagen")));
            this.tab_descarga_Datos.ImagenSelected = null;
            this.tab_descarga_Datos.Location = new System.Drawing.Point(274, 257);
            this.tab_descarga_Datos.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_descarga_Datos.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_descarga_Datos.Name = "tab_descarga_Datos";
            this.tab_descarga_Datos.Selected = false;
            this.tab_descarga_Datos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_descarga_Datos.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_descarga_Datos.Size = new System.Drawing.Size(232, 70);
            this.tab_descarga_Datos.TabIndex = 116;
            this.tab_descarga_Datos.TargetPanel = "";
            this.tab_descarga_Datos.Texto = "Descarga datos ";
            this.tab_descarga_Datos.controlClick += new System.EventHandler(this.tab_descarga_Datos_controlClick);
            // 
            // tab_exporta_bd
            // 
            this.tab_exporta_bd.BackColor = System.Drawing.Color.White;
            this.tab_exporta_bd.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_exporta_bd.Imagen")));
            this.tab_exporta_bd.ImagenSelected = null;
            this.tab_exporta_bd.Location = new System.Drawing.Point(23, 179);
            this.tab_exporta_bd.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_exporta_bd.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_exporta_bd.Name = "tab_exporta_bd";
            this.tab_exporta_bd.Selected = false;
            this.tab_exporta_bd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_exporta_bd.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_exporta_bd.Size = new System.Drawing.Size(232, 70);
            this.tab_exporta_bd.TabIndex = 115;
            this.tab_exporta_bd.TargetPanel = "";
            this.tab_exporta_bd.Texto = "Exporta BD";
            this.tab_exporta_bd.controlClick += new System.EventHandler(this.tab_exporta_bd_controlClick);
            // 
            // tab_actualizar_point
            // 
            this.tab_actualizar_point.BackColor = System.Drawing.Color.White;
            this.tab_actualizar_point.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_actualizar_point.Imagen")));
            this.tab_actualizar_point.ImagenSelected = null;
            this.tab_actualizar_point.Location = new System.Drawing.Point(274, 105);
            this.tab_actualizar_point.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_actualizar_point.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_actualizar_point.Name = "tab_actualizar_point";
            this.tab_actualizar_point.Selected = false;
            this.tab_actualizar_point.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_actualizar_point.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_actualizar_point.Size = new System.Drawing.Size(232, 70);
            this.tab_actualizar_point.TabIndex = 114;
            this.tab_actualizar_point.TargetPanel = "";
            this.tab_actualizar_point.Texto = "Actualizar Point";
            this.tab_actualizar_point.controlClick += new System.EventHandler(this.tab_actualizar_point_controlClick);
            this.tab_actualizar_point.Click += new System.EventHandler(this.tab_actualizar_point_Click);
            // 
            // tab_descarga_bd
            // 
            this.tab_descarga_bd.BackColor = System.Drawing.Color.White;
            this.tab_descarga_bd.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_descarga_bd.Imagen")));
            this.tab_descarga_bd.ImagenSelected = null;
            this.tab_descarga_bd.Location = new System.Drawing.Point(274, 179);
            this.tab_descarga_bd.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_descarga_bd.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_descarga_bd.Name = "tab_descarga_bd";
            this.tab_descarga_bd.Selected = false;
            this.tab_descarga_bd.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_descarga_bd.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_descarga_bd.Size = new System.Drawing.Size(232, 70);
            this.tab_descarga_bd.TabIndex = 112;
            this.tab_descarga_bd.TargetPanel = "";
            this.tab_descarga_bd.Texto = "Descargar BD";
            this.tab_descarga_bd.controlClick += new System.EventHandler(this.tab_descarga_bd_controlClick);
            // 
            // tab_captura_huella
            // 
            this.tab_captura_huella.BackColor = System.Drawing.Color.White;
            this.tab_captura_huella.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_captura_huella.Imagen")));
            this.tab_captura_huella.ImagenSelected = null;
            this.tab_captura_huella.Location = new System.Drawing.Point(23, 105);
            this.tab_captura_huella.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_captura_huella.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_captura_huella.Name = "tab_captura_huella";
            this.tab_captura_huella.Selected = false;
            this.tab_captura_huella.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_captura_huella.SelectedUnderLine = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tab_captura_huella.Size = new System.Drawing.Size(232, 70);
            this.tab_captura_huella.TabIndex = 111;
            this.tab_captura_huella.TargetPanel = "";
            this.tab_captura_huella.Texto = "Huella Digital";
            this.tab_captura_huella.controlClick += new System.EventHandler(this.tab_captura_huella_controlClick);
            // 
            // frm_tools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(515, 351);
            this.ControlBox = false;
            this.Controls.Add(this.uc_ppedidos);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.tab_descarga_Datos);
            this.Controls.Add(this.tab_exporta_bd);
            this.Controls.Add(this.tab_actualizar_point);
            this.Controls.Add(this.tab_descarga_bd);
            this.Controls.Add(this.tab_captura_huella);
            this.Controls.Add(this.metroLblSeleccionarConfig);
            this.Name = "frm_tools";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Herramientas";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_tools_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private welretecUserControls.uc_ConfigTab tab_descarga_Datos;
        private welretecUserControls.uc_ConfigTab tab_exporta_bd;
        private welretecUserControls.uc_ConfigTab tab_actualizar_point;
        private welretecUserControls.uc_ConfigTab tab_descarga_bd;
        private welretecUserControls.uc_ConfigTab tab_captura_huella;
        private MetroFramework.Controls.MetroLabel metroLblSeleccionarConfig;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.Panel panel1;
        private welretecUserControls.uc_ConfigTab uc_ppedidos;
    }
}
