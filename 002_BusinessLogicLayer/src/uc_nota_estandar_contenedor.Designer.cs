namespace welretecUserControls
{
    partial class uc_nota_estandar_contenedor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string lenguaje;

        public string leng
        {
            set
            {
                lenguaje = value;
                new welretecUserControls.Lang.CambiarLenguaje(value,this);
            }
            get
            {
                return lenguaje;
            }
        }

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
            this.panel_botones = new MetroFramework.Controls.MetroPanel();
            this.metroButtonAplicarAnticipo = new System.Windows.Forms.Button();
            this.btn_up = new System.Windows.Forms.Button();
            this.btn_nc = new System.Windows.Forms.Button();
            this.btn_proceso = new System.Windows.Forms.Button();
            this.btn_pagar = new System.Windows.Forms.Button();
            this.metroButtonPromociones = new System.Windows.Forms.Button();
            this.metroButtonDescuento = new System.Windows.Forms.Button();
            this.metroButtonCancelarPago = new System.Windows.Forms.Button();
            this.btn_CancelarNota = new System.Windows.Forms.Button();
            this.btn_removerSeleccion = new System.Windows.Forms.Button();
            this.panelPrincipal = new MetroFramework.Controls.MetroPanel();
            this.Tabs = new MetroFramework.Controls.MetroTabControl();
            this.panel_botones.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_botones
            // 
            this.panel_botones.Controls.Add(this.metroButtonAplicarAnticipo);
            this.panel_botones.Controls.Add(this.btn_up);
            this.panel_botones.Controls.Add(this.btn_nc);
            this.panel_botones.Controls.Add(this.btn_proceso);
            this.panel_botones.Controls.Add(this.btn_pagar);
            this.panel_botones.Controls.Add(this.metroButtonPromociones);
            this.panel_botones.Controls.Add(this.metroButtonDescuento);
            this.panel_botones.Controls.Add(this.metroButtonCancelarPago);
            this.panel_botones.Controls.Add(this.btn_CancelarNota);
            this.panel_botones.Controls.Add(this.btn_removerSeleccion);
            this.panel_botones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_botones.HorizontalScrollbarBarColor = true;
            this.panel_botones.HorizontalScrollbarHighlightOnWheel = false;
            this.panel_botones.HorizontalScrollbarSize = 10;
            this.panel_botones.Location = new System.Drawing.Point(0, 520);
            this.panel_botones.Name = "panel_botones";
            this.panel_botones.Size = new System.Drawing.Size(943, 94);
            this.panel_botones.TabIndex = 0;
            this.panel_botones.VerticalScrollbarBarColor = true;
            this.panel_botones.VerticalScrollbarHighlightOnWheel = false;
            this.panel_botones.VerticalScrollbarSize = 10;
            // 
            // metroButtonAplicarAnticipo
            // 
            this.metroButtonAplicarAnticipo.BackColor = color.Default.Primary;
            this.metroButtonAplicarAnticipo.BackgroundImage = global::welretecUserControls.Properties.Resources.piggybank;
            this.metroButtonAplicarAnticipo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonAplicarAnticipo.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroButtonAplicarAnticipo.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroButtonAplicarAnticipo.ForeColor = System.Drawing.Color.White;
            this.metroButtonAplicarAnticipo.Location = new System.Drawing.Point(473, 0);
            this.metroButtonAplicarAnticipo.Name = "metroButtonAplicarAnticipo";
            this.metroButtonAplicarAnticipo.Size = new System.Drawing.Size(94, 94);
            this.metroButtonAplicarAnticipo.TabIndex = 28;
            this.metroButtonAplicarAnticipo.Text = "Anticipo\r\n(F7)";
            this.metroButtonAplicarAnticipo.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroButtonAplicarAnticipo.UseVisualStyleBackColor = false;
            this.metroButtonAplicarAnticipo.Click += new System.EventHandler(this.metroButtonAplicarAnticipo_Click);
            // 
            // btn_up
            // 
            this.btn_up.BackColor = color.Default.Primary;
            this.btn_up.BackgroundImage = global::welretecUserControls.Properties.Resources.profile;
            this.btn_up.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_up.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_up.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_up.ForeColor = System.Drawing.Color.White;
            this.btn_up.Location = new System.Drawing.Point(567, 0);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(94, 94);
            this.btn_up.TabIndex = 29;
            this.btn_up.Text = "Uso propio\r\n ";
            this.btn_up.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_up.UseVisualStyleBackColor = false;
            this.btn_up.Visible = false;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // btn_nc
            // 
            this.btn_nc.BackColor = color.Default.Primary;
            this.btn_nc.BackgroundImage = global::welretecUserControls.Properties.Resources.invoice;
            this.btn_nc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_nc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_nc.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_nc.ForeColor = System.Drawing.Color.White;
            this.btn_nc.Location = new System.Drawing.Point(661, 0);
            this.btn_nc.Name = "btn_nc";
            this.btn_nc.Size = new System.Drawing.Size(94, 94);
            this.btn_nc.TabIndex = 30;
            this.btn_nc.Text = "Nota de crédito";
            this.btn_nc.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_nc.UseVisualStyleBackColor = false;
            this.btn_nc.Click += new System.EventHandler(this.btn_nc_Click);
            // 
            // btn_proceso
            // 
            this.btn_proceso.BackColor = color.Default.Primary;
            this.btn_proceso.BackgroundImage = global::welretecUserControls.Properties.Resources.save;
            this.btn_proceso.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_proceso.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_proceso.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_proceso.ForeColor = System.Drawing.Color.White;
            this.btn_proceso.Location = new System.Drawing.Point(755, 0);
            this.btn_proceso.Name = "btn_proceso";
            this.btn_proceso.Size = new System.Drawing.Size(94, 94);
            this.btn_proceso.TabIndex = 31;
            this.btn_proceso.Text = "Nota en proceso";
            this.btn_proceso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_proceso.UseVisualStyleBackColor = false;
            this.btn_proceso.Visible = false;
            this.btn_proceso.Click += new System.EventHandler(this.btn_proceso_Click);
            // 
            // btn_pagar
            // 
            this.btn_pagar.BackColor = color.Default.Primary;
            this.btn_pagar.BackgroundImage = global::welretecUserControls.Properties.Resources.dollar_symbol;
            this.btn_pagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_pagar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_pagar.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pagar.ForeColor = System.Drawing.Color.White;
            this.btn_pagar.Location = new System.Drawing.Point(849, 0);
            this.btn_pagar.Name = "btn_pagar";
            this.btn_pagar.Size = new System.Drawing.Size(94, 94);
            this.btn_pagar.TabIndex = 32;
            this.btn_pagar.Text = "Pagar\r\n(F8)";
            this.btn_pagar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_pagar.UseVisualStyleBackColor = false;
            this.btn_pagar.Click += new System.EventHandler(this.btn_pagar_Click);
            // 
            // metroButtonPromociones
            // 
            this.metroButtonPromociones.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroButtonPromociones.BackColor = color.Default.Primary;
            this.metroButtonPromociones.BackgroundImage = global::welretecUserControls.Properties.Resources.percentage_3;
            this.metroButtonPromociones.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonPromociones.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroButtonPromociones.ForeColor = System.Drawing.Color.White;
            this.metroButtonPromociones.Location = new System.Drawing.Point(378, 0);
            this.metroButtonPromociones.Name = "metroButtonPromociones";
            this.metroButtonPromociones.Size = new System.Drawing.Size(94, 94);
            this.metroButtonPromociones.TabIndex = 23;
            this.metroButtonPromociones.Text = "Promociones\r\n(F6)";
            this.metroButtonPromociones.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroButtonPromociones.UseVisualStyleBackColor = false;
            this.metroButtonPromociones.Visible = false;
            this.metroButtonPromociones.Click += new System.EventHandler(this.metroButtonPromociones_Click);
            // 
            // metroButtonDescuento
            // 
            this.metroButtonDescuento.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.metroButtonDescuento.BackColor = color.Default.Primary;
            this.metroButtonDescuento.BackgroundImage = global::welretecUserControls.Properties.Resources.percentage_2;
            this.metroButtonDescuento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonDescuento.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroButtonDescuento.ForeColor = System.Drawing.Color.White;
            this.metroButtonDescuento.Location = new System.Drawing.Point(284, 0);
            this.metroButtonDescuento.Name = "metroButtonDescuento";
            this.metroButtonDescuento.Size = new System.Drawing.Size(94, 94);
            this.metroButtonDescuento.TabIndex = 22;
            this.metroButtonDescuento.Text = "Descuento\r\n(F5)";
            this.metroButtonDescuento.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroButtonDescuento.UseVisualStyleBackColor = false;
            this.metroButtonDescuento.Click += new System.EventHandler(this.metroButtonDescuento_Click);
            // 
            // metroButtonCancelarPago
            // 
            this.metroButtonCancelarPago.BackColor = color.Default.Primary;
            this.metroButtonCancelarPago.BackgroundImage = global::welretecUserControls.Properties.Resources.transfer;
            this.metroButtonCancelarPago.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.metroButtonCancelarPago.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroButtonCancelarPago.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroButtonCancelarPago.ForeColor = System.Drawing.Color.White;
            this.metroButtonCancelarPago.Location = new System.Drawing.Point(188, 0);
            this.metroButtonCancelarPago.Name = "metroButtonCancelarPago";
            this.metroButtonCancelarPago.Size = new System.Drawing.Size(94, 94);
            this.metroButtonCancelarPago.TabIndex = 21;
            this.metroButtonCancelarPago.Text = "Cancelar pago\r\n ";
            this.metroButtonCancelarPago.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.metroButtonCancelarPago.UseVisualStyleBackColor = false;
            this.metroButtonCancelarPago.Visible = false;
            this.metroButtonCancelarPago.Click += new System.EventHandler(this.metroButtonCancelarPago_Click);
            // 
            // btn_CancelarNota
            // 
            this.btn_CancelarNota.BackColor = color.Default.Primary;
            this.btn_CancelarNota.BackgroundImage = global::welretecUserControls.Properties.Resources.garbage;
            this.btn_CancelarNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_CancelarNota.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_CancelarNota.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CancelarNota.ForeColor = System.Drawing.Color.White;
            this.btn_CancelarNota.Location = new System.Drawing.Point(94, 0);
            this.btn_CancelarNota.Name = "btn_CancelarNota";
            this.btn_CancelarNota.Size = new System.Drawing.Size(94, 94);
            this.btn_CancelarNota.TabIndex = 20;
            this.btn_CancelarNota.Text = "Cancelar nota\r\n ";
            this.btn_CancelarNota.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_CancelarNota.UseVisualStyleBackColor = false;
            this.btn_CancelarNota.Click += new System.EventHandler(this.btn_CancelarNota_Click);
            // 
            // btn_removerSeleccion
            // 
            this.btn_removerSeleccion.BackColor = color.Default.Primary;
            this.btn_removerSeleccion.BackgroundImage = global::welretecUserControls.Properties.Resources.minus_line;
            this.btn_removerSeleccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_removerSeleccion.Dock = System.Windows.Forms.DockStyle.Left;
            this.btn_removerSeleccion.Enabled = false;
            this.btn_removerSeleccion.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_removerSeleccion.ForeColor = System.Drawing.Color.White;
            this.btn_removerSeleccion.Location = new System.Drawing.Point(0, 0);
            this.btn_removerSeleccion.Name = "btn_removerSeleccion";
            this.btn_removerSeleccion.Size = new System.Drawing.Size(94, 94);
            this.btn_removerSeleccion.TabIndex = 19;
            this.btn_removerSeleccion.Text = "Remover\r\n(Supr)";
            this.btn_removerSeleccion.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_removerSeleccion.UseVisualStyleBackColor = false;
            this.btn_removerSeleccion.Click += new System.EventHandler(this.btn_removerSeleccion_Click);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.Tabs);
            this.panelPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPrincipal.HorizontalScrollbarBarColor = true;
            this.panelPrincipal.HorizontalScrollbarHighlightOnWheel = false;
            this.panelPrincipal.HorizontalScrollbarSize = 10;
            this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(943, 520);
            this.panelPrincipal.TabIndex = 1;
            this.panelPrincipal.VerticalScrollbarBarColor = true;
            this.panelPrincipal.VerticalScrollbarHighlightOnWheel = false;
            this.panelPrincipal.VerticalScrollbarSize = 10;
            // 
            // Tabs
            // 
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.Location = new System.Drawing.Point(0, 0);
            this.Tabs.Name = "Tabs";
            this.Tabs.Size = new System.Drawing.Size(943, 520);
            this.Tabs.Style = color.Default.MetroStyle;
            this.Tabs.TabIndex = 2;
            this.Tabs.UseSelectable = true;
            this.Tabs.UseStyleColors = true;
            this.Tabs.SelectedIndexChanged += new System.EventHandler(this.Tabs_SelectedIndexChanged);
            this.Tabs.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.Tabs_ControlAdded);
            this.Tabs.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Tabs_ControlRemoved);
            // 
            // uc_nota_estandar_contenedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panel_botones);
            this.Name = "uc_nota_estandar_contenedor";
            this.Size = new System.Drawing.Size(943, 614);
            this.Load += new System.EventHandler(this.uc_nota_estandar_contenedor_Load);
            this.panel_botones.ResumeLayout(false);
            this.panelPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroPanel panel_botones;
        private System.Windows.Forms.Button btn_removerSeleccion;
        private System.Windows.Forms.Button btn_CancelarNota;
        private System.Windows.Forms.Button metroButtonCancelarPago;
        private System.Windows.Forms.Button metroButtonDescuento;
        private System.Windows.Forms.Button metroButtonPromociones;
        private MetroFramework.Controls.MetroPanel panelPrincipal;
        private MetroFramework.Controls.MetroTabControl Tabs;
        private System.Windows.Forms.Button metroButtonAplicarAnticipo;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.Button btn_nc;
        private System.Windows.Forms.Button btn_proceso;
        private System.Windows.Forms.Button btn_pagar;
    }
}
