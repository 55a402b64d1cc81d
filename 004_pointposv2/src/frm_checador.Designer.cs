namespace welretec
{
    partial class frm_checador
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
            this.components = new System.ComponentModel.Container();
            this.lbl_hora = new System.Windows.Forms.Label();
            this.lblEmpleado = new System.Windows.Forms.Label();
            this.lbl_entrada_salida = new System.Windows.Forms.Label();
            this.lblRegistroEntrada = new System.Windows.Forms.Label();
            this.tmr_hora_actual = new System.Windows.Forms.Timer(this.components);
            this.btn_agregar_empleado = new MetroFramework.Controls.MetroButton();
            this.txb_empleado = new System.Windows.Forms.Label();
            this.lbl_salida = new System.Windows.Forms.Label();
            this.lblRegistroSalida = new System.Windows.Forms.Label();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.btn_cancelar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lbl_hora
            // 
            this.lbl_hora.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hora.Font = new System.Drawing.Font("Segoe UI Light", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hora.Location = new System.Drawing.Point(23, 73);
            this.lbl_hora.Name = "lbl_hora";
            this.lbl_hora.Size = new System.Drawing.Size(447, 77);
            this.lbl_hora.TabIndex = 0;
            this.lbl_hora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblEmpleado
            // 
            this.lblEmpleado.AutoSize = true;
            this.lblEmpleado.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpleado.Location = new System.Drawing.Point(19, 167);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(77, 21);
            this.lblEmpleado.TabIndex = 3;
            this.lblEmpleado.Text = "Empleado";
            // 
            // lbl_entrada_salida
            // 
            this.lbl_entrada_salida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_entrada_salida.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_entrada_salida.Location = new System.Drawing.Point(23, 266);
            this.lbl_entrada_salida.Name = "lbl_entrada_salida";
            this.lbl_entrada_salida.Size = new System.Drawing.Size(299, 35);
            this.lbl_entrada_salida.TabIndex = 4;
            // 
            // lblRegistroEntrada
            // 
            this.lblRegistroEntrada.AutoSize = true;
            this.lblRegistroEntrada.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistroEntrada.Location = new System.Drawing.Point(19, 245);
            this.lblRegistroEntrada.Name = "lblRegistroEntrada";
            this.lblRegistroEntrada.Size = new System.Drawing.Size(141, 21);
            this.lblRegistroEntrada.TabIndex = 5;
            this.lblRegistroEntrada.Text = "Registro de entrada";
            // 
            // tmr_hora_actual
            // 
            this.tmr_hora_actual.Interval = 1000;
            this.tmr_hora_actual.Tick += new System.EventHandler(this.tmr_hora_actual_Tick);
            // 
            // btn_agregar_empleado
            // 
            this.btn_agregar_empleado.BackColor = color.Default.Primary;
            this.btn_agregar_empleado.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_agregar_empleado.ForeColor = System.Drawing.Color.White;
            this.btn_agregar_empleado.Location = new System.Drawing.Point(346, 245);
            this.btn_agregar_empleado.Name = "btn_agregar_empleado";
            this.btn_agregar_empleado.Size = new System.Drawing.Size(124, 127);
            this.btn_agregar_empleado.TabIndex = 84;
            this.btn_agregar_empleado.Text = "Registrar Entrada \r\n/ Salida";
            this.btn_agregar_empleado.UseCustomBackColor = true;
            this.btn_agregar_empleado.UseCustomForeColor = true;
            this.btn_agregar_empleado.UseSelectable = true;
            this.btn_agregar_empleado.Click += new System.EventHandler(this.btn_agregar_empleado_Click);
            // 
            // txb_empleado
            // 
            this.txb_empleado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txb_empleado.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_empleado.Location = new System.Drawing.Point(23, 188);
            this.txb_empleado.Name = "txb_empleado";
            this.txb_empleado.Size = new System.Drawing.Size(447, 35);
            this.txb_empleado.TabIndex = 85;
            // 
            // lbl_salida
            // 
            this.lbl_salida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_salida.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_salida.Location = new System.Drawing.Point(23, 337);
            this.lbl_salida.Name = "lbl_salida";
            this.lbl_salida.Size = new System.Drawing.Size(299, 35);
            this.lbl_salida.TabIndex = 86;
            // 
            // lblRegistroSalida
            // 
            this.lblRegistroSalida.AutoSize = true;
            this.lblRegistroSalida.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistroSalida.Location = new System.Drawing.Point(19, 316);
            this.lblRegistroSalida.Name = "lblRegistroSalida";
            this.lblRegistroSalida.Size = new System.Drawing.Size(126, 21);
            this.lblRegistroSalida.TabIndex = 87;
            this.lblRegistroSalida.Text = "Registro de salida";
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_aceptar.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_aceptar.Location = new System.Drawing.Point(247, 393);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(248, 58);
            this.btn_aceptar.TabIndex = 89;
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
            this.btn_cancelar.Location = new System.Drawing.Point(0, 393);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.Size = new System.Drawing.Size(247, 58);
            this.btn_cancelar.TabIndex = 88;
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.UseCustomBackColor = true;
            this.btn_cancelar.UseCustomForeColor = true;
            this.btn_cancelar.UseSelectable = true;
            this.btn_cancelar.Click += new System.EventHandler(this.btn_cancelar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 8);
            this.panel1.TabIndex = 158;
            // 
            // frm_checador
            // 
            this.AcceptButton = this.btn_aceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancelar;
            this.ClientSize = new System.Drawing.Size(491, 451);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_aceptar);
            this.Controls.Add(this.btn_cancelar);
            this.Controls.Add(this.lblRegistroSalida);
            this.Controls.Add(this.lbl_salida);
            this.Controls.Add(this.txb_empleado);
            this.Controls.Add(this.btn_agregar_empleado);
            this.Controls.Add(this.lblRegistroEntrada);
            this.Controls.Add(this.lbl_entrada_salida);
            this.Controls.Add(this.lblEmpleado);
            this.Controls.Add(this.lbl_hora);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_checador";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Entradas y Salidas del Personal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_checador_FormClosing);
            this.Load += new System.EventHandler(this.frm_checador_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_hora;
        private System.Windows.Forms.Label lblEmpleado;
        private System.Windows.Forms.Label lbl_entrada_salida;
        private System.Windows.Forms.Label lblRegistroEntrada;
        private System.Windows.Forms.Timer tmr_hora_actual;
        private MetroFramework.Controls.MetroButton btn_agregar_empleado;
        private System.Windows.Forms.Label txb_empleado;
        private System.Windows.Forms.Label lbl_salida;
        private System.Windows.Forms.Label lblRegistroSalida;
        private MetroFramework.Controls.MetroButton btn_aceptar;
        private MetroFramework.Controls.MetroButton btn_cancelar;
        private System.Windows.Forms.Panel panel1;
    }
}
