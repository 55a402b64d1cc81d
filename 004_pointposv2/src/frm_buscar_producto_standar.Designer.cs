namespace welretec
{
	partial class frm_buscar_producto_standar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_buscar_producto_standar));
            this.scrollDataGridSeleccionarProducto = new MetroFramework.Controls.MetroScrollBar();
            this.dataGridSeleccionarProducto = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.mcb_familias = new MetroFramework.Controls.MetroComboBox();
            this.mcb_categorias = new MetroFramework.Controls.MetroComboBox();
            this.txb_producto = new welretecUserControls.TextBox();
            this.btn_buscar_producto = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dsComprobante1 = new FacturacionElectronica_33.Impresiones.dsComprobante();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionarProducto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComprobante1)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollDataGridSeleccionarProducto
            // 
            this.scrollDataGridSeleccionarProducto.LargeChange = 10;
            this.scrollDataGridSeleccionarProducto.Location = new System.Drawing.Point(890, 158);
            this.scrollDataGridSeleccionarProducto.Maximum = 100;
            this.scrollDataGridSeleccionarProducto.Minimum = 0;
            this.scrollDataGridSeleccionarProducto.MouseWheelBarPartitions = 10;
            this.scrollDataGridSeleccionarProducto.Name = "scrollDataGridSeleccionarProducto";
            this.scrollDataGridSeleccionarProducto.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridSeleccionarProducto.ScrollbarSize = 45;
            this.scrollDataGridSeleccionarProducto.Size = new System.Drawing.Size(45, 353);
            this.scrollDataGridSeleccionarProducto.TabIndex = 97;
            this.scrollDataGridSeleccionarProducto.UseSelectable = true;
            this.scrollDataGridSeleccionarProducto.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridSeleccionarProducto_Scroll);
            // 
            // dataGridSeleccionarProducto
            // 
            this.dataGridSeleccionarProducto.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.dataGridSeleccionarProducto.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridSeleccionarProducto.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridSeleccionarProducto.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridSeleccionarProducto.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridSeleccionarProducto.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSeleccionarProducto.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridSeleccionarProducto.ColumnHeadersHeight = 50;
            this.dataGridSeleccionarProducto.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridSeleccionarProducto.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridSeleccionarProducto.EnableHeadersVisualStyles = false;
            this.dataGridSeleccionarProducto.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridSeleccionarProducto.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridSeleccionarProducto.Location = new System.Drawing.Point(23, 158);
            this.dataGridSeleccionarProducto.MultiSelect = false;
            this.dataGridSeleccionarProducto.Name = "dataGridSeleccionarProducto";
            this.dataGridSeleccionarProducto.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSeleccionarProducto.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridSeleccionarProducto.RowHeadersVisible = false;
            this.dataGridSeleccionarProducto.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridSeleccionarProducto.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridSeleccionarProducto.RowTemplate.Height = 50;
            this.dataGridSeleccionarProducto.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSeleccionarProducto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSeleccionarProducto.Size = new System.Drawing.Size(868, 353);
            this.dataGridSeleccionarProducto.Style = color.Default.MetroStyle;
            this.dataGridSeleccionarProducto.TabIndex = 96;
            this.dataGridSeleccionarProducto.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSeleccionarProducto_CellDoubleClick);
            this.dataGridSeleccionarProducto.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridSeleccionarProducto_PreviewKeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-4, 536);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(479, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 99;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionar.BackColor = color.Default.Primary;
            this.btnSeleccionar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(471, 536);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(489, 50);
            this.btnSeleccionar.Style = color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 98;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // mcb_familias
            // 
            this.mcb_familias.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.mcb_familias.FormattingEnabled = true;
            this.mcb_familias.ItemHeight = 29;
            this.mcb_familias.Location = new System.Drawing.Point(23, 114);
            this.mcb_familias.Name = "mcb_familias";
            this.mcb_familias.Size = new System.Drawing.Size(452, 35);
            this.mcb_familias.Style = color.Default.MetroStyle;
            this.mcb_familias.TabIndex = 102;
            this.mcb_familias.UseSelectable = true;
            // 
            // mcb_categorias
            // 
            this.mcb_categorias.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.mcb_categorias.FormattingEnabled = true;
            this.mcb_categorias.ItemHeight = 29;
            this.mcb_categorias.Location = new System.Drawing.Point(501, 114);
            this.mcb_categorias.Name = "mcb_categorias";
            this.mcb_categorias.Size = new System.Drawing.Size(434, 35);
            this.mcb_categorias.Style = color.Default.MetroStyle;
            this.mcb_categorias.TabIndex = 103;
            this.mcb_categorias.UseSelectable = true;
            // 
            // txb_producto
            // 
            this.txb_producto.Location = new System.Drawing.Point(24, 62);
            this.txb_producto.Name = "txb_producto";
            this.txb_producto.Size = new System.Drawing.Size(868, 40);
            this.txb_producto.TabIndex = 107;
            this.txb_producto.Texto = "";
            this.txb_producto.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_producto.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.txb_producto.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_producto.Texto_Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.txb_producto.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_producto.Texto_MaxLength = 32767;
            this.txb_producto.Texto_PasswordChar = '\0';
            this.txb_producto.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_producto_TextoPress);
            // 
            // btn_buscar_producto
            // 
            this.btn_buscar_producto.BackColor = color.Default.Primary;
            this.btn_buscar_producto.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_buscar_producto.BackgroundImage")));
            this.btn_buscar_producto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_buscar_producto.ForeColor = System.Drawing.Color.White;
            this.btn_buscar_producto.Location = new System.Drawing.Point(890, 62);
            this.btn_buscar_producto.Name = "btn_buscar_producto";
            this.btn_buscar_producto.Size = new System.Drawing.Size(45, 40);
            this.btn_buscar_producto.Style = color.Default.MetroStyle;
            this.btn_buscar_producto.TabIndex = 108;
            this.btn_buscar_producto.UseSelectable = true;
            this.btn_buscar_producto.Click += new System.EventHandler(this.btn_buscar_producto_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(965, 8);
            this.panel1.TabIndex = 161;
            // 
            // dsComprobante1
            // 
            this.dsComprobante1.DataSetName = "dsComprobante";
            this.dsComprobante1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frm_buscar_producto_standar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txb_producto);
            this.Controls.Add(this.btn_buscar_producto);
            this.Controls.Add(this.mcb_categorias);
            this.Controls.Add(this.mcb_familias);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.scrollDataGridSeleccionarProducto);
            this.Controls.Add(this.dataGridSeleccionarProducto);
            this.Name = "frm_buscar_producto_standar";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar productos";
            this.Load += new System.EventHandler(this.frm_buscar_producto_standar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionarProducto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsComprobante1)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion


        private MetroFramework.Controls.MetroScrollBar scrollDataGridSeleccionarProducto;
        private MetroFramework.Controls.MetroGrid dataGridSeleccionarProducto;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroComboBox mcb_familias;
        private MetroFramework.Controls.MetroComboBox mcb_categorias;
        private welretecUserControls.TextBox txb_producto;
        private MetroFramework.Controls.MetroButton btn_buscar_producto;
        private System.Windows.Forms.Panel panel1;
        private FacturacionElectronica_33.Impresiones.dsComprobante dsComprobante1;
    }
}
