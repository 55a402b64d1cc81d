namespace welretec
{
    partial class frm_efectivo_pago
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
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.txtReferencia = new welretecUserControls.TextBox();
            this.lblReferencia = new MetroFramework.Controls.MetroLabel();
            this.btnBorrarTodo = new MetroFramework.Controls.MetroButton();
            this.btnBorrarDigito = new MetroFramework.Controls.MetroButton();
            this.textBoxCantidadPago = new welretecUserControls.TextBox();
            this.numerosPago = new welretecUserControls.Numeros();
            this.label3 = new System.Windows.Forms.Label();
            this.lblComentarios = new MetroFramework.Controls.MetroLabel();
            this.txtComentarios = new welretecUserControls.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-5, 458);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(308, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 105;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionar.BackColor = global::welretec.Properties.color.Default.Primary;
            this.btnSeleccionar.Enabled = false;
            this.btnSeleccionar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(302, 458);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(309, 50);
            this.btnSeleccionar.Style = global::welretec.Properties.color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 104;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // txtReferencia
            // 
            this.txtReferencia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txtReferencia.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.Location = new System.Drawing.Point(24, 85);
            this.txtReferencia.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(254, 35);
            this.txtReferencia.TabIndex = 117;
            this.txtReferencia.Texto = "";
            this.txtReferencia.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReferencia.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(220)))));
            this.txtReferencia.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferencia.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferencia.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtReferencia.Texto_MaxLength = 20;
            this.txtReferencia.Texto_PasswordChar = '\0';
            this.txtReferencia.TextoUp += new System.Windows.Forms.KeyEventHandler(this.txtReferencia_TextoUp);
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Location = new System.Drawing.Point(23, 60);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(73, 19);
            this.lblReferencia.TabIndex = 118;
            this.lblReferencia.Text = "Referencia:";
            this.lblReferencia.UseCustomBackColor = true;
            this.lblReferencia.UseCustomForeColor = true;
            // 
            // btnBorrarTodo
            // 
            this.btnBorrarTodo.BackColor = color.Default.Primary;
            this.btnBorrarTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarTodo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnBorrarTodo.ForeColor = System.Drawing.Color.White;
            this.btnBorrarTodo.Location = new System.Drawing.Point(328, 124);
            this.btnBorrarTodo.Name = "btnBorrarTodo";
            this.btnBorrarTodo.Size = new System.Drawing.Size(129, 41);
            this.btnBorrarTodo.Style = color.Default.MetroStyle;
            this.btnBorrarTodo.TabIndex = 141;
            this.btnBorrarTodo.Text = "Borrar";
            this.btnBorrarTodo.UseCustomBackColor = true;
            this.btnBorrarTodo.UseCustomForeColor = true;
            this.btnBorrarTodo.UseSelectable = true;
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            // 
            // btnBorrarDigito
            // 
            this.btnBorrarDigito.BackColor = color.Default.Primary;
            this.btnBorrarDigito.BackgroundImage = global::welretec.Properties.Resources.ic_backspace_white_24dp_2x;
            this.btnBorrarDigito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarDigito.ForeColor = System.Drawing.Color.White;
            this.btnBorrarDigito.Location = new System.Drawing.Point(463, 124);
            this.btnBorrarDigito.Name = "btnBorrarDigito";
            this.btnBorrarDigito.Size = new System.Drawing.Size(124, 41);
            this.btnBorrarDigito.Style = color.Default.MetroStyle;
            this.btnBorrarDigito.TabIndex = 140;
            this.btnBorrarDigito.UseCustomBackColor = true;
            this.btnBorrarDigito.UseCustomForeColor = true;
            this.btnBorrarDigito.UseSelectable = true;
            this.btnBorrarDigito.Click += new System.EventHandler(this.btnBorrarDigito_Click);
            // 
            // textBoxCantidadPago
            // 
            this.textBoxCantidadPago.Location = new System.Drawing.Point(328, 60);
            this.textBoxCantidadPago.Name = "textBoxCantidadPago";
            this.textBoxCantidadPago.Size = new System.Drawing.Size(259, 60);
            this.textBoxCantidadPago.TabIndex = 139;
            this.textBoxCantidadPago.Texto = "";
            this.textBoxCantidadPago.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.textBoxCantidadPago.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.textBoxCantidadPago.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.textBoxCantidadPago.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCantidadPago.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxCantidadPago.Texto_MaxLength = 8;
            this.textBoxCantidadPago.Texto_PasswordChar = '\0';
            this.textBoxCantidadPago.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCantidadPago_TextoPress);
            this.textBoxCantidadPago.TextoUp += new System.Windows.Forms.KeyEventHandler(this.textBoxCantidadPago_TextoUp);
            // 
            // numerosPago
            // 
            this.numerosPago.decimales = 0;
            this.numerosPago.Location = new System.Drawing.Point(328, 171);
            this.numerosPago.Name = "numerosPago";
            this.numerosPago.Size = new System.Drawing.Size(259, 268);
            this.numerosPago.TabIndex = 138;
            this.numerosPago.Textbox_Destino = null;
            this.numerosPago.ButtonClick += new System.EventHandler(this.numerosPago_ButtonClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(290, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 65);
            this.label3.TabIndex = 142;
            this.label3.Text = "$";
            // 
            // lblComentarios
            // 
            this.lblComentarios.AutoSize = true;
            this.lblComentarios.Location = new System.Drawing.Point(23, 146);
            this.lblComentarios.Name = "lblComentarios";
            this.lblComentarios.Size = new System.Drawing.Size(87, 19);
            this.lblComentarios.TabIndex = 146;
            this.lblComentarios.Text = "Comentarios:";
            this.lblComentarios.UseCustomBackColor = true;
            this.lblComentarios.UseCustomForeColor = true;
            // 
            // txtComentarios
            // 
            this.txtComentarios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.txtComentarios.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Location = new System.Drawing.Point(23, 170);
            this.txtComentarios.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtComentarios.Name = "txtComentarios";
            this.txtComentarios.Size = new System.Drawing.Size(255, 137);
            this.txtComentarios.TabIndex = 147;
            this.txtComentarios.Texto = "";
            this.txtComentarios.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtComentarios.Texto_BackColor = System.Drawing.Color.White;
            this.txtComentarios.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtComentarios.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComentarios.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComentarios.Texto_MaxLength = 200;
            this.txtComentarios.Texto_PasswordChar = '\0';
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-5, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(623, 10);
            this.panel1.TabIndex = 148;
            // 
            // frm_efectivo_pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(610, 505);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtComentarios);
            this.Controls.Add(this.lblComentarios);
            this.Controls.Add(this.btnBorrarTodo);
            this.Controls.Add(this.btnBorrarDigito);
            this.Controls.Add(this.textBoxCantidadPago);
            this.Controls.Add(this.numerosPago);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtReferencia);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Name = "frm_efectivo_pago";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Pago efectivo";
            this.Load += new System.EventHandler(this.frm_efectivo_pago_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
