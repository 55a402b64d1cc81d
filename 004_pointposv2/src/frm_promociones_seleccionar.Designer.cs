namespace welretec
{
    partial class frm_promociones_seleccionar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_promociones_seleccionar));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnBuscarPromocion = new MetroFramework.Controls.MetroButton();
            this.scrollDataGridPromociones = new MetroFramework.Controls.MetroScrollBar();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.dataGridBucarPromociones = new MetroFramework.Controls.MetroGrid();
            this.txtBuscarPromocion = new welretecUserControls.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDetalle = new System.Windows.Forms.Label();
            this.richTextBoxDetallePromo = new System.Windows.Forms.RichTextBox();
            this.pictureBoxDetallePromo = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarPromociones)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetallePromo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBuscarPromocion
            // 
            this.btnBuscarPromocion.BackColor = welretec.Properties.color.Default.Primary;
            this.btnBuscarPromocion.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscarPromocion.BackgroundImage")));
            this.btnBuscarPromocion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBuscarPromocion.ForeColor = System.Drawing.Color.White;
            this.btnBuscarPromocion.Location = new System.Drawing.Point(528, 71);
            this.btnBuscarPromocion.Name = "btnBuscarPromocion";
            this.btnBuscarPromocion.Size = new System.Drawing.Size(45, 40);
            this.btnBuscarPromocion.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnBuscarPromocion.TabIndex = 87;
            this.btnBuscarPromocion.UseSelectable = true;
            this.btnBuscarPromocion.Click += new System.EventHandler(this.btnBuscarPromocion_Click);
            // 
            // scrollDataGridPromociones
            // 
            this.scrollDataGridPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.scrollDataGridPromociones.LargeChange = 10;
            this.scrollDataGridPromociones.Location = new System.Drawing.Point(528, 117);
            this.scrollDataGridPromociones.Maximum = 100;
            this.scrollDataGridPromociones.Minimum = 0;
            this.scrollDataGridPromociones.MouseWheelBarPartitions = 10;
            this.scrollDataGridPromociones.Name = "scrollDataGridPromociones";
            this.scrollDataGridPromociones.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridPromociones.ScrollbarSize = 45;
            this.scrollDataGridPromociones.Size = new System.Drawing.Size(45, 390);
            this.scrollDataGridPromociones.TabIndex = 101;
            this.scrollDataGridPromociones.UseSelectable = true;
            this.scrollDataGridPromociones.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridPromociones_Scroll);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-7, 524);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(478, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 100;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionar.BackColor = welretec.Properties.color.Default.Primary;
            this.btnSeleccionar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(467, 524);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(490, 50);
            this.btnSeleccionar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 99;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // dataGridBucarPromociones
            // 
            this.dataGridBucarPromociones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.dataGridBucarPromociones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridBucarPromociones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridBucarPromociones.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarPromociones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBucarPromociones.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBucarPromociones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarPromociones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridBucarPromociones.ColumnHeadersHeight = 50;
            this.dataGridBucarPromociones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBucarPromociones.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridBucarPromociones.EnableHeadersVisualStyles = false;
            this.dataGridBucarPromociones.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridBucarPromociones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarPromociones.Location = new System.Drawing.Point(23, 117);
            this.dataGridBucarPromociones.Name = "dataGridBucarPromociones";
            this.dataGridBucarPromociones.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarPromociones.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridBucarPromociones.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBucarPromociones.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridBucarPromociones.RowTemplate.Height = 50;
            this.dataGridBucarPromociones.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridBucarPromociones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBucarPromociones.Size = new System.Drawing.Size(508, 390);
            this.dataGridBucarPromociones.Style = welretec.Properties.color.Default.MetroStyle;
            this.dataGridBucarPromociones.TabIndex = 98;
            this.dataGridBucarPromociones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarPromociones_CellClick);
            this.dataGridBucarPromociones.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarPromociones_CellContentClick);
            this.dataGridBucarPromociones.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarPromociones_CellDoubleClick);
            this.dataGridBucarPromociones.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarPromociones_CellClick);
            this.dataGridBucarPromociones.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridBucarPromociones_PreviewKeyDown);
            // 
            // txtBuscarPromocion
            // 
            this.txtBuscarPromocion.Location = new System.Drawing.Point(23, 71);
            this.txtBuscarPromocion.Name = "txtBuscarPromocion";
            this.txtBuscarPromocion.Size = new System.Drawing.Size(508, 40);
            this.txtBuscarPromocion.TabIndex = 96;
            this.txtBuscarPromocion.Texto = "";
            this.txtBuscarPromocion.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBuscarPromocion.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txtBuscarPromocion.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBuscarPromocion.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscarPromocion.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBuscarPromocion.Texto_MaxLength = 32767;
            this.txtBuscarPromocion.Texto_PasswordChar = '\0';
            this.txtBuscarPromocion.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscarPromocion_TextoPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lblDetalle);
            this.panel1.Controls.Add(this.richTextBoxDetallePromo);
            this.panel1.Controls.Add(this.pictureBoxDetallePromo);
            this.panel1.Location = new System.Drawing.Point(579, 71);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 436);
            this.panel1.TabIndex = 102;
            // 
            // lblDetalle
            // 
            this.lblDetalle.AutoSize = true;
            this.lblDetalle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalle.Location = new System.Drawing.Point(6, 10);
            this.lblDetalle.Name = "lblDetalle";
            this.lblDetalle.Size = new System.Drawing.Size(83, 25);
            this.lblDetalle.TabIndex = 8;
            this.lblDetalle.Text = "Detalle :";
            // 
            // richTextBoxDetallePromo
            // 
            this.richTextBoxDetallePromo.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBoxDetallePromo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxDetallePromo.Location = new System.Drawing.Point(11, 210);
            this.richTextBoxDetallePromo.Name = "richTextBoxDetallePromo";
            this.richTextBoxDetallePromo.Size = new System.Drawing.Size(332, 214);
            this.richTextBoxDetallePromo.TabIndex = 7;
            this.richTextBoxDetallePromo.Text = "";
            // 
            // pictureBoxDetallePromo
            // 
            this.pictureBoxDetallePromo.BackColor = System.Drawing.Color.White;
            this.pictureBoxDetallePromo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxDetallePromo.Location = new System.Drawing.Point(11, 38);
            this.pictureBoxDetallePromo.Name = "pictureBoxDetallePromo";
            this.pictureBoxDetallePromo.Size = new System.Drawing.Size(332, 166);
            this.pictureBoxDetallePromo.TabIndex = 6;
            this.pictureBoxDetallePromo.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = welretec.Properties.color.Default.Primary;
            this.panel2.Location = new System.Drawing.Point(-1, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(960, 8);
            this.panel2.TabIndex = 112;
            // 
            // frm_promociones_seleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(956, 574);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scrollDataGridPromociones);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dataGridBucarPromociones);
            this.Controls.Add(this.txtBuscarPromocion);
            this.Controls.Add(this.btnBuscarPromocion);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(956, 574);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(956, 574);
            this.Name = "frm_promociones_seleccionar";
            this.Resizable = false;
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Buscar promociones";
            this.Load += new System.EventHandler(this.frm_promociones_seleccionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarPromociones)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDetallePromo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnBuscarPromocion;
        private welretecUserControls.TextBox txtBuscarPromocion;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridPromociones;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroGrid dataGridBucarPromociones;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RichTextBox richTextBoxDetallePromo;
        private System.Windows.Forms.PictureBox pictureBoxDetallePromo;
        private System.Windows.Forms.Label lblDetalle;
        private System.Windows.Forms.Panel panel2;
    }
}
