namespace welretec.Views.Configuraciones
{
    partial class uc_Tematica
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
            this.pnl_CodigoBarras = new MetroFramework.Controls.MetroPanel();
            this.lbl_navegacion = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.lbl_despuesTematica = new MetroFramework.Controls.MetroLabel();
            this.btn_eliminar = new System.Windows.Forms.Button();
            this.pnl_tematica = new System.Windows.Forms.Panel();
            this.cmb_tematica = new MetroFramework.Controls.MetroComboBox();
            this.btn_edit = new System.Windows.Forms.Button();
            this.pb_logo_tema = new System.Windows.Forms.PictureBox();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.btn_RemoveScreens = new System.Windows.Forms.Button();
            this.btn_EditarScreens = new System.Windows.Forms.Button();
            this.pnl_CodigoBarras.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo_tema)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_CodigoBarras
            // 
            this.pnl_CodigoBarras.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.pnl_CodigoBarras.Controls.Add(this.lbl_navegacion);
            this.pnl_CodigoBarras.Controls.Add(this.metroLabel5);
            this.pnl_CodigoBarras.Controls.Add(this.lbl_despuesTematica);
            this.pnl_CodigoBarras.Controls.Add(this.btn_eliminar);
            this.pnl_CodigoBarras.Controls.Add(this.pnl_tematica);
            this.pnl_CodigoBarras.Controls.Add(this.cmb_tematica);
            this.pnl_CodigoBarras.Controls.Add(this.btn_edit);
            this.pnl_CodigoBarras.Controls.Add(this.pb_logo_tema);
            this.pnl_CodigoBarras.Controls.Add(this.metroLabel4);
            this.pnl_CodigoBarras.Controls.Add(this.metroLabel3);
            this.pnl_CodigoBarras.Controls.Add(this.metroLabel2);
            this.pnl_CodigoBarras.Controls.Add(this.btn_RemoveScreens);
            this.pnl_CodigoBarras.Controls.Add(this.btn_EditarScreens);
            this.pnl_CodigoBarras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_CodigoBarras.ForeColor = System.Drawing.Color.White;
            this.pnl_CodigoBarras.HorizontalScrollbarBarColor = true;
            this.pnl_CodigoBarras.HorizontalScrollbarHighlightOnWheel = false;
            this.pnl_CodigoBarras.HorizontalScrollbarSize = 10;
            this.pnl_CodigoBarras.Location = new System.Drawing.Point(0, 0);
            this.pnl_CodigoBarras.Name = "pnl_CodigoBarras";
            this.pnl_CodigoBarras.Size = new System.Drawing.Size(676, 490);
            this.pnl_CodigoBarras.TabIndex = 87;
            this.pnl_CodigoBarras.UseCustomBackColor = true;
            this.pnl_CodigoBarras.UseCustomForeColor = true;
            this.pnl_CodigoBarras.VerticalScrollbarBarColor = true;
            this.pnl_CodigoBarras.VerticalScrollbarHighlightOnWheel = false;
            this.pnl_CodigoBarras.VerticalScrollbarSize = 10;
            // 
            // lbl_navegacion
            // 
            this.lbl_navegacion.AutoSize = true;
            this.lbl_navegacion.BackColor = System.Drawing.Color.Transparent;
            this.lbl_navegacion.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_navegacion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl_navegacion.ForeColor = System.Drawing.Color.White;
            this.lbl_navegacion.Location = new System.Drawing.Point(69, 374);
            this.lbl_navegacion.Name = "lbl_navegacion";
            this.lbl_navegacion.Size = new System.Drawing.Size(101, 25);
            this.lbl_navegacion.TabIndex = 115;
            this.lbl_navegacion.Text = "Sin Asignar";
            this.lbl_navegacion.UseCustomBackColor = true;
            this.lbl_navegacion.UseCustomForeColor = true;
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel5.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel5.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel5.ForeColor = System.Drawing.Color.White;
            this.metroLabel5.Location = new System.Drawing.Point(54, 331);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(200, 25);
            this.metroLabel5.TabIndex = 112;
            this.metroLabel5.Text = "Pantallas de navegación";
            this.metroLabel5.UseCustomBackColor = true;
            this.metroLabel5.UseCustomForeColor = true;
            // 
            // lbl_despuesTematica
            // 
            this.lbl_despuesTematica.AutoSize = true;
            this.lbl_despuesTematica.BackColor = System.Drawing.Color.Transparent;
            this.lbl_despuesTematica.ForeColor = System.Drawing.Color.White;
            this.lbl_despuesTematica.Location = new System.Drawing.Point(49, 431);
            this.lbl_despuesTematica.Name = "lbl_despuesTematica";
            this.lbl_despuesTematica.Size = new System.Drawing.Size(347, 19);
            this.lbl_despuesTematica.TabIndex = 108;
            this.lbl_despuesTematica.Text = "Los cambios tomarán efecto cuando se reinicie el sistema.";
            this.lbl_despuesTematica.UseCustomBackColor = true;
            this.lbl_despuesTematica.UseCustomForeColor = true;
            this.lbl_despuesTematica.Visible = false;
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_eliminar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_eliminar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_eliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_eliminar.Image = global::welretec.Properties.Resources.delete__2_;
            this.btn_eliminar.Location = new System.Drawing.Point(294, 133);
            this.btn_eliminar.Name = "btn_eliminar";
            this.btn_eliminar.Size = new System.Drawing.Size(37, 33);
            this.btn_eliminar.TabIndex = 107;
            this.btn_eliminar.UseVisualStyleBackColor = true;
            this.btn_eliminar.Click += new System.EventHandler(this.btn_eliminar_Click);
            // 
            // pnl_tematica
            // 
            this.pnl_tematica.Location = new System.Drawing.Point(328, 261);
            this.pnl_tematica.Name = "pnl_tematica";
            this.pnl_tematica.Size = new System.Drawing.Size(34, 34);
            this.pnl_tematica.TabIndex = 106;
            // 
            // cmb_tematica
            // 
            this.cmb_tematica.FormattingEnabled = true;
            this.cmb_tematica.ItemHeight = 23;
            this.cmb_tematica.Location = new System.Drawing.Point(54, 266);
            this.cmb_tematica.Name = "cmb_tematica";
            this.cmb_tematica.Size = new System.Drawing.Size(263, 29);
            this.cmb_tematica.TabIndex = 105;
            this.cmb_tematica.UseSelectable = true;
            this.cmb_tematica.SelectionChangeCommitted += new System.EventHandler(this.cmb_tematica_SelectionChangeCommitted);
            // 
            // btn_edit
            // 
            this.btn_edit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_edit.Image = global::welretec.Properties.Resources.edit;
            this.btn_edit.Location = new System.Drawing.Point(292, 94);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(37, 33);
            this.btn_edit.TabIndex = 104;
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // pb_logo_tema
            // 
            this.pb_logo_tema.Location = new System.Drawing.Point(54, 94);
            this.pb_logo_tema.Name = "pb_logo_tema";
            this.pb_logo_tema.Size = new System.Drawing.Size(233, 110);
            this.pb_logo_tema.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_logo_tema.TabIndex = 103;
            this.pb_logo_tema.TabStop = false;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel4.ForeColor = System.Drawing.Color.White;
            this.metroLabel4.Location = new System.Drawing.Point(50, 225);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(80, 25);
            this.metroLabel4.TabIndex = 101;
            this.metroLabel4.Text = "Temática";
            this.metroLabel4.UseCustomBackColor = true;
            this.metroLabel4.UseCustomForeColor = true;
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel3.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel3.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel3.ForeColor = System.Drawing.Color.White;
            this.metroLabel3.Location = new System.Drawing.Point(50, 64);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(53, 25);
            this.metroLabel3.TabIndex = 100;
            this.metroLabel3.Text = "Logo";
            this.metroLabel3.UseCustomBackColor = true;
            this.metroLabel3.UseCustomForeColor = true;
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabel2.ForeColor = System.Drawing.Color.White;
            this.metroLabel2.Location = new System.Drawing.Point(43, 19);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(232, 25);
            this.metroLabel2.TabIndex = 99;
            this.metroLabel2.Text = "Especifique sus preferencias";
            this.metroLabel2.UseCustomBackColor = true;
            this.metroLabel2.UseCustomForeColor = true;
            // 
            // btn_RemoveScreens
            // 
            this.btn_RemoveScreens.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_RemoveScreens.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_RemoveScreens.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_RemoveScreens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_RemoveScreens.Image = global::welretec.Properties.Resources.delete__2_;
            this.btn_RemoveScreens.Location = new System.Drawing.Point(279, 365);
            this.btn_RemoveScreens.Name = "btn_RemoveScreens";
            this.btn_RemoveScreens.Size = new System.Drawing.Size(37, 33);
            this.btn_RemoveScreens.TabIndex = 114;
            this.btn_RemoveScreens.UseVisualStyleBackColor = true;
            this.btn_RemoveScreens.Visible = false;
            this.btn_RemoveScreens.Click += new System.EventHandler(this.btn_RemoveScreens_Click);
            // 
            // btn_EditarScreens
            // 
            this.btn_EditarScreens.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_EditarScreens.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_EditarScreens.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_EditarScreens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_EditarScreens.Image = global::welretec.Properties.Resources.edit;
            this.btn_EditarScreens.Location = new System.Drawing.Point(279, 366);
            this.btn_EditarScreens.Name = "btn_EditarScreens";
            this.btn_EditarScreens.Size = new System.Drawing.Size(37, 33);
            this.btn_EditarScreens.TabIndex = 113;
            this.btn_EditarScreens.UseVisualStyleBackColor = true;
            this.btn_EditarScreens.Click += new System.EventHandler(this.btn_EditarScreens_Click);
            // 
            // uc_Tematica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_CodigoBarras);
            this.Name = "uc_Tematica";
            this.Size = new System.Drawing.Size(676, 490);
            this.Load += new System.EventHandler(this.uc_Tematica_Load);
            this.pnl_CodigoBarras.ResumeLayout(false);
            this.pnl_CodigoBarras.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_logo_tema)).EndInit();
            this.ResumeLayout(false);
        }

        private MetroFramework.Controls.MetroPanel pnl_CodigoBarras;
        private MetroFramework.Controls.MetroLabel lbl_navegacion;
        private System.Windows.Forms.Button btn_EditarScreens;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel lbl_despuesTematica;
        private System.Windows.Forms.Button btn_eliminar;
        private System.Windows.Forms.Panel pnl_tematica;
        private MetroFramework.Controls.MetroComboBox cmb_tematica;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.PictureBox pb_logo_tema;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private System.Windows.Forms.Button btn_RemoveScreens;
    }
}
