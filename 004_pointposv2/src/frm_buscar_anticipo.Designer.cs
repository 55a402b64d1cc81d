namespace welretec
{
    partial class frm_buscar_anticipo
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
            this.txtBuscar = new MetroFramework.Controls.MetroTextBox();
            this.dataGridBuscarAnticipo = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarAnticipo)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBuscar
            // 
            this.txtBuscar.FontSize = MetroFramework.MetroTextBoxSize.Tall;
            this.txtBuscar.Location = new System.Drawing.Point(23, 66);
            this.txtBuscar.Name = "txtBuscar";
            this.txtBuscar.Size = new System.Drawing.Size(797, 35);
            this.txtBuscar.TextChanged += new System.EventHandler(this.txtBuscar_TextChanged);
            // 
            // dataGridBuscarAnticipo
            // 
            this.dataGridBuscarAnticipo.AllowUserToAddRows = false;
            this.dataGridBuscarAnticipo.AllowUserToDeleteRows = false;
            this.dataGridBuscarAnticipo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBuscarAnticipo.Location = new System.Drawing.Point(23, 115);
            this.dataGridBuscarAnticipo.Name = "dataGridBuscarAnticipo";
            this.dataGridBuscarAnticipo.ReadOnly = true;
            this.dataGridBuscarAnticipo.RowHeadersVisible = false;
            this.dataGridBuscarAnticipo.RowTemplate.Height = 40;
            this.dataGridBuscarAnticipo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBuscarAnticipo.Size = new System.Drawing.Size(797, 400);
            this.dataGridBuscarAnticipo.Style = color.Default.MetroStyle;
            this.dataGridBuscarAnticipo.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBuscarAnticipo_CellDoubleClick);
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
            // frm_buscar_anticipo
            // 
            this.ClientSize = new System.Drawing.Size(844, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtBuscar);
            this.Controls.Add(this.dataGridBuscarAnticipo);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_buscar_anticipo";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar Anticipo";
            this.Load += new System.EventHandler(this.frm_buscar_anticipo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarAnticipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroTextBox txtBuscar;
        private MetroFramework.Controls.MetroGrid dataGridBuscarAnticipo;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private System.Windows.Forms.Panel panel1;
    }
}
