using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_selecciona_mesa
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
            this.panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(884, 8) };
            this.lblNombre = new MetroLabel { Name = "lblNombre", Text = "Nombre", Location = new Point(23, 70), Size = new Size(70, 25) };
            this.txt_nombre = new MetroTextBox { Name = "txt_nombre", Location = new Point(95, 68), Size = new Size(180, 25), MaxLength = 50 };
            this.lblTipo = new MetroLabel { Name = "lblTipo", Text = "Tipo", Location = new Point(290, 70), Size = new Size(50, 25) };
            this.cmb_tipo = new MetroComboBox { Name = "cmb_tipo", Location = new Point(340, 68), Size = new Size(150, 25), DropDownStyle = ComboBoxStyle.DropDownList, Style = color.Default.MetroStyle };
            this.btn_Add = new MetroButton
            {
                Name = "btn_Add", Text = "Agregar", Location = new Point(505, 66), Size = new Size(110, 29),
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.lblMesas = new MetroLabel { Name = "lblMesas", Text = "Mesas", Location = new Point(640, 70), Size = new Size(60, 25) };
            this.lbl_totales = new MetroLabel { Name = "lbl_totales", Location = new Point(700, 70), Size = new Size(40, 25), FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblOcupadas = new MetroLabel { Name = "lblOcupadas", Text = "Ocupadas", Location = new Point(745, 70), Size = new Size(80, 25) };
            this.lbl_ocupadas = new MetroLabel { Name = "lbl_ocupadas", Location = new Point(825, 70), Size = new Size(40, 25), FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.uc_mesa_contenedor = new welretecUserControls.uc_mesa_contenedor { Name = "uc_mesa_contenedor", Location = new Point(23, 105), Size = new Size(837, 526) };
            this.btnCerrar = new MetroButton { Name = "btnCerrar", Text = "Cerrar", Location = new Point(0, 645), Size = new Size(884, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.SuspendLayout();
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            this.uc_mesa_contenedor.Mesa_UP += new MouseEventHandler(this.uc_mesa_contenedor_Mesa_UP);
            this.uc_mesa_contenedor.Mesa_eliminar += new System.EventHandler(this.uc_mesa_contenedor_Mesa_eliminar);
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            this.ClientSize = new Size(884, 695);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.panel1, this.lblNombre, this.txt_nombre, this.lblTipo, this.cmb_tipo, this.btn_Add, this.lblMesas, this.lbl_totales,
                this.lblOcupadas, this.lbl_ocupadas, this.uc_mesa_contenedor, this.btnCerrar });
            this.Name = "frm_selecciona_mesa";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Seleccionar mesa";
            this.Load += new System.EventHandler(this.frm_selecciona_mesa_Load);
            this.ResumeLayout(false);
        }

        private Panel panel1;
        private MetroLabel lblNombre;
        private MetroTextBox txt_nombre;
        private MetroLabel lblTipo;
        private MetroComboBox cmb_tipo;
        private MetroButton btn_Add;
        private MetroLabel lblMesas;
        private MetroLabel lbl_totales;
        private MetroLabel lblOcupadas;
        private MetroLabel lbl_ocupadas;
        private welretecUserControls.uc_mesa_contenedor uc_mesa_contenedor;
        private MetroButton btnCerrar;
    }
}
