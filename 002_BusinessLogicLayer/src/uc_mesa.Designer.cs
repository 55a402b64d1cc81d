namespace welretecUserControls
{
    partial class uc_mesa
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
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
            this.components = new System.ComponentModel.Container();
            this.btn_mn = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_tag = new System.Windows.Forms.Label();
            this.Tooltip = new MetroFramework.Components.MetroToolTip();
            this.pb_imagen = new System.Windows.Forms.PictureBox();
            this.btn_mn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_mn
            // 
            this.btn_mn.Enabled = true;
            this.btn_mn.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminarToolStripMenuItem});
            this.btn_mn.Name = "btn_mn";
            this.btn_mn.Size = new System.Drawing.Size(118, 26);
            // 
            // eliminarToolStripMenuItem
            // 
            this.eliminarToolStripMenuItem.Enabled = true;
            this.eliminarToolStripMenuItem.Name = "eliminarToolStripMenuItem";
            this.eliminarToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.eliminarToolStripMenuItem.Text = "Eliminar";
            this.eliminarToolStripMenuItem.Click += new System.EventHandler(this.eliminarToolStripMenuItem_Click);
            // 
            // lbl_tag
            // 
            this.lbl_tag.BackColor = System.Drawing.SystemColors.Control;
            this.lbl_tag.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_tag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tag.Location = new System.Drawing.Point(0, 39);
            this.lbl_tag.Name = "lbl_tag";
            this.lbl_tag.Size = new System.Drawing.Size(48, 18);
            this.lbl_tag.TabIndex = 1;
            this.lbl_tag.Text = "55555";
            this.lbl_tag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tooltip
            // 
            this.Tooltip.Style = welretecUserControls.color.Default.MetroStyle;
            this.Tooltip.StyleManager = null;
            this.Tooltip.Theme = MetroFramework.MetroThemeStyle.Dark;
            // 
            // pb_imagen
            // 
            this.pb_imagen.BackColor = System.Drawing.SystemColors.Control;
            this.pb_imagen.ContextMenuStrip = this.btn_mn;
            this.pb_imagen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_imagen.Location = new System.Drawing.Point(0, 0);
            this.pb_imagen.Name = "pb_imagen";
            this.pb_imagen.Size = new System.Drawing.Size(48, 39);
            this.pb_imagen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_imagen.TabIndex = 0;
            this.pb_imagen.TabStop = false;
            this.pb_imagen.Click += new System.EventHandler(this.pb_imagen_Click);
            this.pb_imagen.DoubleClick += new System.EventHandler(this.pb_imagen_DoubleClick);
            this.pb_imagen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pb_imagen_MouseDown);
            this.pb_imagen.MouseHover += new System.EventHandler(this.pb_imagen_MouseHover);
            this.pb_imagen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pb_imagen_MouseMove);
            this.pb_imagen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pb_imagen_MouseUp);
            // 
            // uc_mesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pb_imagen);
            this.Controls.Add(this.lbl_tag);
            this.Name = "uc_mesa";
            this.Size = new System.Drawing.Size(48, 57);
            this.Load += new System.EventHandler(this.uc_mesa_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.uc_mesa_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uc_mesa_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.uc_mesa_MouseMove);
            this.btn_mn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_imagen)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion

        private System.Windows.Forms.PictureBox pb_imagen;
        private System.Windows.Forms.Label lbl_tag;
        private MetroFramework.Components.MetroToolTip Tooltip;
        private System.Windows.Forms.ContextMenuStrip btn_mn;
        private System.Windows.Forms.ToolStripMenuItem eliminarToolStripMenuItem;
    }
}
