using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_devoluciones_cancelar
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
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(820, 8) };
            this.lblDel = new MetroLabel { Name = "lblDel", Text = "Del", Location = new Point(23, 70), Size = new Size(40, 25) };
            this.dateFechaInicio = new DateTimePicker { Name = "dateFechaInicio", Location = new Point(65, 68), Size = new Size(200, 25), Format = DateTimePickerFormat.Short, Value = System.DateTime.Today.AddDays(-30) };
            this.lbl_al = new MetroLabel { Name = "lbl_al", Text = "al", Location = new Point(275, 70), Size = new Size(30, 25) };
            this.dateFechaFin = new DateTimePicker { Name = "dateFechaFin", Location = new Point(305, 68), Size = new Size(200, 25), Format = DateTimePickerFormat.Short };
            this.chkCanceladas = new MetroToggle { Name = "chkCanceladas", Location = new Point(560, 68), Size = new Size(60, 25) };
            this.lblDevCanceladas = new MetroLabel { Name = "lblDevCanceladas", Text = "Mostrar canceladas", Location = new Point(625, 70), Size = new Size(172, 25) };
            this.dataGridDevoluciones = new MetroGrid
            {
                Name = "dataGridDevoluciones", Location = new Point(23, 105), Size = new Size(774, 330),
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false,
                BackgroundColor = Color.White, Style = color.Default.MetroStyle,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            this.lblSinResultados = new MetroLabel { Name = "lblSinResultados", Location = new Point(23, 170), Size = new Size(774, 25), TextAlign = ContentAlignment.MiddleCenter, Visible = false };
            this.btn_cancelar = new MetroButton { Name = "btn_cancelar", Text = "Cerrar", Location = new Point(0, 450), Size = new Size(410, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btn_agregar = new MetroButton
            {
                Name = "btn_agregar", Text = "Cancelar devolución", Location = new Point(410, 450), Size = new Size(410, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDevoluciones)).BeginInit();
            this.SuspendLayout();
            this.dateFechaInicio.ValueChanged += new System.EventHandler(this.filtro_Changed);
            this.dateFechaFin.ValueChanged += new System.EventHandler(this.filtro_Changed);
            this.chkCanceladas.CheckedChanged += new System.EventHandler(this.filtro_Changed);
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            this.ClientSize = new Size(820, 500);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.lblDel, this.dateFechaInicio, this.lbl_al, this.dateFechaFin, this.chkCanceladas, this.lblDevCanceladas,
                this.lblSinResultados, this.dataGridDevoluciones, this.btn_cancelar, this.btn_agregar });
            this.Name = "frm_devoluciones_cancelar";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Cancelar devoluciones";
            this.Load += new System.EventHandler(this.frm_devoluciones_cancelar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridDevoluciones)).EndInit();
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroLabel lblDel;
        private DateTimePicker dateFechaInicio;
        private MetroLabel lbl_al;
        private DateTimePicker dateFechaFin;
        private MetroToggle chkCanceladas;
        private MetroLabel lblDevCanceladas;
        private MetroGrid dataGridDevoluciones;
        private MetroLabel lblSinResultados;
        private MetroButton btn_cancelar;
        private MetroButton btn_agregar;
    }
}
