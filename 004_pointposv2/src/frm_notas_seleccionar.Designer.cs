namespace welretec {
    partial class frm_notas_seleccionar {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_notas_seleccionar));
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.dataGridBucarNotas = new MetroFramework.Controls.MetroGrid();
            this.scrollDataGridNotas = new MetroFramework.Controls.MetroScrollBar();
            this.metroLabelFf = new MetroFramework.Controls.MetroLabel();
            this.metroLabelFi = new MetroFramework.Controls.MetroLabel();
            this.checkBoxFechas = new System.Windows.Forms.CheckBox();
            this.Tooltip = new MetroFramework.Components.MetroToolTip();
            this.metroLblNotasCanceladas = new MetroFramework.Controls.MetroLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.dateFechaInicio = new System.Windows.Forms.DateTimePicker();
            this.dateFechaFin = new System.Windows.Forms.DateTimePicker();
            this.txtBuscarNota = new welretecUserControls.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBuscarNota = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarNotas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = color.Default.Primary;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-2, 525);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(450, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 101;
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
            this.btnSeleccionar.Location = new System.Drawing.Point(443, 525);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(463, 50);
            this.btnSeleccionar.Style = color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 100;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // dataGridBucarNotas
            // 
            this.dataGridBucarNotas.AllowUserToAddRows = false;
            this.dataGridBucarNotas.AllowUserToDeleteRows = false;
            this.dataGridBucarNotas.AllowUserToResizeColumns = false;
            this.dataGridBucarNotas.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.dataGridBucarNotas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridBucarNotas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBucarNotas.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBucarNotas.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarNotas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridBucarNotas.ColumnHeadersHeight = 50;
            this.dataGridBucarNotas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBucarNotas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridBucarNotas.EnableHeadersVisualStyles = false;
            this.dataGridBucarNotas.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridBucarNotas.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBucarNotas.Location = new System.Drawing.Point(23, 176);
            this.dataGridBucarNotas.MultiSelect = false;
            this.dataGridBucarNotas.Name = "dataGridBucarNotas";
            this.dataGridBucarNotas.ReadOnly = true;
            this.dataGridBucarNotas.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarNotas.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridBucarNotas.RowHeadersVisible = false;
            this.dataGridBucarNotas.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBucarNotas.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridBucarNotas.RowTemplate.Height = 50;
            this.dataGridBucarNotas.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridBucarNotas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBucarNotas.Size = new System.Drawing.Size(820, 326);
            this.dataGridBucarNotas.Style = color.Default.MetroStyle;
            this.dataGridBucarNotas.TabIndex = 99;
            this.dataGridBucarNotas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBucarNotas_CellDoubleClick);
            this.dataGridBucarNotas.SelectionChanged += new System.EventHandler(this.dataGridBucarNotas_SelectionChanged);
            this.dataGridBucarNotas.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridBucarNotas_PreviewKeyDown);
            // 
            // scrollDataGridNotas
            // 
            this.scrollDataGridNotas.LargeChange = 10;
            this.scrollDataGridNotas.Location = new System.Drawing.Point(842, 176);
            this.scrollDataGridNotas.Maximum = 100;
            this.scrollDataGridNotas.Minimum = 0;
            this.scrollDataGridNotas.MouseWheelBarPartitions = 10;
            this.scrollDataGridNotas.Name = "scrollDataGridNotas";
            this.scrollDataGridNotas.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridNotas.ScrollbarSize = 45;
            this.scrollDataGridNotas.Size = new System.Drawing.Size(45, 326);
            this.scrollDataGridNotas.TabIndex = 102;
            this.scrollDataGridNotas.UseSelectable = true;
            this.scrollDataGridNotas.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridNotas_Scroll);
            // 
            // metroLabelFf
            // 
            this.metroLabelFf.AutoSize = true;
            this.metroLabelFf.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFf.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFf.Location = new System.Drawing.Point(432, 126);
            this.metroLabelFf.Name = "metroLabelFf";
            this.metroLabelFf.Size = new System.Drawing.Size(25, 25);
            this.metroLabelFf.TabIndex = 136;
            this.metroLabelFf.Text = "al";
            this.metroLabelFf.Visible = false;
            // 
            // metroLabelFi
            // 
            this.metroLabelFi.AutoSize = true;
            this.metroLabelFi.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFi.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFi.Location = new System.Drawing.Point(22, 128);
            this.metroLabelFi.Name = "metroLabelFi";
            this.metroLabelFi.Size = new System.Drawing.Size(38, 25);
            this.metroLabelFi.TabIndex = 134;
            this.metroLabelFi.Text = "Del";
            this.metroLabelFi.Visible = false;
            // 
            // checkBoxFechas
            // 
            this.checkBoxFechas.AutoSize = true;
            this.checkBoxFechas.Font = new System.Drawing.Font("Segoe UI Light", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxFechas.Location = new System.Drawing.Point(746, 63);
            this.checkBoxFechas.Name = "checkBoxFechas";
            this.checkBoxFechas.Size = new System.Drawing.Size(141, 34);
            this.checkBoxFechas.TabIndex = 139;
            this.checkBoxFechas.Text = "Filtrar fechas";
            this.checkBoxFechas.UseVisualStyleBackColor = true;
            this.checkBoxFechas.CheckedChanged += new System.EventHandler(this.checkBoxFechas_CheckedChanged);
            // 
            // Tooltip
            // 
            this.Tooltip.Style = MetroFramework.MetroColorStyle.Black;
            this.Tooltip.StyleManager = null;
            this.Tooltip.Theme = MetroFramework.MetroThemeStyle.Light;
            // 
            // metroLblNotasCanceladas
            // 
            this.metroLblNotasCanceladas.AutoSize = true;
            this.metroLblNotasCanceladas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLblNotasCanceladas.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLblNotasCanceladas.Location = new System.Drawing.Point(727, 26);
            this.metroLblNotasCanceladas.Name = "metroLblNotasCanceladas";
            this.metroLblNotasCanceladas.Size = new System.Drawing.Size(157, 25);
            this.metroLblNotasCanceladas.TabIndex = 140;
            this.metroLblNotasCanceladas.Text = "Notas canceladas*";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(704, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 21);
            this.label2.TabIndex = 142;
            // 
            // dateFechaInicio
            // 
            this.dateFechaInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFechaInicio.Location = new System.Drawing.Point(99, 126);
            this.dateFechaInicio.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateFechaInicio.Name = "dateFechaInicio";
            this.dateFechaInicio.Size = new System.Drawing.Size(318, 27);
            this.dateFechaInicio.TabIndex = 143;
            this.dateFechaInicio.Value = new System.DateTime(2017, 2, 27, 0, 0, 0, 0);
            this.dateFechaInicio.Visible = false;
            // 
            // dateFechaFin
            // 
            this.dateFechaFin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFechaFin.Location = new System.Drawing.Point(477, 126);
            this.dateFechaFin.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateFechaFin.Name = "dateFechaFin";
            this.dateFechaFin.Size = new System.Drawing.Size(366, 27);
            this.dateFechaFin.TabIndex = 144;
            this.dateFechaFin.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            this.dateFechaFin.Visible = false;
            // 
            // txtBuscarNota
            // 
            this.txtBuscarNota.Location = new System.Drawing.Point(22, 63);
            this.txtBuscarNota.Name = "txtBuscarNota";
            this.txtBuscarNota.Size = new System.Drawing.Size(667, 40);
            this.txtBuscarNota.TabIndex = 115;
            this.txtBuscarNota.Texto = "";
            this.txtBuscarNota.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtBuscarNota.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txtBuscarNota.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBuscarNota.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuscarNota.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBuscarNota.Texto_MaxLength = 32767;
            this.txtBuscarNota.Texto_PasswordChar = '\0';
            this.txtBuscarNota.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBuscarNota_TextoPress);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(910, 8);
            this.panel1.TabIndex = 145;
            // 
            // btnBuscarNota
            // 
            this.btnBuscarNota.BackColor = color.Default.Primary;
            this.btnBuscarNota.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscarNota.BackgroundImage")));
            this.btnBuscarNota.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBuscarNota.ForeColor = System.Drawing.Color.White;
            this.btnBuscarNota.Location = new System.Drawing.Point(686, 63);
            this.btnBuscarNota.Name = "btnBuscarNota";
            this.btnBuscarNota.Size = new System.Drawing.Size(45, 40);
            this.btnBuscarNota.Style = color.Default.MetroStyle;
            this.btnBuscarNota.TabIndex = 94;
            this.btnBuscarNota.UseSelectable = true;
            this.btnBuscarNota.Click += new System.EventHandler(this.btnBuscarNota_Click);
            // 
            // frm_notas_seleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(906, 575);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateFechaFin);
            this.Controls.Add(this.dateFechaInicio);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.metroLblNotasCanceladas);
            this.Controls.Add(this.checkBoxFechas);
            this.Controls.Add(this.metroLabelFf);
            this.Controls.Add(this.metroLabelFi);
            this.Controls.Add(this.txtBuscarNota);
            this.Controls.Add(this.scrollDataGridNotas);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.dataGridBucarNotas);
            this.Controls.Add(this.btnBuscarNota);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(906, 624);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(906, 575);
            this.Name = "frm_notas_seleccionar";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar nota";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_notas_seleccionar_FormClosing);
            this.Load += new System.EventHandler(this.frm_notas_seleccionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarNotas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btnBuscarNota;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroGrid dataGridBucarNotas;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridNotas;
        private welretecUserControls.TextBox txtBuscarNota;
        private MetroFramework.Controls.MetroLabel metroLabelFf;
        private MetroFramework.Controls.MetroLabel metroLabelFi;
        private System.Windows.Forms.CheckBox checkBoxFechas;
        private MetroFramework.Components.MetroToolTip Tooltip;
        private MetroFramework.Controls.MetroLabel metroLblNotasCanceladas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateFechaInicio;
        private System.Windows.Forms.DateTimePicker dateFechaFin;
        private System.Windows.Forms.Panel panel1;
    }
}
