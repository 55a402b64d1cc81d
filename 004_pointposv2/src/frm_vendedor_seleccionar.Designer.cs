namespace welretec
{
    partial class frm_vendedor_seleccionar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new System.Drawing.Point(0, 0), Size = new System.Drawing.Size(520, 8) };
            this.dataGridVendedores = new MetroFramework.Controls.MetroGrid
            {
                Name = "dataGridVendedores", Location = new System.Drawing.Point(23, 63), Size = new System.Drawing.Size(474, 300),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false,
                BackgroundColor = System.Drawing.Color.White, Style = color.Default.MetroStyle,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill
            };
            this.btnCancelar = new MetroFramework.Controls.MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new System.Drawing.Point(0, 380), Size = new System.Drawing.Size(260, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton
            {
                Name = "btnSeleccionar", Text = "Aceptar", Location = new System.Drawing.Point(260, 380), Size = new System.Drawing.Size(260, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = System.Drawing.Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVendedores)).BeginInit();
            this.SuspendLayout();
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.ClientSize = new System.Drawing.Size(520, 430);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridVendedores);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_vendedor_seleccionar";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Seleccionar vendedor";
            this.Load += new System.EventHandler(this.frm_vendedor_seleccionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridVendedores)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroGrid dataGridVendedores;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
    }
}
