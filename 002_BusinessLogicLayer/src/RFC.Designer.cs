namespace welretecUserControls
{
	partial class RFC
	{
		private System.ComponentModel.IContainer components = null;

		private TextBox txt_1;

		private TextBox txt_3;

		private TextBox txt_2;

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
			this.txt_2 = new TextBox();
			this.txt_3 = new TextBox();
			this.txt_1 = new TextBox();
			this.SuspendLayout();
			// 
			// txt_2
			// 
			this.txt_2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt_2.Location = new System.Drawing.Point(71, 0);
			this.txt_2.Name = "txt_2";
			this.txt_2.Size = new System.Drawing.Size(134, 28);
			this.txt_2.TabIndex = 1;
			this.txt_2.Texto = "";
			this.txt_2.Texto_Align = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_2.Texto_BackColor = System.Drawing.SystemColors.Window;
			this.txt_2.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txt_2.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_2.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_2.Texto_MaxLength = 6;
			this.txt_2.Texto_PasswordChar = '\0';
			this.txt_2.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_2_KeyPress);
			this.txt_2.TextoUp += new System.Windows.Forms.KeyEventHandler(this.RFCValidado);
			// 
			// txt_3
			// 
			this.txt_3.Dock = System.Windows.Forms.DockStyle.Right;
			this.txt_3.Location = new System.Drawing.Point(205, 0);
			this.txt_3.Name = "txt_3";
			this.txt_3.Size = new System.Drawing.Size(58, 28);
			this.txt_3.TabIndex = 2;
			this.txt_3.Texto = "";
			this.txt_3.Texto_Align = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_3.Texto_BackColor = System.Drawing.SystemColors.Window;
			this.txt_3.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txt_3.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_3.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_3.Texto_MaxLength = 3;
			this.txt_3.Texto_PasswordChar = '\0';
			this.txt_3.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_3_TextoPress);
			this.txt_3.TextoUp += new System.Windows.Forms.KeyEventHandler(this.RFCValidado);
			// 
			// txt_1
			// 
			this.txt_1.Dock = System.Windows.Forms.DockStyle.Left;
			this.txt_1.Location = new System.Drawing.Point(0, 0);
			this.txt_1.Name = "txt_1";
			this.txt_1.Size = new System.Drawing.Size(71, 28);
			this.txt_1.TabIndex = 0;
			this.txt_1.Texto = "";
			this.txt_1.Texto_Align = System.Windows.Forms.HorizontalAlignment.Center;
			this.txt_1.Texto_BackColor = System.Drawing.SystemColors.Window;
			this.txt_1.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txt_1.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_1.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
			this.txt_1.Texto_MaxLength = 4;
			this.txt_1.Texto_PasswordChar = '\0';
			this.txt_1.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_1_KeyPress);
			this.txt_1.TextoUp += new System.Windows.Forms.KeyEventHandler(this.RFCValidado);
			// 
			// RFC
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txt_2);
			this.Controls.Add(this.txt_3);
			this.Controls.Add(this.txt_1);
			this.Name = "RFC";
			this.Size = new System.Drawing.Size(263, 28);
			this.ResumeLayout(false);
		}
	}
}
