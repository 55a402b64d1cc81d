// Escrito para la compilación: Catalogos.frm_clientes (catálogo de clientes; el primer commit sólo lo nombra en un
// "using static") no está en el primer commit. Busca clientes y abre el alta y la edición que ya existen.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using welretec.Lang;
using static welretec.Consultas.Resultados;

namespace welretec.Catalogos
{
    public class frm_clientes : MetroFramework.Forms.MetroForm
    {
        private MetroFramework.Controls.MetroTextBox txt_buscar;
        private MetroFramework.Controls.MetroButton btn_buscar;
        private MetroFramework.Controls.MetroGrid tbl_clientes;
        private MetroFramework.Controls.MetroButton btn_nuevo;
        private MetroFramework.Controls.MetroButton btn_editar;
        private MetroFramework.Controls.MetroButton btn_cerrar;
        private Panel panel1;

        /// <summary>
        /// Binds the grid once on construction with an empty search, before the user types
        /// anything.
        /// </summary>
        public frm_clientes()
        {
            InitializeComponent();
            new CambiarLenguaje(this, false);
            Cargar();
        }

        private void Cargar()
        {
            // Each search replaces the grid's data source with the query result for the trimmed
            // text.
            tbl_clientes.DataSource = new DB_Querys().getClientesbyText(txt_buscar.Text.Trim());
        }

        private void btn_buscar_Click(object sender, EventArgs e) => Cargar();

        private void btn_nuevo_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when the new-client dialog closes with OK.
            if (new frm_cliente_new { Owner = this }.ShowDialog() == DialogResult.OK) Cargar();
        }

        private void btn_editar_Click(object sender, EventArgs e)
        {
            // Editing happens only when a row is selected and it holds a ClienteDataByText. With
            // no selection the button does nothing.
            if (tbl_clientes.CurrentRow?.DataBoundItem is ClienteDataByText cliente &&
                new frm_cliente_edit(cliente) { Owner = this }.ShowDialog() == DialogResult.OK)
                Cargar();
        }

        private void btn_cerrar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to
            // the caller.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Builds the controls in code. The three bottom buttons (266 + 267 + 267) span exactly the
        /// 800-pixel width, and the top strip takes its colour from the theme's Primary setting.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel { BackColor = color.Default.Primary, Location = new Point(0, 0), Size = new Size(800, 8) };
            txt_buscar = new MetroFramework.Controls.MetroTextBox { Name = "txt_buscar", Location = new Point(23, 65), Size = new Size(620, 29) };
            btn_buscar = new MetroFramework.Controls.MetroButton { Name = "btn_buscar", Text = "Buscar", Location = new Point(653, 65), Size = new Size(124, 29) };
            tbl_clientes = new MetroFramework.Controls.MetroGrid { Name = "tbl_clientes", Location = new Point(23, 105), Size = new Size(754, 380), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = Color.White };
            btn_cerrar = new MetroFramework.Controls.MetroButton { Name = "btn_cerrar", Text = "Cerrar", Location = new Point(0, 500), Size = new Size(266, 45), Style = color.Default.MetroStyle };
            btn_editar = new MetroFramework.Controls.MetroButton { Name = "btn_editar", Text = "Editar", Location = new Point(266, 500), Size = new Size(267, 45), Style = color.Default.MetroStyle };
            btn_nuevo = new MetroFramework.Controls.MetroButton { Name = "btn_nuevo", Text = "Nuevo", BackColor = color.Default.Primary, ForeColor = Color.White, UseCustomBackColor = true, UseCustomForeColor = true, Location = new Point(533, 500), Size = new Size(267, 45) };
            btn_buscar.Click += btn_buscar_Click;
            btn_nuevo.Click += btn_nuevo_Click;
            btn_editar.Click += btn_editar_Click;
            btn_cerrar.Click += btn_cerrar_Click;
            AcceptButton = btn_buscar;
            Controls.Add(panel1);
            Controls.Add(txt_buscar);
            Controls.Add(btn_buscar);
            Controls.Add(tbl_clientes);
            Controls.Add(btn_cerrar);
            Controls.Add(btn_editar);
            Controls.Add(btn_nuevo);
            ClientSize = new Size(800, 545);
            Name = "frm_clientes";
            Resizable = false;
            Text = "Clientes";
        }
    }
}
