using welretec.Properties;

namespace welretec
{
    partial class frm_cliente_new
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_cliente_new));
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAgregar = new MetroFramework.Controls.MetroButton();
            this.uc_tab_facturacion = new welretecUserControls.uc_ConfigTab();
            this.uc_tab_datos = new welretecUserControls.uc_ConfigTab();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 524);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(473, 50);
            this.btnCancelar.Style = color.Default.MetroStyle;
            this.btnCancelar.TabIndex = 0;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.BackColor = color.Default.Primary;
            this.btnAgregar.CausesValidation = false;
            this.btnAgregar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAgregar.ForeColor = System.Drawing.Color.White;
            this.btnAgregar.Location = new System.Drawing.Point(472, 524);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(487, 50);
            this.btnAgregar.Style = color.Default.MetroStyle;
            this.btnAgregar.TabIndex = 1;
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.UseCustomBackColor = true;
            this.btnAgregar.UseCustomForeColor = true;
            this.btnAgregar.UseSelectable = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // uc_tab_facturacion
            // 
            this.uc_tab_facturacion.BackColor = System.Drawing.Color.White;
            this.uc_tab_facturacion.Imagen = ((System.Drawing.Image)(resources.GetObject("uc_tab_facturacion.Imagen")));
            this.uc_tab_facturacion.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("uc_tab_facturacion.ImagenSelected")));
            this.uc_tab_facturacion.Location = new System.Drawing.Point(249, 52);
            this.uc_tab_facturacion.MaximumSize = new System.Drawing.Size(232, 70);
            this.uc_tab_facturacion.MinimumSize = new System.Drawing.Size(232, 70);
            this.uc_tab_facturacion.Name = "uc_tab_facturacion";
            this.uc_tab_facturacion.Selected = false;
            this.uc_tab_facturacion.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uc_tab_facturacion.SelectedUnderLine = System.Drawing.Color.DarkOrange;
            this.uc_tab_facturacion.Size = new System.Drawing.Size(232, 70);
            this.uc_tab_facturacion.TabIndex = 2;
            this.uc_tab_facturacion.TargetPanel = "pnl_facturacion";
            this.uc_tab_facturacion.Texto = "Facturación";
            this.uc_tab_facturacion.TipoTab = welretecUserControls.Models.TipoConfigTab.FACTURACION;
            this.uc_tab_facturacion.controlClick += new System.EventHandler(this.uc_tab_facturacion_controlClick);
            // 
            // uc_tab_datos
            // 
            this.uc_tab_datos.BackColor = System.Drawing.Color.White;
            this.uc_tab_datos.Imagen = ((System.Drawing.Image)(resources.GetObject("uc_tab_datos.Imagen")));
            this.uc_tab_datos.ImagenSelected = ((System.Drawing.Image)(resources.GetObject("uc_tab_datos.ImagenSelected")));
            this.uc_tab_datos.Location = new System.Drawing.Point(16, 52);
            this.uc_tab_datos.MaximumSize = new System.Drawing.Size(232, 70);
            this.uc_tab_datos.MinimumSize = new System.Drawing.Size(232, 70);
            this.uc_tab_datos.Name = "uc_tab_datos";
            this.uc_tab_datos.Selected = false;
            this.uc_tab_datos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uc_tab_datos.SelectedUnderLine = System.Drawing.Color.DarkOrange;
            this.uc_tab_datos.Size = new System.Drawing.Size(232, 70);
            this.uc_tab_datos.TabIndex = 90;
            this.uc_tab_datos.TargetPanel = "pnl_datos";
            this.uc_tab_datos.Texto = "Datos";
            this.uc_tab_datos.TipoTab = welretecUserControls.Models.TipoConfigTab.DATOS;
            this.uc_tab_datos.controlClick += new System.EventHandler(this.uc_tab_datos_controlClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(970, 8);
            this.panel1.TabIndex = 157;
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.Location = new System.Drawing.Point(16, 121);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(924, 380);
            this.pnl_contenedor.TabIndex = 158;
            // 
            // frm_cliente_new
            // 
            this.AcceptButton = this.btnAgregar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(958, 574);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_contenedor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uc_tab_facturacion);
            this.Controls.Add(this.uc_tab_datos);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAgregar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_cliente_new";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Agregar Cliente";
            this.Load += new System.EventHandler(this.frm_agregar_cliente_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnAgregar;
        private welretecUserControls.uc_ConfigTab uc_tab_datos;
        private welretecUserControls.uc_ConfigTab uc_tab_facturacion;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_contenedor;
    }
}
