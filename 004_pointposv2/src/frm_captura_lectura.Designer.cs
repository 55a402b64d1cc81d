namespace welretec
{
    partial class frm_captura_lectura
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.scrollDataGridUltimasLecturas = new MetroFramework.Controls.MetroScrollBar();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.dataGridUltimasLecturas = new MetroFramework.Controls.MetroGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Borrar = new MetroFramework.Controls.MetroButton();
            this.btn_borrarTodo = new MetroFramework.Controls.MetroButton();
            this.ctrl_numeros = new welretecUserControls.Numeros();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUltimasLecturas)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollDataGridUltimasLecturas
            // 
            this.scrollDataGridUltimasLecturas.LargeChange = 10;
            this.scrollDataGridUltimasLecturas.Location = new System.Drawing.Point(654, 63);
            this.scrollDataGridUltimasLecturas.Maximum = 100;
            this.scrollDataGridUltimasLecturas.Minimum = 0;
            this.scrollDataGridUltimasLecturas.MouseWheelBarPartitions = 10;
            this.scrollDataGridUltimasLecturas.Name = "scrollDataGridUltimasLecturas";
            this.scrollDataGridUltimasLecturas.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridUltimasLecturas.ScrollbarSize = 45;
            this.scrollDataGridUltimasLecturas.Size = new System.Drawing.Size(45, 392);
            this.scrollDataGridUltimasLecturas.TabIndex = 134;
            this.scrollDataGridUltimasLecturas.UseSelectable = true;
            this.scrollDataGridUltimasLecturas.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridUltimasLecturas_Scroll);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(1, 470);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(479, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 133;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.BackColor = color.Default.Primary;
            this.btnAceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAceptar.ForeColor = System.Drawing.Color.White;
            this.btnAceptar.Location = new System.Drawing.Point(479, 470);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(479, 50);
            this.btnAceptar.Style = color.Default.MetroStyle;
            this.btnAceptar.TabIndex = 132;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseCustomBackColor = true;
            this.btnAceptar.UseCustomForeColor = true;
            this.btnAceptar.UseSelectable = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // dataGridUltimasLecturas
            // 
            this.dataGridUltimasLecturas.AllowUserToAddRows = false;
            this.dataGridUltimasLecturas.AllowUserToDeleteRows = false;
            this.dataGridUltimasLecturas.AllowUserToResizeColumns = false;
            this.dataGridUltimasLecturas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.dataGridUltimasLecturas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridUltimasLecturas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridUltimasLecturas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridUltimasLecturas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridUltimasLecturas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridUltimasLecturas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridUltimasLecturas.ColumnHeadersHeight = 50;
            this.dataGridUltimasLecturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridUltimasLecturas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridUltimasLecturas.EnableHeadersVisualStyles = false;
            this.dataGridUltimasLecturas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridUltimasLecturas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridUltimasLecturas.Location = new System.Drawing.Point(23, 63);
            this.dataGridUltimasLecturas.Name = "dataGridUltimasLecturas";
            this.dataGridUltimasLecturas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridUltimasLecturas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridUltimasLecturas.RowHeadersVisible = false;
            this.dataGridUltimasLecturas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridUltimasLecturas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridUltimasLecturas.RowTemplate.Height = 50;
            this.dataGridUltimasLecturas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridUltimasLecturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridUltimasLecturas.Size = new System.Drawing.Size(629, 392);
            this.dataGridUltimasLecturas.Style = color.Default.MetroStyle;
            this.dataGridUltimasLecturas.TabIndex = 131;
            this.dataGridUltimasLecturas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridUltimasLecturas_CellEnter);
            this.dataGridUltimasLecturas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridUltimasLecturas_CellValueChanged);
            this.dataGridUltimasLecturas.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridUltimasLecturas_DataError);
            this.dataGridUltimasLecturas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_nota_EditingControlShowing);
            this.dataGridUltimasLecturas.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridUltimasLecturas_RowEnter);
            this.dataGridUltimasLecturas.SelectionChanged += new System.EventHandler(this.dataGridUltimasLecturas_SelectionChanged);
            this.dataGridUltimasLecturas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dataGridUltimasLecturas_KeyPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(963, 10);
            this.panel1.TabIndex = 160;
            // 
            // btn_Borrar
            // 
            this.btn_Borrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Borrar.BackColor = color.Default.Primary;
            this.btn_Borrar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Borrar.ForeColor = System.Drawing.Color.White;
            this.btn_Borrar.Location = new System.Drawing.Point(829, 131);
            this.btn_Borrar.Name = "btn_Borrar";
            this.btn_Borrar.Size = new System.Drawing.Size(127, 50);
            this.btn_Borrar.Style = color.Default.MetroStyle;
            this.btn_Borrar.TabIndex = 162;
            this.btn_Borrar.Text = "Limpiar";
            this.btn_Borrar.UseCustomBackColor = true;
            this.btn_Borrar.UseCustomForeColor = true;
            this.btn_Borrar.UseSelectable = true;
            this.btn_Borrar.Click += new System.EventHandler(this.btn_borrarTodo_Click);
            // 
            // btn_borrarTodo
            // 
            this.btn_borrarTodo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_borrarTodo.BackColor = color.Default.Primary;
            this.btn_borrarTodo.BackgroundImage = global::welretec.Properties.Resources.ic_backspace_white_24dp_2x;
            this.btn_borrarTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btn_borrarTodo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_borrarTodo.ForeColor = System.Drawing.Color.White;
            this.btn_borrarTodo.Location = new System.Drawing.Point(697, 131);
            this.btn_borrarTodo.Name = "btn_borrarTodo";
            this.btn_borrarTodo.Size = new System.Drawing.Size(127, 50);
            this.btn_borrarTodo.Style = color.Default.MetroStyle;
            this.btn_borrarTodo.TabIndex = 163;
            this.btn_borrarTodo.UseCustomBackColor = true;
            this.btn_borrarTodo.UseCustomForeColor = true;
            this.btn_borrarTodo.UseSelectable = true;
            this.btn_borrarTodo.Click += new System.EventHandler(this.btn_Borrar_Click);
            // 
            // ctrl_numeros
            // 
            this.ctrl_numeros.Allow_point = true;
            this.ctrl_numeros.decimales = 0;
            this.ctrl_numeros.Location = new System.Drawing.Point(697, 187);
            this.ctrl_numeros.Name = "ctrl_numeros";
            this.ctrl_numeros.Size = new System.Drawing.Size(259, 268);
            this.ctrl_numeros.TabIndex = 161;
            this.ctrl_numeros.Textbox_Destino = null;
            this.ctrl_numeros.Textbox_Destino_DataTable = null;
            // 
            // frm_captura_lectura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(958, 520);
            this.ControlBox = false;
            this.Controls.Add(this.btn_borrarTodo);
            this.Controls.Add(this.btn_Borrar);
            this.Controls.Add(this.ctrl_numeros);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.scrollDataGridUltimasLecturas);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.dataGridUltimasLecturas);
            this.Name = "frm_captura_lectura";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Últimas Lecturas";
            this.Load += new System.EventHandler(this.frm_captura_lectura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridUltimasLecturas)).EndInit();
            this.ResumeLayout(false);

        }

        private MetroFramework.Controls.MetroScrollBar scrollDataGridUltimasLecturas;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnAceptar;
        private MetroFramework.Controls.MetroGrid dataGridUltimasLecturas;
        private System.Windows.Forms.Panel panel1;
        private welretecUserControls.Numeros ctrl_numeros;
        public MetroFramework.Controls.MetroButton btn_Borrar;
        public MetroFramework.Controls.MetroButton btn_borrarTodo;
    }
}
