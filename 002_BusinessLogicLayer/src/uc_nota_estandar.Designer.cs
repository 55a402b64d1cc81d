using MetroFramework.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace welretecUserControls
{
    partial class uc_nota_estandar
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl_cliente_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_cantidad_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_producto_lbl = new MetroFramework.Controls.MetroLabel();
            this.dg_nota = new System.Windows.Forms.DataGridView();
            this.PKDetalle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CantidadProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescuentoProducto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vScroll = new System.Windows.Forms.VScrollBar();
            this.metroPanel1 = new MetroFramework.Controls.MetroPanel();
            this.panelTotales = new System.Windows.Forms.Panel();
            this.lbl_iva = new MetroFramework.Controls.MetroLabel();
            this.lbl_subtotal = new MetroFramework.Controls.MetroLabel();
            this.lbl_total = new MetroFramework.Controls.MetroLabel();
            this.lbl_pendiente = new MetroFramework.Controls.MetroLabel();
            this.lbl_descuento = new MetroFramework.Controls.MetroLabel();
            this.lbl_pagos = new MetroFramework.Controls.MetroLabel();
            this.lbl_total_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_impuestos_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_subtotal_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_pendiente_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_descuento_lbl = new MetroFramework.Controls.MetroLabel();
            this.lbl_pagos_lbl = new MetroFramework.Controls.MetroLabel();
            this.Cantidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio_venta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impuesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chb_facturar = new MetroFramework.Controls.MetroCheckBox();
            this.uc_mas_menos = new welretecUserControls.uc_mas_menos();
            this.uc_buscar_producto_standar = new welretecUserControls.uc_buscar_producto_standar();
            this.uc_buscar_cliente1 = new welretecUserControls.uc_buscar_cliente();
            ((System.ComponentModel.ISupportInitialize)(this.dg_nota)).BeginInit();
            this.metroPanel1.SuspendLayout();
            this.panelTotales.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_cliente_lbl
            // 
            this.lbl_cliente_lbl.AutoSize = true;
            this.lbl_cliente_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cliente_lbl.Location = new System.Drawing.Point(16, 7);
            this.lbl_cliente_lbl.Name = "lbl_cliente_lbl";
            this.lbl_cliente_lbl.Size = new System.Drawing.Size(49, 19);
            this.lbl_cliente_lbl.TabIndex = 5;
            this.lbl_cliente_lbl.Text = "Cliente";
            this.lbl_cliente_lbl.UseCustomBackColor = true;
            // 
            // lbl_cantidad_lbl
            // 
            this.lbl_cantidad_lbl.AutoSize = true;
            this.lbl_cantidad_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cantidad_lbl.Location = new System.Drawing.Point(16, 81);
            this.lbl_cantidad_lbl.Name = "lbl_cantidad_lbl";
            this.lbl_cantidad_lbl.Size = new System.Drawing.Size(62, 19);
            this.lbl_cantidad_lbl.TabIndex = 7;
            this.lbl_cantidad_lbl.Text = "Cantidad";
            this.lbl_cantidad_lbl.UseCustomBackColor = true;
            // 
            // lbl_producto_lbl
            // 
            this.lbl_producto_lbl.AutoSize = true;
            this.lbl_producto_lbl.BackColor = System.Drawing.Color.Transparent;
            this.lbl_producto_lbl.Location = new System.Drawing.Point(198, 81);
            this.lbl_producto_lbl.Name = "lbl_producto_lbl";
            this.lbl_producto_lbl.Size = new System.Drawing.Size(63, 19);
            this.lbl_producto_lbl.TabIndex = 8;
            this.lbl_producto_lbl.Text = "Producto";
            this.lbl_producto_lbl.UseCustomBackColor = true;
            // 
            // dg_nota
            // 
            this.dg_nota.AllowUserToAddRows = false;
            this.dg_nota.AllowUserToDeleteRows = false;
            this.dg_nota.AllowUserToResizeColumns = false;
            this.dg_nota.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_nota.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_nota.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_nota.BackgroundColor = System.Drawing.Color.White;
            this.dg_nota.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_nota.ColumnHeadersHeight = 50;
            this.dg_nota.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PKDetalle,
            this.CantidadProducto,
            this.Producto,
            this.Precio,
            this.DescuentoProducto,
            this.Importe});
            this.dg_nota.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dg_nota.Location = new System.Drawing.Point(16, 149);
            this.dg_nota.Name = "dg_nota";
            this.dg_nota.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dg_nota.RowHeadersVisible = false;
            this.dg_nota.RowHeadersWidth = 10;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_nota.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_nota.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dg_nota.RowTemplate.Height = 25;
            this.dg_nota.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dg_nota.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_nota.Size = new System.Drawing.Size(828, 337);
            this.dg_nota.TabIndex = 4;
            this.dg_nota.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_nota_CellContentDoubleClick);
            this.dg_nota.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_nota_CellEndEdit);
            this.dg_nota.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_nota_CellValueChanged);
            this.dg_nota.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dg_nota_EditingControlShowing);
            this.dg_nota.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dg_nota_RowsAdded);
            this.dg_nota.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dg_nota_RowsRemoved);
            // 
            // PKDetalle
            // 
            this.PKDetalle.HeaderText = "PKDetalle";
            this.PKDetalle.Name = "PKDetalle";
            this.PKDetalle.ReadOnly = true;
            this.PKDetalle.Visible = false;
            // 
            // CantidadProducto
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CantidadProducto.DefaultCellStyle = dataGridViewCellStyle3;
            this.CantidadProducto.HeaderText = "Cantidad";
            this.CantidadProducto.MaxInputLength = 7;
            this.CantidadProducto.Name = "CantidadProducto";
            this.CantidadProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Producto
            // 
            this.Producto.HeaderText = "Producto";
            this.Producto.Name = "Producto";
            this.Producto.ReadOnly = true;
            this.Producto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Producto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Precio
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = "0";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Precio.DefaultCellStyle = dataGridViewCellStyle4;
            this.Precio.HeaderText = "Precio unitario";
            this.Precio.Name = "Precio";
            this.Precio.ReadOnly = true;
            this.Precio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Precio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DescuentoProducto
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.NullValue = "0";
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DescuentoProducto.DefaultCellStyle = dataGridViewCellStyle5;
            this.DescuentoProducto.HeaderText = "Descuento";
            this.DescuentoProducto.Name = "DescuentoProducto";
            this.DescuentoProducto.ReadOnly = true;
            this.DescuentoProducto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DescuentoProducto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Importe
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = "0";
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Importe.DefaultCellStyle = dataGridViewCellStyle6;
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            this.Importe.ReadOnly = true;
            this.Importe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Importe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // vScroll
            // 
            this.vScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScroll.LargeChange = 100;
            this.vScroll.Location = new System.Drawing.Point(847, 150);
            this.vScroll.Name = "vScroll";
            this.vScroll.Size = new System.Drawing.Size(42, 336);
            this.vScroll.TabIndex = 9;
            this.vScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScroll_Scroll);
            // 
            // metroPanel1
            // 
            this.metroPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroPanel1.BackColor = System.Drawing.Color.Transparent;
            this.metroPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.metroPanel1.Controls.Add(this.panelTotales);
            this.metroPanel1.HorizontalScrollbarBarColor = true;
            this.metroPanel1.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel1.HorizontalScrollbarSize = 10;
            this.metroPanel1.Location = new System.Drawing.Point(16, 492);
            this.metroPanel1.Name = "metroPanel1";
            this.metroPanel1.Size = new System.Drawing.Size(872, 66);
            this.metroPanel1.TabIndex = 10;
            this.metroPanel1.UseCustomBackColor = true;
            this.metroPanel1.VerticalScrollbarBarColor = true;
            this.metroPanel1.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel1.VerticalScrollbarSize = 10;
            // 
            // panelTotales
            // 
            this.panelTotales.Controls.Add(this.lbl_iva);
            this.panelTotales.Controls.Add(this.lbl_subtotal);
            this.panelTotales.Controls.Add(this.lbl_total);
            this.panelTotales.Controls.Add(this.lbl_pendiente);
            this.panelTotales.Controls.Add(this.lbl_descuento);
            this.panelTotales.Controls.Add(this.lbl_pagos);
            this.panelTotales.Controls.Add(this.lbl_total_lbl);
            this.panelTotales.Controls.Add(this.lbl_impuestos_lbl);
            this.panelTotales.Controls.Add(this.lbl_subtotal_lbl);
            this.panelTotales.Controls.Add(this.lbl_pendiente_lbl);
            this.panelTotales.Controls.Add(this.lbl_descuento_lbl);
            this.panelTotales.Controls.Add(this.lbl_pagos_lbl);
            this.panelTotales.Location = new System.Drawing.Point(51, 3);
            this.panelTotales.Name = "panelTotales";
            this.panelTotales.Size = new System.Drawing.Size(764, 58);
            this.panelTotales.TabIndex = 2;
            // 
            // lbl_iva
            // 
            this.lbl_iva.Location = new System.Drawing.Point(107, 7);
            this.lbl_iva.Name = "lbl_iva";
            this.lbl_iva.Size = new System.Drawing.Size(108, 19);
            this.lbl_iva.TabIndex = 12;
            this.lbl_iva.Text = "$ 0.00";
            this.lbl_iva.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_iva.UseCustomBackColor = true;
            // 
            // lbl_subtotal
            // 
            this.lbl_subtotal.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_subtotal.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_subtotal.Location = new System.Drawing.Point(109, 26);
            this.lbl_subtotal.Name = "lbl_subtotal";
            this.lbl_subtotal.Size = new System.Drawing.Size(106, 25);
            this.lbl_subtotal.TabIndex = 23;
            this.lbl_subtotal.Text = "$ 0.00";
            this.lbl_subtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_subtotal.UseCustomBackColor = true;
            // 
            // lbl_total
            // 
            this.lbl_total.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_total.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_total.Location = new System.Drawing.Point(378, 26);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(108, 25);
            this.lbl_total.TabIndex = 14;
            this.lbl_total.Text = "$ 0.00";
            this.lbl_total.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_total.UseCustomBackColor = true;
            // 
            // lbl_pendiente
            // 
            this.lbl_pendiente.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_pendiente.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_pendiente.Location = new System.Drawing.Point(641, 26);
            this.lbl_pendiente.Name = "lbl_pendiente";
            this.lbl_pendiente.Size = new System.Drawing.Size(109, 25);
            this.lbl_pendiente.TabIndex = 19;
            this.lbl_pendiente.Text = "$ 0.00";
            this.lbl_pendiente.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_pendiente.UseCustomBackColor = true;
            // 
            // lbl_descuento
            // 
            this.lbl_descuento.Location = new System.Drawing.Point(378, 7);
            this.lbl_descuento.Name = "lbl_descuento";
            this.lbl_descuento.Size = new System.Drawing.Size(108, 19);
            this.lbl_descuento.TabIndex = 18;
            this.lbl_descuento.Text = "$ 0.00";
            this.lbl_descuento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_descuento.UseCustomBackColor = true;
            // 
            // lbl_pagos
            // 
            this.lbl_pagos.Location = new System.Drawing.Point(641, 7);
            this.lbl_pagos.Name = "lbl_pagos";
            this.lbl_pagos.Size = new System.Drawing.Size(109, 19);
            this.lbl_pagos.TabIndex = 17;
            this.lbl_pagos.Text = "$ 0.00";
            this.lbl_pagos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_pagos.UseCustomBackColor = true;
            // 
            // lbl_total_lbl
            // 
            this.lbl_total_lbl.AutoSize = true;
            this.lbl_total_lbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_total_lbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_total_lbl.Location = new System.Drawing.Point(300, 26);
            this.lbl_total_lbl.Name = "lbl_total_lbl";
            this.lbl_total_lbl.Size = new System.Drawing.Size(72, 25);
            this.lbl_total_lbl.TabIndex = 22;
            this.lbl_total_lbl.Text = "TOTAL:";
            this.lbl_total_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_total_lbl.UseCustomBackColor = true;
            // 
            // lbl_impuestos_lbl
            // 
            this.lbl_impuestos_lbl.AutoSize = true;
            this.lbl_impuestos_lbl.Location = new System.Drawing.Point(62, 7);
            this.lbl_impuestos_lbl.Name = "lbl_impuestos_lbl";
            this.lbl_impuestos_lbl.Size = new System.Drawing.Size(39, 19);
            this.lbl_impuestos_lbl.TabIndex = 21;
            this.lbl_impuestos_lbl.Text = "I.V.A.:";
            this.lbl_impuestos_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_impuestos_lbl.UseCustomBackColor = true;
            // 
            // lbl_subtotal_lbl
            // 
            this.lbl_subtotal_lbl.AutoSize = true;
            this.lbl_subtotal_lbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_subtotal_lbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_subtotal_lbl.Location = new System.Drawing.Point(14, 26);
            this.lbl_subtotal_lbl.Name = "lbl_subtotal_lbl";
            this.lbl_subtotal_lbl.Size = new System.Drawing.Size(89, 25);
            this.lbl_subtotal_lbl.TabIndex = 20;
            this.lbl_subtotal_lbl.Text = "Subtotal:";
            this.lbl_subtotal_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_subtotal_lbl.UseCustomBackColor = true;
            // 
            // lbl_pendiente_lbl
            // 
            this.lbl_pendiente_lbl.AutoSize = true;
            this.lbl_pendiente_lbl.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lbl_pendiente_lbl.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lbl_pendiente_lbl.Location = new System.Drawing.Point(533, 26);
            this.lbl_pendiente_lbl.Name = "lbl_pendiente_lbl";
            this.lbl_pendiente_lbl.Size = new System.Drawing.Size(102, 25);
            this.lbl_pendiente_lbl.TabIndex = 16;
            this.lbl_pendiente_lbl.Text = "Pendiente:";
            this.lbl_pendiente_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_pendiente_lbl.UseCustomBackColor = true;
            // 
            // lbl_descuento_lbl
            // 
            this.lbl_descuento_lbl.AutoSize = true;
            this.lbl_descuento_lbl.Location = new System.Drawing.Point(300, 7);
            this.lbl_descuento_lbl.Name = "lbl_descuento_lbl";
            this.lbl_descuento_lbl.Size = new System.Drawing.Size(72, 19);
            this.lbl_descuento_lbl.TabIndex = 15;
            this.lbl_descuento_lbl.Text = "Descuento:";
            this.lbl_descuento_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_descuento_lbl.UseCustomBackColor = true;
            // 
            // lbl_pagos_lbl
            // 
            this.lbl_pagos_lbl.AutoSize = true;
            this.lbl_pagos_lbl.Location = new System.Drawing.Point(588, 7);
            this.lbl_pagos_lbl.Name = "lbl_pagos_lbl";
            this.lbl_pagos_lbl.Size = new System.Drawing.Size(47, 19);
            this.lbl_pagos_lbl.TabIndex = 13;
            this.lbl_pagos_lbl.Text = "Pagos:";
            this.lbl_pagos_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_pagos_lbl.UseCustomBackColor = true;
            // 
            // Cantidad
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = "0";
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Cantidad.DefaultCellStyle = dataGridViewCellStyle7;
            this.Cantidad.HeaderText = "Cantidad";
            this.Cantidad.Name = "Cantidad";
            this.Cantidad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Nombre
            // 
            this.Nombre.HeaderText = "Producto";
            this.Nombre.Name = "Nombre";
            this.Nombre.ReadOnly = true;
            this.Nombre.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Precio_venta
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "C2";
            dataGridViewCellStyle8.NullValue = "0";
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Precio_venta.DefaultCellStyle = dataGridViewCellStyle8;
            this.Precio_venta.HeaderText = "Precio de venta";
            this.Precio_venta.Name = "Precio_venta";
            this.Precio_venta.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Impuesto
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "C2";
            dataGridViewCellStyle9.NullValue = "0";
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Impuesto.DefaultCellStyle = dataGridViewCellStyle9;
            this.Impuesto.HeaderText = "Impuesto";
            this.Impuesto.Name = "Impuesto";
            this.Impuesto.ReadOnly = true;
            this.Impuesto.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // chb_facturar
            // 
            this.chb_facturar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chb_facturar.AutoSize = true;
            this.chb_facturar.BackColor = System.Drawing.Color.Transparent;
            this.chb_facturar.Checked = true;
            this.chb_facturar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chb_facturar.FontSize = MetroFramework.MetroCheckBoxSize.Tall;
            this.chb_facturar.Location = new System.Drawing.Point(734, 36);
            this.chb_facturar.Name = "chb_facturar";
            this.chb_facturar.Size = new System.Drawing.Size(155, 25);
            this.chb_facturar.Style = MetroFramework.MetroColorStyle.Default;
            this.chb_facturar.TabIndex = 11;
            this.chb_facturar.Text = "Requiere factura";
            this.chb_facturar.UseSelectable = true;
            this.chb_facturar.CheckedChanged += new System.EventHandler(this.chb_facturar_CheckedChanged);
            // 
            // uc_mas_menos
            // 
            this.uc_mas_menos.Cantidad = 1F;
            this.uc_mas_menos.Location = new System.Drawing.Point(16, 103);
            this.uc_mas_menos.Name = "uc_mas_menos";
            this.uc_mas_menos.Size = new System.Drawing.Size(158, 35);
            this.uc_mas_menos.TabIndex = 2;
            // 
            // uc_buscar_producto_standar
            // 
            this.uc_buscar_producto_standar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_buscar_producto_standar.Location = new System.Drawing.Point(196, 103);
            this.uc_buscar_producto_standar.Name = "uc_buscar_producto_standar";
            this.uc_buscar_producto_standar.Size = new System.Drawing.Size(693, 35);
            this.uc_buscar_producto_standar.TabIndex = 3;
            this.uc_buscar_producto_standar.Texto = "";
            this.uc_buscar_producto_standar.ButtonClick += new System.EventHandler(this.uc_buscar_producto_standar_ButtonClick);
            // 
            // uc_buscar_cliente1
            // 
            this.uc_buscar_cliente1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_buscar_cliente1.FK_Cliente = 0L;
            this.uc_buscar_cliente1.Location = new System.Drawing.Point(16, 29);
            this.uc_buscar_cliente1.Name = "uc_buscar_cliente1";
            this.uc_buscar_cliente1.SelectedClient = false;
            this.uc_buscar_cliente1.Size = new System.Drawing.Size(687, 39);
            this.uc_buscar_cliente1.TabIndex = 0;
            this.uc_buscar_cliente1.Texto = "";
            this.uc_buscar_cliente1.ClienteBuscar += new System.EventHandler(this.uc_buscar_cliente1_ClienteBuscar);
            this.uc_buscar_cliente1.cambiarCliente += new System.EventHandler(this.uc_buscar_cliente1_cambiarCliente);
            // 
            // uc_nota_estandar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chb_facturar);
            this.Controls.Add(this.uc_mas_menos);
            this.Controls.Add(this.metroPanel1);
            this.Controls.Add(this.vScroll);
            this.Controls.Add(this.dg_nota);
            this.Controls.Add(this.lbl_producto_lbl);
            this.Controls.Add(this.uc_buscar_producto_standar);
            this.Controls.Add(this.lbl_cantidad_lbl);
            this.Controls.Add(this.lbl_cliente_lbl);
            this.Controls.Add(this.uc_buscar_cliente1);
            this.Name = "uc_nota_estandar";
            this.Size = new System.Drawing.Size(900, 561);
            this.Load += new System.EventHandler(this.uc_nota_estandar_Load);
            this.Resize += new System.EventHandler(this.uc_nota_estandar_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dg_nota)).EndInit();
            this.metroPanel1.ResumeLayout(false);
            this.panelTotales.ResumeLayout(false);
            this.panelTotales.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private uc_buscar_cliente uc_buscar_cliente1;
        private MetroFramework.Controls.MetroLabel lbl_cliente_lbl;
        private MetroFramework.Controls.MetroLabel lbl_cantidad_lbl;
        private uc_buscar_producto_standar uc_buscar_producto_standar;
        private MetroFramework.Controls.MetroLabel lbl_producto_lbl;

        public System.Windows.Forms.DataGridView dg_nota;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cantidad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn Precio_venta;
        private System.Windows.Forms.DataGridViewTextBoxColumn Impuesto;
        private VScrollBar vScroll;
        private MetroPanel metroPanel1;
        private Panel panelTotales;
        private MetroLabel lbl_iva;
        private MetroLabel lbl_subtotal;
        private MetroLabel lbl_total;
        private MetroLabel lbl_pendiente;
        private MetroLabel lbl_descuento;
        private MetroLabel lbl_pagos;
        private MetroLabel lbl_total_lbl;
        private MetroLabel lbl_impuestos_lbl;
        private MetroLabel lbl_subtotal_lbl;
        private MetroLabel lbl_pendiente_lbl;
        private MetroLabel lbl_descuento_lbl;
        private MetroLabel lbl_pagos_lbl;
        private DataGridViewTextBoxColumn PKDetalle;
        private DataGridViewTextBoxColumn CantidadProducto;
        private DataGridViewTextBoxColumn Producto;
        private DataGridViewTextBoxColumn Precio;
        private DataGridViewTextBoxColumn DescuentoProducto;
        private DataGridViewTextBoxColumn Importe;
        private MetroCheckBox chb_facturar;

        private uc_mas_menos uc_mas_menos;
    }
}
