/*
 * Lets a user view, edit and add a client's billing data: tax IDs (RFCs), each with one or more
 * billing addresses, plus payment method, CFDI use and person type. On load it fills the lookup
 * combos, then selectFirst picks the first RFC and first address, and the change handlers chain
 * from there: choosing an RFC loads its addresses, and choosing an address loads the full billing
 * record. The Add and Edit buttons only unlock the panel and record a pending action string.
 * "Guardar Cambios" or "Aceptar" then runs GuardaCambios, which dispatches on that string to one
 * insert or update routine. The shared fields client_RFC, client_dir, pk_Direccion, action,
 * errodDB and errorAction carry state between these steps.
 */
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretecUserControls;
using System;
using System.Windows.Forms;

namespace welretec
{
    public partial class frm_cliente_edit_fact : MetroForm
    {
        /// <summary>
        /// The client is only stored here; the combos are filled in the Load handler, which reads
        /// its PK_Cliente and name.
        /// </summary>
        public frm_cliente_edit_fact(ClienteDataByText client)
        {
            InitializeComponent();

            this.cliente = client;
        }

        /// <summary>
        /// Each combo is filled before its SelectedIndexChanged handler is attached, so filling
        /// runs no handler; selectFirst then makes the first real selection with the handlers in
        /// place.
        /// </summary>
        private void frm_cliente_edit_fact_Load(object sender, EventArgs e)
        {
            mtooltip.SetToolTip(btn_agregar_nuevo_RFC, "Agregar Nuevo RFC");

            clienteSeleccionado.Text = cliente.Nombre.ToUpper() + " " + cliente.Apellidos.ToUpper();

            DB_Querys querys = new DB_Querys();

            // Only active payment types that have a key are listed, shown as the key followed by
            // the type name.
            querys.comboboxFillByLocal(cmb_metodo_pago,
                                        "select PK_Tipo_pago, Clave||' '||Tipo_pago as Tipo_pago from CTL_Tipos_pagos where Clave is not null and Activo=1;",
                                        "Tipo_pago",
                                        "PK_Tipo_pago",
                                        false,
                                        "SELECCIONE METODO DE PAGO");

            // The client's key is joined straight into the SQL text, so the list holds only this
            // client's RFCs; the code treats value 0 as the "SELECCIONE RFC" entry.
            querys.comboboxFillByLocal(cmb_rfc_razon,
                                        "select PK_RFC, RFC from CLT_Clientes_RFC where FK_Cliente = " + cliente.PK_Cliente,
                                        "RFC",
                                        "PK_RFC",
                                        true,
                                        "SELECCIONE RFC");

            // The CFDI-use combo is not filled here; it is filled by
            // cmb_tipo_persona_SelectedIndexChange once a person type is chosen.
            querys.comboboxFillByLocal(cmb_tipo_persona,
                                        "select PK_TipoPersona, Tipo_Persona  from SYS_Tipo_Persona",
                                        "Tipo_Persona",
                                        "PK_TipoPersona",
                                        true,
                                        "SELECCIONE TIPO DE PERSONA");

            // Must be attached before any person type is set, because the RFC handler sets
            // cmb_tipo_persona first and relies on this handler to refill the CFDI-use list before
            // it sets cmb_uso_cfdi.
            cmb_tipo_persona.SelectedIndexChanged += cmb_tipo_persona_SelectedIndexChange;

            cmb_rfc_razon.SelectedIndexChanged += cmb_rfc_razon_SelectedIndexChanged;

            // Puts the edit controls back into the same locked state the designer gives them
            // whenever the RFC combo has a value.
            if (cmb_rfc_razon.SelectedValue != null)
            {
                btn_editar.Enabled = false;
                btn_guardar_cambios.Enabled = false;
                panel1.Enabled = false;
                btn_agregar_direccion.Enabled = false;
                cmb_direccion.Enabled = false;
            }
                

            // Attached last, after the RFC handler, so the address list the RFC handler builds can
            // trigger address loading.
            cmb_direccion.SelectedIndexChanged += cmb_direccion_SelectedIndexChanged;

            // With the handlers attached, this selection cascades: RFC handler, then address list,
            // then billing record.
            selectFirst();

        }

