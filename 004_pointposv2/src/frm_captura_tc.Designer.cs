namespace welretec
{
    partial class frm_captura_tc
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
            this.btnBorrarDigito = new MetroFramework.Controls.MetroButton();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnSeleccionar = new MetroFramework.Controls.MetroButton();
            this.numerosCVC = new welretecUserControls.Numeros();
            this.txtCVC = new welretecUserControls.TextBox();
            this.labelMsg4Digitos = new System.Windows.Forms.Label();
            this.txb_INE = new welretecUserControls.TextBox();
            this.lblReferencia = new System.Windows.Forms.Label();
            this.lblOpcional = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnBorrarDigito
            // 
            this.btnBorrarDigito.BackColor = color.Default.Primary;
            this.btnBorrarDigito.BackgroundImage = global::welretec.Properties.Resources.ic_backspace_white_24dp_2x;
            this.btnBorrarDigito.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBorrarDigito.ForeColor = System.Drawing.Color.White;
            this.btnBorrarDigito.Location = new System.Drawing.Point(211, 66);
            this.btnBorrarDigito.Name = "btnBorrarDigito";
            this.btnBorrarDigito.Size = new System.Drawing.Size(74, 50);
            this.btnBorrarDigito.Style = color.Default.MetroStyle;
            this.btnBorrarDigito.TabIndex = 104;
            this.btnBorrarDigito.UseCustomBackColor = true;
            this.btnBorrarDigito.UseCustomForeColor = true;
            this.btnBorrarDigito.UseSelectable = true;
            this.btnBorrarDigito.Click += new System.EventHandler(this.btnBorrarDigito_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-2, 504);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(155, 50);
            this.btnCancelar.Style = MetroFramework.MetroColorStyle.Pink;
            this.btnCancelar.TabIndex = 103;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSeleccionar
            // 
            this.btnSeleccionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSeleccionar.BackColor = color.Default.Primary;
            this.btnSeleccionar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnSeleccionar.ForeColor = System.Drawing.Color.White;
            this.btnSeleccionar.Location = new System.Drawing.Point(139, 504);
            this.btnSeleccionar.Name = "btnSeleccionar";
            this.btnSeleccionar.Size = new System.Drawing.Size(170, 50);
            this.btnSeleccionar.Style = color.Default.MetroStyle;
            this.btnSeleccionar.TabIndex = 102;
            this.btnSeleccionar.Text = "Aceptar";
            this.btnSeleccionar.UseCustomBackColor = true;
            this.btnSeleccionar.UseCustomForeColor = true;
            this.btnSeleccionar.UseSelectable = true;
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            // 
            // numerosCVC
            // 
            this.numerosCVC.decimales = 0;
            this.numerosCVC.Location = new System.Drawing.Point(23, 128);
            this.numerosCVC.Name = "numerosCVC";
            this.numerosCVC.Size = new System.Drawing.Size(262, 268);
            this.numerosCVC.TabIndex = 101;
            this.numerosCVC.Textbox_Destino = null;
            this.numerosCVC.ButtonClick += new System.EventHandler(this.numerosCVC_ButtonClick);
            // 
            // txtCVC
            // 
            this.txtCVC.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            this.txtCVC.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCVC.Location = new System.Drawing.Point(23, 66);
            this.txtCVC.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            this.txtCVC.Name = "txtCVC";
            this.txtCVC.Size = new System.Drawing.Size(182, 50);
            this.txtCVC.TabIndex = 106;
            this.txtCVC.Texto = "";
            this.txtCVC.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCVC.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txtCVC.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCVC.Texto_Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCVC.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCVC.Texto_MaxLength = 4;
            this.txtCVC.Texto_PasswordChar = '\0';
            this.txtCVC.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVC_TextoPress);
            // 
            // labelMsg4Digitos
            // 
            this.labelMsg4Digitos.AutoSize = true;
            this.labelMsg4Digitos.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMsg4Digitos.ForeColor = System.Drawing.Color.Red;
            this.labelMsg4Digitos.Location = new System.Drawing.Point(129, 399);
            this.labelMsg4Digitos.Name = "labelMsg4Digitos";
            this.labelMsg4Digitos.Size = new System.Drawing.Size(150, 17);
            this.labelMsg4Digitos.TabIndex = 107;
            this.labelMsg4Digitos.Text = "Solo últimos 4 dígitos*";
            // 
            // txb_INE
            // 
            this.txb_INE.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_INE.Location = new System.Drawing.Point(23, 455);
            this.txb_INE.Name = "txb_INE";
            this.txb_INE.Size = new System.Drawing.Size(256, 28);
            this.txb_INE.TabIndex = 108;
            this.txb_INE.Texto = "";
            this.txb_INE.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_INE.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txb_INE.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_INE.Texto_Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_INE.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_INE.Texto_MaxLength = 20;
            this.txb_INE.Texto_PasswordChar = '\0';
            // 
            // lblReferencia
            // 
            this.lblReferencia.AutoSize = true;
            this.lblReferencia.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferencia.Location = new System.Drawing.Point(20, 432);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(87, 21);
            this.lblReferencia.TabIndex = 109;
            this.lblReferencia.Text = "Referencia ";
            // 
            // lblOpcional
            // 
            this.lblOpcional.AutoSize = true;
            this.lblOpcional.BackColor = System.Drawing.Color.Transparent;
            this.lblOpcional.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpcional.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lblOpcional.Location = new System.Drawing.Point(104, 435);
            this.lblOpcional.Name = "lblOpcional";
            this.lblOpcional.Size = new System.Drawing.Size(61, 15);
            this.lblOpcional.TabIndex = 110;
            this.lblOpcional.Text = "(opcional)";
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 8);
            this.panel1.TabIndex = 160;
            // 
            // frm_captura_tc
            // 
            this.AcceptButton = this.btnSeleccionar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(304, 554);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblOpcional);
            this.Controls.Add(this.lblReferencia);
            this.Controls.Add(this.txb_INE);
            this.Controls.Add(this.labelMsg4Digitos);
            this.Controls.Add(this.txtCVC);
            this.Controls.Add(this.btnBorrarDigito);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnSeleccionar);
            this.Controls.Add(this.numerosCVC);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "frm_captura_tc";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Tarjeta de Crédito";
            this.Load += new System.EventHandler(this.frm_captura_tc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroButton btnBorrarDigito;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btnSeleccionar;
        private welretecUserControls.Numeros numerosCVC;
        private welretecUserControls.TextBox txtCVC;
        private System.Windows.Forms.Label labelMsg4Digitos;
        private welretecUserControls.TextBox txb_INE;
        private System.Windows.Forms.Label lblReferencia;
        private System.Windows.Forms.Label lblOpcional;
        private System.Windows.Forms.Panel panel1;
    }
}
