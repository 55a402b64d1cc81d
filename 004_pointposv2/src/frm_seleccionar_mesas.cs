/*
 * Shows a dialog that lets the user pick one restaurant table from a floor plan. On load, tables
 * are read from the database, collapsed to distinct entries, counted into the side labels, given
 * PNG images by table type and passed as JSON to the container control. A preselection event keeps
 * only the chosen table highlighted and reveals the accept button. Accepting or selecting directly
 * stores the table key in PK_Mesa_Selected and closes with OK; the close button closes with Abort.
 */
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using welretecUserControls;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public class frm_seleccionar_mesas : MetroFramework.Forms.MetroForm
    {
        private welretecUserControls.uc_mesa_contenedor uc_mesa_contenedor;
        private MetroFramework.Controls.MetroPanel metroPanel2;
        private System.Windows.Forms.Label lbl_ocupadas;
        private System.Windows.Forms.Label lbl_totales;
        private System.Windows.Forms.Label lblOcupadas;
        private System.Windows.Forms.Label lblMesas;
        private System.Windows.Forms.Button btnClose;
        private MetroFramework.Controls.MetroButton btn_aceptar;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;

        public frm_seleccionar_mesas()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist when the language
            // helper receives the form.
            new CambiarLenguaje(this, false);
        }

        private void frm_seleccionar_mesas_Load(object sender, EventArgs e)
        {             
            cargaMesas();
        }

        private void cargaMesas()
        {
            // Duplicates, as judged by MesasComparer, are removed before counting, so both labels
            // describe the collapsed list. For example, five rows collapsing to four with one
            // occupied give "4 mesas" and "1 mesas".
            var collapsedList = new DB_Querys().getMesas()
                    .Select(x => new Mesa()
                    {
                        Cliente = x.Cliente,
                        FK_TipoMesa = x.FK_TipoMesa,
                        PK_Mesa = x.PK_Mesa,
                        Mesero = x.Mesero,
                        Tag = x.Tag,
                        Ocupado = x.Ocupado,
                        X = x.X,
                        Y = x.Y
                    })
                    .Distinct(new MesasComparer()).ToList();
            lbl_totales.Text = collapsedList.Count() + " mesas";
            lbl_ocupadas.Text = collapsedList.Where(x => x.Ocupado).Count() + " mesas";
            collapsedList.ForEach(m =>
            {
                MemoryStream img = new MemoryStream();
                MemoryStream imgOcupado = new MemoryStream();
                MemoryStream imgMoving = new MemoryStream();
                // Each type gets three images: normal, occupied and moving. A type other than 0, 1
                // or 2 leaves the streams empty, so all three images become empty byte arrays.
                switch (m.FK_TipoMesa)
                {
                    case 0:
                        Properties.Resources.bar.Save(img, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.bar_moving.Save(imgMoving, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.bar_ocupado.Save(imgOcupado, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case 1:
                        Properties.Resources.mesa2.Save(img, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.mesa2_moving.Save(imgMoving, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.mesa2_ocupada.Save(imgOcupado, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                    case 2:
                        Properties.Resources.mesa.Save(img, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.mesa_moving.Save(imgMoving, System.Drawing.Imaging.ImageFormat.Png);
                        Properties.Resources.mesa_ocupada.Save(imgOcupado, System.Drawing.Imaging.ImageFormat.Png);
                        break;
                }
                m.Imagen = img.ToArray();
                m.Imagen_Moviendo = imgMoving.ToArray();
                m.Imagen_Ocupado = imgOcupado.ToArray();
                // The table travels to the container as serialized JSON, images included, rather
                // than as the Mesa object.
                this.uc_mesa_contenedor.Add_mesa(JsonConvert.SerializeObject(m), true); 
            });
        }

        long pkMesaSelected;
        /// <summary>
        /// Remains 0 unless a selection or the accept button has set it, so callers should read it
        /// only after an OK result.
        /// </summary>
        public long PK_Mesa_Selected { get => pkMesaSelected; set => pkMesaSelected = value; }

        private void uc_mesa_contenedor_Mesa_seleccionando(object sender, EventArgs e)
        {
            PK_Mesa_Selected = uc_mesa_contenedor.PK_Mesa_Update;
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form, and Abort lets callers tell this apart
            // from a confirmed choice.
            DialogResult = DialogResult.Abort;
        }

        private void uc_mesa_contenedor_Mesa_Preseleccionando(object sender, EventArgs e)
        {
            // Clears preselection on every table except the one the container reports, so at most
            // one stays highlighted.
            uc_mesa_contenedor.Controls.OfType<uc_mesa>()
                .Where(x => x.PK_Mesa != uc_mesa_contenedor.PK_Mesa_Update)
                .ToList()
                .ForEach(m =>
                {
                    m.desPreseleccionar();
                });
            // Starts hidden in InitializeComponent and is first shown by a preselection.
            btn_aceptar.Visible = true;
        }

        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            // Takes the key the container holds from the last preselection, the same source the
            // direct-selection handler uses.
            PK_Mesa_Selected = uc_mesa_contenedor.PK_Mesa_Update;
            DialogResult = DialogResult.OK;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_seleccionar_mesas));
            this.metroPanel2 = new MetroFramework.Controls.MetroPanel();
            this.btn_aceptar = new MetroFramework.Controls.MetroButton();
            this.lbl_ocupadas = new System.Windows.Forms.Label();
            this.lbl_totales = new System.Windows.Forms.Label();
            this.lblOcupadas = new System.Windows.Forms.Label();
            this.lblMesas = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.uc_mesa_contenedor = new welretecUserControls.uc_mesa_contenedor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.metroPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // metroPanel2
            // 
            this.metroPanel2.Controls.Add(this.btn_aceptar);
            this.metroPanel2.Controls.Add(this.lbl_ocupadas);
            this.metroPanel2.Controls.Add(this.lbl_totales);
            this.metroPanel2.Controls.Add(this.lblOcupadas);
            this.metroPanel2.Controls.Add(this.lblMesas);
            this.metroPanel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.metroPanel2.HorizontalScrollbarBarColor = true;
            this.metroPanel2.HorizontalScrollbarHighlightOnWheel = false;
            this.metroPanel2.HorizontalScrollbarSize = 10;
            this.metroPanel2.Location = new System.Drawing.Point(20, 60);
            this.metroPanel2.Name = "metroPanel2";
            this.metroPanel2.Size = new System.Drawing.Size(125, 508);
            this.metroPanel2.TabIndex = 4;
            this.metroPanel2.VerticalScrollbarBarColor = true;
            this.metroPanel2.VerticalScrollbarHighlightOnWheel = false;
            this.metroPanel2.VerticalScrollbarSize = 10;
            // 
            // btn_aceptar
            // 
            this.btn_aceptar.BackColor = color.Default.Primary;
            this.btn_aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_aceptar.ForeColor = System.Drawing.Color.White;
            this.btn_aceptar.Location = new System.Drawing.Point(0, 457);
            this.btn_aceptar.Name = "btn_aceptar";
            this.btn_aceptar.Size = new System.Drawing.Size(125, 51);
            this.btn_aceptar.Style = color.Default.MetroStyle;
            this.btn_aceptar.TabIndex = 105;
            this.btn_aceptar.Text = "Aceptar";
            this.btn_aceptar.UseCustomBackColor = true;
            this.btn_aceptar.UseCustomForeColor = true;
            this.btn_aceptar.UseSelectable = true;
            this.btn_aceptar.Visible = false;
            this.btn_aceptar.Click += new System.EventHandler(this.btn_aceptar_Click);
            // 
            // lbl_ocupadas
            // 
            this.lbl_ocupadas.AutoSize = true;
            this.lbl_ocupadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ocupadas.Location = new System.Drawing.Point(13, 427);
            this.lbl_ocupadas.Name = "lbl_ocupadas";
            this.lbl_ocupadas.Size = new System.Drawing.Size(69, 20);
            this.lbl_ocupadas.TabIndex = 7;
            this.lbl_ocupadas.Text = "0 mesas";
            // 
            // lbl_totales
            // 
            this.lbl_totales.AutoSize = true;
            this.lbl_totales.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_totales.Location = new System.Drawing.Point(13, 359);
            this.lbl_totales.Name = "lbl_totales";
            this.lbl_totales.Size = new System.Drawing.Size(69, 20);
            this.lbl_totales.TabIndex = 6;
            this.lbl_totales.Text = "0 mesas";
            // 
            // lblOcupadas
            // 
            this.lblOcupadas.AutoSize = true;
            this.lblOcupadas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOcupadas.Location = new System.Drawing.Point(3, 407);
            this.lblOcupadas.Name = "lblOcupadas";
            this.lblOcupadas.Size = new System.Drawing.Size(95, 20);
            this.lblOcupadas.TabIndex = 5;
            this.lblOcupadas.Text = "Ocupadas:";
            // 
            // lblMesas
            // 
            this.lblMesas.AutoSize = true;
            this.lblMesas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMesas.Location = new System.Drawing.Point(3, 339);
            this.lblMesas.Name = "lblMesas";
            this.lblMesas.Size = new System.Drawing.Size(66, 20);
            this.lblMesas.TabIndex = 4;
            this.lblMesas.Text = "Mesas:";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(967, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 39);
            this.btnClose.TabIndex = 104;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // uc_mesa_contenedor
            // 
            this.uc_mesa_contenedor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.uc_mesa_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_mesa_contenedor.Location = new System.Drawing.Point(145, 60);
            this.uc_mesa_contenedor.Name = "uc_mesa_contenedor";
            this.uc_mesa_contenedor.Size = new System.Drawing.Size(842, 508);
            this.uc_mesa_contenedor.TabIndex = 3;
            this.uc_mesa_contenedor.Mesa_Preseleccionando += new System.EventHandler(this.uc_mesa_contenedor_Mesa_Preseleccionando);
            this.uc_mesa_contenedor.Mesa_seleccionando += new System.EventHandler(this.uc_mesa_contenedor_Mesa_seleccionando);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-2, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 8);
            this.panel1.TabIndex = 106;
            // 
            // frm_seleccionar_mesas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 588);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.uc_mesa_contenedor);
            this.Controls.Add(this.metroPanel2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_seleccionar_mesas";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Seleccionar mesa";
            this.Load += new System.EventHandler(this.frm_seleccionar_mesas_Load);
            this.metroPanel2.ResumeLayout(false);
            this.metroPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