        /// <summary>
        /// Starts the "new RFC" mode: the form is emptied and unlocked, and the address combo stays
        /// disabled because the new address is entered together with the RFC.
        /// </summary>
        private void btn_agregar_nuevo_RFC_Click(object sender, EventArgs e)
        {
            // Choosing value 0 runs cmb_rfc_razon_SelectedIndexChanged, which clears the RFC
            // fields and disables the address controls; the lines that follow then unlock the
            // panel for input.
            cmb_rfc_razon.SelectedValue = (long)0;
            cmb_direccion.Enabled = false;
            ClearControls();
            btn_editar.Enabled = false;
            btn_guardar_cambios.Enabled = true;
            panel1.Enabled = true;
            btn_agregar_direccion.Enabled = false;
            cmb_direccion.Enabled = false;
            this.rfc_txb_fact.RFC_1 = string.Empty;
            this.rfc_txb_fact.RFC_2 = string.Empty;
            this.rfc_txb_fact.RFC_3 = string.Empty;
            this.txb_razon_social.Texto = string.Empty;
            // GuardaCambios reads this string to call AgregarRFC.
            action = "Agregar_RFC";
            txb_razon_social.Focus();
        }

        /// <summary>
        /// Starts the "new address" mode for the RFC currently selected; only the address fields
        /// and email are cleared.
        /// </summary>
        private void btn_agregar_direccion_Click(object sender, EventArgs e)
        {
            btn_editar.Enabled = false;
            btn_guardar_cambios.Enabled = true;
            panel1.Enabled = true;
            btn_agregar_direccion.Enabled = true;
            cmb_direccion.Enabled = true;
            // The RFC and business name stay locked because the new address is stored under the
            // selected RFC; GuardaCambios re-enables them after a successful save.
            txb_razon_social.Enabled = false;
            rfc_txb_fact.Enabled = false;
            this.txb_direccion_fact.Texto = string.Empty;
            this.txb_pais.Texto = string.Empty;
            this.txb_estado.Texto = string.Empty;
            this.txb_ciudad.Texto = string.Empty;
            this.txb_cp_fact.Texto = string.Empty;
            this.txb_email_fact.Texto = string.Empty;
            var fx = txb_email_fact.Valido;
            // GuardaCambios reads this string to call Agregar_Direccion.
            action = "Agregar_direccion_RFC";
            txb_direccion_fact.Focus();
        }

        /// <summary>
        /// Only unlocks the fields; nothing is saved until GuardaCambios runs with this action.
        /// </summary>
        private void btn_editar_Click(object sender, EventArgs e)
        {
            action = "Editar";
            btn_guardar_cambios.Enabled = true;
            panel1.Enabled = true;
        }

        /// <summary>
        /// Saves whatever action is pending; with an empty action GuardaCambios does nothing.
        /// </summary>
        private void btn_guardar_cambios_Click(object sender, EventArgs e)
        {
            GuardaCambios();
        }

