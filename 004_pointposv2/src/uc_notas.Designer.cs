namespace welretec
{
    partial class uc_notas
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
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.scrollDataGridNotasSelect = new MetroFramework.Controls.MetroScrollBar();
            this.dataGridBucarNotasSelect = new MetroFramework.Controls.MetroGrid();
            this.metroLabelNotas = new MetroFramework.Controls.MetroLabel();
            this.metroButtonBuscarNotas = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarNotasSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(581, 447);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(110, 40);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 110;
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
            this.btnSeleccionar.Location = new System.Drawing.Point(697, 447);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(110, 40);
            this.btnSeleccionar.Style = color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 109;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // scrollDataGridNotasSelect
            // 
            this.scrollDataGridNotasSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.scrollDataGridNotasSelect.LargeChange = 10;
            this.scrollDataGridNotasSelect.Location = new System.Drawing.Point(762, 56);
            this.scrollDataGridNotasSelect.Maximum = 100;
            this.scrollDataGridNotasSelect.Minimum = 0;
            this.scrollDataGridNotasSelect.MouseWheelBarPartitions = 10;
            this.scrollDataGridNotasSelect.Name = "scrollDataGridNotasSelect";
            this.scrollDataGridNotasSelect.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scrollDataGridNotasSelect.ScrollbarSize = 45;
            this.scrollDataGridNotasSelect.Size = new System.Drawing.Size(45, 385);
            this.scrollDataGridNotasSelect.TabIndex = 108;
            this.scrollDataGridNotasSelect.UseSelectable = true;
            this.scrollDataGridNotasSelect.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrollDataGridNotasSelect_Scroll);
            // 
            // dataGridBucarNotasSelect
            // 
            this.dataGridBucarNotasSelect.AllowUserToAddRows = false;
            this.dataGridBucarNotasSelect.AllowUserToDeleteRows = false;
            this.dataGridBucarNotasSelect.AllowUserToResizeColumns = false;
            this.dataGridBucarNotasSelect.AllowUserToResizeRows = false;
            this.dataGridBucarNotasSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridBucarNotasSelect.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridBucarNotasSelect.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBucarNotasSelect.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBucarNotasSelect.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            columnHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            columnHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            columnHeadersStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarNotasSelect.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGridBucarNotasSelect.ColumnHeadersHeight = 30;
            this.dataGridBucarNotasSelect.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            defaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(136, 136, 136);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBucarNotasSelect.DefaultCellStyle = defaultCellStyle;
            this.dataGridBucarNotasSelect.EnableHeadersVisualStyles = false;
            this.dataGridBucarNotasSelect.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.dataGridBucarNotasSelect.GridColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGridBucarNotasSelect.Location = new System.Drawing.Point(14, 56);
            this.dataGridBucarNotasSelect.Name = "dataGridBucarNotasSelect";
            this.dataGridBucarNotasSelect.ReadOnly = true;
            this.dataGridBucarNotasSelect.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            rowHeadersStyle.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            rowHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            rowHeadersStyle.SelectionBackColor = System.Drawing.Color.FromArgb(244, 133, 72);
            rowHeadersStyle.SelectionForeColor = System.Drawing.Color.FromArgb(17, 17, 17);
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBucarNotasSelect.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this.dataGridBucarNotasSelect.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridBucarNotasSelect.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridBucarNotasSelect.RowTemplate.Height = 50;
            this.dataGridBucarNotasSelect.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridBucarNotasSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBucarNotasSelect.Size = new System.Drawing.Size(742, 385);
            this.dataGridBucarNotasSelect.Style = color.Default.MetroStyle;
            this.dataGridBucarNotasSelect.TabIndex = 107;
            // 
            // metroLabelNotas
            // 
            this.metroLabelNotas.AutoSize = true;
            this.metroLabelNotas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelNotas.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelNotas.Location = new System.Drawing.Point(14, 13);
            this.metroLabelNotas.Name = "metroLabelNotas";
            this.metroLabelNotas.Size = new System.Drawing.Size(91, 25);
            this.metroLabelNotas.Style = color.Default.MetroStyle;
            this.metroLabelNotas.TabIndex = 111;
            this.metroLabelNotas.Text = "frm_notas";
            // 
            // metroButtonBuscarNotas
            // 
            this.metroButtonBuscarNotas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.metroButtonBuscarNotas.BackColor = color.Default.Primary;
            this.metroButtonBuscarNotas.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.metroButtonBuscarNotas.ForeColor = System.Drawing.Color.White;
            this.metroButtonBuscarNotas.Location = new System.Drawing.Point(697, 10);
            this.metroButtonBuscarNotas.Name = "metroButtonBuscarNotas";
            this.metroButtonBuscarNotas.Size = new System.Drawing.Size(110, 40);
            this.metroButtonBuscarNotas.Style = color.Default.MetroStyle;
            this.metroButtonBuscarNotas.TabIndex = 112;
            this.metroButtonBuscarNotas.Text = "Buscar Nota";
            this.metroButtonBuscarNotas.UseCustomBackColor = true;
            this.metroButtonBuscarNotas.UseCustomForeColor = true;
            this.metroButtonBuscarNotas.UseSelectable = true;
            this.metroButtonBuscarNotas.Click += new System.EventHandler(this.metroButtonBuscarNotas_Click);
            // 
            // uc_notas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.metroButtonBuscarNotas);
            this.Controls.Add(this.metroLabelNotas);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.scrollDataGridNotasSelect);
            this.Controls.Add(this.dataGridBucarNotasSelect);
            this.Name = "uc_notas";
            this.Size = new System.Drawing.Size(822, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBucarNotasSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroScrollBar scrollDataGridNotasSelect;
        private MetroFramework.Controls.MetroGrid dataGridBucarNotasSelect;
        public MetroFramework.Controls.MetroLabel metroLabelNotas;
        public MetroFramework.Controls.MetroButton metroButtonBuscarNotas;
    }
}
