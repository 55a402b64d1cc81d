namespace welretec
{
    partial class frm_buscar_lecturas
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
            this.metroLabelInicio = new MetroFramework.Controls.MetroLabel();
            this.dateInicio = new MetroFramework.Controls.MetroDateTime();
            this.metroLabelFin = new MetroFramework.Controls.MetroLabel();
            this.dateFin = new MetroFramework.Controls.MetroDateTime();
            this.dataGridBuscarLecturas = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAceptar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarLecturas)).BeginInit();
            this.SuspendLayout();
            // 
            // metroLabelInicio
            // 
            this.metroLabelInicio.AutoSize = true;
            this.metroLabelInicio.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelInicio.Location = new System.Drawing.Point(19, 72);
            this.metroLabelInicio.Name = "metroLabelInicio";
            this.metroLabelInicio.Text = "Del";
            // 
            // dateInicio
            // 
            this.dateInicio.Location = new System.Drawing.Point(86, 66);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Size = new System.Drawing.Size(330, 35);
            this.dateInicio.CloseUp += new System.EventHandler(this.date_CloseUp);
            // 
            // metroLabelFin
            // 
            this.metroLabelFin.AutoSize = true;
            this.metroLabelFin.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabelFin.Location = new System.Drawing.Point(440, 72);
            this.metroLabelFin.Name = "metroLabelFin";
            this.metroLabelFin.Text = "al";
            // 
            // dateFin
            // 
            this.dateFin.Location = new System.Drawing.Point(490, 66);
            this.dateFin.Name = "dateFin";
            this.dateFin.Size = new System.Drawing.Size(330, 35);
            this.dateFin.CloseUp += new System.EventHandler(this.date_CloseUp);
            // 
            // dataGridBuscarLecturas
            // 
            this.dataGridBuscarLecturas.AllowUserToAddRows = false;
            this.dataGridBuscarLecturas.AllowUserToDeleteRows = false;
            this.dataGridBuscarLecturas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBuscarLecturas.Location = new System.Drawing.Point(23, 115);
            this.dataGridBuscarLecturas.Name = "dataGridBuscarLecturas";
            this.dataGridBuscarLecturas.ReadOnly = true;
            this.dataGridBuscarLecturas.RowHeadersVisible = false;
            this.dataGridBuscarLecturas.RowTemplate.Height = 40;
            this.dataGridBuscarLecturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBuscarLecturas.Size = new System.Drawing.Size(797, 400);
            this.dataGridBuscarLecturas.Style = color.Default.MetroStyle;
            this.dataGridBuscarLecturas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBuscarLecturas_CellDoubleClick);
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
            // btnAceptar
            // 
            this.btnAceptar.BackColor = color.Default.Primary;
            this.btnAceptar.ForeColor = System.Drawing.Color.White;
            this.btnAceptar.Location = new System.Drawing.Point(422, 536);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(422, 50);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.UseCustomBackColor = true;
            this.btnAceptar.UseCustomForeColor = true;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 8);
            // 
            // frm_buscar_lecturas
            // 
            this.ClientSize = new System.Drawing.Size(844, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroLabelInicio);
            this.Controls.Add(this.dateInicio);
            this.Controls.Add(this.metroLabelFin);
            this.Controls.Add(this.dateFin);
            this.Controls.Add(this.dataGridBuscarLecturas);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Name = "frm_buscar_lecturas";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar lecturas";
            this.Load += new System.EventHandler(this.frm_buscar_lecturas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarLecturas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel metroLabelInicio;
        private MetroFramework.Controls.MetroDateTime dateInicio;
        private MetroFramework.Controls.MetroLabel metroLabelFin;
        private MetroFramework.Controls.MetroDateTime dateFin;
        private MetroFramework.Controls.MetroGrid dataGridBuscarLecturas;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnAceptar;
        private System.Windows.Forms.Panel panel1;
    }
}