        /// <summary>
        /// Updates the selected RFC and the selected address from the form, then reloads both
        /// combos; returns true only if both updates succeed, and sets errodDB only when validation
        /// passed but a query failed.
        /// </summary>
        private bool UpdateCliente()
        {
            bool resRFC = false;
            bool resDIR = false;
            bool result = false;
            if (Validar_Campos())
            {
                DB_Querys querys = new DB_Querys();
                // Validar_Campos has just replaced client_RFC and client_dir with new objects, so
                // the keys must be set after it; both combos must hold a long value or the casts
                // throw.
                client_RFC.PK_RFC = (long)cmb_rfc_razon.SelectedValue;
                client_RFC.ID_Uso_cfdi = (long)cmb_uso_cfdi.SelectedValue;
                resRFC = querys.datosFacturacionEdit(client_RFC);

                // The address update runs even when the RFC update has failed; result requires
                // both.
                client_dir.PK_Direccion = (long)cmb_direccion.SelectedValue;
                resDIR = querys.direccionFacturacionEdit(client_dir);

                result = (resRFC && resDIR) ? true : false;
                if (result)
                {
                    errodDB = false;
                    // Detached so the refills below do not run the address handler, which would
                    // reload or clear the fields mid-refill; the previous selections are saved
                    // first so they can be restored.
                    cmb_direccion.SelectedIndexChanged -= cmb_direccion_SelectedIndexChanged;
                    long sel_val_rfc = (long)cmb_rfc_razon.SelectedValue;
                    long sel_val_dir = (long)cmb_direccion.SelectedValue;
                    querys.comboboxFillByLocal(cmb_rfc_razon,
                                                "select PK_RFC, RFC from CLT_Clientes_RFC where FK_Cliente = " + cliente.PK_Cliente,
                                                "RFC",
                                                "PK_RFC",
                                                true,
                                                "SELECCIONE RFC");

                    querys.comboboxFillByLocal(cmb_direccion,
                                                "select PK_Direccion, Direccion from CLT_Clientes_RFCs_direcciones where FK_RFC = " + cmb_rfc_razon.SelectedValue,
                                                "Direccion",
                                                "PK_Direccion",
                                                true,
                                                "SELECCIONE DIRECCIÓN");
                    cmb_direccion.SelectedIndexChanged += cmb_direccion_SelectedIndexChanged;
                    // Restores the selections; setting the RFC value runs the RFC handler, which
                    // rebuilds the address list, and the address value is applied after that.
                    cmb_rfc_razon.SelectedValue = sel_val_rfc;
                    cmb_direccion.SelectedValue = sel_val_dir;
                }
                else
                    errodDB = true;

                   
            }

            return result;
        }

        /// <summary>
        /// Inserts a new RFC for the client and then its first address, using the objects
        /// Validar_Campos builds; on failure after validation it sets errodDB.
        /// </summary>
        private bool AgregarRFC()
        {
            bool result = false;

            if (Validar_Campos())
            {
                ClienteDataRFC client_rfc = new ClienteDataRFC();
                DB_Querys querys = new DB_Querys();
                client_rfc = querys.datosFacturacionNew(cliente.PK_Cliente, client_RFC);
                // The address insert runs only when the returned RFC key is below zero, and result
                // is true only when the returned address key is also below zero.
                if (client_rfc.PK_RFC < 0)
                {
                    client_dir = querys.direccionFacturacionNew(cliente.PK_Cliente, client_rfc.PK_RFC, client_dir);
                    result = client_dir.PK_Direccion < 0;
                }

                if (result)
                {
                    errodDB = false;
                    // Same detach, refill and reattach order as in UpdateCliente, followed by
                    // reselecting the stored keys.
                    cmb_direccion.SelectedIndexChanged -= cmb_direccion_SelectedIndexChanged;
                    querys.comboboxFillByLocal(cmb_rfc_razon,
                                                "select PK_RFC, RFC from CLT_Clientes_RFC where FK_Cliente = " + cliente.PK_Cliente,
                                                "RFC",
                                                "PK_RFC",
                                                true,
                                                "SELECCIONE RFC");
                    querys.comboboxFillByLocal(cmb_direccion,
                                                "select PK_Direccion, Direccion from CLT_Clientes_RFCs_direcciones where FK_RFC = " + cmb_rfc_razon.SelectedValue,
                                                "Direccion",
                                                "PK_Direccion",
                                                true,
                                                "SELECCIONE DIRECCIÓN");
                    cmb_direccion.SelectedIndexChanged += cmb_direccion_SelectedIndexChanged;
                    cmb_rfc_razon.SelectedValue = client_RFC.PK_RFC;
                    cmb_direccion.SelectedValue = client_dir.PK_Direccion;
                }
                else
                {
                    errodDB = true;
                }
                    

                     
            }
            else
                result = false;


            return result;
        }

