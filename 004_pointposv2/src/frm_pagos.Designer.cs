using System.Drawing;
using MetroFramework.Controls;

namespace welretec
{
    partial class frm_pagos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(520, 8) };
            this.lblSaldo = new MetroLabel { Name = "lblSaldo", Text = "Saldo:", Location = new Point(23, 70), Size = new Size(200, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblSaldoValor = new MetroLabel { Name = "lblSaldoValor", Location = new Point(230, 70), Size = new Size(267, 30), FontSize = MetroFramework.MetroLabelSize.Tall, FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblTipoPago = new MetroLabel { Name = "lblTipoPago", Text = "Tipo de pago:", Location = new Point(23, 115), Size = new Size(200, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.cmbTipoPago = new MetroComboBox { Name = "cmbTipoPago", Location = new Point(230, 115), Size = new Size(267, 30), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Style = color.Default.MetroStyle };
            this.lblCantidadPagar = new MetroLabel { Name = "lblCantidadPagar", Text = "Cantidad a pagar:", Location = new Point(23, 165), Size = new Size(200, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.txtCantidad = new MetroTextBox { Name = "txtCantidad", Location = new Point(230, 160), Size = new Size(267, 40), Font = new Font("Segoe UI", 20F), TextAlign = System.Windows.Forms.HorizontalAlignment.Right, MaxLength = 10 };
            this.btnBorrarTodo = new MetroButton { Name = "btnBorrarTodo", Text = "Borrar todo el texto", Location = new Point(230, 205), Size = new Size(267, 30) };
            this.lblCambio = new MetroLabel { Name = "lblCambio", Text = "Cambio:", Location = new Point(23, 250), Size = new Size(200, 30), FontSize = MetroFramework.MetroLabelSize.Tall };
            this.lblCambioValor = new MetroLabel { Name = "lblCambioValor", Text = "$0.00", Location = new Point(230, 250), Size = new Size(267, 30), FontSize = MetroFramework.MetroLabelSize.Tall, FontWeight = MetroFramework.MetroLabelWeight.Bold };
            this.lblSaldoCliente = new MetroLabel { Name = "lblSaldoCliente", Location = new Point(23, 290), Size = new Size(474, 25) };
            this.btnCancelar = new MetroButton { Name = "btnCancelar", Text = "Cancelar", Location = new Point(0, 330), Size = new Size(260, 50), FontSize = MetroFramework.MetroButtonSize.Medium };
            this.btnSeleccionar = new MetroButton
            {
                Name = "btnSeleccionar", Text = "Seleccionar", Location = new Point(260, 330), Size = new Size(260, 50), FontSize = MetroFramework.MetroButtonSize.Medium,
                BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true
            };
            this.SuspendLayout();
            this.cmbTipoPago.SelectedIndexChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            this.txtCantidad.TextChanged += new System.EventHandler(this.txtCantidad_TextChanged);
            this.btnBorrarTodo.Click += new System.EventHandler(this.btnBorrarTodo_Click);
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            this.btnSeleccionar.Click += new System.EventHandler(this.btnSeleccionar_Click);
            this.AcceptButton = this.btnSeleccionar;
            this.ClientSize = new Size(520, 380);
            this.ControlBox = false;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.lblSaldo, this.lblSaldoValor, this.lblTipoPago, this.cmbTipoPago, this.lblCantidadPagar,
                this.txtCantidad, this.btnBorrarTodo, this.lblCambio, this.lblCambioValor, this.lblSaldoCliente, this.btnCancelar, this.btnSeleccionar });
            this.Name = "frm_pagos";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Pagar";
            this.Load += new System.EventHandler(this.frm_pagos_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroLabel lblSaldo;
        private MetroLabel lblSaldoValor;
        private MetroLabel lblTipoPago;
        private MetroComboBox cmbTipoPago;
        private MetroLabel lblCantidadPagar;
        private MetroTextBox txtCantidad;
        private MetroButton btnBorrarTodo;
        private MetroLabel lblCambio;
        private MetroLabel lblCambioValor;
        private MetroLabel lblSaldoCliente;
        private MetroButton btnCancelar;
        private MetroButton btnSeleccionar;
    }
}
