namespace welretec
{
    partial class frm_turno_new
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblInicio = new System.Windows.Forms.Label();
            this.lbl_hora_inicio = new System.Windows.Forms.Label();
            this.lblEfectivoCaja = new System.Windows.Forms.Label();
            this.lblEmpleadoCaja = new System.Windows.Forms.Label();
            this.btn_asignar_empleado = new MetroFramework.Controls.MetroButton();
            this.numeros1 = new welretecUserControls.Numeros();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.btn_cancelar = new MetroFramework.Controls.MetroButton();
            this.tmr_hora_caja = new System.Windows.Forms.Timer(this.components);
            this.lbl_empleado = new System.Windows.Forms.Label();
            this.btnBorrarTodo = new MetroFramework.Controls.MetroButton();
            this.btnBorrarDigito = new MetroFramework.Controls.MetroButton();
            this.txt_efectivo_caja = new welretecUserControls.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblInicio
            // 
            this.lblInicio.AutoSize = true;
            this.lblInicio.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lblInicio.Location = new System.Drawing.Point(19, 60);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(49, 21);
            this.lblInicio.TabIndex = 0;
            this.lblInicio.Text = "Inicio:";
            // 
            // lbl_hora_inicio
            // 
            this.lbl_hora_inicio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hora_inicio.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_hora_inicio.Location = new System.Drawing.Point(23, 81);
            this.lbl_hora_inicio.Name = "lbl_hora_inicio";
            this.lbl_hora_inicio.Size = new System.Drawing.Size(260, 28);
            this.lbl_hora_inicio.TabIndex = 1;
            this.lbl_hora_inicio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEfectivoCaja
            // 
            this.lblEfectivoCaja.AutoSize = true;
            this.lblEfectivoCaja.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lblEfectivoCaja.Location = new System.Drawing.Point(346, 57);
            this.lblEfectivoCaja.Name = "lblEfectivoCaja";
            this.lblEfectivoCaja.Size = new System.Drawing.Size(116, 21);
            this.lblEfectivoCaja.TabIndex = 2;
            this.lblEfectivoCaja.Text = "Efectivo en caja:";
            // 
            // lblEmpleadoCaja
            // 
            this.lblEmpleadoCaja.AutoSize = true;
            this.lblEmpleadoCaja.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lblEmpleadoCaja.Location = new System.Drawing.Point(19, 145);
            this.lblEmpleadoCaja.Name = "lblEmpleadoCaja";
            this.lblEmpleadoCaja.Size = new System.Drawing.Size(132, 21);
            this.lblEmpleadoCaja.TabIndex = 4;
            this.lblEmpleadoCaja.Text = "Empleado en caja:";
            // 
            // btn_asignar_empleado
            // 
            this.btn_asignar_empleado.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_asignar_empleado.Location = new System.Drawing.Point(23, 203);
            this.btn_asignar_empleado.Name = "btn_asignar_empleado";
            this.btn_asignar_empleado.Size = new System.Drawing.Size(260, 41);
            this.btn_asignar_empleado.TabIndex = 6;
            this.btn_asignar_empleado.Text = "Asignar Empleado";
            this.btn_asignar_empleado.Theme = MetroFramework.MetroThemeStyle.Light;
            this.btn_asignar_empleado.UseCustomBackColor = true;
            this.btn_asignar_empleado.UseCustomForeColor = true;
            this.btn_asignar_empleado.UseSelectable = true;
            this.btn_asignar_empleado.Click += new System.EventHandler(this.btn_asignar_empleado_Click);
            // 
            // numeros1
            // 
            this.numeros1.decimales = 0;
            this.numeros1.Location = new System.Drawing.Point(350, 194);
            this.numeros1.Name = "numeros1";
            this.numeros1.Size = new System.Drawing.Size(262, 262);
            this.numeros1.TabIndex = 7;
            this.numeros1.Textbox_Destino = null;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_aceptar.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btn_aceptar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_aceptar.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_aceptar.Location = new System.Drawing.Point(312, 474);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(318, 58);
            this.btn_aceptar.TabIndex = 11;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_cancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_cancelar.Location = new System.Drawing.Point(0, 474);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(314, 58);
            this.btn_cancelar.TabIndex = 10;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseCustomBackColor = true;
            this.btn_cancelar.UseCustomForeColor = true;
            this.btn_cancelar.UseSelectable = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // tmr_hora_caja
            // 
            this.tmr_hora_caja.Tick += new System.EventHandler(this.tmr_hora_caja_Tick);
            // 
            // lbl_empleado
            // 
            this.lbl_empleado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.lbl_empleado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_empleado.Font = new System.Drawing.Font("Segoe UI Light", 12F);
            this.lbl_empleado.Location = new System.Drawing.Point(23, 166);
            this.lbl_empleado.Name = "lbl_empleado";
            this.lbl_empleado.Size = new System.Drawing.Size(260, 28);
            this.lbl_empleado.TabIndex = 12;
            // 
            // btnBorrarTodo
            // 
            this.btnBorrarTodo.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btnBorrarTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarTodo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnBorrarTodo.ForeColor = System.Drawing.Color.White;
            this.btnBorrarTodo.Location = new System.Drawing.Point(350, 147);
            this.btnBorrarTodo.Name = "btnBorrarTodo";
            this.btnBorrarTodo.Size = new System.Drawing.Size(126, 41);
            this.btnBorrarTodo.Style = global::welretec.Properties.color.Default.MetroStyle;
            this.btnBorrarTodo.TabIndex = 118;
            this.btnBorrarTodo.Text = "Borrar";
            this.btnBorrarTodo.UseCustomBackColor = true;
            this.btnBorrarTodo.UseCustomForeColor = true;
            this.btnBorrarTodo.UseSelectable = true;
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            // 
            // btnBorrarDigito
            // 
            this.btnBorrarDigito.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btnBorrarDigito.BackgroundImage = global::welretec.Properties.Resources.ic_backspace_white_24dp_2x;
            this.btnBorrarDigito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarDigito.ForeColor = System.Drawing.Color.White;
            this.btnBorrarDigito.Location = new System.Drawing.Point(482, 147);
            this.btnBorrarDigito.Name = "btnBorrarDigito";
            this.btnBorrarDigito.Size = new System.Drawing.Size(124, 41);
            this.btnBorrarDigito.Style = global::welretec.Properties.color.Default.MetroStyle;
            this.btnBorrarDigito.TabIndex = 117;
            this.btnBorrarDigito.UseCustomBackColor = true;
            this.btnBorrarDigito.UseCustomForeColor = true;
            this.btnBorrarDigito.UseSelectable = true;
            this.btnBorrarDigito.Click += new System.EventHandler(this.btnBorrarDigito_Click);
            // 
            // txt_efectivo_caja
            // 
            this.txt_efectivo_caja.Location = new System.Drawing.Point(350, 81);
            this.txt_efectivo_caja.Name = "txt_efectivo_caja";
            this.txt_efectivo_caja.Size = new System.Drawing.Size(259, 60);
            this.txt_efectivo_caja.TabIndex = 116;
            this.txt_efectivo_caja.Texto = "";
            this.txt_efectivo_caja.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_efectivo_caja.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txt_efectivo_caja.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txt_efectivo_caja.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txt_efectivo_caja.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txt_efectivo_caja.Texto_MaxLength = 8;
            this.txt_efectivo_caja.Texto_PasswordChar = '\0';
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 36F);
            this.label4.Location = new System.Drawing.Point(309, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 65);
            this.label4.TabIndex = 119;
            this.label4.Text = "$";
            // 
            // frm_turno_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancelar;
            this.ClientSize = new System.Drawing.Size(629, 532);
            this.ControlBox = false;
            this.Controls.Add(this.btnBorrarTodo);
            this.Controls.Add(this.btnBorrarDigito);
            this.Controls.Add(this.txt_efectivo_caja);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_empleado);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.numeros1);
            this.Controls.Add(this.btn_asignar_empleado);
            this.Controls.Add(this.lblEmpleadoCaja);
            this.Controls.Add(this.lblEfectivoCaja);
            this.Controls.Add(this.lbl_hora_inicio);
            this.Controls.Add(this.lblInicio);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_turno_new";
            this.Resizable = false;
            this.Style = global::welretec.Properties.color.Default.MetroStyle;
            this.Text = "Nuevo turno";
            this.TransparencyKey = System.Drawing.SystemColors.Info;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_turno_new_FormClosing);
            this.Load += new System.EventHandler(this.frm_turno_new_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lblInicio;
        private System.Windows.Forms.Label lbl_hora_inicio;
        private System.Windows.Forms.Label lblEfectivoCaja;
        private System.Windows.Forms.Label lblEmpleadoCaja;
        private MetroFramework.Controls.MetroButton btn_asignar_empleado;
        private welretecUserControls.Numeros numeros1;
        private MetroFramework.Controls.MetroButton btn_aceptar;
        private MetroFramework.Controls.MetroButton btn_cancelar;
        private System.Windows.Forms.Timer tmr_hora_caja;
        private System.Windows.Forms.Label lbl_empleado;
        private MetroFramework.Controls.MetroButton btnBorrarTodo;
        private MetroFramework.Controls.MetroButton btnBorrarDigito;
        private welretecUserControls.TextBox txt_efectivo_caja;
        private System.Windows.Forms.Label label4;
    }
}
