namespace welretec
{
    partial class frm_efectivo_retiro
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
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCantidadRetiro = new welretecUserControls.TextBox();
            this.btnBorrarTodo = new MetroFramework.Controls.MetroButton();
            this.numerosRetiro = new welretecUserControls.Numeros();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 36F);
            this.label3.Location = new System.Drawing.Point(14, 55);
            this.label3.Name = "label3";
            this.label3.Text = "$";
            // 
            // textBoxCantidadRetiro
            // 
            this.textBoxCantidadRetiro.Location = new System.Drawing.Point(60, 60);
            this.textBoxCantidadRetiro.Name = "textBoxCantidadRetiro";
            this.textBoxCantidadRetiro.Size = new System.Drawing.Size(259, 60);
            this.textBoxCantidadRetiro.TabIndex = 0;
            this.textBoxCantidadRetiro.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            this.textBoxCantidadRetiro.Texto_Font = new System.Drawing.Font("Segoe UI", 26F);
            this.textBoxCantidadRetiro.Texto_Align = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCantidadRetiro.Texto_MaxLength = 8;
            this.textBoxCantidadRetiro.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCantidadRetiro_TextoPress);
            // 
            // btnBorrarTodo
            // 
            this.btnBorrarTodo.BackColor = color.Default.Primary;
            this.btnBorrarTodo.ForeColor = System.Drawing.Color.White;
            this.btnBorrarTodo.Location = new System.Drawing.Point(60, 124);
            this.btnBorrarTodo.Name = "btnBorrarTodo";
            this.btnBorrarTodo.Size = new System.Drawing.Size(259, 41);
            this.btnBorrarTodo.Text = "Borrar";
            this.btnBorrarTodo.UseCustomBackColor = true;
            this.btnBorrarTodo.UseCustomForeColor = true;
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            // 
            // numerosRetiro
            // 
            this.numerosRetiro.Location = new System.Drawing.Point(60, 171);
            this.numerosRetiro.Name = "numerosRetiro";
            this.numerosRetiro.Size = new System.Drawing.Size(259, 268);
            // 
            // btnCancelar
            // 
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(0, 458);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(190, 50);
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseCustomBackColor = true;
            this.btnCancelar.UseCustomForeColor = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.BackColor = color.Default.Primary;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(190, 458);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(190, 50);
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
            this.panel1.Size = new System.Drawing.Size(380, 8);
            // 
            // frm_efectivo_retiro
            // 
            this.AcceptButton = this.btnSeleccionar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(380, 508);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxCantidadRetiro);
            this.Controls.Add(this.btnBorrarTodo);
            this.Controls.Add(this.numerosRetiro);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_efectivo_retiro";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Retiro de efectivo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label3;
        private welretecUserControls.TextBox textBoxCantidadRetiro;
        private MetroFramework.Controls.MetroButton btnBorrarTodo;
        private welretecUserControls.Numeros numerosRetiro;
        public MetroFramework.Controls.MetroButton btnCancelar;
        public MetroFramework.Controls.MetroButton btnSeleccionar;
        private System.Windows.Forms.Panel panel1;
    }
}
