namespace welretec
{
    partial class frm_activar_licencia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroPanel panelActivarLicencia;
        private System.Windows.Forms.Label lblArrastreYSuelte;
        private MetroFramework.Controls.MetroLabel lblNotaMensaje;
        private MetroFramework.Controls.MetroLabel lblNotaTitulo;
        private MetroFramework.Controls.MetroTile tileBuscarLicencia;
        private System.Windows.Forms.Panel panel1;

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
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.panelActivarLicencia = new MetroFramework.Controls.MetroPanel();
            this.lblArrastreYSuelte = new System.Windows.Forms.Label();
            this.lblNotaMensaje = new MetroFramework.Controls.MetroLabel();
            this.lblNotaTitulo = new MetroFramework.Controls.MetroLabel();
            this.tileBuscarLicencia = new MetroFramework.Controls.MetroTile();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelActivarLicencia.SuspendLayout();
            this.SuspendLayout();
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(567, 437);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 40);
            this.btnCancelar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnCancelar.TabIndex = 84;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // panelActivarLicencia
            // 
            this.panelActivarLicencia.AllowDrop = true;
            this.panelActivarLicencia.BackColor = System.Drawing.Color.Silver;
            this.panelActivarLicencia.Controls.Add(this.lblArrastreYSuelte);
            this.panelActivarLicencia.HorizontalScrollbarBarColor = true;
            this.panelActivarLicencia.HorizontalScrollbarHighlightOnWheel = false;
            this.panelActivarLicencia.HorizontalScrollbarSize = 10;
            this.panelActivarLicencia.Location = new System.Drawing.Point(24, 63);
            this.panelActivarLicencia.Name = "panelActivarLicencia";
            this.panelActivarLicencia.Size = new System.Drawing.Size(653, 264);
            this.panelActivarLicencia.TabIndex = 85;
            this.panelActivarLicencia.UseCustomBackColor = true;
            this.panelActivarLicencia.VerticalScrollbarBarColor = true;
            this.panelActivarLicencia.VerticalScrollbarHighlightOnWheel = false;
            this.panelActivarLicencia.VerticalScrollbarSize = 10;
            this.panelActivarLicencia.DragDrop += new System.Windows.Forms.DragEventHandler(this.panelActivarLicencia_DragDrop);
            this.panelActivarLicencia.DragEnter += new System.Windows.Forms.DragEventHandler(this.panelActivarLicencia_DragEnter);
            this.panelActivarLicencia.MouseEnter += new System.EventHandler(this.panelActivarLicencia_MouseHover);
            this.panelActivarLicencia.MouseLeave += new System.EventHandler(this.panelActivarLicencia_MouseLeave);
            this.panelActivarLicencia.MouseHover += new System.EventHandler(this.panelActivarLicencia_MouseHover);
            // 
            // lblArrastreYSuelte
            // 
            this.lblArrastreYSuelte.AutoSize = true;
            this.lblArrastreYSuelte.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrastreYSuelte.ForeColor = System.Drawing.Color.DimGray;
            this.lblArrastreYSuelte.Location = new System.Drawing.Point(49, 97);
            this.lblArrastreYSuelte.Name = "lblArrastreYSuelte";
            this.lblArrastreYSuelte.Size = new System.Drawing.Size(540, 42);
            this.lblArrastreYSuelte.TabIndex = 3;
            this.lblArrastreYSuelte.Text = "Arrastre y suelte el archivo aquí";
            // 
            // lblNotaMensaje
            // 
            this.lblNotaMensaje.AutoSize = true;
            this.lblNotaMensaje.Location = new System.Drawing.Point(76, 447);
            this.lblNotaMensaje.Name = "lblNotaMensaje";
            this.lblNotaMensaje.Size = new System.Drawing.Size(233, 19);
            this.lblNotaMensaje.TabIndex = 86;
            this.lblNotaMensaje.Text = "Se requiere internet para la activación.";
            // 
            // lblNotaTitulo
            // 
            this.lblNotaTitulo.AutoSize = true;
            this.lblNotaTitulo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblNotaTitulo.Location = new System.Drawing.Point(24, 447);
            this.lblNotaTitulo.Name = "lblNotaTitulo";
            this.lblNotaTitulo.Size = new System.Drawing.Size(51, 19);
            this.lblNotaTitulo.TabIndex = 87;
            this.lblNotaTitulo.Text = "NOTA:";
            // 
            // tileBuscarLicencia
            // 
            this.tileBuscarLicencia.ActiveControl = null;
            this.tileBuscarLicencia.Location = new System.Drawing.Point(24, 334);
            this.tileBuscarLicencia.Name = "tileBuscarLicencia";
            this.tileBuscarLicencia.Size = new System.Drawing.Size(653, 80);
            this.tileBuscarLicencia.Style = MetroFramework.MetroColorStyle.Silver;
            this.tileBuscarLicencia.TabIndex = 88;
            this.tileBuscarLicencia.Text = "Click para buscar licencia";
            this.tileBuscarLicencia.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tileBuscarLicencia.TileTextFontSize = MetroFramework.MetroTileTextSize.Tall;
            this.tileBuscarLicencia.UseSelectable = true;
            this.tileBuscarLicencia.Click += new System.EventHandler(this.btnBuscarLicencia_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = welretec.Properties.color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(710, 8);
            this.panel1.TabIndex = 162;
            // 
            // frm_activar_licencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tileBuscarLicencia);
            this.Controls.Add(this.lblNotaTitulo);
            this.Controls.Add(this.lblNotaMensaje);
            this.Controls.Add(this.panelActivarLicencia);
            this.Controls.Add(this.btnCancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "frm_activar_licencia";
            this.Resizable = false;
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Activar Licencia";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_activar_licencia_FormClosing);
            this.Load += new System.EventHandler(this.frm_activar_licencia_Load);
            this.panelActivarLicencia.ResumeLayout(false);
            this.panelActivarLicencia.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
