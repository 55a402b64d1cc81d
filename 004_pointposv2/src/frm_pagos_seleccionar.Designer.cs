namespace welretec
{
    partial class frm_pagos_seleccionar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.scrollDataGridSeleccionarPagos = new MetroFramework.Controls.MetroScrollBar();
            this.dataGridSeleccionarPagos = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.metroLblPagosCancelados = new MetroFramework.Controls.MetroLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionarPagos)).BeginInit();
            this.SuspendLayout();
            // 
            // scrollDataGridSeleccionarPagos
            // 
            this.scrollDataGridSeleccionarPagos.LargeChange = 10;
            this.scrollDataGridSeleccionarPagos.Location = new System.Drawing.Point(752, 63);
            this.scrollDataGridSeleccionarPagos.Maximum = 100;
            this.scrollDataGridSeleccionarPagos.Minimum = 0;
            this.scrollDataGridSeleccionarPagos.MouseWheelBarPartitions = 10;
            this.scrollDataGridSeleccionarPagos.Name = "scrollDataGridSeleccionarPagos";
            this.scrollDataGridSeleccionarPagos.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridSeleccionarPagos.ScrollbarSize = 45;
            this.scrollDataGridSeleccionarPagos.Size = new System.Drawing.Size(45, 341);
            this.scrollDataGridSeleccionarPagos.TabIndex = 103;
            this.scrollDataGridSeleccionarPagos.UseSelectable = true;
            this.scrollDataGridSeleccionarPagos.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridSeleccionarPagos_Scroll);
            // 
            // dataGridSeleccionarPagos
            // 
            this.dataGridSeleccionarPagos.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(255, 227, 200);
            this.dataGridSeleccionarPagos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridSeleccionarPagos.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridSeleccionarPagos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridSeleccionarPagos.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridSeleccionarPagos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSeleccionarPagos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridSeleccionarPagos.ColumnHeadersHeight = 50;
            this.dataGridSeleccionarPagos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridSeleccionarPagos.DefaultCellStyle = dataGridViewCellStyle15;
            this.dataGridSeleccionarPagos.EnableHeadersVisualStyles = false;
            this.dataGridSeleccionarPagos.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridSeleccionarPagos.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridSeleccionarPagos.Location = new System.Drawing.Point(23, 63);
            this.dataGridSeleccionarPagos.Name = "dataGridSeleccionarPagos";
            this.dataGridSeleccionarPagos.ReadOnly = true;
            this.dataGridSeleccionarPagos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridSeleccionarPagos.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dataGridSeleccionarPagos.RowHeadersVisible = false;
            this.dataGridSeleccionarPagos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridSeleccionarPagos.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridSeleccionarPagos.RowTemplate.Height = 50;
            this.dataGridSeleccionarPagos.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridSeleccionarPagos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridSeleccionarPagos.Size = new System.Drawing.Size(729, 341);
            this.dataGridSeleccionarPagos.Style = welretec.Properties.color.Default.MetroStyle;
            this.dataGridSeleccionarPagos.TabIndex = 102;
            this.dataGridSeleccionarPagos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridSeleccionarPagos_CellDoubleClick);
            this.dataGridSeleccionarPagos.SelectionChanged += new System.EventHandler(this.dataGridSeleccionarPagos_SelectionChanged);
            this.dataGridSeleccionarPagos.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridSeleccionarPagos_PreviewKeyDown);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = welretec.Properties.color.Default.Primary;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 426);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(406, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 107;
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
            this.btnSeleccionar.Location = new System.Drawing.Point(406, 426);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(414, 50);
            this.btnSeleccionar.Style = welretec.Properties.color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 106;
            this.btnSeleccionar.Text = "Autorizar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // metroLblPagosCancelados
            // 
            this.metroLblPagosCancelados.AutoSize = true;
            this.metroLblPagosCancelados.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLblPagosCancelados.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLblPagosCancelados.Location = new System.Drawing.Point(637, 26);
            this.metroLblPagosCancelados.Name = "metroLblPagosCancelados";
            this.metroLblPagosCancelados.Size = new System.Drawing.Size(160, 25);
            this.metroLblPagosCancelados.TabIndex = 108;
            this.metroLblPagosCancelados.Text = "Pagos cancelados*";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(255, 51, 51);
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(612, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 21);
            this.label1.TabIndex = 109;
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 8);
            this.panel1.TabIndex = 112;
            // 
            // frm_pagos_seleccionar
            // 
            this.AcceptButton = this.btnSeleccionar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(820, 476);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.metroLblPagosCancelados);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.scrollDataGridSeleccionarPagos);
            this.Controls.Add(this.dataGridSeleccionarPagos);
            this.Name = "frm_pagos_seleccionar";
            this.Resizable = false;
            this.Style = welretec.Properties.color.Default.MetroStyle;
            this.Text = "Buscar Pagos";
            this.Load += new System.EventHandler(this.frm_pagos_seleccionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridSeleccionarPagos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroScrollBar scrollDataGridSeleccionarPagos;
        private MetroFramework.Controls.MetroGrid dataGridSeleccionarPagos;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroLabel metroLblPagosCancelados;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
    }
}
