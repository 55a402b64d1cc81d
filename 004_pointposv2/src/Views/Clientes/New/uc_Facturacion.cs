/*
 * Collects a customer's billing data (RFC, razón social, payment method, uso CFDI, account number,
 * address and email) and hands it to a host as two data objects. On load, the payment-method and
 * person-type combos are filled from the local database, and each later person-type change reloads
 * the uso CFDI combo for that type. RFC and razón social act as a gate: while either is empty,
 * both getters return null and Valida is true. Turning the toggle on raises UseData so the host
 * can supply the customer's own data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static welretec.Consultas.Resultados;

namespace welretec.Views.Clientes.New
{
    public partial class uc_Facturacion : UserControl
    {
        /// <summary>
        /// Delegates to Valido on every read, so the result reflects the controls' current
        /// contents.
        /// </summary>
        public bool Valida
        {
            get
            {
                return Valido();
            }
        }
        public ClienteDataRFC clienteRFC
        {
            get
            {
                // Returns null when RFC part 1 or razón social is empty, and also when any step
                // throws, for example casting a null uso CFDI SelectedValue to long.
                try {
                    if (rfc_txb_fact.RFC_1.Length > 0 && txb_razon_social.Texto.Length > 0) {
                        return new ClienteDataRFC
                        {
                            Razon_social = txb_razon_social.Texto,
                            Metodo_pago = Convert.ToInt16(this.cmb_metodo_pago.SelectedValue),
                            RFC = rfc_txb_fact.RFC_Result,
                            Num_cuenta = txt_numCta.Texto,
                            ID_Uso_cfdi = (long)cmb_uso_cfdi.SelectedValue
                        };
                    }
                    return null;
                } catch { 
                    return null;
                }
            }
            set
            {
                // The value itself must not be null; only its string fields fall back to empty,
                // and a null ID_Uso_cfdi selects value 0L.
                txb_razon_social.Texto = value.Razon_social ?? string.Empty;
                cmb_metodo_pago.SelectedValue = value.Metodo_pago;
                rfc_txb_fact.RFC_Result = value.RFC ?? string.Empty;
                txt_numCta.Texto = value.Num_cuenta ?? string.Empty;
                cmb_uso_cfdi.SelectedValue = value.ID_Uso_cfdi ?? 0L;
            }
        }
        public ClienteDataDireccion clienteDireccion
        {
            get
            {
                try {
                    // Uses the same gate as clienteRFC, so the address is returned only when RFC
                    // and razón social are both filled.
                    if (rfc_txb_fact.RFC_1.Length > 0 && txb_razon_social.Texto.Length > 0) {
                        return new ClienteDataDireccion
                        {
                            Direccion = txb_direccion_fact.Texto,
                            Pais = txb_pais.Texto,
                            Estado = txb_estado.Texto,
                            Municipio = txb_ciudad.Texto,
                            CP = txb_cp_fact.Texto,
                            email = emailDireccion.Texto
                        };
                    }
                    return null;
                } catch {
                    return null;
                }
            }
            set
            {
                txb_direccion_fact.Texto = value.Direccion ?? string.Empty;
                txb_ciudad.Texto = value.Municipio ?? string.Empty;
                txb_cp_fact.Texto = value.CP ?? string.Empty;
                txb_pais.Texto = value.Pais ?? string.Empty;
                txb_estado.Texto = value.Estado ?? string.Empty;
                emailDireccion.Texto = value.email ?? string.Empty;
            }
        }
        public uc_Facturacion()
        {
            InitializeComponent();
        }

        #region functions
        /// <summary>
        /// Billing is treated as optional: with RFC part 1 or razón social empty the control is
        /// valid. Once both are filled, the RFC must pass its own check, all address fields must be
        /// non-empty, and uso CFDI needs SelectedIndex above 0, so index 0 is never accepted.
        /// </summary>
        private bool Valido()
        {
            if (rfc_txb_fact.RFC_1.Length > 0 && txb_razon_social.Texto.Length > 0)
            {
                return rfc_txb_fact.Valido && txb_direccion_fact.Texto.Length > 0 && txb_cp_fact.Texto.Length > 0 && txb_ciudad.Texto.Length > 0 && txb_pais.Texto.Length > 0 && txb_estado.Texto.Length > 0 && cmb_uso_cfdi.SelectedIndex > 0;
            }
            else
                return true;
        }
        private void SoloLetrasPunto(object sender, KeyPressEventArgs e)
        {
            Consultas.InternalFunctions.no_caracteres_especiales_RSocial(sender, e);
        }
        private void SoloLetras(object sender, KeyPressEventArgs e)
        {
            Consultas.InternalFunctions.solo_letras(sender, e);
        }
        private void SoloNumeros(object sender, KeyPressEventArgs e)
        {
            Consultas.InternalFunctions.solo_numeros(sender, e);
        }
        private void NoCaracteresEspeciales(object sender, KeyPressEventArgs e)
        {
            Consultas.InternalFunctions.no_caracteres_especiales(sender, e);
        }
        #endregion
        /// <summary>
        /// The person-type handler is attached only after that combo is filled, so the uso CFDI
        /// list is loaded by later selection changes.
        /// </summary>
        private void uc_Facturacion_Load(object sender, EventArgs e)
        {
            var consultas = new Consultas.DB_Querys();
            consultas.comboboxFillByLocal(cmb_metodo_pago, "select PK_Tipo_pago, Clave||' '||Tipo_pago as Tipo_pago from CTL_Tipos_pagos where Clave is not null and Activo=1;", "Tipo_pago", "PK_Tipo_pago", false, Lang.ClienteLang.s_m_pago);
            consultas.comboboxFillByLocal(cmb_tipo_persona, "select PK_TipoPersona, Tipo_Persona  from SYS_Tipo_Persona", "Tipo_Persona", "PK_TipoPersona", true, Lang.ClienteLang.s_t_per);
            cmb_tipo_persona.SelectedIndexChanged += new EventHandler(this.cmb_tipo_persona_SelectedIndexChange);
        }
        public event EventHandler UseData;
        /// <summary>
        /// Only switching on raises UseData, and only when something is subscribed; switching off
        /// leaves the fields unchanged.
        /// </summary>
        private void tggl_usar_datos_CheckedChanged(object sender, EventArgs e)
        {
            if (tggl_usar_datos.Checked == true && UseData != null) { UseData(this, e); }
        }
        private void cmb_tipo_persona_SelectedIndexChange(object sender, EventArgs e)
        {
            var consultas = new Consultas.DB_Querys();
            long tipoPersona;
            // If SelectedValue does not parse, tipoPersona stays 0 and the query filters on
            // FK_Tipo_persona = 0; a value of 2 yields "... where FK_Tipo_persona = 2".
            long.TryParse(Convert.ToString(cmb_tipo_persona.SelectedValue), out tipoPersona);
            consultas.comboboxFillByLocal(cmb_uso_cfdi, "select PK_Uso_cfdi, Codigo_Uso_cfdi||' '||Descripcion as CDG_Descp from SYS_Uso_cfdi where FK_Tipo_persona = " + tipoPersona, "CDG_Descp", "PK_Uso_cfdi", true, "SELECCIONE USO DE CFDi");
        }

    }
}