        /// <summary>
        /// Adds an address to the RFC selected in cmb_rfc_razon. It checks only the address fields,
        /// because the RFC and business name are locked in this mode.
        /// </summary>
        private bool Agregar_Direccion()
        {
            bool result = false;

            // Address, postal code, city, country and state must be non-empty; email may be empty,
            // but if given the Email control must report it valid.
            if (this.txb_direccion_fact.Texto.Length > 0 && 
                this.txb_cp_fact.Texto.Length > 0 && 
                this.txb_ciudad.Texto.Length > 0 && 
                this.txb_pais.Texto.Length > 0 && 
                this.txb_estado.Texto.Length > 0 &&
                (this.txb_email_fact.Texto.Length == 0 || this.txb_email_fact.Valido))
            {
                client_dir = new ClienteDataDireccion
                {
                    Direccion = this.txb_direccion_fact.Texto,
                    Pais = this.txb_pais.Texto,
                    Estado = this.txb_estado.Texto,
                    Municipio = this.txb_ciudad.Texto,
                    CP = this.txb_cp_fact.Texto,
                    email = this.txb_email_fact.Texto
                };

                DB_Querys querys = new DB_Querys();
                // The RFC key comes from the combo, so an RFC must be selected; result becomes
                // true only when the returned key is below zero.
                var v = querys.direccionFacturacionNew(cliente.PK_Cliente, (long)cmb_rfc_razon.SelectedValue, client_dir);
                if (v.PK_Direccion < 0)
                    result = true;

                if (result)
                {
                    // The address handler is detached during the refill and reattached before the
                    // value is set, so selecting the entry loads its billing record.
                    cmb_direccion.SelectedIndexChanged -= cmb_direccion_SelectedIndexChanged;
                    querys.comboboxFillByLocal(cmb_direccion,
                                                "select PK_Direccion, Direccion from CLT_Clientes_RFCs_direcciones where FK_RFC = " + cmb_rfc_razon.SelectedValue,
                                                "Direccion",
                                                "PK_Direccion",
                                                true,
                                                "SELECCIONE DIRECCIÓN");
                    cmb_direccion.SelectedIndexChanged += cmb_direccion_SelectedIndexChanged;
                    cmb_direccion.SelectedValue = client_dir.PK_Direccion;
                    // Kept in sync so that CargarDatosFacturas, called on a later database error,
                    // reloads this address.
                    this.pk_Direccion = client_dir.PK_Direccion;
                }
                else
                    errodDB = true;

            }

            return result;
        }

        /// <summary>
        /// Checks every field that an RFC-plus-address record needs and, on success, copies them
        /// into fresh client_RFC and client_dir objects. Email and account number may be empty;
        /// payment method is not checked but its value is cast to long.
        /// </summary>
        private bool Validar_Campos()
        {
            bool result = false;

            // SelectedIndex > 0 skips index 0, the prompt entry, so a real CFDI use must be
            // chosen; for example index 0 fails even though the combo has items.
            if (this.rfc_txb_fact.Valido &&
                this.txb_razon_social.Texto.Length > 0 &&
                this.txb_direccion_fact.Texto.Length > 0 &&
                this.cmb_uso_cfdi.SelectedIndex > 0 &&
                this.txb_cp_fact.Texto.Length > 0 &&
                this.txb_ciudad.Texto.Length > 0 &&
                this.txb_pais.Texto.Length > 0 &&
                this.txb_estado.Texto.Length > 0 &&
                (this.txb_email_fact.Texto.Length == 0 || this.txb_email_fact.Valido))
            {
                // New objects drop any keys set earlier, so callers must set PK_RFC and
                // PK_Direccion after this call.
                client_RFC = new ClienteDataRFC();
                client_dir = new ClienteDataDireccion();
                client_RFC.email = this.txb_email_fact.Texto;
                client_RFC.Razon_social = this.txb_razon_social.Texto;
                client_RFC.RFC = rfc_txb_fact.RFC_Result;
                client_RFC.Metodo_pago = (long)cmb_metodo_pago.SelectedValue;
                client_RFC.Num_cuenta = this.txt_numCta.Texto;
                client_RFC.ID_Uso_cfdi = (long)cmb_uso_cfdi.SelectedValue;
                client_dir.Direccion = this.txb_direccion_fact.Texto;
                client_dir.Pais = this.txb_pais.Texto;
                client_dir.Estado = this.txb_estado.Texto;
                client_dir.Municipio = this.txb_ciudad.Texto;
                client_dir.CP = this.txb_cp_fact.Texto;
                client_dir.email = this.txb_email_fact.Texto;
                 
                result = true;

            }
            else
                result = false;

            return result;
        }

