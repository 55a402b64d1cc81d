using welretec.Properties;

namespace welretec
{
    partial class frm_buscar_pagos_efectivo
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
            this.metroLabelInicio = new MetroFramework.Controls.MetroLabel();
            this.dateFin = new MetroFramework.Controls.MetroDateTime();
            this.dateInicio = new MetroFramework.Controls.MetroDateTime();
            this.metroLabelFin = new MetroFramework.Controls.MetroLabel();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.scrollDataGridPagos = new MetroFramework.Controls.MetroScrollBar();
            this.dataGridBuscarPagos = new MetroFramework.Controls.MetroGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabelInicio
            // 
            this.metroLabelInicio.AutoSize = true;
            this.metroLabelInicio.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelInicio.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelInicio.Location = new System.Drawing.Point(19, 72);
            this.metroLabelInicio.Name = "metroLabelInicio";
            this.metroLabelInicio.Size = new System.Drawing.Size(38, 25);
            this.metroLabelInicio.TabIndex = 159;
            this.metroLabelInicio.Text = "Del";
            // 
            // dateFin
            // 
            this.dateFin.CalendarFont = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateFin.FontSize = MetroFramework.MetroDateTimeSize.Tall;
            this.dateFin.Location = new System.Drawing.Point(532, 62);
            this.dateFin.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateFin.MinimumSize = new System.Drawing.Size(0, 35);
            this.dateFin.Name = "dateFin";
            this.dateFin.Size = new System.Drawing.Size(402, 35);
            this.dateFin.TabIndex = 158;
            this.dateFin.CloseUp += new System.EventHandler(this.dateFin_CloseUp);
            // 
            // dateInicio
            // 
            this.dateInicio.CalendarFont = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateInicio.FontSize = MetroFramework.MetroDateTimeSize.Tall;
            this.dateInicio.Location = new System.Drawing.Point(86, 62);
            this.dateInicio.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dateInicio.MinimumSize = new System.Drawing.Size(0, 35);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(385, 35);
            this.dateInicio.TabIndex = 157;
            this.dateInicio.CloseUp += new System.EventHandler(this.dateInicio_CloseUp);
            // 
            // metroLabelFin
            // 
            this.metroLabelFin.AutoSize = true;
            this.metroLabelFin.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFin.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFin.Location = new System.Drawing.Point(489, 72);
            this.metroLabelFin.Name = "metroLabelFin";
            this.metroLabelFin.Size = new System.Drawing.Size(25, 25);
            this.metroLabelFin.TabIndex = 160;
            this.metroLabelFin.Text = "al";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 536);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(471, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 156;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.BackColor = color.Default.Primary;
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAceptar.ForeColor = System.Drawing.Color.White;
            this.btnAceptar.Location = new System.Drawing.Point(471, 536);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(488, 50);
            this.btnAceptar.Style = color.Default.MetroStyle;
            this.btnAceptar.TabIndex = 155;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseCustomBackColor = true;
            this.btnAceptar.UseCustomForeColor = true;
            this.btnAceptar.UseSelectable = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // scrollDataGridPagos
            // 
            this.scrollDataGridPagos.LargeChange = 10;
            this.scrollDataGridPagos.Location = new System.Drawing.Point(890, 108);
            this.scrollDataGridPagos.Maximum = 100;
            this.scrollDataGridPagos.Minimum = 0;
            this.scrollDataGridPagos.MouseWheelBarPartitions = 10;
            this.scrollDataGridPagos.Name = "scrollDataGridPagos";
            this.scrollDataGridPagos.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridPagos.ScrollbarSize = 45;
            this.scrollDataGridPagos.Size = new System.Drawing.Size(45, 400);
            this.scrollDataGridPagos.TabIndex = 154;
            this.scrollDataGridPagos.UseSelectable = true;
            this.scrollDataGridPagos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridPagos_Scroll);
            // 
            // dataGridBuscarPagos
            // 
            this.dataGridBuscarPagos.AllowUserToAddRows = false;
            this.dataGridBuscarPagos.AllowUserToDeleteRows = false;
            this.dataGridBuscarPagos.AllowUserToResizeColumns = false;
            this.dataGridBuscarPagos.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 227, 200);
            this.dataGridBuscarPagos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridBuscarPagos.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridBuscarPagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBuscarPagos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBuscarPagos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBuscarPagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridBuscarPagos.ColumnHeadersHeight = 50;
            this.dataGridBuscarPagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBuscarPagos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridBuscarPagos.EnableHeadersVisualStyles = false;
            this.dataGridBuscarPagos.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridBuscarPagos.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridBuscarPagos.Location = new System.Drawing.Point(23, 108);
            this.dataGridBuscarPagos.Name = "dataGridBuscarPagos";
            this.dataGridBuscarPagos.ReadOnly = true;
            this.dataGridBuscarPagos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBuscarPagos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridBuscarPagos.RowHeadersVisible = false;
            this.dataGridBuscarPagos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBuscarPagos.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridBuscarPagos.RowTemplate.Height = 50;
            this.dataGridBuscarPagos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridBuscarPagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBuscarPagos.Size = new System.Drawing.Size(868, 391);
            this.dataGridBuscarPagos.Style = color.Default.MetroStyle;
            this.dataGridBuscarPagos.TabIndex = 153;
            this.dataGridBuscarPagos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBuscarPagos_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(965, 8);
            this.panel1.TabIndex = 161;
            // 
            // frm_buscar_pagos_efectivo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(958, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroLabelInicio);
            this.Controls.Add(this.dateFin);
            this.Controls.Add(this.dateInicio);
            this.Controls.Add(this.metroLabelFin);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.scrollDataGridPagos);
            this.Controls.Add(this.dataGridBuscarPagos);
            this.Name = "frm_buscar_pagos_efectivo";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar pagos en efectivo";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frm_buscar_pagos_efectivo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarPagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel metroLabelInicio;
        private MetroFramework.Controls.MetroDateTime dateFin;
        private MetroFramework.Controls.MetroDateTime dateInicio;
        private MetroFramework.Controls.MetroLabel metroLabelFin;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnAceptar;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridPagos;
        private MetroFramework.Controls.MetroGrid dataGridBuscarPagos;
        private System.Windows.Forms.Panel panel1;
    }
}
