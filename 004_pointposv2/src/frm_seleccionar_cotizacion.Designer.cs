using System.ComponentModel;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using welretecUserControls;

namespace welretec
{
    partial class frm_seleccionar_cotizacion
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_seleccionar_cotizacion));
            this.dt_fin = new System.Windows.Forms.DateTimePicker();
            this.dt_inicio = new System.Windows.Forms.DateTimePicker();
            this.metroLabelFf = new MetroFramework.Controls.MetroLabel();
            this.metroLabelFi = new MetroFramework.Controls.MetroLabel();
            this.tbl_cotizaciones = new MetroFramework.Controls.MetroGrid();
            this.txb_cliente = new welretecUserControls.TextBox();
            this.scroll_cotizaciones = new MetroFramework.Controls.MetroScrollBar();
            this.btn_buscar = new MetroFramework.Controls.MetroButton();
            this.btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tbl_cotizaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // dt_fin
            // 
            this.dt_fin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_fin.Location = new System.Drawing.Point(461, 63);
            this.dt_fin.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dt_fin.Name = "dt_fin";
            this.dt_fin.Size = new System.Drawing.Size(326, 27);
            this.dt_fin.TabIndex = 148;
            this.dt_fin.Value = new System.DateTime(2016, 12, 31, 0, 0, 0, 0);
            // 
            // dt_inicio
            // 
            this.dt_inicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dt_inicio.Location = new System.Drawing.Point(83, 63);
            this.dt_inicio.MaxDate = new System.DateTime(2999, 12, 31, 0, 0, 0, 0);
            this.dt_inicio.Name = "dt_inicio";
            this.dt_inicio.Size = new System.Drawing.Size(326, 27);
            this.dt_inicio.TabIndex = 147;
            this.dt_inicio.Value = new System.DateTime(2017, 2, 27, 0, 0, 0, 0);
            // 
            // metroLabelFf
            // 
            this.metroLabelFf.AutoSize = true;
            this.metroLabelFf.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabelFf.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFf.Location = new System.Drawing.Point(425, 63);
            this.metroLabelFf.Name = "metroLabelFf";
            this.metroLabelFf.Size = new System.Drawing.Size(25, 25);
            this.metroLabelFf.TabIndex = 146;
            this.metroLabelFf.Text = "al";
            // 
            // metroLabelFi
            // 
            this.metroLabelFi.AutoSize = true;
            this.metroLabelFi.FontSize = MetroFramework.MetroLabelSize.Medium;
            this.metroLabelFi.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.metroLabelFi.Location = new System.Drawing.Point(33, 63);
            this.metroLabelFi.Name = "metroLabelFi";
            this.metroLabelFi.Size = new System.Drawing.Size(38, 25);
            this.metroLabelFi.TabIndex = 145;
            this.metroLabelFi.Text = "Del";
            // 
            // tbl_cotizaciones
            // 
            this.tbl_cotizaciones.AllowUserToAddRows = false;
            this.tbl_cotizaciones.AllowUserToDeleteRows = false;
            this.tbl_cotizaciones.AllowUserToResizeColumns = false;
            this.tbl_cotizaciones.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(227)))), ((int)(((byte)(200)))));
            this.tbl_cotizaciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.tbl_cotizaciones.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbl_cotizaciones.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbl_cotizaciones.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.tbl_cotizaciones.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tbl_cotizaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.tbl_cotizaciones.ColumnHeadersHeight = 50;
            this.tbl_cotizaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tbl_cotizaciones.DefaultCellStyle = dataGridViewCellStyle3;
            this.tbl_cotizaciones.EnableHeadersVisualStyles = false;
            this.tbl_cotizaciones.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tbl_cotizaciones.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbl_cotizaciones.Location = new System.Drawing.Point(30, 165);
            this.tbl_cotizaciones.MultiSelect = false;
            this.tbl_cotizaciones.Name = "tbl_cotizaciones";
            this.tbl_cotizaciones.ReadOnly = true;
            this.tbl_cotizaciones.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(119)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(133)))), ((int)(((byte)(72)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tbl_cotizaciones.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.tbl_cotizaciones.RowHeadersVisible = false;
            this.tbl_cotizaciones.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tbl_cotizaciones.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbl_cotizaciones.RowTemplate.Height = 50;
            this.tbl_cotizaciones.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbl_cotizaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tbl_cotizaciones.Size = new System.Drawing.Size(783, 398);
            this.tbl_cotizaciones.Style = color.Default.MetroStyle;
            this.tbl_cotizaciones.TabIndex = 149;
            this.tbl_cotizaciones.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbl_cotizaciones_CellClick);
            this.tbl_cotizaciones.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.tbl_cotizaciones_CellFormatting);
            this.tbl_cotizaciones.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.tbl_cotizaciones_CellPainting);
            // 
            // txb_cliente
            // 
            this.txb_cliente.Location = new System.Drawing.Point(30, 96);
            this.txb_cliente.Name = "txb_cliente";
            this.txb_cliente.Size = new System.Drawing.Size(712, 40);
            this.txb_cliente.TabIndex = 153;
            this.txb_cliente.Texto = "";
            this.txb_cliente.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cliente.Texto_BackColor = System.Drawing.SystemColors.Window;
            this.txb_cliente.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cliente.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cliente.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cliente.Texto_MaxLength = 32767;
            this.txb_cliente.Texto_PasswordChar = '\0';
            this.txb_cliente.TextoPress += new System.Windows.Forms.KeyPressEventHandler(this.txb_cliente_TextoPress);
            // 
            // scroll_cotizaciones
            // 
            this.scroll_cotizaciones.LargeChange = 10;
            this.scroll_cotizaciones.Location = new System.Drawing.Point(816, 165);
            this.scroll_cotizaciones.Maximum = 100;
            this.scroll_cotizaciones.Minimum = 0;
            this.scroll_cotizaciones.MouseWheelBarPartitions = 10;
            this.scroll_cotizaciones.Name = "scroll_cotizaciones";
            this.scroll_cotizaciones.Orientation = MetroFramework.Controls.MetroScrollOrientation.Vertical;
            this.scroll_cotizaciones.ScrollbarSize = 45;
            this.scroll_cotizaciones.Size = new System.Drawing.Size(45, 398);
            this.scroll_cotizaciones.TabIndex = 154;
            this.scroll_cotizaciones.UseSelectable = true;
            this.scroll_cotizaciones.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scroll_cotizaciones_Scroll);
            // 
            // btn_buscar
            // 
            this.btn_buscar.BackColor = color.Default.Primary;
            this.btn_buscar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_buscar.BackgroundImage")));
            this.btn_buscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_buscar.ForeColor = System.Drawing.Color.White;
            this.btn_buscar.Location = new System.Drawing.Point(742, 96);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(45, 40);
            this.btn_buscar.Style = color.Default.MetroStyle;
            this.btn_buscar.TabIndex = 152;
            this.btn_buscar.UseSelectable = true;
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            // 
            // btn_close
            // 
            this.btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_close.BackColor = System.Drawing.Color.Transparent;
            this.btn_close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_close.BackgroundImage")));
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Location = new System.Drawing.Point(841, 5);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(40, 39);
            this.btn_close.TabIndex = 155;
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // frm_seleccionar_cotizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 586);
            this.ControlBox = false;
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.scroll_cotizaciones);
            this.Controls.Add(this.txb_cliente);
            this.Controls.Add(this.btn_buscar);
            this.Controls.Add(this.tbl_cotizaciones);
            this.Controls.Add(this.dt_fin);
            this.Controls.Add(this.dt_inicio);
            this.Controls.Add(this.metroLabelFf);
            this.Controls.Add(this.metroLabelFi);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_seleccionar_cotizacion";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Seleccionar Cotización";
            this.Load += new System.EventHandler(this.frm_seleccionar_cotizacion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbl_cotizaciones)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DateTimePicker dt_fin;
        private System.Windows.Forms.DateTimePicker dt_inicio;
        private MetroFramework.Controls.MetroLabel metroLabelFf;
        private MetroFramework.Controls.MetroLabel metroLabelFi;
        private MetroFramework.Controls.MetroGrid tbl_cotizaciones;
        private welretecUserControls.TextBox txb_cliente;
        private MetroButton btn_buscar;
        private MetroScrollBar scroll_cotizaciones;
        private System.Windows.Forms.Button btn_close;
    }
}
