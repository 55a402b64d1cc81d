// Escrito para la compilación: uc_domicilioInfo (renglón de una dirección de entrega en frm_domicilio_entrega,
// con Seleccionar, Editar y Eliminar) no está en el primer commit.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace welretec.Views.UserControls
{
    /// <summary>
    /// A row showing one delivery address. Its three buttons are forwarded as events with the row
    /// itself as sender, so handlers can read _Direccion.
    /// </summary>
    public class uc_domicilioInfo : UserControl
    {
        private Label lbl_direccion;
        private Label lbl_detalle;
        private MetroFramework.Controls.MetroButton btn_seleccionar;
        private MetroFramework.Controls.MetroButton btn_editar;
        private MetroFramework.Controls.MetroButton btn_eliminar;

        public Consultas.Resultados.DireccionEntrega _Direccion { get; private set; }

        public event EventHandler Selected;
        public event EventHandler Editar;
        public event EventHandler Eliminar;

        public uc_domicilioInfo(Consultas.Resultados.DireccionEntrega direccion)
        {
            InitializeComponent();
            _Direccion = direccion;
            // For example, Calle "Reforma", NoExterior "12", NoInterior "3" and Colonia "Centro"
            // give "Reforma 12 Int. 3, Centro". The "Int." part is left out when NoInterior is
            // empty.
            lbl_direccion.Text = direccion.Calle + " " + direccion.NoExterior
                + (string.IsNullOrEmpty(direccion.NoInterior) ? "" : " Int. " + direccion.NoInterior) + ", " + direccion.Colonia;
            // "Entre ..." is prefixed only when EntreCalles is set, and Observaciones is appended
            // as it is.
            lbl_detalle.Text = (string.IsNullOrEmpty(direccion.EntreCalles) ? "" : "Entre " + direccion.EntreCalles + ". ") + direccion.Observaciones;
        }

        /// <summary>
        /// These handlers pass the row, not the button, as sender.
        /// </summary>
        private void btn_seleccionar_Click(object sender, EventArgs e) => Selected?.Invoke(this, e);
        private void btn_editar_Click(object sender, EventArgs e) => Editar?.Invoke(this, e);
        private void btn_eliminar_Click(object sender, EventArgs e) => Eliminar?.Invoke(this, e);

        private void InitializeComponent()
        {
            lbl_direccion = new Label();
            lbl_detalle = new Label();
            btn_seleccionar = new MetroFramework.Controls.MetroButton();
            btn_editar = new MetroFramework.Controls.MetroButton();
            btn_eliminar = new MetroFramework.Controls.MetroButton();
            SuspendLayout();
            lbl_direccion.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold);
            lbl_direccion.Location = new Point(8, 6);
            lbl_direccion.Name = "lbl_direccion";
            lbl_direccion.Size = new Size(440, 23);
            lbl_detalle.Font = new Font("Segoe UI", 9.75F);
            lbl_detalle.ForeColor = Color.DimGray;
            lbl_detalle.Location = new Point(8, 30);
            lbl_detalle.Name = "lbl_detalle";
            lbl_detalle.Size = new Size(440, 36);
            btn_seleccionar.BackColor = color.Default.Primary;
            btn_seleccionar.ForeColor = Color.White;
            btn_seleccionar.Location = new Point(456, 18);
            btn_seleccionar.Name = "btn_seleccionar";
            btn_seleccionar.Size = new Size(96, 36);
            btn_seleccionar.Text = "Seleccionar";
            btn_seleccionar.UseCustomBackColor = true;
            btn_seleccionar.UseCustomForeColor = true;
            btn_seleccionar.Click += btn_seleccionar_Click;
            btn_editar.Location = new Point(556, 18);
            btn_editar.Name = "btn_editar";
            btn_editar.Size = new Size(80, 36);
            btn_editar.Text = "Editar";
            btn_editar.Click += btn_editar_Click;
            btn_eliminar.Location = new Point(640, 18);
            btn_eliminar.Name = "btn_eliminar";
            btn_eliminar.Size = new Size(80, 36);
            btn_eliminar.Text = "Eliminar";
            btn_eliminar.Click += btn_eliminar_Click;
            BackColor = Color.WhiteSmoke;
            Controls.Add(lbl_direccion);
            Controls.Add(lbl_detalle);
            Controls.Add(btn_seleccionar);
            Controls.Add(btn_editar);
            Controls.Add(btn_eliminar);
            Name = "uc_domicilioInfo";
            Size = new Size(730, 72);
            ResumeLayout(false);
        }
    }
}
