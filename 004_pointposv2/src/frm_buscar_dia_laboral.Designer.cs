namespace welretec
{
    partial class frm_buscar_dia_laboral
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
            this.checkBoxFechas = new MetroFramework.Controls.MetroCheckBox();
            this.metroLabelInicio = new MetroFramework.Controls.MetroLabel();
            this.dateInicio = new MetroFramework.Controls.MetroDateTime();
            this.metroLabelFin = new MetroFramework.Controls.MetroLabel();
            this.dateFin = new MetroFramework.Controls.MetroDateTime();
            this.dataGridBuscarDia = new MetroFramework.Controls.MetroGrid();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarDia)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxFechas
            // 
            this.checkBoxFechas.AutoSize = true;
            this.checkBoxFechas.Location = new System.Drawing.Point(23, 40);
            this.checkBoxFechas.Name = "checkBoxFechas";
            this.checkBoxFechas.Text = "Filtrar fechas";
            this.checkBoxFechas.CheckedChanged += new System.EventHandler(this.checkBoxFechas_CheckedChanged);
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
            this.dateInicio.Enabled = false;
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
            this.dateFin.Enabled = false;
            this.dateFin.Location = new System.Drawing.Point(490, 66);
            this.dateFin.Name = "dateFin";
            this.dateFin.Size = new System.Drawing.Size(330, 35);
            this.dateFin.CloseUp += new System.EventHandler(this.date_CloseUp);
            // 
            // dataGridBuscarDia
            // 
            this.dataGridBuscarDia.AllowUserToAddRows = false;
            this.dataGridBuscarDia.AllowUserToDeleteRows = false;
            this.dataGridBuscarDia.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBuscarDia.Location = new System.Drawing.Point(23, 115);
            this.dataGridBuscarDia.Name = "dataGridBuscarDia";
            this.dataGridBuscarDia.ReadOnly = true;
            this.dataGridBuscarDia.RowHeadersVisible = false;
            this.dataGridBuscarDia.RowTemplate.Height = 40;
            this.dataGridBuscarDia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBuscarDia.Size = new System.Drawing.Size(797, 400);
            this.dataGridBuscarDia.Style = color.Default.MetroStyle;
            this.dataGridBuscarDia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridBuscarDia_CellDoubleClick);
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
            // frm_buscar_dia_laboral
            // 
            this.ClientSize = new System.Drawing.Size(844, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.checkBoxFechas);
            this.Controls.Add(this.metroLabelInicio);
            this.Controls.Add(this.dateInicio);
            this.Controls.Add(this.metroLabelFin);
            this.Controls.Add(this.dateFin);
            this.Controls.Add(this.dataGridBuscarDia);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_buscar_dia_laboral";
            this.Style = color.Default.MetroStyle;
            this.Text = "Buscar día laboral";
            this.Load += new System.EventHandler(this.frm_buscar_dia_laboral_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBuscarDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroCheckBox checkBoxFechas;
        private MetroFramework.Controls.MetroLabel metroLabelInicio;
        private MetroFramework.Controls.MetroDateTime dateInicio;
        private MetroFramework.Controls.MetroLabel metroLabelFin;
        private MetroFramework.Controls.MetroDateTime dateFin;
        private MetroFramework.Controls.MetroGrid dataGridBuscarDia;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private System.Windows.Forms.Panel panel1;
    }
}
