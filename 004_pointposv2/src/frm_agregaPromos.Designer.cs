using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_agregaPromos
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
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(520, 8) };
            this.dataGridPromos = new MetroGrid
            {
                Name = "dataGridPromos", Location = new Point(23, 63), Size = new Size(474, 220),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                BackgroundColor = Color.White, Style = color.Default.MetroStyle,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill
            };
            this.lbl_status = new MetroLabel { Name = "lbl_status", Text = "Detalles de las promociones", Location = new Point(23, 290), Size = new Size(474, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.btnAceptar = new MetroButton
            {
                Name = "btnAceptar", Text = "Aceptar", Location = new Point(0, 330), Size = new Size(520, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPromos)).BeginInit();
            this.SuspendLayout();
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            this.AcceptButton = this.btnAceptar;
            this.ClientSize = new Size(520, 380);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.dataGridPromos, this.lbl_status, this.btnAceptar });
            this.Name = "frm_agregaPromos";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Promociones";
            this.Load += new System.EventHandler(this.frm_agregaPromos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridPromos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroGrid dataGridPromos;
        private MetroLabel lbl_status;
        private MetroButton btnAceptar;
    }
}
