using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_notas_domicilio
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
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(720, 8) };
            this.dataGridNotas = new MetroGrid
            {
                Name = "dataGridNotas", Location = new Point(23, 63), Size = new Size(674, 330),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                BackgroundColor = Color.White, Style = color.Default.MetroStyle,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.lblSinResultados = new MetroLabel { Name = "lblSinResultados", Text = "No hay notas a domicilio abiertas", Location = new Point(23, 130), Size = new Size(674, 25), TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            this.btnCerrar = new MetroButton
            {
                Name = "btnCerrar", Text = "Cerrar", Location = new Point(0, 410), Size = new Size(720, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNotas)).BeginInit();
            this.SuspendLayout();
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.dataGridNotas.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridNotas_CellDoubleClick);
            this.AcceptButton = this.btnCerrar;
            this.ClientSize = new Size(720, 460);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.lblSinResultados, this.dataGridNotas, this.btnCerrar });
            this.Name = "frm_notas_domicilio";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Notas a domicilio";
            this.Load += new System.EventHandler(this.frm_notas_domicilio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridNotas)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroGrid dataGridNotas;
        private MetroLabel lblSinResultados;
        private MetroButton btnCerrar;
    }
}
