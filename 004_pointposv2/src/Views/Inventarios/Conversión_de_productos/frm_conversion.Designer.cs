namespace welretec.Views.Inventarios.Conversión_de_productos
{
    partial class frm_conversion
    {
        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnl_productoOrigen = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_productosResultado = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.uc_buscar_producto_standar = new welretecUserControls.uc_buscar_producto_standar();
            this.uc_buscar_producto_origen = new welretecUserControls.uc_buscar_producto_standar();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(787, 8);
            this.panel1.TabIndex = 147;
            // 
            // pnl_productoOrigen
            // 
            this.pnl_productoOrigen.BackColor = System.Drawing.Color.White;
            this.pnl_productoOrigen.Location = new System.Drawing.Point(14, 119);
            this.pnl_productoOrigen.Name = "pnl_productoOrigen";
            this.pnl_productoOrigen.Size = new System.Drawing.Size(760, 84);
            this.pnl_productoOrigen.TabIndex = 148;
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 599);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(387, 50);
            this.btnCancelar.Style = color.Default.MetroStyle;
            this.btnCancelar.TabIndex = 149;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::welretec.Properties.Resources.down_arrow;
            this.pictureBox1.Location = new System.Drawing.Point(363, 205);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(45, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 150;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_productosResultado
            // 
            this.pnl_productosResultado.AutoScroll = true;
            this.pnl_productosResultado.Location = new System.Drawing.Point(14, 294);
            this.pnl_productosResultado.Name = "pnl_productosResultado";
            this.pnl_productosResultado.Size = new System.Drawing.Size(760, 295);
            this.pnl_productosResultado.TabIndex = 151;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 230);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(199, 21);
            this.label1.TabIndex = 152;
            this.label1.Text = "Buscar productos resultado";
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_aceptar.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_aceptar.Location = new System.Drawing.Point(383, 599);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(404, 50);
            this.btn_aceptar.TabIndex = 153;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // uc_buscar_producto_standar
            // 
            this.uc_buscar_producto_standar.Location = new System.Drawing.Point(14, 254);
            this.uc_buscar_producto_standar.Name = "uc_buscar_producto_standar";
            this.uc_buscar_producto_standar.Size = new System.Drawing.Size(760, 37);
            this.uc_buscar_producto_standar.TabIndex = 0;
            this.uc_buscar_producto_standar.Texto = "";
            this.uc_buscar_producto_standar.ButtonClick += new System.EventHandler(this.uc_buscar_producto_standar_ButtonClick);
            // 
            // uc_buscar_producto_origen
            // 
            this.uc_buscar_producto_origen.Location = new System.Drawing.Point(14, 80);
            this.uc_buscar_producto_origen.Name = "uc_buscar_producto_origen";
            this.uc_buscar_producto_origen.Size = new System.Drawing.Size(760, 37);
            this.uc_buscar_producto_origen.TabIndex = 154;
            this.uc_buscar_producto_origen.Texto = "";
            this.uc_buscar_producto_origen.ButtonClick += new System.EventHandler(this.uc_buscar_producto_origen_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(172, 21);
            this.label2.TabIndex = 155;
            this.label2.Text = "Buscar producto origen";
            // 
            // frm_conversion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 649);
            this.ControlBox = false;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.uc_buscar_producto_origen);
            this.Controls.Add(this.uc_buscar_producto_standar);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnl_productosResultado);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.pnl_productoOrigen);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_conversion";
            this.Resizable = false;
            this.Text = "Conversión de producto";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl_productoOrigen;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.FlowLayoutPanel pnl_productosResultado;
        private welretecUserControls.uc_buscar_producto_standar uc_buscar_producto_standar;
        private System.Windows.Forms.Label label1;
        private MetroFramework.Controls.MetroButton btn_aceptar;
        private welretecUserControls.uc_buscar_producto_standar uc_buscar_producto_origen;
        private System.Windows.Forms.Label label2;
    }
}
