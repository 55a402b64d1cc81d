namespace welretec
{
    partial class frm_registro_huellas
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
            this.lblSeleccioneEmpleado = new MetroFramework.Controls.MetroLabel();
            this.cmb_empleados = new MetroFramework.Controls.MetroComboBox();
            this.lblCapturaHuella = new MetroFramework.Controls.MetroLabel();
            this.EnrollmentControl = new DPFP.Gui.Enrollment.EnrollmentControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblSeleccioneEmpleado
            // 
            this.lblSeleccioneEmpleado.AutoSize = true;
            this.lblSeleccioneEmpleado.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblSeleccioneEmpleado.Location = new System.Drawing.Point(23, 70);
            this.lblSeleccioneEmpleado.Name = "lblSeleccioneEmpleado";
            this.lblSeleccioneEmpleado.Text = "Seleccione el empleado";
            // 
            // cmb_empleados
            // 
            this.cmb_empleados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_empleados.FontSize = MetroFramework.MetroComboBoxSize.Tall;
            this.cmb_empleados.Location = new System.Drawing.Point(23, 105);
            this.cmb_empleados.Name = "cmb_empleados";
            this.cmb_empleados.Size = new System.Drawing.Size(334, 35);
            // 
            // lblCapturaHuella
            // 
            this.lblCapturaHuella.AutoSize = true;
            this.lblCapturaHuella.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblCapturaHuella.Location = new System.Drawing.Point(23, 160);
            this.lblCapturaHuella.Name = "lblCapturaHuella";
            this.lblCapturaHuella.Text = "Coloque el dedo en el lector";
            // 
            // EnrollmentControl
            // 
            this.EnrollmentControl.Location = new System.Drawing.Point(110, 195);
            this.EnrollmentControl.Name = "EnrollmentControl";
            this.EnrollmentControl.Size = new System.Drawing.Size(160, 160);
            this.EnrollmentControl.OnEnroll += new DPFP.Gui.Enrollment.EnrollmentControl._OnEnroll(this.EnrollmentControl_OnEnroll);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(380, 8);
            // 
            // frm_registro_huellas
            // 
            this.ClientSize = new System.Drawing.Size(380, 380);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblSeleccioneEmpleado);
            this.Controls.Add(this.cmb_empleados);
            this.Controls.Add(this.lblCapturaHuella);
            this.Controls.Add(this.EnrollmentControl);
            this.Name = "frm_registro_huellas";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Registro de huellas";
            this.Load += new System.EventHandler(this.frm_registro_huellas_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLabel lblSeleccioneEmpleado;
        private MetroFramework.Controls.MetroComboBox cmb_empleados;
        private MetroFramework.Controls.MetroLabel lblCapturaHuella;
        private DPFP.Gui.Enrollment.EnrollmentControl EnrollmentControl;
        private System.Windows.Forms.Panel panel1;
    }
}
