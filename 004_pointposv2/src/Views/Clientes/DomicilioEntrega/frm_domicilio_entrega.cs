/*
 * Lists a client's saved delivery addresses and returns the one the user picks. Each address is a
 * uc_domicilioInfo control whose Selected, Editar and Eliminar events are handled here. Selecting,
 * editing through frm_edit_domicilio_entrega, or creating through frm_add_domicilio_entrega all
 * store the result in DomicilioEntrega and close with OK. Deleting asks for confirmation and
 * rebuilds the list with CargaDirecciones, using the client key kept from the constructor.
 */
using welretec.Repository.Catalogos.Cliente;

using welretec.Views.UserControls;
using System;
using System.Linq;
using System.Windows.Forms;

namespace welretec.Views.Clientes.DomicilioEntrega
{
    public class frm_domicilio_entrega : MetroFramework.Forms.MetroForm
    {
        #region VARIABLES

        private Panel panel1;
        private Panel pnl_direccionesEntrega;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private Button btn_AddDireccion;
        /// <summary>
        /// Kept so that the list can be reloaded after a delete and the add dialog can be opened
        /// for the same client.
        /// </summary>
        private long _PK_Cliente { get; set; }

        #endregion
        #region CONSTRUCTOR

        public frm_domicilio_entrega(long pkCliente)
        {
            InitializeComponent();

            _PK_Cliente = pkCliente;
            // Only the first row from GetInfo is used, to build the window title from the name and
            // surnames.
            var cli = (from c in Repository.Catalogos.Cliente.Clientes.GetInfo(pkCliente) select c).FirstOrDefault();
            this.Text = "Direcciones de entrega para " + cli.nombre + " " + cli.apellidos;
            CargaDirecciones(pkCliente);
        }
        #endregion
        #region METODOS
        /// <summary>
        /// Rebuilds the panel from the repository each time it is called, so after a delete it
        /// shows the current rows.
        /// </summary>
        private void CargaDirecciones(long pkCliente)
        {
            var dirs = DireccionEntrega.Get(pkCliente);
            // Clearing first stops the controls from a previous load from staying next to the new
            // ones.
            pnl_direccionesEntrega.Controls.Clear();
            // With no addresses, a single uc_NoData control takes the place of the list.
            if (dirs.Count == 0)
            {
                var nd = new uc_NoData
                {
                    Dock = DockStyle.Top
                };
                pnl_direccionesEntrega.Controls.Add(nd);
            }
            else
            {
                dirs.ForEach(de =>
                {
                    var c_dir = new uc_domicilioInfo(de)
                    {
                        Dock = DockStyle.Top,
                        Padding = new Padding(0, 3, 0, 0)
                    };
                    // All three events are handled in this form, and each handler reads the
                    // sender's _Direccion.
                    c_dir.Selected += SeleccionoDireccion;
                    c_dir.Editar += EditarDireccion;
                    c_dir.Eliminar += EliminarDireccion;
                    pnl_direccionesEntrega.Controls.Add(c_dir);
                });
            }
        }

        /// <summary>
        /// Set just before the form closes with OK, whether the address was selected, edited or
        /// added; it stays unset when the form is cancelled.
        /// </summary>
        public Consultas.Resultados.DireccionEntrega DomicilioEntrega { get; set; }
        private void SeleccionoDireccion(object sender, EventArgs e)
        {
            var c = (uc_domicilioInfo)sender;
            DomicilioEntrega = c._Direccion;
            this.DialogResult = DialogResult.OK;
        }
        private void EditarDireccion(object sender, EventArgs e)
        {
            var c = (uc_domicilioInfo)sender;
            frm_edit_domicilio_entrega frm = new frm_edit_domicilio_entrega(c._Direccion);
            // If the edit dialog does not return OK, this form stays open and the list is not
            // reloaded.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DomicilioEntrega = frm._DireccionEntrega;
                this.DialogResult = DialogResult.OK;
            }
        }
        private void EliminarDireccion(object sender, EventArgs e)
        {
            var c = (uc_domicilioInfo)sender;
            // Button2 makes No the default, so pressing Enter does not delete.
            if (MetroFramework.MetroMessageBox.Show(this, "¿Está seguro que desea eliminar esta dirección de entrega?", "Confirmar", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The list is reloaded only when Delete returns true; a false result shows no
                // message and leaves the list as it was.
                bool deleted = DireccionEntrega.Delete(c._Direccion.PK_Direccion_Entrega);
                if (deleted)
                {
                    MetroFramework.MetroMessageBox.Show(this, "Dirección de entrega eliminada con éxito", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    CargaDirecciones(_PK_Cliente);
                }
            }
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void btn_AddDireccion_Click(object sender, EventArgs e)
        {
            // The using block disposes the add dialog after its result and address have been read.
            using (var f = new frm_add_domicilio_entrega(_PK_Cliente))
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The new address is returned straight to the caller and the list is not
                // refreshed, because this form closes with OK.
                DomicilioEntrega = f._DireccionEntrega;
                this.DialogResult = DialogResult.OK;
            }
        }

        #endregion
        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            pnl_direccionesEntrega = new Panel();
            btnCancelar = new MetroFramework.Controls.MetroButton();
            btn_AddDireccion = new Button();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = color.Default.Primary;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(778, 8);
            panel1.TabIndex = 163;
            // 
            // pnl_direccionesEntrega
            // 
            pnl_direccionesEntrega.AutoScroll = true;
            pnl_direccionesEntrega.Location = new System.Drawing.Point(18, 107);
            pnl_direccionesEntrega.Name = "pnl_direccionesEntrega";
            pnl_direccionesEntrega.Size = new System.Drawing.Size(736, 395);
            pnl_direccionesEntrega.TabIndex = 164;
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.Location = new System.Drawing.Point(0, 508);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(778, 40);
            btnCancelar.Style = color.Default.MetroStyle;
            btnCancelar.TabIndex = 165;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseSelectable = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btn_AddDireccion
            // 
            btn_AddDireccion.BackColor = color.Default.Primary;
            btn_AddDireccion.FlatAppearance.MouseDownBackColor = color.Default.Primary;
            btn_AddDireccion.FlatAppearance.MouseOverBackColor = color.Default.Primary;
            btn_AddDireccion.FlatStyle = FlatStyle.Flat;
            btn_AddDireccion.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            btn_AddDireccion.ForeColor = System.Drawing.Color.White;
            btn_AddDireccion.Image = Properties.Resources.add_circular_outlined_button__1_;
            btn_AddDireccion.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            btn_AddDireccion.Location = new System.Drawing.Point(18, 63);
            btn_AddDireccion.Name = "btn_AddDireccion";
            btn_AddDireccion.Size = new System.Drawing.Size(153, 34);
            btn_AddDireccion.TabIndex = 166;
            btn_AddDireccion.Text = "Nueva dirección";
            btn_AddDireccion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btn_AddDireccion.TextImageRelation = TextImageRelation.ImageBeforeText;
            btn_AddDireccion.UseVisualStyleBackColor = false;
            btn_AddDireccion.Click += btn_AddDireccion_Click;
            // 
            // frm_domicilio_entrega
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(777, 547);
            ControlBox = false;
            Controls.Add(btn_AddDireccion);
            Controls.Add(btnCancelar);
            Controls.Add(pnl_direccionesEntrega);
            Controls.Add(panel1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_domicilio_entrega";
            Resizable = false;
            Text = "Nombre del cliente";
            ResumeLayout(false);
        }

        #endregion
    }
}
