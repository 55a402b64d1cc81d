namespace welretec
{
    partial class frm_impresiones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_impresiones));
            this.lbl_subtitulo = new MetroFramework.Controls.MetroLabel();
            this.tab_imprimir_nota = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_anticipo = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_dia = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_corte = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_uso_propio = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_jornada = new welretecUserControls.uc_ConfigTab();
            this.btnClose = new System.Windows.Forms.Button();
            this.tab_imprimir_pagos = new welretecUserControls.uc_ConfigTab();
            this.tab_imprimir_retiros = new welretecUserControls.uc_ConfigTab();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_subtitulo
            // 
            this.lbl_subtitulo.AutoSize = true;
            this.lbl_subtitulo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_subtitulo.Location = new System.Drawing.Point(23, 69);
            this.lbl_subtitulo.Name = "lbl_subtitulo";
            this.lbl_subtitulo.Size = new System.Drawing.Size(263, 25);
            this.lbl_subtitulo.TabIndex = 0;
            this.lbl_subtitulo.Text = "Seleccione lo que desea imprimir";
            // 
            // tab_imprimir_nota
            // 
            this.tab_imprimir_nota.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_nota.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_nota.Imagen")));
            this.tab_imprimir_nota.ImagenSelected = null;
            this.tab_imprimir_nota.Location = new System.Drawing.Point(23, 106);
            this.tab_imprimir_nota.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_nota.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_nota.Name = "tab_imprimir_nota";
            this.tab_imprimir_nota.Selected = false;
            this.tab_imprimir_nota.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_nota.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_nota.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_nota.TabIndex = 102;
            this.tab_imprimir_nota.TargetPanel = "";
            this.tab_imprimir_nota.Texto = "Nota";
            this.tab_imprimir_nota.controlClick += new System.EventHandler(this.tab_imprimir_nota_controlClick);
            // 
            // tab_imprimir_anticipo
            // 
            this.tab_imprimir_anticipo.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_anticipo.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_anticipo.Imagen")));
            this.tab_imprimir_anticipo.ImagenSelected = null;
            this.tab_imprimir_anticipo.Location = new System.Drawing.Point(274, 106);
            this.tab_imprimir_anticipo.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_anticipo.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_anticipo.Name = "tab_imprimir_anticipo";
            this.tab_imprimir_anticipo.Selected = false;
            this.tab_imprimir_anticipo.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_anticipo.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_anticipo.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_anticipo.TabIndex = 103;
            this.tab_imprimir_anticipo.TargetPanel = "";
            this.tab_imprimir_anticipo.Texto = "Anticipo";
            this.tab_imprimir_anticipo.controlClick += new System.EventHandler(this.tab_imprimir_anticipo_controlClick);
            // 
            // tab_imprimir_dia
            // 
            this.tab_imprimir_dia.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_dia.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_dia.Imagen")));
            this.tab_imprimir_dia.ImagenSelected = null;
            this.tab_imprimir_dia.Location = new System.Drawing.Point(274, 182);
            this.tab_imprimir_dia.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_dia.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_dia.Name = "tab_imprimir_dia";
            this.tab_imprimir_dia.Selected = false;
            this.tab_imprimir_dia.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_dia.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_dia.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_dia.TabIndex = 105;
            this.tab_imprimir_dia.TargetPanel = "";
            this.tab_imprimir_dia.Texto = "Día Laboral";
            this.tab_imprimir_dia.controlClick += new System.EventHandler(this.tab_imprimir_dia_controlClick);
            // 
            // tab_imprimir_corte
            // 
            this.tab_imprimir_corte.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_corte.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_corte.Imagen")));
            this.tab_imprimir_corte.ImagenSelected = null;
            this.tab_imprimir_corte.Location = new System.Drawing.Point(23, 182);
            this.tab_imprimir_corte.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_corte.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_corte.Name = "tab_imprimir_corte";
            this.tab_imprimir_corte.Selected = false;
            this.tab_imprimir_corte.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_corte.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_corte.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_corte.TabIndex = 104;
            this.tab_imprimir_corte.TargetPanel = "";
            this.tab_imprimir_corte.Texto = "Corte de caja";
            this.tab_imprimir_corte.controlClick += new System.EventHandler(this.tab_imprimir_corte_controlClick);
            // 
            // tab_imprimir_uso_propio
            // 
            this.tab_imprimir_uso_propio.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_uso_propio.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_uso_propio.Imagen")));
            this.tab_imprimir_uso_propio.ImagenSelected = null;
            this.tab_imprimir_uso_propio.Location = new System.Drawing.Point(274, 258);
            this.tab_imprimir_uso_propio.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_uso_propio.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_uso_propio.Name = "tab_imprimir_uso_propio";
            this.tab_imprimir_uso_propio.Selected = false;
            this.tab_imprimir_uso_propio.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_uso_propio.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_uso_propio.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_uso_propio.TabIndex = 107;
            this.tab_imprimir_uso_propio.TargetPanel = "";
            this.tab_imprimir_uso_propio.Texto = "Uso Propio";
            this.tab_imprimir_uso_propio.controlClick += new System.EventHandler(this.tab_imprimir_uso_propio_controlClick);
            // 
            // tab_imprimir_jornada
            // 
            this.tab_imprimir_jornada.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_jornada.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_jornada.Imagen")));
            this.tab_imprimir_jornada.ImagenSelected = null;
            this.tab_imprimir_jornada.Location = new System.Drawing.Point(23, 258);
            this.tab_imprimir_jornada.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_jornada.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_jornada.Name = "tab_imprimir_jornada";
            this.tab_imprimir_jornada.Selected = false;
            this.tab_imprimir_jornada.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_jornada.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_jornada.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_jornada.TabIndex = 106;
            this.tab_imprimir_jornada.TargetPanel = "";
            this.tab_imprimir_jornada.Texto = "Turno";
            this.tab_imprimir_jornada.controlClick += new System.EventHandler(this.tab_imprimir_jornada_controlClick);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(445, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 39);
            this.btnClose.TabIndex = 108;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // tab_imprimir_pagos
            // 
            this.tab_imprimir_pagos.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_pagos.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_pagos.Imagen")));
            this.tab_imprimir_pagos.ImagenSelected = null;
            this.tab_imprimir_pagos.Location = new System.Drawing.Point(274, 341);
            this.tab_imprimir_pagos.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_pagos.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_pagos.Name = "tab_imprimir_pagos";
            this.tab_imprimir_pagos.Selected = false;
            this.tab_imprimir_pagos.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_pagos.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_pagos.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_pagos.TabIndex = 110;
            this.tab_imprimir_pagos.TargetPanel = "";
            this.tab_imprimir_pagos.Texto = "Pagos Efectivo";
            this.tab_imprimir_pagos.controlClick += new System.EventHandler(this.tab_imprimir_pagos_controlClick);
            // 
            // tab_imprimir_retiros
            // 
            this.tab_imprimir_retiros.BackColor = System.Drawing.Color.White;
            this.tab_imprimir_retiros.Imagen = ((System.Drawing.Image)(resources.GetObject("tab_imprimir_retiros.Imagen")));
            this.tab_imprimir_retiros.ImagenSelected = null;
            this.tab_imprimir_retiros.Location = new System.Drawing.Point(23, 341);
            this.tab_imprimir_retiros.MaximumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_retiros.MinimumSize = new System.Drawing.Size(232, 70);
            this.tab_imprimir_retiros.Name = "tab_imprimir_retiros";
            this.tab_imprimir_retiros.Selected = false;
            this.tab_imprimir_retiros.SelectedBackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_retiros.SelectedUnderLine = System.Drawing.Color.FromArgb(64, 64, 64);
            this.tab_imprimir_retiros.Size = new System.Drawing.Size(232, 70);
            this.tab_imprimir_retiros.TabIndex = 109;
            this.tab_imprimir_retiros.TargetPanel = "";
            this.tab_imprimir_retiros.Texto = "Retiros Efectivo";
            this.tab_imprimir_retiros.controlClick += new System.EventHandler(this.tab_imprimir_retiros_controlClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 8);
            this.panel1.TabIndex = 112;
            // 
            // frm_impresiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(485, 436);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tab_imprimir_pagos);
            this.Controls.Add(this.tab_imprimir_retiros);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tab_imprimir_uso_propio);
            this.Controls.Add(this.tab_imprimir_jornada);
            this.Controls.Add(this.tab_imprimir_dia);
            this.Controls.Add(this.tab_imprimir_corte);
            this.Controls.Add(this.tab_imprimir_anticipo);
            this.Controls.Add(this.tab_imprimir_nota);
            this.Controls.Add(this.lbl_subtitulo);
            this.Name = "frm_impresiones";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Imprimir";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroLabel lbl_subtitulo;
        private welretecUserControls.uc_ConfigTab tab_imprimir_nota;
        private welretecUserControls.uc_ConfigTab tab_imprimir_anticipo;
        private welretecUserControls.uc_ConfigTab tab_imprimir_dia;
        private welretecUserControls.uc_ConfigTab tab_imprimir_corte;
        private welretecUserControls.uc_ConfigTab tab_imprimir_uso_propio;
        private welretecUserControls.uc_ConfigTab tab_imprimir_jornada;
        private System.Windows.Forms.Button btnClose;
        private welretecUserControls.uc_ConfigTab tab_imprimir_pagos;
        private welretecUserControls.uc_ConfigTab tab_imprimir_retiros;
        private System.Windows.Forms.Panel panel1;
    }
}