        /// <summary>
        /// Fills the form from the billing record of the address in pk_Direccion; only the first
        /// row returned is used.
        /// </summary>
        private void CargarDatosFacturas()
        {
            DB_Querys querys = new DB_Querys();
            var a = querys.getClienteFactura(this.pk_Direccion);
            // With no rows the fields keep their current values.
            if (a.Count > 0)
            {
                ClienteDataFactura c = a[0];
                this.txb_razon_social.Texto = c.razonSocial;
                this.rfc_txb_fact.RFC_Result = c.rfc;
                this.txb_direccion_fact.Texto = c.direccion;
                this.cmb_metodo_pago.SelectedValue = c.PK_Tipo_pago;
                this.txt_numCta.Texto = c.Num_cuenta;
                this.txb_pais.Texto = c.pais;
                this.txb_estado.Texto = c.estado;
                this.txb_ciudad.Texto = c.municipio;
                this.txb_cp_fact.Texto = c.cp;
                this.txb_email_fact.Texto = c.email;
                // Works only if cmb_uso_cfdi already holds the list for the current person type,
                // which the RFC handler sets up; the person type itself is not loaded here.
                this.cmb_uso_cfdi.SelectedValue = c.ID_Uso_cfdi;
            }

        }

        /// <summary>
        /// Loads the chosen RFC's data and rebuilds its address list, or clears the RFC fields when
        /// the prompt entry (value 0) is chosen; in both cases the panel is locked again.
        /// </summary>
        private void cmb_rfc_razon_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_editar.Enabled = false;
            btn_guardar_cambios.Enabled = false;
            panel1.Enabled = false;
            // Reads v[0] without checking the count, so a real RFC key is expected to return at
            // least one row.
            if ((long)cmb_rfc_razon.SelectedValue != 0)
            {
                DB_Querys querys = new DB_Querys();
                var v = querys.getRFCData((long)cmb_rfc_razon.SelectedValue);
                ClienteDataRFC rfc = v[0];

                txb_razon_social.Texto = rfc.Razon_social;
                rfc_txb_fact.RFC_Result = rfc.RFC;
                txt_numCta.Texto = rfc.Num_cuenta;
                // A null person type or CFDI use becomes 0, the prompt entry. The person type is
                // set first, because its handler refills the CFDI-use list that the next line
                // selects from.
                cmb_tipo_persona.SelectedValue = rfc.ID_Tipo_persona == null ? 0 : rfc.ID_Tipo_persona;
                cmb_uso_cfdi.SelectedValue = rfc.ID_Uso_cfdi == null ? 0 : rfc.ID_Uso_cfdi;
                btn_agregar_direccion.Enabled = true;
                cmb_direccion.Enabled = true;
                // Detached while the address combo is cleared and refilled so no address is loaded
                // mid-rebuild; the list then starts on its prompt entry until the user or
                // selectFirst picks one.
                cmb_direccion.SelectedIndexChanged -= cmb_direccion_SelectedIndexChanged;
                cmb_direccion.DataSource = null;
                cmb_direccion.Items.Clear();
                long x = (long)cmb_rfc_razon.SelectedValue;
                querys.comboboxFillByLocal(cmb_direccion,
                                            "select PK_Direccion, Direccion from CLT_Clientes_RFCs_direcciones where FK_RFC = " + cmb_rfc_razon.SelectedValue,
                                            "Direccion",
                                            "PK_Direccion",
                                            true,
                                            "SELECCIONE DIRECCIÓN");
                cmb_direccion.SelectedIndexChanged += cmb_direccion_SelectedIndexChanged;

            }
            else
            {
                // Without an RFC there can be no addresses, so the address controls are disabled.
                txb_razon_social.Texto = string.Empty;
                rfc_txb_fact.RFC_Result = string.Empty;
                btn_agregar_direccion.Enabled = false;
                cmb_direccion.Enabled = false;
            }

