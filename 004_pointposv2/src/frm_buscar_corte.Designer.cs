namespace welretec
{
    partial class frm_buscar_corte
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
            this.lblSeleccioneDia = new MetroFramework.Controls.MetroLabel();
            this.dateDia = new MetroFramework.Controls.MetroDateTime();
            this.dataGridBuscarCorte = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarCorte)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSeleccioneDia
            // 
            this.lblSeleccioneDia.AutoSize = true;
            this.lblSeleccioneDia.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSeleccioneDia.Location = new System.Drawing.Point(19, 72);
            this.lblSeleccioneDia.Name = "lblSeleccioneDia";
            this.lblSeleccioneDia.Text = "Seleccione el día";
            // 
            // dateDia
            // 
            this.dateDia.Location = new System.Drawing.Point(200, 66);
            this.dateDia.Name = "dateDia";
            this.dateDia.Size = new System.Drawing.Size(330, 35);
            this.dateDia.CloseUp += new System.EventHandler(this.dateDia_CloseUp);
            // 
            // dataGridBuscarCorte
            // 
            this.dataGridBuscarCorte.AllowUserToAddRows = false;
            this.dataGridBuscarCorte.AllowUserToDeleteRows = false;
            this.dataGridBuscarCorte.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBuscarCorte.Location = new System.Drawing.Point(23, 115);
            this.dataGridBuscarCorte.Name = "dataGridBuscarCorte";
            this.dataGridBuscarCorte.ReadOnly = true;
            this.dataGridBuscarCorte.RowHeadersVisible = false;
            this.dataGridBuscarCorte.RowTemplate.Height = 40;
            this.dataGridBuscarCorte.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBuscarCorte.Size = new System.Drawing.Size(797, 400);
            this.dataGridBuscarCorte.Style = color.Default.MetroStyle;
            this.dataGridBuscarCorte.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBuscarCorte_CellDoubleClick);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 536);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(422, 50);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.BackColor = color.Default.Primary;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(422, 536);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(422, 50);
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 8);
            // 
            // frm_buscar_corte
            // 
            this.ClientSize = new System.Drawing.Size(844, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSeleccioneDia);
            this.Controls.Add(this.dateDia);
            this.Controls.Add(this.dataGridBuscarCorte);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_buscar_corte";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar Corte";
            this.Load += new System.EventHandler(this.frm_buscar_corte_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarCorte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblSeleccioneDia;
        private MetroFramework.Controls.MetroDateTime dateDia;
        private MetroFramework.Controls.MetroGrid dataGridBuscarCorte;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private System.Windows.Forms.Panel panel1;
    }
}
