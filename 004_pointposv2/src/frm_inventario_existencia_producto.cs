// Escrito para la compilación: frm_inventario_existencia_producto (Inventario > Existencias de Form1: la existencia
// de un producto en cada sucursal, del servicio en la nube) no está en el primer commit.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using welretec.Lang;
using welretec.Repository.Catalogos;

namespace welretec
{
    public class frm_inventario_existencia_producto : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroLabel lbl_producto;
        private MetroFramework.Controls.MetroGrid tbl_existencias;
        private MetroFramework.Controls.MetroButton btn_cerrar;
        private Panel panel1;
        private readonly Form1 principal;
        private readonly long? pkProducto;

        public frm_inventario_existencia_producto(Form1 principal, long? pkProducto)
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            this.principal = principal;
            this.pkProducto = pkProducto;
        }

        private void frm_inventario_existencia_producto_Load(object sender, EventArgs e)
        {
            // Without a product key there is nothing to look up, so the form closes with Cancel
            // and no query is made.
            if (!pkProducto.HasValue)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            var p = Productos.GetbyText(pkProducto).FirstOrDefault();
            // An unknown product leaves the label empty, but its stock is still requested.
            lbl_producto.Text = p == null ? "" : "[" + p.Codigo + "] " + p.Nombre;
            try
            {
                // The per-branch stock comes from the remote repository and can throw. The error
                // message is shown to the user and the form closes with Abort.
                tbl_existencias.DataSource = Repository.Inventario.Existencias.Get(pkProducto.Value);
            }
            catch (Exception ex)
            {
                // The message box is owned by the main form when there is one, and by this form
                // otherwise.
                MetroMessageBox.Show(principal ?? (IWin32Window)this, "No se pudo consultar la existencia en las sucursales.\n" + ex.Message, "Existencias", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
            }
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(700, 8) };
            lbl_producto = new MetroFramework.Controls.MetroLabel { Name = "lbl_producto", FontWeight = MetroFramework.MetroLabelWeight.Bold, Location = new Point(23, 65), Size = new Size(654, 25) };
            tbl_existencias = new MetroFramework.Controls.MetroGrid { Name = "tbl_existencias", Location = new Point(23, 100), Size = new Size(654, 300), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White };
            btn_cerrar = new MetroFramework.Controls.MetroButton { Name = "btn_cerrar", Text = "Cerrar", Location = new Point(0, 415), Size = new Size(700, 45), Style = color.Default.MetroStyle };
            btn_cerrar.Click += btn_cerrar_Click;
            Controls.Add(panel1);
            Controls.Add(lbl_producto);
            Controls.Add(tbl_existencias);
            Controls.Add(btn_cerrar);
            ClientSize = new Size(700, 460);
            ControlBox = false;
            Name = "frm_inventario_existencia_producto";
            Resizable = false;
            Text = "Existencia por sucursal";
            Load += frm_inventario_existencia_producto_Load;
        }
    }
}
