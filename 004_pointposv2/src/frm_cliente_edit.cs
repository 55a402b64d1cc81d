/*
 * Shows a dialog that loads an existing customer by key, fills its fields and the linked country,
 * state and city combo boxes from catalog tables, and saves the edits. On Load, the language
 * helper is created first, then the catalogs are filled, then CargarDatosCliente reads the record
 * and selects its saved values. Only after that are the country and state change handlers
 * attached, so selecting values in code does not set off refills. Accept runs ValidaTabDatos,
 * which builds clienteToEdit from the controls, and then passes it to DB_Querys.clienteEdit.
 * Cancel closes the dialog with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using welretec.Consultas;
using MetroFramework.Controls;
using static welretec.Consultas.Resultados;
using welretec.Lang;

namespace welretec
{
    public class frm_cliente_edit : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// The search-result row given by the caller. It supplies the key used to fetch the full
        /// record, and it is also the source of the birth date and observations shown here, not
        /// clienteConsult.
        /// </summary>
        ClienteDataByText clienteByText;
        /// <summary>
        /// Assigned only by a successful ValidaTabDatos call, which btnAgregar_Click makes just
        /// before sending this object to clienteEdit.
        /// </summary>
        Cliente clienteToEdit;
        List<Cliente> clienteData;
        /// <summary>
        /// First row returned by getClienteInfo. Its key and membership fields are copied unchanged
        /// into clienteToEdit, because the form has no controls for them.
        /// </summary>
        Cliente clienteConsult;
        /// <summary>
        /// Created in Load. Every message and placeholder text goes through it, so the handlers
        /// that use it depend on Load having run first.
        /// </summary>
        CambiarLenguaje lang;

        private welretecUserControls.Telefono txb_celular;
        private welretecUserControls.Email txb_email;
        private MetroComboBox cmb_ciudad;
        private welretecUserControls.TextBox txb_observaciones;
        private welretecUserControls.TextBox txb_cp;
        private welretecUserControls.TextBox txb_direccion;
        private welretecUserControls.TextBox txb_apellidos;
        private welretecUserControls.TextBox txb_nombre;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblObservaciones;
        private MetroLabel lblApellidos;
        private welretecUserControls.Telefono txb_telefono;
        private MetroLabel lblDireccion;
        private MetroLabel lblFechaNacimiento;
        private MetroDateTime mdt_fecha_nac;
        private MetroComboBox cmb_estado;
        private MetroLabel lblPais;
        private MetroComboBox cmb_sexo;
        private MetroComboBox cmb_pais;
        private MetroLabel lblSexo;
        private MetroLabel lblEstado;
        private MetroLabel lblEmail;
        private MetroLabel lblCiudad;
        private MetroLabel lblCelular;
        private MetroLabel lblTelefono;
        private MetroLabel lblCodigoPostal;
        private MetroButton btnCancelar;
        private MetroButton btnAgregar;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Designer container released in Dispose. It stays null, because InitializeComponent adds
        /// nothing to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores the row; the database is not read until the Load event.
        /// </summary>
        public frm_cliente_edit(ClienteDataByText clienteresul)
        {
            InitializeComponent();
            this.clienteByText = clienteresul;
        }

        /// <summary>
        /// The button also has DialogResult Cancel set in the designer and is the form's
        /// CancelButton, so pressing Escape closes the dialog the same way.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// If validation fails, a warning is shown; if the save fails, an error is shown. In both
        /// cases the dialog stays open so the user can retry. DialogResult OK, which closes the
        /// modal dialog, is set only after clienteEdit returns true.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaTabDatos())
            {
                DB_Querys consultas = new DB_Querys();
                if (consultas.clienteEdit(clienteToEdit))
                {
                    MensajeTraducido mensaje = lang.TraducirMensaje("frm_cliente_edit_msg_clienteEditado");
                    MetroFramework.MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MensajeTraducido mensaje = lang.TraducirMensaje("frm_cliente_edit_msg_clienteNoEditado");
                    MetroFramework.MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MensajeTraducido mensaje = lang.TraducirMensaje("frm_cliente_edit_msg_camposRequeridos");
                MetroFramework.MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }      

        private void frm_cliente_edit_Load(object sender, EventArgs e)
        {
            this.lang = new CambiarLenguaje(this, false);

            DB_Querys consultas = new DB_Querys();
            string seleccionePais = lang.TraducirTexto("frm_cliente_edit_select_pais", "Seleccione un país");
            consultas.comboboxFillByLocal(this.cmb_pais, "select PK_Pais, Pais from CTL_Paises;", "Pais", "PK_Pais", true, seleccionePais);
            string seleccioneEstado = lang.TraducirTexto("frm_cliente_edit_select_estado", "Seleccione un estado");
            // This first fill of the state list uses whatever country is selected right after the
            // country fill. CargarDatosCliente fills the list again once the customer's country is
            // set.
            consultas.comboboxFillByLocal(this.cmb_estado, "select PK_Estado, Estado from CTL_Estados where FK_Pais = " + this.cmb_pais.SelectedValue, "Estado", "PK_Estado", true, seleccioneEstado);

            string selecccioneSexo = lang.TraducirTexto("frm_cliente_edit_select_sexo", "SELECCIONE SEXO");
            consultas.comboboxFillByLocal(this.cmb_sexo, "select PK_Sexo, Sexo from CTL_Sexo;", "Sexo", "PK_Sexo", true, selecccioneSexo);

            // This must run before the handlers below are attached. Otherwise, setting
            // SelectedValue on the combos inside it would start the refill handlers part way
            // through loading.
            CargarDatosCliente();

            cmb_pais.SelectedValueChanged += cmb_pais_SelectedValueChanged;
            cmb_estado.SelectedValueChanged += cmb_estado_SelectedValueChanged;
        }

        /// <summary>
        /// Each change of country rebuilds the state list by adding the new country value to the
        /// query text. The city list is rebuilt only by the state handler.
        /// </summary>
        private void cmb_pais_SelectedValueChanged(object sender, EventArgs e)
        {
            string seleccioneEstado = lang.TraducirTexto("frm_cliente_edit_select_estado", "Seleccione un estado");
            DB_Querys consultas = new DB_Querys();
            consultas.comboboxFillByLocal(this.cmb_estado, "select PK_Estado, Estado from CTL_Estados where FK_Pais = " + this.cmb_pais.SelectedValue, "Estado", "PK_Estado", true, seleccioneEstado);
        }
        private void cmb_estado_SelectedValueChanged(object sender, EventArgs e)
        {
            string seleccioneCiudad = lang.TraducirTexto("frm_cliente_edit_select_ciudad", "Seleccione una ciudad");
            DB_Querys consultas = new DB_Querys();
            consultas.comboboxFillByLocal(this.cmb_ciudad, "select PK_Ciudad, Ciudad from CTL_Ciudades where FK_Estado = " + cmb_estado.SelectedValue, "Ciudad", "PK_Ciudad", true, seleccioneCiudad);
        }

        /// <summary>
        /// Returns true when name, surnames and address are non-empty, all four combos have a
        /// selection, and each of cellphone, phone and email is either empty or reports Valido. For
        /// example, an empty email passes, while "abc" with Valido false fails. On success it also
        /// assigns clienteToEdit.
        /// </summary>
        private bool ValidaTabDatos()
        {
            bool result = false;

            if (txb_nombre.Texto.Length > 0 &&
                txb_apellidos.Texto.Length > 0 &&
                txb_direccion.Texto.Length > 0 &&
                cmb_ciudad.SelectedIndex != -1 &&
                cmb_pais.SelectedIndex != -1 &&
                cmb_estado.SelectedIndex != -1 &&
                cmb_sexo.SelectedIndex != -1)
            {
                // In the object below, the Custom picker format is the blank-date marker set by
                // CargarDatosCliente, so while it holds the birth date is saved as null.
                // SelectedValue is cast straight to long, so the key columns bound to the combos
                // must hold long values.
                if ((txb_celular.Texto.Length == 0 || txb_celular.Valido) &&
                (txb_telefono.Texto.Length == 0 || txb_telefono.Valido) &&
                !(txb_email.Texto.Length > 0 && txb_email.Valido == false))
                {
                    //Datos completos y validos.

                    this.clienteToEdit = new Cliente
                    {
                        pkCliente = this.clienteConsult.pkCliente,
                        fkTipoMembresia = this.clienteConsult.fkTipoMembresia,
                        membresia = this.clienteConsult.membresia,
                        nombre = txb_nombre.Texto,
                        apellidos = txb_apellidos.Texto,
                        fechaNacimiento = mdt_fecha_nac.Format.ToString() == "Custom" ? (DateTime?)null : mdt_fecha_nac.Value,
                        direccion = txb_direccion.Texto,
                        fkPais = (long)cmb_pais.SelectedValue,
                        fkEstado = (long)cmb_estado.SelectedValue,
                        fkCiudad = (long)cmb_ciudad.SelectedValue,
                        cp = txb_cp.Texto,
                        telefono = txb_telefono.Value,
                        email = txb_email.Texto,
                        celular = txb_celular.Value,
                        fkSexo = (long)cmb_sexo.SelectedValue,
                        observaciones = txb_observaciones.Texto
                    };

                    result = true;
                }
                else
                {
                    result = false;
                }                
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Uses the first row returned for the key. Each list is filled before its SelectedValue is
        /// set, so that the saved key is found among the items: country first, then states for that
        /// country, then cities for the stored state.
        /// </summary>
        private void CargarDatosCliente()
        {
            DB_Querys consultas = new DB_Querys();
            clienteData = consultas.getClienteInfo(clienteByText.PK_Cliente);
            clienteConsult = clienteData[0];
            txb_nombre.Texto = clienteConsult.nombre;
            txb_apellidos.Texto = clienteConsult.apellidos;
            // Setting Value here also fires mdt_fecha_nac_ValueChanged, which switches the picker
            // to the Long format.
            if (clienteByText.Fecha_nacimiento.HasValue)
            {
                mdt_fecha_nac.Checked = true;
                mdt_fecha_nac.Value = clienteByText.Fecha_nacimiento.Value;
            }
            else
            {
                // A one-space custom format shows an empty picker. The resulting Custom format
                // then serves as the "no date" flag that ValidaTabDatos reads.
                mdt_fecha_nac.CustomFormat = " ";
                mdt_fecha_nac.Format = DateTimePickerFormat.Custom;
            }
            txb_direccion.Texto = clienteConsult.direccion;
            cmb_pais.SelectedValue = clienteConsult.fkPais;

            string seleccioneEstado = lang.TraducirTexto("frm_cliente_edit_select_estado", "Seleccione un estado");
            DB_Querys consultas2 = new DB_Querys();
            consultas2.comboboxFillByLocal(this.cmb_estado, "select PK_Estado, Estado from CTL_Estados where FK_Pais = " + this.cmb_pais.SelectedValue, "Estado", "PK_Estado", true, seleccioneEstado);

            cmb_estado.SelectedValue = clienteConsult.fkEstado;
            string seleccioneCiudad = lang.TraducirTexto("frm_cliente_edit_select_ciudad", "Seleccione una ciudad");
            DB_Querys consultas3 = new DB_Querys();
            // The city query uses the stored state key directly rather than the combo's current
            // value.
            consultas3.comboboxFillByLocal(this.cmb_ciudad, "select PK_Ciudad, Ciudad from CTL_Ciudades where FK_Estado = " + clienteConsult.fkEstado, "Ciudad", "PK_Ciudad", true, seleccioneCiudad);
            cmb_ciudad.SelectedValue = clienteConsult.fkCiudad;
            txb_cp.Texto = clienteConsult.cp;
            // Phone and cellphone are loaded through Texto but saved from Value in ValidaTabDatos.
            txb_telefono.Texto = clienteConsult.telefono;
            txb_celular.Texto = clienteConsult.celular;
            txb_email.Texto = clienteConsult.email;
            cmb_sexo.SelectedValue = clienteConsult.fkSexo;
            // Observations come from clienteByText, unlike the other fields, which are read from
            // clienteConsult.
            txb_observaciones.Texto = clienteByText.Observaciones;
        }

        /// <summary>
        /// Any change of value moves the picker off the Custom format, which removes the blank-date
        /// marker so that a picked date is saved instead of null.
        /// </summary>
        private void mdt_fecha_nac_ValueChanged(object sender, EventArgs e)
        {
            mdt_fecha_nac.Format = DateTimePickerFormat.Long;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed-size layout and wires the Load, button Click and date ValueChanged
        /// handlers. btnAgregar is the AcceptButton, so pressing Enter takes the save path.
        /// </summary>
        private void InitializeComponent()
        {
            this.txb_celular = new welretecUserControls.Telefono();
            this.txb_email = new welretecUserControls.Email();
            this.cmb_ciudad = new MetroFramework.Controls.MetroComboBox();
            this.txb_observaciones = new welretecUserControls.TextBox();
            this.txb_cp = new welretecUserControls.TextBox();
            this.txb_direccion = new welretecUserControls.TextBox();
            this.txb_apellidos = new welretecUserControls.TextBox();
            this.txb_nombre = new welretecUserControls.TextBox();
            this.lblNombre = new System.Windows.Forms.Label();
            this.lblObservaciones = new System.Windows.Forms.Label();
            this.lblApellidos = new MetroFramework.Controls.MetroLabel();
            this.txb_telefono = new welretecUserControls.Telefono();
            this.lblDireccion = new MetroFramework.Controls.MetroLabel();
            this.lblFechaNacimiento = new MetroFramework.Controls.MetroLabel();
            this.mdt_fecha_nac = new MetroFramework.Controls.MetroDateTime();
            this.cmb_estado = new MetroFramework.Controls.MetroComboBox();
            this.lblPais = new MetroFramework.Controls.MetroLabel();
            this.cmb_sexo = new MetroFramework.Controls.MetroComboBox();
            this.cmb_pais = new MetroFramework.Controls.MetroComboBox();
            this.lblSexo = new MetroFramework.Controls.MetroLabel();
            this.lblEstado = new MetroFramework.Controls.MetroLabel();
            this.lblEmail = new MetroFramework.Controls.MetroLabel();
            this.lblCiudad = new MetroFramework.Controls.MetroLabel();
            this.lblCelular = new MetroFramework.Controls.MetroLabel();
            this.lblTelefono = new MetroFramework.Controls.MetroLabel();
            this.lblCodigoPostal = new MetroFramework.Controls.MetroLabel();
            this.btnCancelar = new MetroFramework.Controls.MetroButton();
            this.btnAgregar = new MetroFramework.Controls.MetroButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // txb_celular
            // 
            this.txb_celular.BackColor = System.Drawing.Color.White;
            this.txb_celular.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_celular.ColorMal = System.Drawing.Color.FromArgb(255, 128, 128);
            this.txb_celular.Location = new System.Drawing.Point(701, 91);
            this.txb_celular.MaxLength = 10;
            this.txb_celular.Name = "txb_celular";
            this.txb_celular.Size = new System.Drawing.Size(207, 28);
            this.txb_celular.TabIndex = 10;
            this.txb_celular.Telefono_BackColor = System.Drawing.Color.White;
            this.txb_celular.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_celular.Texto = "";
            // 
            // txb_email
            // 
            this.txb_email.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_email.ColorMal = System.Drawing.Color.FromArgb(255, 128, 128);
            this.txb_email.Email_BackColor = System.Drawing.SystemColors.Window;
            this.txb_email.Location = new System.Drawing.Point(479, 154);
            this.txb_email.MaxLength = 32767;
            this.txb_email.Name = "txb_email";
            this.txb_email.Size = new System.Drawing.Size(210, 29);
            this.txb_email.TabIndex = 11;
            this.txb_email.Texto = "";
            this.txb_email.TextoAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // cmb_ciudad
            // 
            this.cmb_ciudad.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.cmb_ciudad.FormattingEnabled = true;
            this.cmb_ciudad.ItemHeight = 23;
            this.cmb_ciudad.Location = new System.Drawing.Point(23, 374);
            this.cmb_ciudad.Name = "cmb_ciudad";
            this.cmb_ciudad.Size = new System.Drawing.Size(209, 29);
            this.cmb_ciudad.Style = color.Default.MetroStyle;
            this.cmb_ciudad.TabIndex = 7;
            this.cmb_ciudad.UseCustomBackColor = true;
            this.cmb_ciudad.UseSelectable = true;
            // 
            // txb_observaciones
            // 
            this.txb_observaciones.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            this.txb_observaciones.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_observaciones.Location = new System.Drawing.Point(478, 216);
            this.txb_observaciones.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_observaciones.Name = "txb_observaciones";
            this.txb_observaciones.Size = new System.Drawing.Size(429, 65);
            this.txb_observaciones.TabIndex = 13;
            this.txb_observaciones.Texto = "";
            this.txb_observaciones.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_observaciones.Texto_BackColor = System.Drawing.Color.White;
            this.txb_observaciones.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_observaciones.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_observaciones.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_observaciones.Texto_MaxLength = 150;
            this.txb_observaciones.Texto_PasswordChar = '\0';
            // 
            // txb_cp
            // 
            this.txb_cp.BackColor = System.Drawing.Color.FromArgb(255, 255, 204);
            this.txb_cp.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp.Location = new System.Drawing.Point(247, 376);
            this.txb_cp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_cp.Name = "txb_cp";
            this.txb_cp.Size = new System.Drawing.Size(207, 28);
            this.txb_cp.TabIndex = 8;
            this.txb_cp.Texto = "";
            this.txb_cp.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_cp.Texto_BackColor = System.Drawing.Color.White;
            this.txb_cp.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_cp.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_cp.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_cp.Texto_MaxLength = 6;
            this.txb_cp.Texto_PasswordChar = '\0';
            // 
            // txb_direccion
            // 
            this.txb_direccion.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_direccion.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion.Location = new System.Drawing.Point(23, 216);
            this.txb_direccion.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_direccion.Name = "txb_direccion";
            this.txb_direccion.Size = new System.Drawing.Size(431, 65);
            this.txb_direccion.TabIndex = 4;
            this.txb_direccion.Texto = "";
            this.txb_direccion.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_direccion.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_direccion.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_direccion.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_direccion.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_direccion.Texto_MaxLength = 100;
            this.txb_direccion.Texto_PasswordChar = '\0';
            // 
            // txb_apellidos
            // 
            this.txb_apellidos.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_apellidos.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_apellidos.Location = new System.Drawing.Point(247, 91);
            this.txb_apellidos.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_apellidos.Name = "txb_apellidos";
            this.txb_apellidos.Size = new System.Drawing.Size(207, 28);
            this.txb_apellidos.TabIndex = 2;
            this.txb_apellidos.Texto = "";
            this.txb_apellidos.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_apellidos.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_apellidos.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_apellidos.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_apellidos.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_apellidos.Texto_MaxLength = 150;
            this.txb_apellidos.Texto_PasswordChar = '\0';
            // 
            // txb_nombre
            // 
            this.txb_nombre.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_nombre.Font = new System.Drawing.Font("Segoe UI Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_nombre.Location = new System.Drawing.Point(23, 91);
            this.txb_nombre.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txb_nombre.Name = "txb_nombre";
            this.txb_nombre.Size = new System.Drawing.Size(209, 28);
            this.txb_nombre.TabIndex = 1;
            this.txb_nombre.Texto = "";
            this.txb_nombre.Texto_Align = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_nombre.Texto_BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.txb_nombre.Texto_CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txb_nombre.Texto_Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txb_nombre.Texto_ForeColor = System.Drawing.SystemColors.WindowText;
            this.txb_nombre.Texto_MaxLength = 150;
            this.txb_nombre.Texto_PasswordChar = '\0';
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSize = true;
            this.lblNombre.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombre.Location = new System.Drawing.Point(23, 69);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(59, 19);
            this.lblNombre.TabIndex = 122;
            this.lblNombre.Text = "Nombre";
            // 
            // lblObservaciones
            // 
            this.lblObservaciones.AutoSize = true;
            this.lblObservaciones.Font = new System.Drawing.Font("Segoe UI Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblObservaciones.Location = new System.Drawing.Point(477, 194);
            this.lblObservaciones.Name = "lblObservaciones";
            this.lblObservaciones.Size = new System.Drawing.Size(95, 19);
            this.lblObservaciones.TabIndex = 121;
            this.lblObservaciones.Text = "Observaciones";
            // 
            // lblApellidos
            // 
            this.lblApellidos.AutoSize = true;
            this.lblApellidos.BackColor = System.Drawing.Color.Transparent;
            this.lblApellidos.Location = new System.Drawing.Point(247, 69);
            this.lblApellidos.Name = "lblApellidos";
            this.lblApellidos.Size = new System.Drawing.Size(63, 19);
            this.lblApellidos.TabIndex = 110;
            this.lblApellidos.Text = "Apellidos";
            this.lblApellidos.UseCustomBackColor = true;
            this.lblApellidos.UseCustomForeColor = true;
            // 
            // txb_telefono
            // 
            this.txb_telefono.ColorBien = System.Drawing.Color.LightGreen;
            this.txb_telefono.ColorMal = System.Drawing.Color.FromArgb(255, 128, 128);
            this.txb_telefono.Location = new System.Drawing.Point(479, 91);
            this.txb_telefono.MaxLength = 10;
            this.txb_telefono.Name = "txb_telefono";
            this.txb_telefono.Size = new System.Drawing.Size(209, 28);
            this.txb_telefono.TabIndex = 9;
            this.txb_telefono.Telefono_BackColor = System.Drawing.Color.White;
            this.txb_telefono.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txb_telefono.Texto = "";
            // 
            // lblDireccion
            // 
            this.lblDireccion.AutoSize = true;
            this.lblDireccion.BackColor = System.Drawing.Color.Transparent;
            this.lblDireccion.Location = new System.Drawing.Point(23, 192);
            this.lblDireccion.Name = "lblDireccion";
            this.lblDireccion.Size = new System.Drawing.Size(63, 19);
            this.lblDireccion.TabIndex = 111;
            this.lblDireccion.Text = "Dirección";
            this.lblDireccion.UseCustomBackColor = true;
            this.lblDireccion.UseCustomForeColor = true;
            // 
            // lblFechaNacimiento
            // 
            this.lblFechaNacimiento.AutoSize = true;
            this.lblFechaNacimiento.BackColor = System.Drawing.Color.Transparent;
            this.lblFechaNacimiento.Location = new System.Drawing.Point(23, 129);
            this.lblFechaNacimiento.Name = "lblFechaNacimiento";
            this.lblFechaNacimiento.Size = new System.Drawing.Size(130, 19);
            this.lblFechaNacimiento.TabIndex = 120;
            this.lblFechaNacimiento.Text = "Fecha de nacimiento";
            this.lblFechaNacimiento.UseCustomBackColor = true;
            this.lblFechaNacimiento.UseCustomForeColor = true;
            // 
            // mdt_fecha_nac
            // 
            this.mdt_fecha_nac.Checked = false;
            this.mdt_fecha_nac.Location = new System.Drawing.Point(23, 154);
            this.mdt_fecha_nac.MinimumSize = new System.Drawing.Size(0, 29);
            this.mdt_fecha_nac.Name = "mdt_fecha_nac";
            this.mdt_fecha_nac.Size = new System.Drawing.Size(431, 29);
            this.mdt_fecha_nac.Style = color.Default.MetroStyle;
            this.mdt_fecha_nac.TabIndex = 3;
            this.mdt_fecha_nac.Value = new System.DateTime(2016, 8, 18, 12, 28, 39, 0);
            this.mdt_fecha_nac.ValueChanged += new System.EventHandler(this.mdt_fecha_nac_ValueChanged);
            // 
            // cmb_estado
            // 
            this.cmb_estado.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.cmb_estado.FormattingEnabled = true;
            this.cmb_estado.ItemHeight = 23;
            this.cmb_estado.Location = new System.Drawing.Point(247, 311);
            this.cmb_estado.Name = "cmb_estado";
            this.cmb_estado.Size = new System.Drawing.Size(207, 29);
            this.cmb_estado.Style = color.Default.MetroStyle;
            this.cmb_estado.TabIndex = 6;
            this.cmb_estado.UseCustomBackColor = true;
            this.cmb_estado.UseSelectable = true;
            // 
            // lblPais
            // 
            this.lblPais.AutoSize = true;
            this.lblPais.BackColor = System.Drawing.Color.Transparent;
            this.lblPais.Location = new System.Drawing.Point(23, 289);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(31, 19);
            this.lblPais.TabIndex = 112;
            this.lblPais.Text = "País";
            this.lblPais.UseCustomBackColor = true;
            this.lblPais.UseCustomForeColor = true;
            // 
            // cmb_sexo
            // 
            this.cmb_sexo.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.cmb_sexo.FormattingEnabled = true;
            this.cmb_sexo.ItemHeight = 23;
            this.cmb_sexo.Items.AddRange(new object[] {
            "MASCULINO",
            "FEMINAZI",
            "INDISTINTO"});
            this.cmb_sexo.Location = new System.Drawing.Point(701, 154);
            this.cmb_sexo.Name = "cmb_sexo";
            this.cmb_sexo.Size = new System.Drawing.Size(207, 29);
            this.cmb_sexo.Style = color.Default.MetroStyle;
            this.cmb_sexo.TabIndex = 12;
            this.cmb_sexo.UseCustomBackColor = true;
            this.cmb_sexo.UseSelectable = true;
            // 
            // cmb_pais
            // 
            this.cmb_pais.BackColor = System.Drawing.Color.FromArgb(255, 255, 220);
            this.cmb_pais.FormattingEnabled = true;
            this.cmb_pais.ItemHeight = 23;
            this.cmb_pais.Location = new System.Drawing.Point(23, 311);
            this.cmb_pais.Name = "cmb_pais";
            this.cmb_pais.Size = new System.Drawing.Size(209, 29);
            this.cmb_pais.Style = color.Default.MetroStyle;
            this.cmb_pais.TabIndex = 5;
            this.cmb_pais.UseCustomBackColor = true;
            this.cmb_pais.UseSelectable = true;
            // 
            // lblSexo
            // 
            this.lblSexo.AutoSize = true;
            this.lblSexo.BackColor = System.Drawing.Color.Transparent;
            this.lblSexo.Location = new System.Drawing.Point(701, 129);
            this.lblSexo.Name = "lblSexo";
            this.lblSexo.Size = new System.Drawing.Size(37, 19);
            this.lblSexo.TabIndex = 119;
            this.lblSexo.Text = "Sexo";
            this.lblSexo.UseCustomBackColor = true;
            this.lblSexo.UseCustomForeColor = true;
            // 
            // lblEstado
            // 
            this.lblEstado.AutoSize = true;
            this.lblEstado.BackColor = System.Drawing.Color.Transparent;
            this.lblEstado.Location = new System.Drawing.Point(247, 289);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(48, 19);
            this.lblEstado.TabIndex = 113;
            this.lblEstado.Text = "Estado";
            this.lblEstado.UseCustomBackColor = true;
            this.lblEstado.UseCustomForeColor = true;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.Location = new System.Drawing.Point(479, 129);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 19);
            this.lblEmail.TabIndex = 118;
            this.lblEmail.Text = "Email";
            this.lblEmail.UseCustomBackColor = true;
            this.lblEmail.UseCustomForeColor = true;
            // 
            // lblCiudad
            // 
            this.lblCiudad.AutoSize = true;
            this.lblCiudad.BackColor = System.Drawing.Color.Transparent;
            this.lblCiudad.Location = new System.Drawing.Point(24, 352);
            this.lblCiudad.Name = "lblCiudad";
            this.lblCiudad.Size = new System.Drawing.Size(51, 19);
            this.lblCiudad.TabIndex = 114;
            this.lblCiudad.Text = "Ciudad";
            this.lblCiudad.UseCustomBackColor = true;
            this.lblCiudad.UseCustomForeColor = true;
            // 
            // lblCelular
            // 
            this.lblCelular.AutoSize = true;
            this.lblCelular.BackColor = System.Drawing.Color.Transparent;
            this.lblCelular.Location = new System.Drawing.Point(701, 69);
            this.lblCelular.Name = "lblCelular";
            this.lblCelular.Size = new System.Drawing.Size(50, 19);
            this.lblCelular.TabIndex = 117;
            this.lblCelular.Text = "Celular";
            this.lblCelular.UseCustomBackColor = true;
            this.lblCelular.UseCustomForeColor = true;
            // 
            // lblTelefono
            // 
            this.lblTelefono.AutoSize = true;
            this.lblTelefono.BackColor = System.Drawing.Color.Transparent;
            this.lblTelefono.Location = new System.Drawing.Point(478, 69);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(58, 19);
            this.lblTelefono.TabIndex = 116;
            this.lblTelefono.Text = "Teléfono";
            this.lblTelefono.UseCustomBackColor = true;
            this.lblTelefono.UseCustomForeColor = true;
            // 
            // lblCodigoPostal
            // 
            this.lblCodigoPostal.AutoSize = true;
            this.lblCodigoPostal.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigoPostal.Location = new System.Drawing.Point(247, 352);
            this.lblCodigoPostal.Name = "lblCodigoPostal";
            this.lblCodigoPostal.Size = new System.Drawing.Size(91, 19);
            this.lblCodigoPostal.TabIndex = 115;
            this.lblCodigoPostal.Text = "Código Postal";
            this.lblCodigoPostal.UseCustomBackColor = true;
            this.lblCodigoPostal.UseCustomForeColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelar.BackColor = System.Drawing.Color.FromArgb(243, 119, 53);
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnCancelar.ForeColor = System.Drawing.Color.White;
            this.btnCancelar.Location = new System.Drawing.Point(-2, 427);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(471, 50);
            this.btnCancelar.Style = color.Default.MetroStyle;
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.UseSelectable = true;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.BackColor = color.Default.Primary;
            this.btnAgregar.CausesValidation = false;
            this.btnAgregar.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btnAgregar.ForeColor = System.Drawing.Color.White;
            this.btnAgregar.Location = new System.Drawing.Point(469, 427);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(460, 50);
            this.btnAgregar.Style = color.Default.MetroStyle;
            this.btnAgregar.TabIndex = 15;
            this.btnAgregar.Text = "Aceptar";
            this.btnAgregar.UseCustomBackColor = true;
            this.btnAgregar.UseCustomForeColor = true;
            this.btnAgregar.UseSelectable = true;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = color.Default.Primary;
            this.panel1.Location = new System.Drawing.Point(-4, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(940, 8);
            this.panel1.TabIndex = 158;
            // 
            // frm_cliente_edit
            // 
            this.AcceptButton = this.btnAgregar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(929, 477);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAgregar);
            this.Controls.Add(this.txb_celular);
            this.Controls.Add(this.txb_email);
            this.Controls.Add(this.cmb_ciudad);
            this.Controls.Add(this.txb_observaciones);
            this.Controls.Add(this.txb_cp);
            this.Controls.Add(this.txb_direccion);
            this.Controls.Add(this.txb_apellidos);
            this.Controls.Add(this.txb_nombre);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.lblObservaciones);
            this.Controls.Add(this.lblApellidos);
            this.Controls.Add(this.txb_telefono);
            this.Controls.Add(this.lblDireccion);
            this.Controls.Add(this.lblFechaNacimiento);
            this.Controls.Add(this.mdt_fecha_nac);
            this.Controls.Add(this.cmb_estado);
            this.Controls.Add(this.lblPais);
            this.Controls.Add(this.cmb_sexo);
            this.Controls.Add(this.cmb_pais);
            this.Controls.Add(this.lblSexo);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblCiudad);
            this.Controls.Add(this.lblCelular);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.lblCodigoPostal);
            this.Name = "frm_cliente_edit";
            this.Resizable = false;
            this.Style = color.Default.MetroStyle;
            this.Text = "Editar Datos Cliente";
            this.Load += new System.EventHandler(this.frm_cliente_edit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
