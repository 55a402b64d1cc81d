namespace welretec
{
    partial class frm_cotizacion_select_detalle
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCliente = new MetroFramework.Controls.MetroLabel();
            this.lbl_cliente = new MetroFramework.Controls.MetroLabel();
            this.lblEmpleado = new MetroFramework.Controls.MetroLabel();
            this.lbl_empleado = new MetroFramework.Controls.MetroLabel();
            this.lblExpira = new MetroFramework.Controls.MetroLabel();
            this.lbl_expira = new MetroFramework.Controls.MetroLabel();
            this.lblSeleccioneProd = new MetroFramework.Controls.MetroLabel();
            this.chk_todos = new MetroFramework.Controls.MetroCheckBox();
            this.tbl_detalle = new MetroFramework.Controls.MetroGrid();
            this.col_seleccion = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.col_nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_descuento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_noResultados = new MetroFramework.Controls.MetroLabel();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_detalle)).BeginInit();
            this.SuspendLayout();
            // panel1
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 8);
            // etiquetas
            this.lblCliente.Location = new System.Drawing.Point(23, 65);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(80, 23);
            this.lblCliente.Text = "Cliente:";
            this.lbl_cliente.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_cliente.Location = new System.Drawing.Point(105, 65);
            this.lbl_cliente.Name = "lbl_cliente";
            this.lbl_cliente.Size = new System.Drawing.Size(300, 23);
            this.lblEmpleado.Location = new System.Drawing.Point(23, 90);
            this.lblEmpleado.Name = "lblEmpleado";
            this.lblEmpleado.Size = new System.Drawing.Size(80, 23);
            this.lblEmpleado.Text = "Empleado:";
            this.lbl_empleado.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_empleado.Location = new System.Drawing.Point(105, 90);
            this.lbl_empleado.Name = "lbl_empleado";
            this.lbl_empleado.Size = new System.Drawing.Size(300, 23);
            this.lblExpira.Location = new System.Drawing.Point(450, 65);
            this.lblExpira.Name = "lblExpira";
            this.lblExpira.Size = new System.Drawing.Size(70, 23);
            this.lblExpira.Text = "Expira:";
            this.lbl_expira.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_expira.Location = new System.Drawing.Point(520, 65);
            this.lbl_expira.Name = "lbl_expira";
            this.lbl_expira.Size = new System.Drawing.Size(200, 23);
            this.lblSeleccioneProd.Location = new System.Drawing.Point(23, 125);
            this.lblSeleccioneProd.Name = "lblSeleccioneProd";
            this.lblSeleccioneProd.Size = new System.Drawing.Size(420, 23);
            this.lblSeleccioneProd.Text = "Seleccione los productos a agregar a la nota";
            // chk_todos
            this.chk_todos.Checked = true;
            this.chk_todos.Location = new System.Drawing.Point(600, 125);
            this.chk_todos.Name = "chk_todos";
            this.chk_todos.Size = new System.Drawing.Size(130, 23);
            this.chk_todos.Text = "Todos";
            this.chk_todos.CheckedChanged += new System.EventHandler(this.chk_todos_CheckedChanged);
            // tbl_detalle
            this.tbl_detalle.AllowUserToAddRows = false;
            this.tbl_detalle.AllowUserToDeleteRows = false;
            this.tbl_detalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tbl_detalle.BackgroundColor = System.Drawing.Color.White;
            this.tbl_detalle.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_seleccion, this.col_nombre, this.col_cantidad, this.col_precio, this.col_descuento });
            this.tbl_detalle.Location = new System.Drawing.Point(23, 155);
            this.tbl_detalle.Name = "tbl_detalle";
            this.tbl_detalle.RowHeadersVisible = false;
            this.tbl_detalle.Size = new System.Drawing.Size(714, 300);
            this.tbl_detalle.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbl_detalle_CellContentClick);
            this.col_seleccion.FillWeight = 20F;
            this.col_seleccion.HeaderText = "";
            this.col_seleccion.Name = "col_seleccion";
            this.col_nombre.FillWeight = 120F;
            this.col_nombre.HeaderText = "NOMBRE";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.ReadOnly = true;
            this.col_cantidad.HeaderText = "CANTIDAD";
            this.col_cantidad.Name = "col_cantidad";
            this.col_cantidad.ReadOnly = true;
            this.col_precio.HeaderText = "PRECIO DE VENTA";
            this.col_precio.Name = "col_precio";
            this.col_precio.ReadOnly = true;
            this.col_descuento.HeaderText = "DESCUENTO";
            this.col_descuento.Name = "col_descuento";
            this.col_descuento.ReadOnly = true;
            // lbl_noResultados
            this.lbl_noResultados.Location = new System.Drawing.Point(23, 460);
            this.lbl_noResultados.Name = "lbl_noResultados";
            this.lbl_noResultados.Size = new System.Drawing.Size(400, 23);
            this.lbl_noResultados.Text = "No se encontraron productos...";
            this.lbl_noResultados.Visible = false;
            // btnCancelar
            this.btnCancelar.Location = new System.Drawing.Point(0, 490);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(380, 45);
            this.btnCancelar.Style = color.Default.MetroStyle;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // btn_aceptar
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(380, 490);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(380, 45);
            this.btn_aceptar.Style = color.Default.MetroStyle;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // frm_cotizacion_select_detalle
            this.ClientSize = new System.Drawing.Size(760, 535);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCliente);
            this.Controls.Add(this.lbl_cliente);
            this.Controls.Add(this.lblEmpleado);
            this.Controls.Add(this.lbl_empleado);
            this.Controls.Add(this.lblExpira);
            this.Controls.Add(this.lbl_expira);
            this.Controls.Add(this.lblSeleccioneProd);
            this.Controls.Add(this.chk_todos);
            this.Controls.Add(this.tbl_detalle);
            this.Controls.Add(this.lbl_noResultados);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btn_aceptar);
            this.Name = "frm_cotizacion_select_detalle";
            this.Resizable = false;
            this.Text = "Detalle de la cotización";
            ((System.ComponentModel.ISupportInitialize)(this.tbl_detalle)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private MetroFramework.Controls.MetroLabel lblCliente;
        private MetroFramework.Controls.MetroLabel lbl_cliente;
        private MetroFramework.Controls.MetroLabel lblEmpleado;
        private MetroFramework.Controls.MetroLabel lbl_empleado;
        private MetroFramework.Controls.MetroLabel lblExpira;
        private MetroFramework.Controls.MetroLabel lbl_expira;
        private MetroFramework.Controls.MetroLabel lblSeleccioneProd;
        private MetroFramework.Controls.MetroCheckBox chk_todos;
        private MetroFramework.Controls.MetroGrid tbl_detalle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn col_seleccion;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_precio;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_descuento;
        private MetroFramework.Controls.MetroLabel lbl_noResultados;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btn_aceptar;
    }
}