            // Runs after either branch; with a real RFC selected it keeps the business name and
            // RFC just loaded and clears only the address and email fields.
            ClearControls();
        }

        /// <summary>
        /// Loads the billing record of the chosen address, or clears the fields for the prompt
        /// entry, and enables Edit only when a real address is selected.
        /// </summary>
        private void cmb_direccion_SelectedIndexChanged(object sender, EventArgs e)
        {
            btn_guardar_cambios.Enabled = false;
            btn_agregar_direccion.Enabled = true;
            panel1.Enabled = false;
            // Any exception in the cast or the load is caught and ignored, leaving the buttons in
            // the locked state set above.
            try
            {
                // Stored before the zero check, so pk_Direccion is 0 when the prompt entry is
                // chosen.
                pk_Direccion = (long)cmb_direccion.SelectedValue;
                if ((long)cmb_direccion.SelectedValue != 0)
                {
                    CargarDatosFacturas();
                    btn_editar.Enabled = true;
                }
                else
                {
                    ClearControls();
                    btn_editar.Enabled = false;
                }
            }
            catch (Exception)
            {

            }



        }

        /// <summary>
        /// Refills the CFDI-use list with the uses of the chosen person type, shown as code plus
        /// description; the type key is joined into the SQL text.
        /// </summary>
        private void cmb_tipo_persona_SelectedIndexChange(object sender, EventArgs e)
        {
            DB_Querys querys = new DB_Querys();

            querys.comboboxFillByLocal(cmb_uso_cfdi,
            "select PK_Uso_cfdi, Codigo_Uso_cfdi||' '||Descripcion as CDG_Descp from SYS_Uso_cfdi where FK_Tipo_persona = " + cmb_tipo_persona.SelectedValue,
                                       "CDG_Descp",
                                       "PK_Uso_cfdi",
                                       true,
                                       "SELECCIONE USO DE CFDi");
        }

        /// <summary>
        /// Closes with OK at once when nothing is pending; otherwise it saves first and closes only
        /// when the save did not set errorAction.
        /// </summary>
        private void btn_aceptar_Click(object sender, EventArgs e)
        {
            if (action == string.Empty)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                GuardaCambios();
                // On failure the form stays open, showing the message GuardaCambios displayed.
                if (!errorAction)
                {
                    this.DialogResult = DialogResult.OK;
                }
                
            }
            
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel; either way the form closes with
        /// Cancel.
        /// </summary>
        private void btn_cancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Empties the address and email fields; the business name and RFC parts are emptied only
        /// when the RFC combo is on value 0, so editing an existing RFC keeps them.
        /// </summary>
        private void ClearControls()
        {
            if ((long)cmb_rfc_razon.SelectedValue == 0)
            {
                this.txb_razon_social.Texto = string.Empty;
                this.rfc_txb_fact.RFC_1 = string.Empty;
                this.rfc_txb_fact.RFC_2 = string.Empty;
                this.rfc_txb_fact.RFC_3 = string.Empty;
            }   
            this.txb_direccion_fact.Texto = string.Empty;
            this.txb_pais.Texto = string.Empty;
            this.txb_estado.Texto = string.Empty;
            this.txb_ciudad.Texto = string.Empty;
            this.txb_cp_fact.Texto = string.Empty;
            this.txb_email_fact.Texto = string.Empty;
            var fx = this.txb_email_fact.Valido;
            fx = this.rfc_txb_fact.Valido;
        }

