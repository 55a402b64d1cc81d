namespace PointSyncFunctions {
    partial class PointSyncForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btn_descentSync = new System.Windows.Forms.Button();
            this.rtb_loglog = new System.Windows.Forms.RichTextBox();
            this.btn_uploadSync = new System.Windows.Forms.Button();
            this.btn_syncClients = new System.Windows.Forms.Button();
            this.btn_syncRET = new System.Windows.Forms.Button();
            this.btn_syncLEC = new System.Windows.Forms.Button();
            this.btn_syncCHK = new System.Windows.Forms.Button();
            this.btn_syncInventory = new System.Windows.Forms.Button();
            this.btn_downloadVTS = new System.Windows.Forms.Button();
            this.btn_reSync = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_descentSync
            // 
            this.btn_descentSync.Location = new System.Drawing.Point(12, 12);
            this.btn_descentSync.Name = "btn_descentSync";
            this.btn_descentSync.Size = new System.Drawing.Size(168, 23);
            this.btn_descentSync.TabIndex = 0;
            this.btn_descentSync.Text = "Sincronizar CTL";
            this.btn_descentSync.UseVisualStyleBackColor = true;
            this.btn_descentSync.Click += new System.EventHandler(this.btn_descentSync_Click);
            // 
            // rtb_loglog
            // 
            this.rtb_loglog.Location = new System.Drawing.Point(12, 99);
            this.rtb_loglog.Name = "rtb_loglog";
            this.rtb_loglog.Size = new System.Drawing.Size(488, 427);
            this.rtb_loglog.TabIndex = 1;
            this.rtb_loglog.Text = "";
            // 
            // btn_uploadSync
            // 
            this.btn_uploadSync.Location = new System.Drawing.Point(186, 12);
            this.btn_uploadSync.Name = "btn_uploadSync";
            this.btn_uploadSync.Size = new System.Drawing.Size(146, 23);
            this.btn_uploadSync.TabIndex = 2;
            this.btn_uploadSync.Text = "Sincronizar VTS";
            this.btn_uploadSync.UseVisualStyleBackColor = true;
            this.btn_uploadSync.Click += new System.EventHandler(this.btn_uploadSync_Click);
            // 
            // btn_syncClients
            // 
            this.btn_syncClients.Location = new System.Drawing.Point(338, 12);
            this.btn_syncClients.Name = "btn_syncClients";
            this.btn_syncClients.Size = new System.Drawing.Size(162, 23);
            this.btn_syncClients.TabIndex = 3;
            this.btn_syncClients.Text = "Sincronizar Clientes";
            this.btn_syncClients.UseVisualStyleBackColor = true;
            this.btn_syncClients.Click += new System.EventHandler(this.btn_syncClients_Click);
            // 
            // btn_syncRET
            // 
            this.btn_syncRET.Location = new System.Drawing.Point(12, 41);
            this.btn_syncRET.Name = "btn_syncRET";
            this.btn_syncRET.Size = new System.Drawing.Size(168, 23);
            this.btn_syncRET.TabIndex = 4;
            this.btn_syncRET.Text = "Sincronizar Retiros";
            this.btn_syncRET.UseVisualStyleBackColor = true;
            this.btn_syncRET.Click += new System.EventHandler(this.btn_syncRET_Click);
            // 
            // btn_syncLEC
            // 
            this.btn_syncLEC.Location = new System.Drawing.Point(186, 41);
            this.btn_syncLEC.Name = "btn_syncLEC";
            this.btn_syncLEC.Size = new System.Drawing.Size(146, 23);
            this.btn_syncLEC.TabIndex = 5;
            this.btn_syncLEC.Text = "Sincronizar Lecturas";
            this.btn_syncLEC.UseVisualStyleBackColor = true;
            this.btn_syncLEC.Click += new System.EventHandler(this.btn_syncLEC_Click);
            // 
            // btn_syncCHK
            // 
            this.btn_syncCHK.Location = new System.Drawing.Point(338, 41);
            this.btn_syncCHK.Name = "btn_syncCHK";
            this.btn_syncCHK.Size = new System.Drawing.Size(162, 23);
            this.btn_syncCHK.TabIndex = 6;
            this.btn_syncCHK.Text = "Sincronizar Checkeos";
            this.btn_syncCHK.UseVisualStyleBackColor = true;
            this.btn_syncCHK.Click += new System.EventHandler(this.btn_syncCHK_Click);
            // 
            // btn_syncInventory
            // 
            this.btn_syncInventory.Location = new System.Drawing.Point(186, 70);
            this.btn_syncInventory.Name = "btn_syncInventory";
            this.btn_syncInventory.Size = new System.Drawing.Size(146, 23);
            this.btn_syncInventory.TabIndex = 7;
            this.btn_syncInventory.Text = "Sincronizar Inventarios";
            this.btn_syncInventory.UseVisualStyleBackColor = true;
            this.btn_syncInventory.Click += new System.EventHandler(this.btn_syncInventory_Click);
            // 
            // btn_downloadVTS
            // 
            this.btn_downloadVTS.Location = new System.Drawing.Point(12, 70);
            this.btn_downloadVTS.Name = "btn_downloadVTS";
            this.btn_downloadVTS.Size = new System.Drawing.Size(168, 23);
            this.btn_downloadVTS.TabIndex = 8;
            this.btn_downloadVTS.Text = "Descargar Transacciones";
            this.btn_downloadVTS.UseVisualStyleBackColor = true;
            this.btn_downloadVTS.Click += new System.EventHandler(this.btn_downloadVTS_Click);
            // 
            // btn_reSync
            // 
            this.btn_reSync.Location = new System.Drawing.Point(338, 70);
            this.btn_reSync.Name = "btn_reSync";
            this.btn_reSync.Size = new System.Drawing.Size(162, 23);
            this.btn_reSync.TabIndex = 9;
            this.btn_reSync.Text = "Resincronizar";
            this.btn_reSync.UseVisualStyleBackColor = true;
            this.btn_reSync.Click += new System.EventHandler(this.btn_reSync_Click);
            // 
            // PointSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 538);
            this.Controls.Add(this.btn_reSync);
            this.Controls.Add(this.btn_downloadVTS);
            this.Controls.Add(this.btn_syncInventory);
            this.Controls.Add(this.btn_syncCHK);
            this.Controls.Add(this.btn_syncLEC);
            this.Controls.Add(this.btn_syncRET);
            this.Controls.Add(this.btn_syncClients);
            this.Controls.Add(this.btn_uploadSync);
            this.Controls.Add(this.rtb_loglog);
            this.Controls.Add(this.btn_descentSync);
            this.Name = "PointSyncForm";
            this.Text = "Point Sync Functions";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_descentSync;
        private System.Windows.Forms.RichTextBox rtb_loglog;
        private System.Windows.Forms.Button btn_uploadSync;
        private System.Windows.Forms.Button btn_syncClients;
        private System.Windows.Forms.Button btn_syncRET;
        private System.Windows.Forms.Button btn_syncLEC;
        private System.Windows.Forms.Button btn_syncCHK;
        private System.Windows.Forms.Button btn_syncInventory;
        private System.Windows.Forms.Button btn_downloadVTS;
        private System.Windows.Forms.Button btn_reSync;
    }
}
