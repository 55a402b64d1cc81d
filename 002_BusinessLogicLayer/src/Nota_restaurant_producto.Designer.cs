namespace welretecUserControls
{
    partial class Nota_restaurant_producto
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.lbl_total = new MetroFramework.Controls.MetroLabel();
            this.lbl_descuento = new MetroFramework.Controls.MetroLabel();
            this.btnComentarios = new MetroFramework.Controls.MetroButton();
            this.btn_remove = new MetroFramework.Controls.MetroButton();
            this.Tooltip = new MetroFramework.Components.MetroToolTip();
            this.chb_seleccionar = new MetroFramework.Controls.MetroCheckBox();
            this.lbl_cantidad = new System.Windows.Forms.Label();
            this.txt_producto = new System.Windows.Forms.Label();
            this.masMenos = new welretecUserControls.MasMenos();
            this.SuspendLayout();


            //metroLabel1
            this.metroLabel1.BackColor = System.Drawing.Color.Transparent;
            this.metroLabel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(282, 3);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(18, 31);
            this.metroLabel1.TabIndex = 7;
            this.metroLabel1.Text = "$";
            this.metroLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.metroLabel1.Click += new System.EventHandler(this.metroLabel1_Click);
            //
            // lbl_total
            //
            this.lbl_total.BackColor = System.Drawing.Color.Transparent;
            this.lbl_total.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_total.Location = new System.Drawing.Point(300, 3);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(58, 31);
            this.lbl_total.TabIndex = 8;
            this.lbl_total.Text = "99,999.00";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_total.Click += new System.EventHandler(this.lbl_total_Click);
            //
            // lbl_descuento
            //
            this.lbl_descuento.BackColor = System.Drawing.Color.Transparent;
            this.lbl_descuento.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_descuento.FontSize = MetroFramework.MetroLabelSize.Small;
            this.lbl_descuento.Location = new System.Drawing.Point(226, 3);
            this.lbl_descuento.Name = "lbl_descuento";
            this.lbl_descuento.Size = new System.Drawing.Size(56, 31);
            this.lbl_descuento.TabIndex = 11;
            this.lbl_descuento.Text = "(100%)";
            this.lbl_descuento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_descuento.Click += new System.EventHandler(this.lbl_descuento_Click);
            //
            // btnComentarios
            //
            this.btnComentarios.BackColor = color.Default.Primary;
            this.btnComentarios.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_comment_white_24dp_2x;
            this.btnComentarios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnComentarios.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnComentarios.Location = new System.Drawing.Point(393, 3);
            this.btnComentarios.Name = "btnComentarios";
            this.btnComentarios.Size = new System.Drawing.Size(35, 31);
            this.btnComentarios.TabIndex = 12;
            this.btnComentarios.UseSelectable = true;
            this.btnComentarios.Click += new System.EventHandler(this.btnComentarios_Click);
            this.btnComentarios.MouseHover += new System.EventHandler(this.btnComentarios_MouseHover);
            //
            // btn_remove
            //
            this.btn_remove.BackColor = color.Default.Primary;
            this.btn_remove.BackgroundImage = global::welretecUserControls.Properties.Resources.ic_clear_white_24dp_2x;
            this.btn_remove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_remove.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn_remove.Location = new System.Drawing.Point(358, 3);
            this.btn_remove.Name = "btn_remove";
            this.btn_remove.Size = new System.Drawing.Size(35, 31);
            this.btn_remove.TabIndex = 10;
            this.btn_remove.UseSelectable = true;
            this.btn_remove.Visible = false;
            this.btn_remove.Click += new System.EventHandler(this.btn_remove_Click);
            //
            // Tooltip
            //
            this.Tooltip.Style = color.Default.MetroStyle;
            this.Tooltip.StyleManager = null;
            this.Tooltip.Theme = MetroFramework.MetroThemeStyle.Light;
            //
            // chb_seleccionar
            //
            this.chb_seleccionar.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_seleccionar.Dock = System.Windows.Forms.DockStyle.Right;
            this.chb_seleccionar.Location = new System.Drawing.Point(428, 3);
            this.chb_seleccionar.Name = "chb_seleccionar";
            this.chb_seleccionar.Size = new System.Drawing.Size(32, 31);
            this.chb_seleccionar.Style = color.Default.MetroStyle;
            this.chb_seleccionar.TabIndex = 13;
            this.chb_seleccionar.UseSelectable = true;
            this.chb_seleccionar.CheckedChanged += new System.EventHandler(this.chb_seleccionar_CheckedChanged);
            this.chb_seleccionar.MouseHover += new System.EventHandler(this.chb_seleccionar_MouseHover);
            //
            // lbl_cantidad
            //
            this.lbl_cantidad.BackColor = System.Drawing.Color.White;
            this.lbl_cantidad.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl_cantidad.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_cantidad.Location = new System.Drawing.Point(0, 3);
            this.lbl_cantidad.Name = "lbl_cantidad";
            this.lbl_cantidad.Size = new System.Drawing.Size(35, 31);
            this.lbl_cantidad.TabIndex = 14;
            this.lbl_cantidad.Text = "0";
            this.lbl_cantidad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_cantidad.Visible = false;
            this.lbl_cantidad.Click += new System.EventHandler(this.lbl_cantidad_Click);
            //
            // txt_producto
            //
            this.txt_producto.BackColor = System.Drawing.Color.White;
            this.txt_producto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_producto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_producto.Location = new System.Drawing.Point(150, 3);
            this.txt_producto.Name = "txt_producto";
            this.txt_producto.Size = new System.Drawing.Size(76, 31);
            this.txt_producto.TabIndex = 15;
            this.txt_producto.Text = "Nombre del producto";
            this.txt_producto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txt_producto.Click += new System.EventHandler(this.txt_producto_Click);
            //
            // masMenos
            //
            this.masMenos.BackColor = System.Drawing.Color.Transparent;
            this.masMenos.Cantidad = 1F;
            this.masMenos.Dock = System.Windows.Forms.DockStyle.Left;
            this.masMenos.Location = new System.Drawing.Point(35, 3);
            this.masMenos.Name = "masMenos";
            this.masMenos.Readonly = false;
            this.masMenos.Size = new System.Drawing.Size(115, 31);
            this.masMenos.TabIndex = 6;
            this.masMenos.CantidadChange += new System.EventHandler(this.masMenos_CantidadChange);
            //
            // Nota_restaurant_producto
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;


            this.Controls.Add(this.txt_producto);
            this.Controls.Add(this.lbl_descuento);
            this.Controls.Add(this.metroLabel1);
            this.Controls.Add(this.lbl_total);
            this.Controls.Add(this.masMenos);
            this.Controls.Add(this.btn_remove);
            this.Controls.Add(this.btnComentarios);
            this.Controls.Add(this.chb_seleccionar);
            this.Controls.Add(this.lbl_cantidad);
            this.Name = "Nota_restaurant_producto";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(460, 34);
            this.ResumeLayout(false);
        }


        #endregion

        private MasMenos masMenos;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private MetroFramework.Controls.MetroLabel lbl_total;
        private MetroFramework.Controls.MetroButton btn_remove;
        private MetroFramework.Controls.MetroLabel lbl_descuento;
        private MetroFramework.Controls.MetroButton btnComentarios;
        private MetroFramework.Components.MetroToolTip Tooltip;
        private MetroFramework.Controls.MetroCheckBox chb_seleccionar;
        private System.Windows.Forms.Label lbl_cantidad;
        private System.Windows.Forms.Label txt_producto;
    }
}
