/*
 * Collects a new delivery address for one client in a modal dialog. The constructor looks up the
 * client by key and shows the name. Accept validates the three required fields, saves the trimmed
 * values through DireccionEntrega.New, keeps the result in _DireccionEntrega and closes with OK.
 * Callers read _DireccionEntrega only after an OK result.
 */
using welretec.Repository.Catalogos.Cliente;
using System;
using System.Linq;
using System.Windows.Forms;

namespace welretec.Views.Clientes.DomicilioEntrega
{
    public class frm_add_domicilio_entrega : MetroFramework.Forms.MetroForm
    {
        #region VARIABLES

        private Label label1;
        private Label lbl_cliente;
        private Label label4;
        private Label label2;
        private TextBox txt_calle;
        private TextBox txt_colonia;
        private TextBox txt_noExterior;
        private Label label5;
        private TextBox txt_noInterior;
        private Label label6;
        private TextBox txt_entre;
        private Label label7;
        private TextBox txt_observaciones;
        private Label label8;
        private MetroFramework.Controls.MetroButton btnCancelar;
        private MetroFramework.Controls.MetroButton btn_Aceptar;
        private Panel panel1;
        private long _PK_Cliente { get; set; }

        #endregion
        #region CONSTRUCTOR

        public frm_add_domicilio_entrega(long pkCliente)
        {
            InitializeComponent();
            _PK_Cliente = pkCliente;
            // GetInfo may return several rows; only the first is used, and none means the client
            // key has no match.
            var cli = (from c in Repository.Catalogos.Cliente.Clientes.GetInfo(pkCliente) select c).FirstOrDefault();
            if (cli == null)
            {
                // When no client is found the name label keeps its designer text and the rest of
                // the constructor is skipped.
                this.DialogResult = DialogResult.Abort;
                return;
            }
            lbl_cliente.Text = cli.nombre + " " + cli.apellidos;
        }

        #endregion
        #region METODOS

