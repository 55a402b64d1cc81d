namespace welretec
{
    partial class frm_facturas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_facturas));
            this.dateFechaFin = new System.Windows.Forms.DateTimePicker();
            this.dateFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.metroLblFacturasCanceladas = new MetroFramework.Controls.MetroLabel();
            this.checkBoxFechas = new System.Windows.Forms.CheckBox();
            this.metroLabelFf = new MetroFramework.Controls.MetroLabel();
            this.metroLabelFi = new MetroFramework.Controls.MetroLabel();
            this.txtBuscarFactura = new welretecUserControls.TextBox();
            this.scrollDataGridNotas = new MetroFramework.Controls.MetroScrollBar();
            this.btnCerrar = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.dataGridBucarFacturas = new MetroFramework.Controls.MetroGrid();
            this.btnBuscarFactura = new MetroFramework.Controls.MetroButton();
            this.btnReenviar = new MetroFramework.Controls.MetroButton();
            this.btnRegenerar = new MetroFramework.Controls.MetroButton();
            this.btnReimprimir = new MetroFramework.Controls.MetroButton();
            this.spinner = new MetroFramework.Controls.MetroProgressSpinner();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarFacturas)).BeginInit();
            this.SuspendLayout();
            // 
            // dateFechaFin
            // 
            this.dateFechaFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFechaFin.Location = new System.Drawing.Point(431, 126);
            this.dateFechaFin.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateFechaFin.Name = "dateFechaFin";
            this.dateFechaFin.Size = new System.Drawing.Size(301, 27);
            this.dateFechaFin.TabIndex = 157;
            this.dateFechaFin.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dateFechaFin.Visible = false;
            // 
            // dateFechaInicio
            // 
            this.dateFechaInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFechaInicio.Location = new System.Drawing.Point(67, 126);
            this.dateFechaInicio.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateFechaInicio.Name = "dateFechaInicio";
            this.dateFechaInicio.Size = new System.Drawing.Size(326, 27);
            this.dateFechaInicio.TabIndex = 156;
            this.dateFechaInicio.Value = new System.DateTime(2017, 2, 27, 0, 0, 0, 0);
            this.dateFechaInicio.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(705, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 21);
            this.label2.TabIndex = 155;
            // 
            // metroLblFacturasCanceladas
            // 
            this.metroLblFacturasCanceladas.AutoSize = true;
            this.metroLblFacturasCanceladas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLblFacturasCanceladas.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLblFacturasCanceladas.Location = new System.Drawing.Point(728, 26);
            this.metroLblFacturasCanceladas.Name = "metroLblFacturasCanceladas";
            this.metroLblFacturasCanceladas.Size = new System.Drawing.Size(174, 25);
            this.metroLblFacturasCanceladas.TabIndex = 154;
            this.metroLblFacturasCanceladas.Text = "Facturas canceladas*";
            // 
            // checkBoxFechas
            // 
            this.checkBoxFechas.AutoSize = true;
            this.checkBoxFechas.Checked = true;
            this.checkBoxFechas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFechas.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFechas.Location = new System.Drawing.Point(747, 63);
            this.checkBoxFechas.Name = "checkBoxFechas";
            this.checkBoxFechas.Size = new System.Drawing.Size(141, 34);
            this.checkBoxFechas.TabIndex = 153;
            this.checkBoxFechas.Text = "Filtrar fechas";
            this.checkBoxFechas.UseVisualStyleBackColor = true;
            this.checkBoxFechas.CheckedChanged += new System.EventHandler(this.checkBoxFechas_CheckedChanged);
            // 
            // metroLabelFf
            // 
            this.metroLabelFf.AutoSize = true;
            this.metroLabelFf.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFf.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFf.Location = new System.Drawing.Point(400, 128);
            this.metroLabelFf.Name = "metroLabelFf";
            this.metroLabelFf.Size = new System.Drawing.Size(25, 25);
            this.metroLabelFf.TabIndex = 152;
            this.metroLabelFf.Text = "al";
            this.metroLabelFf.Visible = false;
            // 
            // metroLabelFi
            // 
            this.metroLabelFi.AutoSize = true;
            this.metroLabelFi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFi.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFi.Location = new System.Drawing.Point(23, 128);
            this.metroLabelFi.Name = "metroLabelFi";
            this.metroLabelFi.Size = new System.Drawing.Size(38, 25);
            this.metroLabelFi.TabIndex = 151;
            this.metroLabelFi.Text = "Del";
            this.metroLabelFi.Visible = false;
            // 
            // txtBuscarFactura
            // 
            this.txtBuscarFactura.Location = new System.Drawing.Point(23, 63);
            this.txtBuscarFactura.Name = "txtBuscarFactura";
            this.txtBuscarFactura.Size = new System.Drawing.Size(667, 40);
            this.txtBuscarFactura.TabIndex = 150;
            this.txtBuscarFactura.Texto = "";
            this.txtBuscarFactura.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBuscarFactura.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txtBuscarFactura.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBuscarFactura.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscarFactura.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBuscarFactura.Texto_MaxLength = 32767;
            this.txtBuscarFactura.Texto_PasswordChar = '\0';
            this.txtBuscarFactura.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscarFactura_TextoPress);
            // 
            // scrollDataGridNotas
            // 
            this.scrollDataGridNotas.LargeChange = 10;
            this.scrollDataGridNotas.Location = new System.Drawing.Point(843, 176);
            this.scrollDataGridNotas.Maximum = 100;
            this.scrollDataGridNotas.Minimum = 0;
            this.scrollDataGridNotas.MouseWheelBarPartitions = 10;
            this.scrollDataGridNotas.Name = "scrollDataGridNotas";
            this.scrollDataGridNotas.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridNotas.ScrollbarSize = 45;
            this.scrollDataGridNotas.Size = new System.Drawing.Size(45, 326);
            this.scrollDataGridNotas.TabIndex = 149;
            this.scrollDataGridNotas.UseSelectable = true;
            this.scrollDataGridNotas.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridNotas_Scroll);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCerrar.BackColor = color.Default.Primary;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCerrar.ForeColor = System.Drawing.Color.White;
            this.btnCerrar.Location = new System.Drawing.Point(-1, 525);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(181, 50);
            this.btnCerrar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCerrar.TabIndex = 148;
            this.btnCerrar.Text = "Cerrar";
            this.btnCerrar.UseSelectable = true;
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.Red;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(180, 525);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(181, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Red;
            this.btnCancelar.TabIndex = 147;
            this.btnCancelar.Text = "Cancelar factura";
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // dataGridBucarFacturas
            // 
            this.dataGridBucarFacturas.AllowUserToAddRows = false;
            this.dataGridBucarFacturas.AllowUserToDeleteRows = false;
            this.dataGridBucarFacturas.AllowUserToResizeColumns = false;
            this.dataGridBucarFacturas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.dataGridBucarFacturas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridBucarFacturas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarFacturas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBucarFacturas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBucarFacturas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarFacturas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridBucarFacturas.ColumnHeadersHeight = 50;
            this.dataGridBucarFacturas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBucarFacturas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridBucarFacturas.EnableHeadersVisualStyles = false;
            this.dataGridBucarFacturas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridBucarFacturas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarFacturas.Location = new System.Drawing.Point(24, 176);
            this.dataGridBucarFacturas.MultiSelect = false;
            this.dataGridBucarFacturas.Name = "dataGridBucarFacturas";
            this.dataGridBucarFacturas.ReadOnly = true;
            this.dataGridBucarFacturas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarFacturas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridBucarFacturas.RowHeadersVisible = false;
            this.dataGridBucarFacturas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBucarFacturas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridBucarFacturas.RowTemplate.Height = 50;
            this.dataGridBucarFacturas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridBucarFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBucarFacturas.Size = new System.Drawing.Size(820, 326);
            this.dataGridBucarFacturas.Style = color.Default.MetroStyle;
            this.dataGridBucarFacturas.TabIndex = 146;
            this.dataGridBucarFacturas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarFacturas_CellDoubleClick);
            // 
            // btnBuscarFactura
            // 
            this.btnBuscarFactura.BackColor = color.Default.Primary;
            this.btnBuscarFactura.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscarFactura.BackgroundImage")));
            this.btnBuscarFactura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBuscarFactura.ForeColor = System.Drawing.Color.White;
            this.btnBuscarFactura.Location = new System.Drawing.Point(687, 63);
            this.btnBuscarFactura.Name = "btnBuscarFactura";
            this.btnBuscarFactura.Size = new System.Drawing.Size(45, 40);
            this.btnBuscarFactura.Style = color.Default.MetroStyle;
            this.btnBuscarFactura.TabIndex = 145;
            this.btnBuscarFactura.UseSelectable = true;
            this.btnBuscarFactura.Click += new System.EventHandler(this.btnBuscarFactura_Click);
            // 
            // btnReenviar
            // 
            this.btnReenviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReenviar.BackColor = color.Default.Primary;
            this.btnReenviar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReenviar.ForeColor = System.Drawing.Color.White;
            this.btnReenviar.Location = new System.Drawing.Point(360, 525);
            this.btnReenviar.Name = "btnReenviar";
            this.btnReenviar.Size = new System.Drawing.Size(181, 50);
            this.btnReenviar.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnReenviar.TabIndex = 158;
            this.btnReenviar.Text = "Reenviar al cliente";
            this.btnReenviar.UseCustomBackColor = true;
            this.btnReenviar.UseCustomForeColor = true;
            this.btnReenviar.UseSelectable = true;
            this.btnReenviar.UseStyleColors = true;
            this.btnReenviar.Click += new System.EventHandler(this.btnReenviar_Click);
            // 
            // btnRegenerar
            // 
            this.btnRegenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegenerar.BackColor = System.Drawing.Color.White;
            this.btnRegenerar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnRegenerar.ForeColor = System.Drawing.Color.Black;
            this.btnRegenerar.Location = new System.Drawing.Point(540, 525);
            this.btnRegenerar.Name = "btnRegenerar";
            this.btnRegenerar.Size = new System.Drawing.Size(181, 50);
            this.btnRegenerar.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnRegenerar.TabIndex = 159;
            this.btnRegenerar.Text = "Regenerar archivos";
            this.btnRegenerar.UseCustomBackColor = true;
            this.btnRegenerar.UseCustomForeColor = true;
            this.btnRegenerar.UseSelectable = true;
            this.btnRegenerar.UseStyleColors = true;
            this.btnRegenerar.Click += new System.EventHandler(this.btnRegenerar_Click);
            // 
            // btnReimprimir
            // 
            this.btnReimprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReimprimir.BackColor = color.Default.Primary;
            this.btnReimprimir.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnReimprimir.ForeColor = System.Drawing.Color.White;
            this.btnReimprimir.Location = new System.Drawing.Point(720, 525);
            this.btnReimprimir.Name = "btnReimprimir";
            this.btnReimprimir.Size = new System.Drawing.Size(185, 50);
            this.btnReimprimir.Style = MetroFramework.MetroColorStyle.Blue;
            this.btnReimprimir.TabIndex = 160;
            this.btnReimprimir.Text = "Reimprimir";
            this.btnReimprimir.UseCustomBackColor = true;
            this.btnReimprimir.UseCustomForeColor = true;
            this.btnReimprimir.UseSelectable = true;
            this.btnReimprimir.UseStyleColors = true;
            this.btnReimprimir.Click += new System.EventHandler(this.btnReimprimir_Click);
            // 
            // spinner
            // 
            this.spinner.Location = new System.Drawing.Point(836, 110);
            this.spinner.Maximum = 100;
            this.spinner.Name = "spinner";
            this.spinner.Size = new System.Drawing.Size(43, 43);
            this.spinner.Speed = 2.5F;
            this.spinner.Style = MetroFramework.MetroColorStyle.Black;
            this.spinner.TabIndex = 161;
            this.spinner.UseSelectable = true;
            this.spinner.Value = 75;
            this.spinner.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-6, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(920, 8);
            this.panel1.TabIndex = 162;
            // 
            // frm_facturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(906, 575);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.spinner);
            this.Controls.Add(this.btnReimprimir);
            this.Controls.Add(this.btnRegenerar);
            this.Controls.Add(this.btnReenviar);
            this.Controls.Add(this.dateFechaFin);
            this.Controls.Add(this.dateFechaInicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.metroLblFacturasCanceladas);
            this.Controls.Add(this.checkBoxFechas);
            this.Controls.Add(this.metroLabelFf);
            this.Controls.Add(this.metroLabelFi);
            this.Controls.Add(this.txtBuscarFactura);
            this.Controls.Add(this.scrollDataGridNotas);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.dataGridBucarFacturas);
            this.Controls.Add(this.btnBuscarFactura);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(906, 575);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(906, 575);
            this.Name = "frm_facturas";
            this.Style = color.Default.MetroStyle;
            this.Text = "Facturas";
            this.Load += new System.EventHandler(this.frm_facturas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarFacturas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dateFechaFin;
        private System.Windows.Forms.DateTimePicker dateFechaInicio;
        private System.Windows.Forms.Label label2;
        private MetroFramework.Controls.MetroLabel metroLblFacturasCanceladas;
        private System.Windows.Forms.CheckBox checkBoxFechas;
        private MetroFramework.Controls.MetroLabel metroLabelFf;
        private MetroFramework.Controls.MetroLabel metroLabelFi;
        private welretecUserControls.TextBox txtBuscarFactura;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridNotas;
        public MetroFramework.Controls.MetroButton btnCerrar;
        public MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroGrid dataGridBucarFacturas;
        private MetroFramework.Controls.MetroButton btnBuscarFactura;
        public MetroFramework.Controls.MetroButton btnReenviar;
        public MetroFramework.Controls.MetroButton btnRegenerar;
        public MetroFramework.Controls.MetroButton btnReimprimir;
        private MetroFramework.Controls.MetroProgressSpinner spinner;
        private System.Windows.Forms.Panel panel1;
    }
}
