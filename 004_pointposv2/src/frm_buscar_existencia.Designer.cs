using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_buscar_existencia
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
            this.dataGridExistencias = new MetroGrid
            {
                Name = "dataGridExistencias", Location = new Point(23, 63), Size = new Size(674, 330),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                BackgroundColor = Color.White, Style = color.Default.MetroStyle,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.btnCerrar = new MetroButton
            {
                Name = "btnCerrar", Text = "Cerrar", Location = new Point(0, 410), Size = new Size(720, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExistencias)).BeginInit();
            this.SuspendLayout();
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.AcceptButton = this.btnCerrar;
            this.ClientSize = new Size(720, 460);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.dataGridExistencias, this.btnCerrar });
            this.Name = "frm_buscar_existencia";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Existencia de productos en nota";
            this.Load += new System.EventHandler(this.frm_buscar_existencia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridExistencias)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroGrid dataGridExistencias;
        private MetroButton btnCerrar;
    }
}