        /// <summary>
        /// Stays null until Accept succeeds; the caller reads it after ShowDialog returns OK.
        /// </summary>
        public Consultas.Resultados.DireccionEntrega _DireccionEntrega { get; set; }
        private void btn_Aceptar_Click(object sender, EventArgs e)
        {
            // Because the accept button's DialogResult is None, a failed validation leaves the
            // dialog open for correction.
            if (!ValidaDireccion()) return;
            var calle = txt_calle.Text.Trim();
            var colonia = txt_colonia.Text.Trim();
            var exterior = txt_noExterior.Text.Trim();
            // All six fields are trimmed before saving, so the optional interior number, cross
            // streets and notes may be stored as empty strings.
            _DireccionEntrega = DireccionEntrega.New(_PK_Cliente, calle, colonia, exterior, txt_noInterior.Text.Trim(),
                txt_entre.Text.Trim(), txt_observaciones.Text.Trim());

            MetroFramework.MetroMessageBox.Show(this, "Dirección de entrega creada con éxito", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Setting OK closes the modal form, and the caller then reads _DireccionEntrega.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Street, neighbourhood and exterior number are checked after trimming, so a value of only
        /// spaces such as "   " counts as missing and shows the warning.
        /// </summary>
        private bool ValidaDireccion()
        {
            var calle = txt_calle.Text.Trim();
            var colonia = txt_colonia.Text.Trim();
            var exterior = txt_noExterior.Text.Trim();
            if (string.IsNullOrEmpty(calle) || string.IsNullOrEmpty(colonia) || string.IsNullOrEmpty(exterior))
            {
                MetroFramework.MetroMessageBox.Show(this, "Calle, colonia y número exterior son campos requeridos.\nCapture esa información para continuar.", "Campos obligatorios", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Abort replaces the button's designer Cancel result; callers test only for OK, so
            // either result means no address was created.
            this.DialogResult = DialogResult.Abort;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            lbl_cliente = new Label();
            label4 = new Label();
            label2 = new Label();
            txt_calle = new TextBox();
            txt_colonia = new TextBox();
            txt_noExterior = new TextBox();
            label5 = new Label();
            txt_noInterior = new TextBox();
            label6 = new Label();
            txt_entre = new TextBox();
            label7 = new Label();
            txt_observaciones = new TextBox();
            label8 = new Label();
            btnCancelar = new MetroFramework.Controls.MetroButton();
            btn_Aceptar = new MetroFramework.Controls.MetroButton();
            panel1 = new Panel();
            SuspendLayout();
            // 
            // label1
            // 
            label1.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label1.Location = new System.Drawing.Point(23, 63);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 23);
            label1.TabIndex = 0;
            label1.Text = "Cliente:";
            // 
            // lbl_cliente
            // 
            lbl_cliente.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            lbl_cliente.Location = new System.Drawing.Point(36, 86);
            lbl_cliente.Name = "lbl_cliente";
            lbl_cliente.Size = new System.Drawing.Size(209, 23);
            lbl_cliente.TabIndex = 2;
            lbl_cliente.Text = "Nombre del cliente";
            // 
            // label4
            // 
            label4.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label4.Location = new System.Drawing.Point(23, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(71, 23);
            label4.TabIndex = 3;
            label4.Text = "Calle:";
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label2.Location = new System.Drawing.Point(335, 128);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(71, 23);
            label2.TabIndex = 4;
            label2.Text = "Colonia:";
            // 
            // txt_calle
            // 
            txt_calle.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            txt_calle.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_calle.Location = new System.Drawing.Point(27, 154);
            txt_calle.MaxLength = 200;
            txt_calle.Name = "txt_calle";
            txt_calle.Size = new System.Drawing.Size(282, 27);
            txt_calle.TabIndex = 5;
            // 
            // txt_colonia
            // 
            txt_colonia.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            txt_colonia.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_colonia.Location = new System.Drawing.Point(339, 154);
            txt_colonia.MaxLength = 150;
            txt_colonia.Name = "txt_colonia";
            txt_colonia.Size = new System.Drawing.Size(282, 27);
            txt_colonia.TabIndex = 6;
            // 
            // txt_noExterior
            // 
            txt_noExterior.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            txt_noExterior.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_noExterior.Location = new System.Drawing.Point(27, 237);
            txt_noExterior.MaxLength = 5;
            txt_noExterior.Name = "txt_noExterior";
            txt_noExterior.Size = new System.Drawing.Size(97, 27);
            txt_noExterior.TabIndex = 8;
            // 
            // label5
            // 
            label5.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label5.Location = new System.Drawing.Point(23, 211);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(101, 23);
            label5.TabIndex = 7;
            label5.Text = "No. Exterior";
            // 
            // txt_noInterior
            // 
            txt_noInterior.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_noInterior.Location = new System.Drawing.Point(148, 237);
            txt_noInterior.MaxLength = 5;
            txt_noInterior.Name = "txt_noInterior";
            txt_noInterior.Size = new System.Drawing.Size(97, 27);
            txt_noInterior.TabIndex = 10;
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label6.Location = new System.Drawing.Point(144, 211);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(101, 23);
            label6.TabIndex = 9;
            label6.Text = "No. Interior";
            // 
            // txt_entre
            // 
            txt_entre.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_entre.Location = new System.Drawing.Point(281, 237);
            txt_entre.MaxLength = 200;
            txt_entre.Name = "txt_entre";
            txt_entre.Size = new System.Drawing.Size(340, 27);
            txt_entre.TabIndex = 12;
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label7.Location = new System.Drawing.Point(277, 211);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(71, 23);
            label7.TabIndex = 11;
            label7.Text = "Entre:";
            // 
            // txt_observaciones
            // 
            txt_observaciones.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold);
            txt_observaciones.Location = new System.Drawing.Point(27, 309);
            txt_observaciones.MaxLength = 200;
            txt_observaciones.Multiline = true;
            txt_observaciones.Name = "txt_observaciones";
            txt_observaciones.Size = new System.Drawing.Size(594, 71);
            txt_observaciones.TabIndex = 14;
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("Segoe UI", 11.25F);
            label8.Location = new System.Drawing.Point(23, 283);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(111, 23);
            label8.TabIndex = 13;
            label8.Text = "Observaciones:";
            // 
            // btnCancelar
            // 
            btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            btnCancelar.DialogResult = DialogResult.Cancel;
            btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            btnCancelar.ForeColor = System.Drawing.Color.White;
            btnCancelar.Location = new System.Drawing.Point(1, 411);
            btnCancelar.Name = "btnCancelar";
            btnCancelar.Size = new System.Drawing.Size(339, 40);
            btnCancelar.Style = color.Default.MetroStyle;
            btnCancelar.TabIndex = 166;
            btnCancelar.Text = "Cancelar";
            btnCancelar.UseSelectable = true;
            btnCancelar.Click += btnCancelar_Click;
            // 
            // btn_Aceptar
            // 
            btn_Aceptar.BackColor = color.Default.Primary;
            btn_Aceptar.DialogResult = DialogResult.None;
            btn_Aceptar.FontSize = MetroFramework.MetroButtonSize.Medium;
            btn_Aceptar.ForeColor = System.Drawing.Color.White;
            btn_Aceptar.Location = new System.Drawing.Point(340, 411);
            btn_Aceptar.Name = "btn_Aceptar";
            btn_Aceptar.Size = new System.Drawing.Size(339, 40);
            btn_Aceptar.Style = color.Default.MetroStyle;
            btn_Aceptar.TabIndex = 167;
            btn_Aceptar.Text = "Aceptar y asignar";
            btn_Aceptar.UseCustomBackColor = true;
            btn_Aceptar.UseCustomForeColor = true;
            btn_Aceptar.UseSelectable = true;
            btn_Aceptar.Click += btn_Aceptar_Click;
            // 
            // panel1
            // 
            panel1.BackColor = color.Default.Primary;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(679, 8);
            panel1.TabIndex = 168;
            // 
            // frm_add_domicilio_entrega
            // 
            AcceptButton = btn_Aceptar;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancelar;
            ClientSize = new System.Drawing.Size(678, 450);
            ControlBox = false;
            Controls.Add(panel1);
            Controls.Add(btn_Aceptar);
            Controls.Add(btnCancelar);
            Controls.Add(txt_observaciones);
            Controls.Add(label8);
            Controls.Add(txt_entre);
            Controls.Add(label7);
            Controls.Add(txt_noInterior);
            Controls.Add(label6);
            Controls.Add(txt_noExterior);
            Controls.Add(label5);
            Controls.Add(txt_colonia);
            Controls.Add(txt_calle);
            Controls.Add(label2);
            Controls.Add(label4);
            Controls.Add(lbl_cliente);
            Controls.Add(label1);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frm_add_domicilio_entrega";
            Resizable = false;
            Text = "Nuevo domicilio de entrega";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
