namespace welretec
{
    partial class Splash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Splash));
            this.lbl_pie = new System.Windows.Forms.Label();
            this.pb_cerrar = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.spiner = new MetroFramework.Controls.MetroProgressSpinner();
            this.SuspendLayout();
            // 
            // lbl_pie
            // 
            this.lbl_pie.BackColor = System.Drawing.Color.Transparent;
            this.lbl_pie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pie.ForeColor = color.Default.Primary;
            this.lbl_pie.Location = new System.Drawing.Point(0, 166);
            this.lbl_pie.Name = "lbl_pie";
            this.lbl_pie.Size = new System.Drawing.Size(498, 23);
            this.lbl_pie.TabIndex = 2;
            this.lbl_pie.Text = "©2015-2018 Compañía Ejemplo, S.A. de C.V. Todos los derechos reservados.";
            this.lbl_pie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_cerrar
            // 
            this.pb_cerrar.BackColor = System.Drawing.Color.White;
            this.pb_cerrar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pb_cerrar.BackgroundImage")));
            this.pb_cerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pb_cerrar.FlatAppearance.BorderSize = 0;
            this.pb_cerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pb_cerrar.Location = new System.Drawing.Point(433, -1);
            this.pb_cerrar.Name = "pb_cerrar";
            this.pb_cerrar.Size = new System.Drawing.Size(92, 26);
            this.pb_cerrar.TabIndex = 5;
            this.pb_cerrar.UseVisualStyleBackColor = false;
            this.pb_cerrar.Click += new System.EventHandler(this.pb_cerrar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-1, 190);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 14);
            this.panel1.TabIndex = 164;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(-3, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(498, 16);
            this.label1.TabIndex = 165;
            this.label1.Text = "Sybero.com es una marca registrada y nuestros sistemas están protegidos por las leyes de derechos de autor.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // spiner
            // 
            this.spiner.Location = new System.Drawing.Point(264, 63);
            this.spiner.Maximum = 100;
            this.spiner.Name = "spiner";
            this.spiner.Size = new System.Drawing.Size(44, 44);
            this.spiner.Speed = 2.5F;
            this.spiner.Style = MetroFramework.MetroColorStyle.Black;
            this.spiner.TabIndex = 165;
            this.spiner.UseSelectable = true;
            this.spiner.Value = 75;
            // 
            // Splash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::welretec.Properties.Resources.Splash;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(498, 204);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.spiner);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pb_cerrar);
            this.Controls.Add(this.lbl_pie);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Splash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Splash";
            this.Load += new System.EventHandler(this.Splash_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lbl_pie;
        private System.Windows.Forms.Button pb_cerrar;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroProgressSpinner spiner;
    }
}
