namespace welretec
{
    partial class frm_anticipo_new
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_anticipo_new));
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.metroButton05 = new MetroFramework.Controls.MetroButton();
            this.btnBorrarTodo = new MetroFramework.Controls.MetroButton();
            this.label3 = new System.Windows.Forms.Label();
            this.metroRadioButtonTarjetaDebito = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButtonTarjetaCredito = new MetroFramework.Controls.MetroRadioButton();
            this.metroRadioButtonPagoEfectivo = new MetroFramework.Controls.MetroRadioButton();
            this.lblEncabezadoCliente = new MetroFramework.Controls.MetroLabel();
            this.btnBorrarDigito = new MetroFramework.Controls.MetroButton();
            this.metroButton200 = new MetroFramework.Controls.MetroButton();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            this.metroButton5 = new MetroFramework.Controls.MetroButton();
            this.metroButton10 = new MetroFramework.Controls.MetroButton();
            this.metroButton50 = new MetroFramework.Controls.MetroButton();
            this.metroButton20 = new MetroFramework.Controls.MetroButton();
            this.metroButton100 = new MetroFramework.Controls.MetroButton();
            this.metroButton500 = new MetroFramework.Controls.MetroButton();
            this.btn_buscar_cliente = new MetroFramework.Controls.MetroButton();
            this.numerosPago = new welretecUserControls.Numeros();
            this.txb_cliente = new welretecUserControls.TextBox();
            this.textBoxCantidadPago = new welretecUserControls.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-1, 536);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(324, 50);
            this.btnCancelar.Style = color.Default.MetroStyle;
            this.btnCancelar.TabIndex = 93;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnSeleccionar.BackColor = color.Default.Primary;
            this.btnSeleccionar.CausesValidation = false;
            this.btnSeleccionar.Enabled = false;
            this.btnSeleccionar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(319, 536);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(328, 50);
            this.btnSeleccionar.Style = color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 92;
            this.btnSeleccionar.Text = "Autorizar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // metroButton05
            // 
            this.metroButton05.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton05.Location = new System.Drawing.Point(172, 448);
            this.metroButton05.Name = "metroButton05";
            this.metroButton05.Size = new System.Drawing.Size(139, 60);
            this.metroButton05.TabIndex = 126;
            this.metroButton05.Text = "$ 0.50";
            this.metroButton05.UseSelectable = true;
            this.metroButton05.Click += new System.EventHandler(this.metroButton05_Click);
            // 
            // btnBorrarTodo
            // 
            this.btnBorrarTodo.BackColor = color.Default.Primary;
            this.btnBorrarTodo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarTodo.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnBorrarTodo.ForeColor = System.Drawing.Color.White;
            this.btnBorrarTodo.Location = new System.Drawing.Point(364, 193);
            this.btnBorrarTodo.Name = "btnBorrarTodo";
            this.btnBorrarTodo.Size = new System.Drawing.Size(129, 41);
            this.btnBorrarTodo.Style = color.Default.MetroStyle;
            this.btnBorrarTodo.TabIndex = 131;
            this.btnBorrarTodo.Text = "Borrar";
            this.btnBorrarTodo.UseCustomBackColor = true;
            this.btnBorrarTodo.UseCustomForeColor = true;
            this.btnBorrarTodo.UseSelectable = true;
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(327, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(54, 65);
            this.label3.TabIndex = 132;
            this.label3.Text = "$";
            // 
            // metroRadioButtonTarjetaDebito
            // 
            this.metroRadioButtonTarjetaDebito.AutoSize = true;
            this.metroRadioButtonTarjetaDebito.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonTarjetaDebito.Location = new System.Drawing.Point(145, 153);
            this.metroRadioButtonTarjetaDebito.Name = "metroRadioButtonTarjetaDebito";
            this.metroRadioButtonTarjetaDebito.Size = new System.Drawing.Size(162, 25);
            this.metroRadioButtonTarjetaDebito.TabIndex = 135;
            this.metroRadioButtonTarjetaDebito.Text = "Tarjeta de Débito";
            this.metroRadioButtonTarjetaDebito.UseSelectable = true;
            this.metroRadioButtonTarjetaDebito.Style = color.Default.MetroStyle;
            this.metroRadioButtonTarjetaDebito.CheckedChanged += new System.EventHandler(this.metroRadioButtonTarjetaDebito_CheckedChanged);
            // 
            // metroRadioButtonTarjetaCredito
            // 
            this.metroRadioButtonTarjetaCredito.AutoSize = true;
            this.metroRadioButtonTarjetaCredito.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonTarjetaCredito.Location = new System.Drawing.Point(145, 122);
            this.metroRadioButtonTarjetaCredito.Name = "metroRadioButtonTarjetaCredito";
            this.metroRadioButtonTarjetaCredito.Size = new System.Drawing.Size(166, 25);
            this.metroRadioButtonTarjetaCredito.TabIndex = 134;
            this.metroRadioButtonTarjetaCredito.Text = "Tarjeta de Crédito";
            this.metroRadioButtonTarjetaCredito.UseSelectable = true;
            this.metroRadioButtonTarjetaCredito.Style = color.Default.MetroStyle;
            this.metroRadioButtonTarjetaCredito.CheckedChanged += new System.EventHandler(this.metroRadioButtonTarjeta_CheckedChanged);
            // 
            // metroRadioButtonPagoEfectivo
            // 
            this.metroRadioButtonPagoEfectivo.AutoSize = true;
            this.metroRadioButtonPagoEfectivo.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.metroRadioButtonPagoEfectivo.Location = new System.Drawing.Point(27, 122);
            this.metroRadioButtonPagoEfectivo.Name = "metroRadioButtonPagoEfectivo";
            this.metroRadioButtonPagoEfectivo.Size = new System.Drawing.Size(90, 25);
            this.metroRadioButtonPagoEfectivo.TabIndex = 133;
            this.metroRadioButtonPagoEfectivo.Text = "Efectivo";
            this.metroRadioButtonPagoEfectivo.UseSelectable = true;
            this.metroRadioButtonPagoEfectivo.Style = color.Default.MetroStyle;
            this.metroRadioButtonPagoEfectivo.CheckedChanged += new System.EventHandler(this.metroRadioButtonPagoEfectivo_CheckedChanged);
            // 
            // lblEncabezadoCliente
            // 
            this.lblEncabezadoCliente.AutoSize = true;
            this.lblEncabezadoCliente.Location = new System.Drawing.Point(24, 54);
            this.lblEncabezadoCliente.Name = "lblEncabezadoCliente";
            this.lblEncabezadoCliente.Size = new System.Drawing.Size(56, 19);
            this.lblEncabezadoCliente.TabIndex = 136;
            this.lblEncabezadoCliente.Text = "Cliente :";
            this.lblEncabezadoCliente.UseCustomBackColor = true;
            this.lblEncabezadoCliente.UseCustomForeColor = true;
            // 
            // btnBorrarDigito
            // 
            this.btnBorrarDigito.BackColor = color.Default.Primary;
            this.btnBorrarDigito.BackgroundImage = global::welretec.Properties.Resources.ic_backspace_white_24dp_2x;
            this.btnBorrarDigito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarDigito.ForeColor = System.Drawing.Color.White;
            this.btnBorrarDigito.Location = new System.Drawing.Point(499, 193);
            this.btnBorrarDigito.Name = "btnBorrarDigito";
            this.btnBorrarDigito.Size = new System.Drawing.Size(124, 41);
            this.btnBorrarDigito.Style = color.Default.MetroStyle;
            this.btnBorrarDigito.TabIndex = 130;
            this.btnBorrarDigito.UseCustomBackColor = true;
            this.btnBorrarDigito.UseCustomForeColor = true;
            this.btnBorrarDigito.UseSelectable = true;
            this.btnBorrarDigito.Click += new System.EventHandler(this.btnBorrarDigito_Click);
            // 
            // metroButton200
            // 
            this.metroButton200.BackgroundImage = global::welretec.Properties.Resources._200;
            this.metroButton200.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton200.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton200.Location = new System.Drawing.Point(27, 250);
            this.metroButton200.Name = "metroButton200";
            this.metroButton200.Size = new System.Drawing.Size(139, 60);
            this.metroButton200.TabIndex = 127;
            this.metroButton200.UseSelectable = true;
            this.metroButton200.Click += new System.EventHandler(this.metroButton200_Click);
            // 
            // metroButton1
            // 
            this.metroButton1.BackgroundImage = global::welretec.Properties.Resources._1_peso;
            this.metroButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroButton1.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton1.Location = new System.Drawing.Point(172, 382);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(139, 60);
            this.metroButton1.TabIndex = 125;
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // metroButton2
            // 
            this.metroButton2.BackgroundImage = global::welretec.Properties.Resources._2;
            this.metroButton2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroButton2.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton2.Location = new System.Drawing.Point(172, 316);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(139, 60);
            this.metroButton2.TabIndex = 124;
            this.metroButton2.UseSelectable = true;
            this.metroButton2.Click += new System.EventHandler(this.metroButton2_Click);
            // 
            // metroButton5
            // 
            this.metroButton5.BackgroundImage = global::welretec.Properties.Resources._52;
            this.metroButton5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroButton5.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton5.Location = new System.Drawing.Point(172, 250);
            this.metroButton5.Name = "metroButton5";
            this.metroButton5.Size = new System.Drawing.Size(139, 60);
            this.metroButton5.TabIndex = 123;
            this.metroButton5.UseSelectable = true;
            this.metroButton5.Click += new System.EventHandler(this.metroButton5_Click);
            // 
            // metroButton10
            // 
            this.metroButton10.BackgroundImage = global::welretec.Properties.Resources._101;
            this.metroButton10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.metroButton10.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton10.Location = new System.Drawing.Point(172, 184);
            this.metroButton10.Name = "metroButton10";
            this.metroButton10.Size = new System.Drawing.Size(139, 60);
            this.metroButton10.TabIndex = 122;
            this.metroButton10.UseSelectable = true;
            this.metroButton10.Click += new System.EventHandler(this.metroButton10_Click);
            // 
            // metroButton50
            // 
            this.metroButton50.BackgroundImage = global::welretec.Properties.Resources._50;
            this.metroButton50.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton50.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton50.Location = new System.Drawing.Point(27, 382);
            this.metroButton50.Name = "metroButton50";
            this.metroButton50.Size = new System.Drawing.Size(139, 60);
            this.metroButton50.TabIndex = 121;
            this.metroButton50.UseSelectable = true;
            this.metroButton50.Click += new System.EventHandler(this.metroButton50_Click);
            // 
            // metroButton20
            // 
            this.metroButton20.BackgroundImage = global::welretec.Properties.Resources._20;
            this.metroButton20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton20.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton20.Location = new System.Drawing.Point(27, 448);
            this.metroButton20.Name = "metroButton20";
            this.metroButton20.Size = new System.Drawing.Size(139, 60);
            this.metroButton20.TabIndex = 120;
            this.metroButton20.UseSelectable = true;
            this.metroButton20.Click += new System.EventHandler(this.metroButton20_Click);
            // 
            // metroButton100
            // 
            this.metroButton100.BackgroundImage = global::welretec.Properties.Resources._100;
            this.metroButton100.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton100.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton100.Location = new System.Drawing.Point(27, 316);
            this.metroButton100.Name = "metroButton100";
            this.metroButton100.Size = new System.Drawing.Size(139, 60);
            this.metroButton100.TabIndex = 119;
            this.metroButton100.UseSelectable = true;
            this.metroButton100.Click += new System.EventHandler(this.metroButton100_Click);
            // 
            // metroButton500
            // 
            this.metroButton500.BackgroundImage = global::welretec.Properties.Resources._500;
            this.metroButton500.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.metroButton500.FontSize = MetroFramework.MetroButtonSize.Tall;
            this.metroButton500.Location = new System.Drawing.Point(27, 184);
            this.metroButton500.Name = "metroButton500";
            this.metroButton500.Size = new System.Drawing.Size(139, 60);
            this.metroButton500.TabIndex = 118;
            this.metroButton500.UseSelectable = true;
            this.metroButton500.Click += new System.EventHandler(this.metroButton500_Click);
            // 
            // btn_buscar_cliente
            // 
            this.btn_buscar_cliente.BackColor = color.Default.Primary;
            this.btn_buscar_cliente.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_buscar_cliente.BackgroundImage")));
            this.btn_buscar_cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_buscar_cliente.ForeColor = System.Drawing.Color.White;
            this.btn_buscar_cliente.Location = new System.Drawing.Point(579, 76);
            this.btn_buscar_cliente.Name = "btn_buscar_cliente";
            this.btn_buscar_cliente.Size = new System.Drawing.Size(45, 40);
            this.btn_buscar_cliente.Style = color.Default.MetroStyle;
            this.btn_buscar_cliente.TabIndex = 4;
            this.btn_buscar_cliente.UseSelectable = true;
            this.btn_buscar_cliente.Click += new System.EventHandler(this.btn_buscar_cliente_Click);
            // 
            // numerosPago
            // 
            this.numerosPago.decimales = 0;
            this.numerosPago.Location = new System.Drawing.Point(364, 240);
            this.numerosPago.Name = "numerosPago";
            this.numerosPago.Size = new System.Drawing.Size(259, 268);
            this.numerosPago.TabIndex = 128;
            this.numerosPago.Textbox_Destino = null;
            this.numerosPago.ButtonClick += new System.EventHandler(this.numerosPago_ButtonClick);
            // 
            // txb_cliente
            // 
            this.txb_cliente.Location = new System.Drawing.Point(24, 76);
            this.txb_cliente.Name = "txb_cliente";
            this.txb_cliente.Size = new System.Drawing.Size(556, 40);
            this.txb_cliente.TabIndex = 3;
            this.txb_cliente.Texto = "";
            this.txb_cliente.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cliente.Texto_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(204)))));
            this.txb_cliente.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cliente.Texto_Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cliente.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cliente.Texto_MaxLength = 32767;
            this.txb_cliente.Texto_PasswordChar = '\0';
            this.txb_cliente.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_cliente_TextoPress);
            // 
            // textBoxCantidadPago
            // 
            this.textBoxCantidadPago.Location = new System.Drawing.Point(364, 122);
            this.textBoxCantidadPago.Name = "textBoxCantidadPago";
            this.textBoxCantidadPago.Size = new System.Drawing.Size(259, 60);
            this.textBoxCantidadPago.TabIndex = 129;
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
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(655, 8);
            this.panel1.TabIndex = 161;
            // 
            // frm_anticipo_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 586);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.metroRadioButtonTarjetaDebito);
            this.Controls.Add(this.metroRadioButtonTarjetaCredito);
            this.Controls.Add(this.metroRadioButtonPagoEfectivo);
            this.Controls.Add(this.btnBorrarTodo);
            this.Controls.Add(this.btnBorrarDigito);
            this.Controls.Add(this.textBoxCantidadPago);
            this.Controls.Add(this.numerosPago);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.metroButton200);
            this.Controls.Add(this.metroButton05);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.metroButton5);
            this.Controls.Add(this.metroButton10);
            this.Controls.Add(this.metroButton50);
            this.Controls.Add(this.metroButton20);
            this.Controls.Add(this.metroButton100);
            this.Controls.Add(this.metroButton500);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.txb_cliente);
            this.Controls.Add(this.btn_buscar_cliente);
            this.Controls.Add(this.lblEncabezadoCliente);
            this.Name = "frm_anticipo_new";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Nuevo anticipo";
            this.Load += new System.EventHandler(this.frm_anticipo_new_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MetroFramework.Controls.MetroButton btn_buscar_cliente;
        private welretecUserControls.TextBox txb_cliente;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
        private MetroFramework.Controls.MetroButton metroButton200;
        private MetroFramework.Controls.MetroButton metroButton05;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroButton metroButton2;
        private MetroFramework.Controls.MetroButton metroButton5;
        private MetroFramework.Controls.MetroButton metroButton10;
        private MetroFramework.Controls.MetroButton metroButton50;
        private MetroFramework.Controls.MetroButton metroButton20;
        private MetroFramework.Controls.MetroButton metroButton100;
        private MetroFramework.Controls.MetroButton metroButton500;
        private MetroFramework.Controls.MetroButton btnBorrarTodo;
        private MetroFramework.Controls.MetroButton btnBorrarDigito;
        private welretecUserControls.Numeros numerosPago;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonTarjetaDebito;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonTarjetaCredito;
        private MetroFramework.Controls.MetroRadioButton metroRadioButtonPagoEfectivo;
        private MetroFramework.Controls.MetroLabel lblEncabezadoCliente;
        private welretecUserControls.TextBox textBoxCantidadPago;
        private System.Windows.Forms.Panel panel1;
    }
}