        /// <summary>
        /// Runs the routine chosen by the pending action and sets errorAction for
        /// btn_aceptar_Click. On success it locks the panel and clears action; on failure errodDB
        /// picks between a database error message, which also reloads the saved record, and a
        /// required-fields warning that leaves the input for correction.
        /// </summary>
        private void GuardaCambios()
        {
            // Unknown or empty actions fall to default and change nothing, including errorAction.
            switch (action)
            {

                case "Editar":
                    if (this.UpdateCliente())
                    {
                        this.panel1.Enabled = false;
                        this.btn_editar.Enabled = true;
                        this.btn_guardar_cambios.Enabled = false;
                        this.action = string.Empty;
                        errorAction = false;
                        this.CargarDatosFacturas();
                    }
                    else
                    {
                        errorAction = true;
                        // errodDB is set only when validation passed, so a false value here means
                        // a field check failed.
                        if (this.errodDB)
                        {
                            MetroMessageBox.Show(this, "No se han podido editar los datos del cliente debido a un error de la base de datos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.CargarDatosFacturas();
                            this.panel1.Enabled = false;
                            this.btn_editar.Enabled = true;
                            this.btn_guardar_cambios.Enabled = false;
                        }
                        else
                            MetroMessageBox.Show(this, "Asegurese de llenar TODOS los campos requeridos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;

                // On success the new RFC is already selected by AgregarRFC, so only the buttons
                // and action are reset here.
                case "Agregar_RFC":
                    if (this.AgregarRFC())
                    {
                        errorAction = false;
                        this.panel1.Enabled = false;
                        this.btn_editar.Enabled = true;
                        this.btn_guardar_cambios.Enabled = false;
                        this.action = string.Empty;
                    }
                    else
                    {
                        errorAction = true;
                        if (this.errodDB)
                        {
                            MetroMessageBox.Show(this, "No se ha podido agregar un RFC al cliente debido a un error de la base de datos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.CargarDatosFacturas();
                            this.panel1.Enabled = false;
                            this.btn_editar.Enabled = true;
                            this.btn_guardar_cambios.Enabled = false;
                        }
                        else
                            MetroMessageBox.Show(this, "Asegurese de llenar TODOS los campos requeridos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    break;

                // Re-enables the RFC and business name fields that btn_agregar_direccion_Click
                // locked.
                case "Agregar_direccion_RFC":
                    if (this.Agregar_Direccion())
                    {
                        errorAction = false;
                        this.txb_razon_social.Enabled = true;
                        this.rfc_txb_fact.Enabled = true;

                        this.panel1.Enabled = false;
                        this.btn_editar.Enabled = true;
                        this.btn_guardar_cambios.Enabled = false;
                        cmb_direccion.Enabled = true;
                        this.action = string.Empty;
                    }
                    else
                    {
                        errorAction = true;
                        if (this.errodDB)
                        {
                            MetroMessageBox.Show(this, "No se ha podido agregar la direccion al RFC debido a un error de la base de datos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            this.CargarDatosFacturas();
                            this.panel1.Enabled = false;
                            this.btn_editar.Enabled = true;
                            this.btn_guardar_cambios.Enabled = false;
                            this.cmb_direccion.Enabled = true;
                        }
                        else
                            MetroMessageBox.Show(this, "Asegurese de llenar TODOS los campos requeridos", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Key filtering for the business name is done by
        /// InternalFunctions.no_caracteres_especiales_RSocial.
        /// </summary>
        private void txb_razon_social_TextoPress(object sender, KeyPressEventArgs e)
        {
            InternalFunctions.no_caracteres_especiales_RSocial(sender, e);
        }

        /// <summary>
        /// Selects the first real RFC and, if its address list has one, the first real address;
        /// index 0 is skipped as the prompt entry.
        /// </summary>
        private void selectFirst()
        {
            // More than one item means at least one real entry; for example a client with two RFCs
            // has three items and RFC index 1 is chosen, which runs the RFC handler and fills
            // cmb_direccion before its count is checked.
            if (cmb_rfc_razon.Items.Count > 1)
            {
                cmb_rfc_razon.SelectedIndex = 1;
                if (cmb_direccion.Items.Count > 1)
                {
                    cmb_direccion.SelectedIndex = 1;
                }
            }
        }

    }
}
