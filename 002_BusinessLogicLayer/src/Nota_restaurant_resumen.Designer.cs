namespace welretecUserControls
{
    partial class Nota_restaurant_resumen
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
            this.resumen_footer = new MetroFramework.Controls.MetroPanel();
            this.lbl_total_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_impuestos_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_subtotal_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_pendiente_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_descuento_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_pagos_cantidad = new MetroFramework.Controls.MetroLabel();
            this.lbl_total_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_impuestos_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_subtotal_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_pendiente_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_descuento_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_pagos_lbl = new MetroFramework.Controls.MetroLabel();
            this.resumen_header = new MetroFramework.Controls.MetroPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_mesa = new MetroFramework.Controls.MetroLabel();
            this.btn_cambiaMesa = new MetroFramework.Controls.MetroButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_empleado = new MetroFramework.Controls.MetroLabel();
            this.btn_atiende = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_removeCliente = new MetroFramework.Controls.MetroButton();
            this.btn_Cliente = new MetroFramework.Controls.MetroButton();
            this.btn_Domicilio = new System.Windows.Forms.PictureBox();
            this.lbl_cliente = new MetroFramework.Controls.MetroLabel();
            this.lbl_cliente_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_mesa_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_atiende_lbl = new MetroFramework.Controls.MetroLabel();
            this.resumen_body = new System.Windows.Forms.Panel();
            this.resumen_footer.SuspendLayout();
            this.resumen_header.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Domicilio)).BeginInit();
            this.SuspendLayout();
            // 
            // resumen_footer
            // 
            this.resumen_footer.Controls.Add(this.lbl_total_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_impuestos_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_subtotal_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_pendiente_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_descuento_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_pagos_cantidad);
            this.resumen_footer.Controls.Add(this.lbl_total_lbl);
            this.resumen_footer.Controls.Add(this.lbl_impuestos_lbl);
            this.resumen_footer.Controls.Add(this.lbl_subtotal_lbl);
            this.resumen_footer.Controls.Add(this.lbl_pendiente_lbl);
            this.resumen_footer.Controls.Add(this.lbl_descuento_lbl);
            this.resumen_footer.Controls.Add(this.lbl_pagos_lbl);
            this.resumen_footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.resumen_footer.HorizontalScrollbarBarColor = true;
            this.resumen_footer.HorizontalScrollbarHighlightOnWheel = false;
            this.resumen_footer.HorizontalScrollbarSize = 10;
            this.resumen_footer.Location = new System.Drawing.Point(0, 455);
            this.resumen_footer.Name = "resumen_footer";
            this.resumen_footer.Size = new System.Drawing.Size(421, 91);
            this.resumen_footer.TabIndex = 0;
            this.resumen_footer.VerticalScrollbarBarColor = true;
            this.resumen_footer.VerticalScrollbarHighlightOnWheel = false;
            this.resumen_footer.VerticalScrollbarSize = 10;
            // 
            // lbl_total_cantidad
            // 
            this.lbl_total_cantidad.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_total_cantidad.Location = new System.Drawing.Point(326, 66);
            this.lbl_total_cantidad.Name = "lbl_total_cantidad";
            this.lbl_total_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_total_cantidad.TabIndex = 19;
            this.lbl_total_cantidad.Text = "0.00";
            this.lbl_total_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_impuestos_cantidad
            // 
            this.lbl_impuestos_cantidad.Location = new System.Drawing.Point(326, 42);
            this.lbl_impuestos_cantidad.Name = "lbl_impuestos_cantidad";
            this.lbl_impuestos_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_impuestos_cantidad.TabIndex = 18;
            this.lbl_impuestos_cantidad.Text = "0.00";
            this.lbl_impuestos_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_subtotal_cantidad
            // 
            this.lbl_subtotal_cantidad.Location = new System.Drawing.Point(326, 17);
            this.lbl_subtotal_cantidad.Name = "lbl_subtotal_cantidad";
            this.lbl_subtotal_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_subtotal_cantidad.TabIndex = 17;
            this.lbl_subtotal_cantidad.Text = "0.00";
            this.lbl_subtotal_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_pendiente_cantidad
            // 
            this.lbl_pendiente_cantidad.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_pendiente_cantidad.Location = new System.Drawing.Point(110, 66);
            this.lbl_pendiente_cantidad.Name = "lbl_pendiente_cantidad";
            this.lbl_pendiente_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_pendiente_cantidad.TabIndex = 16;
            this.lbl_pendiente_cantidad.Text = "0.00";
            this.lbl_pendiente_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_descuento_cantidad
            // 
            this.lbl_descuento_cantidad.Location = new System.Drawing.Point(110, 42);
            this.lbl_descuento_cantidad.Name = "lbl_descuento_cantidad";
            this.lbl_descuento_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_descuento_cantidad.TabIndex = 15;
            this.lbl_descuento_cantidad.Text = "0.00";
            this.lbl_descuento_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_pagos_cantidad
            // 
            this.lbl_pagos_cantidad.Location = new System.Drawing.Point(110, 17);
            this.lbl_pagos_cantidad.Name = "lbl_pagos_cantidad";
            this.lbl_pagos_cantidad.Size = new System.Drawing.Size(87, 19);
            this.lbl_pagos_cantidad.TabIndex = 14;
            this.lbl_pagos_cantidad.Text = "0.00";
            this.lbl_pagos_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_total_lbl
            // 
            this.lbl_total_lbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_total_lbl.Location = new System.Drawing.Point(217, 66);
            this.lbl_total_lbl.Name = "lbl_total_lbl";
            this.lbl_total_lbl.Size = new System.Drawing.Size(109, 19);
            this.lbl_total_lbl.TabIndex = 7;
            this.lbl_total_lbl.Text = "TOTAL:";
            this.lbl_total_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_impuestos_lbl
            // 
            this.lbl_impuestos_lbl.Location = new System.Drawing.Point(217, 42);
            this.lbl_impuestos_lbl.Name = "lbl_impuestos_lbl";
            this.lbl_impuestos_lbl.Size = new System.Drawing.Size(109, 19);
            this.lbl_impuestos_lbl.TabIndex = 6;
            this.lbl_impuestos_lbl.Text = "IMPUESTOS:";
            this.lbl_impuestos_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_subtotal_lbl
            // 
            this.lbl_subtotal_lbl.Location = new System.Drawing.Point(217, 17);
            this.lbl_subtotal_lbl.Name = "lbl_subtotal_lbl";
            this.lbl_subtotal_lbl.Size = new System.Drawing.Size(109, 19);
            this.lbl_subtotal_lbl.TabIndex = 5;
            this.lbl_subtotal_lbl.Text = "SUBTOTAL:";
            this.lbl_subtotal_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_pendiente_lbl
            // 
            this.lbl_pendiente_lbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_pendiente_lbl.Location = new System.Drawing.Point(11, 66);
            this.lbl_pendiente_lbl.Name = "lbl_pendiente_lbl";
            this.lbl_pendiente_lbl.Size = new System.Drawing.Size(93, 19);
            this.lbl_pendiente_lbl.TabIndex = 4;
            this.lbl_pendiente_lbl.Text = "Pendiente:";
            this.lbl_pendiente_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_descuento_lbl
            // 
            this.lbl_descuento_lbl.Location = new System.Drawing.Point(11, 42);
            this.lbl_descuento_lbl.Name = "lbl_descuento_lbl";
            this.lbl_descuento_lbl.Size = new System.Drawing.Size(94, 19);
            this.lbl_descuento_lbl.TabIndex = 3;
            this.lbl_descuento_lbl.Text = "Descuento:";
            this.lbl_descuento_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_pagos_lbl
            // 
            this.lbl_pagos_lbl.Location = new System.Drawing.Point(11, 17);
            this.lbl_pagos_lbl.Name = "lbl_pagos_lbl";
            this.lbl_pagos_lbl.Size = new System.Drawing.Size(94, 19);
            this.lbl_pagos_lbl.TabIndex = 2;
            this.lbl_pagos_lbl.Text = "Pagos:";
            this.lbl_pagos_lbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // resumen_header
            // 
            this.resumen_header.Controls.Add(this.panel3);
            this.resumen_header.Controls.Add(this.panel2);
            this.resumen_header.Controls.Add(this.panel1);
            this.resumen_header.Controls.Add(this.lbl_cliente_lbl);
            this.resumen_header.Controls.Add(this.lbl_mesa_lbl);
            this.resumen_header.Controls.Add(this.lbl_atiende_lbl);
            this.resumen_header.Dock = System.Windows.Forms.DockStyle.Top;
            this.resumen_header.HorizontalScrollbarBarColor = true;
            this.resumen_header.HorizontalScrollbarHighlightOnWheel = false;
            this.resumen_header.HorizontalScrollbarSize = 10;
            this.resumen_header.Location = new System.Drawing.Point(0, 0);
            this.resumen_header.Name = "resumen_header";
            this.resumen_header.Size = new System.Drawing.Size(421, 82);
            this.resumen_header.TabIndex = 1;
            this.resumen_header.VerticalScrollbarBarColor = true;
            this.resumen_header.VerticalScrollbarHighlightOnWheel = false;
            this.resumen_header.VerticalScrollbarSize = 10;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lbl_mesa);
            this.panel3.Controls.Add(this.btn_cambiaMesa);
            this.panel3.Location = new System.Drawing.Point(330, 40);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(86, 32);
            this.panel3.TabIndex = 18;
            // 
            // lbl_mesa
            // 
            this.lbl_mesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_mesa.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.lbl_mesa.Location = new System.Drawing.Point(0, 0);
            this.lbl_mesa.Name = "lbl_mesa";
            this.lbl_mesa.Size = new System.Drawing.Size(54, 32);
            this.lbl_mesa.TabIndex = 13;
            this.lbl_mesa.Text = "S/A";
            this.lbl_mesa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_cambiaMesa
            // 
            this.btn_cambiaMesa.BackColor = color.Default.Primary;
            this.btn_cambiaMesa.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_create_white_24dp_2x;
            this.btn_cambiaMesa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cambiaMesa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_cambiaMesa.Location = new System.Drawing.Point(54, 0);
            this.btn_cambiaMesa.Name = "btn_cambiaMesa";
            this.btn_cambiaMesa.Size = new System.Drawing.Size(32, 32);
            this.btn_cambiaMesa.TabIndex = 12;
            this.btn_cambiaMesa.UseSelectable = true;
            this.btn_cambiaMesa.Click += new System.EventHandler(this.btn_cambiaMesa_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lbl_empleado);
            this.panel2.Controls.Add(this.btn_atiende);
            this.panel2.Location = new System.Drawing.Point(74, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(201, 32);
            this.panel2.TabIndex = 17;
            // 
            // lbl_empleado
            // 
            this.lbl_empleado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_empleado.Location = new System.Drawing.Point(0, 0);
            this.lbl_empleado.Name = "lbl_empleado";
            this.lbl_empleado.Size = new System.Drawing.Size(169, 32);
            this.lbl_empleado.TabIndex = 17;
            this.lbl_empleado.Text = "Nombre del empleado";
            this.lbl_empleado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_atiende
            // 
            this.btn_atiende.BackColor = color.Default.Primary;
            this.btn_atiende.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_create_white_24dp_2x;
            this.btn_atiende.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_atiende.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_atiende.Location = new System.Drawing.Point(169, 0);
            this.btn_atiende.Name = "btn_atiende";
            this.btn_atiende.Size = new System.Drawing.Size(32, 32);
            this.btn_atiende.TabIndex = 16;
            this.btn_atiende.UseSelectable = true;
            this.btn_atiende.Click += new System.EventHandler(this.btn_atiende_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btn_removeCliente);
            this.panel1.Controls.Add(this.btn_Cliente);
            this.panel1.Controls.Add(this.btn_Domicilio);
            this.panel1.Controls.Add(this.lbl_cliente);
            this.panel1.Location = new System.Drawing.Point(74, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(339, 32);
            this.panel1.TabIndex = 16;
            // 
            // btn_removeCliente
            // 
            this.btn_removeCliente.BackColor = color.Default.Primary;
            this.btn_removeCliente.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_clear_white_24dp_2x;
            this.btn_removeCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_removeCliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_removeCliente.Location = new System.Drawing.Point(240, 0);
            this.btn_removeCliente.Name = "btn_removeCliente";
            this.btn_removeCliente.Size = new System.Drawing.Size(32, 32);
            this.btn_removeCliente.TabIndex = 21;
            this.btn_removeCliente.UseSelectable = true;
            this.btn_removeCliente.Visible = false;
            this.btn_removeCliente.Click += new System.EventHandler(this.btn_removeCliente_Click);
            // 
            // btn_Cliente
            // 
            this.btn_Cliente.BackColor = color.Default.Primary;
            this.btn_Cliente.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_create_white_24dp_2x;
            this.btn_Cliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Cliente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Cliente.Location = new System.Drawing.Point(272, 0);
            this.btn_Cliente.Name = "btn_Cliente";
            this.btn_Cliente.Size = new System.Drawing.Size(32, 32);
            this.btn_Cliente.TabIndex = 15;
            this.btn_Cliente.UseSelectable = true;
            this.btn_Cliente.Click += new System.EventHandler(this.btn_Cliente_Click);
            // 
            // btn_Domicilio
            // 
            this.btn_Domicilio.BackColor = System.Drawing.Color.White;
            this.btn_Domicilio.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_Domicilio.Image = global::welretecUserControls.Properties.Resources.delivery__3_;
            this.btn_Domicilio.Location = new System.Drawing.Point(304, 0);
            this.btn_Domicilio.Name = "btn_Domicilio";
            this.btn_Domicilio.Size = new System.Drawing.Size(35, 32);
            this.btn_Domicilio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Domicilio.TabIndex = 20;
            this.btn_Domicilio.TabStop = false;
            this.btn_Domicilio.Visible = false;
            this.btn_Domicilio.Click += new System.EventHandler(this.btn_Domicilio_Click);
            // 
            // lbl_cliente
            // 
            this.lbl_cliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_cliente.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_cliente.Location = new System.Drawing.Point(0, 0);
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Size = new System.Drawing.Size(339, 32);
            this.lbl_cliente.TabIndex = 16;
            this.lbl_cliente.Text = "DESCONOCIDO";
            this.lbl_cliente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_cliente_lbl
            // 
            this.lbl_cliente_lbl.AutoSize = true;
            this.lbl_cliente_lbl.Location = new System.Drawing.Point(16, 10);
            this.lbl_cliente_lbl.Name = "lbl_cliente_lbl";
            this.lbl_cliente_lbl.Size = new System.Drawing.Size(52, 19);
            this.lbl_cliente_lbl.TabIndex = 12;
            this.lbl_cliente_lbl.Text = "Cliente:";
            this.lbl_cliente_lbl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_mesa_lbl
            // 
            this.lbl_mesa_lbl.AutoSize = true;
            this.lbl_mesa_lbl.Location = new System.Drawing.Point(281, 45);
            this.lbl_mesa_lbl.Name = "lbl_mesa_lbl";
            this.lbl_mesa_lbl.Size = new System.Drawing.Size(43, 19);
            this.lbl_mesa_lbl.TabIndex = 9;
            this.lbl_mesa_lbl.Text = "Mesa:";
            // 
            // lbl_atiende_lbl
            // 
            this.lbl_atiende_lbl.AutoSize = true;
            this.lbl_atiende_lbl.Location = new System.Drawing.Point(11, 45);
            this.lbl_atiende_lbl.Name = "lbl_atiende_lbl";
            this.lbl_atiende_lbl.Size = new System.Drawing.Size(57, 19);
            this.lbl_atiende_lbl.TabIndex = 4;
            this.lbl_atiende_lbl.Text = "Atiende:";
            // 
            // resumen_body
            // 
            this.resumen_body.AutoScroll = true;
            this.resumen_body.AutoSize = true;
            this.resumen_body.BackColor = System.Drawing.Color.White;
            this.resumen_body.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resumen_body.Location = new System.Drawing.Point(0, 82);
            this.resumen_body.Name = "resumen_body";
            this.resumen_body.Size = new System.Drawing.Size(421, 373);
            this.resumen_body.TabIndex = 2;
            // 
            // Nota_restaurant_resumen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.resumen_body);
            this.Controls.Add(this.resumen_header);
            this.Controls.Add(this.resumen_footer);
            this.Name = "Nota_restaurant_resumen";
            this.Size = new System.Drawing.Size(421, 546);
            this.resumen_footer.ResumeLayout(false);
            this.resumen_header.ResumeLayout(false);
            this.resumen_header.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Domicilio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MetroFramework.Controls.MetroPanel resumen_footer;
        private MetroFramework.Controls.MetroPanel resumen_header;
        private MetroFramework.Controls.MetroLabel lbl_atiende_lbl;
        private MetroFramework.Controls.MetroLabel lbl_total_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_impuestos_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_subtotal_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_pendiente_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_descuento_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_pagos_cantidad;
        private MetroFramework.Controls.MetroLabel lbl_total_lbl;
        private MetroFramework.Controls.MetroLabel lbl_impuestos_lbl;
        private MetroFramework.Controls.MetroLabel lbl_subtotal_lbl;
        private MetroFramework.Controls.MetroLabel lbl_pendiente_lbl;
        private MetroFramework.Controls.MetroLabel lbl_descuento_lbl;
        private MetroFramework.Controls.MetroLabel lbl_mesa_lbl;
        private MetroFramework.Controls.MetroLabel lbl_cliente_lbl;
        private System.Windows.Forms.Panel resumen_body;
        private MetroFramework.Controls.MetroLabel lbl_pagos_lbl;
        private System.Windows.Forms.Panel panel3;
        private MetroFramework.Controls.MetroLabel lbl_mesa;
        private MetroFramework.Controls.MetroButton btn_cambiaMesa;
        private System.Windows.Forms.Panel panel2;
        private MetroFramework.Controls.MetroLabel lbl_empleado;
        private MetroFramework.Controls.MetroButton btn_atiende;
        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel lbl_cliente;
        private MetroFramework.Controls.MetroButton btn_Cliente;
        private System.Windows.Forms.PictureBox btn_Domicilio;
        private MetroFramework.Controls.MetroButton btn_removeCliente;
    }
}
