/*
 * Routes the main window's keyboard shortcuts to note, client, print, language, exit and
 * per-note-type actions, and rebuilds the language setup when asked. Form1_KeyDown checks
 * combinations in a fixed order: a Ctrl+Alt+F10 price-change setup gated by a
 * fingerprint-authorized employee, then modifier shortcuts, then global function keys, then keys
 * that depend on tipoNota (1 for the standard note container, 3 for the restaurant container).
 * After an action that may have changed a note, its payment flag is reloaded from the database and
 * the container re-checks its state. configLang is reached through F4 and re-applies translations
 * across the form.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MetroFramework;
using MetroFramework.Forms;
using welretec.Consultas;
using welretecUserControls;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Several branches return early, which also skips the Focus() call at the end, so focus is
        /// restored only when the handler falls through.
        /// </summary>
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // One query object is shared by the authorization lookup and the payment reload after
            // note actions.
            DB_Querys consultas = new DB_Querys();
            //configurar CAMBIOS DE PRECIO
            if (e.KeyData == (Keys.F10 | Keys.Control | Keys.Alt))
            {
                // With no open shift (idJornada 0) the fingerprint dialog receives null instead of
                // the shift's employee.
                Nullable<long> fk_emp;
                if (idJornada == 0)
                    fk_emp = null;
                else
                    fk_emp = consultas.getJornadaDetail(idJornada).FK_Empleado;
                frm_capturar_huella a = new frm_capturar_huella(fk_emp) { Owner = this };
                if (a.ShowDialog() == DialogResult.OK)
                {
                    // Only an employee whose Nivel is 1 may open the price-change setup; any other
                    // authorized employee gets the refusal message.
                    if (a.Empleado_autoriza.Nivel == 1)
                    {
                        var dialog = new frm_configurar_cambioPrecio { Owner = this };
                        dialog.ShowDialog();
                    }
                    else
                    {
                        MetroMessageBox.Show(this, String.Format("No está autorizado para la configuración"), "No autorizado", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                // Returning here keeps Ctrl+Alt+F10 from also reaching the plain F10 cases below.
                return;
            }
            else
                switch (e.Modifiers)
                {
                    // Any key pressed with Alt alone enters selection mode on the popular
                    // products, and the KeyCode switch below still runs for the same key.
                    case Keys.Alt:
                        productos_populares.modoSeleccion();
                        break;
                    case Keys.Control:
                        // Ctrl+N and Ctrl+C reuse the same handlers as F1 and F2.
                        if (e.KeyCode == Keys.N) btn_menuAddNota_onClick(null, null);
                        if (e.KeyCode == Keys.C) btn_menuAddCliente_onClick(null, null);
                        break;
                    case Keys.Shift:
                        break;
                    default:
                        break;
                }
            // This switch looks only at KeyCode, so F1–F4 and Escape act whatever modifiers are
            // held; for example Alt+F1 both enters selection mode and adds a note.
            switch (e.KeyCode)
            {

                case Keys.F1:
                    btn_menuAddNota_onClick(null,null);
                    break;
                case Keys.F2:
                    btn_menuAddCliente_onClick(null, null);
                    break;
                case Keys.F3:
                    btn_menuImpresion_onClick(null,null);
                    break;
                case Keys.F4:
                    configLang(true);
                    break;
                case Keys.Escape:
                    btn_menuSalir_onClick(null, null);
                    break;
                default:
                    break;
            }
            #region KEYS DEPENDIENTES DEL TIPO DE NOTA

            // From here the same function keys do different things depending on which note
            // container is active.
            if (tipoNota == 1)
            {
                // guarda marks that the note may have changed, so its payment and concept state is
                // refreshed after the switch.
                Boolean guarda = false;
                //Estándar
                if (uc_nota_estandar_contenedor.nota == null)
                    return;
                switch (e.KeyCode)
                {
                    case Keys.F5:
                        //Descuento
                        if (uc_nota_estandar_contenedor.nota.dg_nota.SelectedRows.Count == 0)
                            return;

                        // The question wording depends on how many rows are selected (one versus
                        // several); guarda is set even when the user answers No.
                        if (MetroMessageBox.Show(this, lang.TraducirMensaje("Form1_msg_realizarDescuento").Mensaje + " " + (uc_nota_estandar_contenedor.nota.dg_nota.SelectedRows.Count > 1 ? lang.TraducirTexto("Form1_msg_realizarDescuento_mensaje_2") : lang.TraducirTexto("Form1_msg_realizarDescuento_mensaje_3")) + "?", lang.TraducirMensaje("Form1_msg_realizarDescuento").Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                            uc_nota_estandar_contenedor_setDescuento(null, null);
                        // F5 therefore always leads to a refresh once at least one row is
                        // selected.
                        guarda = true;
                        break;
                    case Keys.F6:
                        //Promoción
                        if (uc_nota_estandar_contenedor.nota.HasConceptos)
                            uc_nota_estandar_contenedor_setPromociones(null, null);
                        guarda = true;
                        break;
                    case Keys.F7:
                        //Anticipo
                        if (uc_nota_estandar_contenedor.nota.HasConceptos && uc_nota_estandar_contenedor.nota.HasClient)
                            uc_nota_estandar_contenedor_setAnticipo(null, null);
                        guarda = true;
                        break;
                    case Keys.F8:
                        //Pago
                        if (uc_nota_estandar_contenedor.nota.HasConceptos)
                            uc_nota_estandar_contenedor_setPago(null, null);
                        guarda = true;
                        break;
                    case Keys.F9:
                        //Cambiar empleado
                        if (uc_nota_estandar_contenedor.nota == null)
                            return;
                        if (MetroMessageBox.Show(this, lang.TraducirMensaje("Form1_msg_cambiarEmpleado").Mensaje, lang.TraducirMensaje("Form1_msg_cambiarEmpleado").Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            cambiaEmpleadoNota();
                        guarda = true;
                        break;
                    // Plain F10 does nothing for standard notes; the Ctrl+Alt+F10 combination was
                    // already handled at the top.
                    case Keys.F10:
                        break;
                    case Keys.F11:
                        //Cambio de Precio
                        if (uc_nota_estandar_contenedor.nota.dg_nota.SelectedRows.Count == 0)
                            return;
                        // Like F5, a price change needs at least one selected row, otherwise the
                        // handler returns without refreshing.
                        cambio_de_precio();
                        guarda = true;
                        break;
                    case Keys.F12:
                        // F12 does not set guarda, so no refresh follows it for standard notes.
                        configurar_lecturas();
                        break;
                    case Keys.Delete:
                        //Remover seleccion
                        if (uc_nota_estandar_contenedor.nota.HasConceptos)
                            uc_nota_estandar_contenedor_cancelaDetalle(null, null);
                        guarda = true;
                        break;
                    default:
                        break;
                }

                if (uc_nota_estandar_contenedor.nota != null && guarda)
                {
                    // contienePagos is recomputed from the payments stored for this note, so the
                    // checks below see the database state rather than the in-memory one.
                    uc_nota_estandar_contenedor.nota.contienePagos = consultas.getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                    uc_nota_estandar_contenedor.verifica_pagos_saldos();
                    uc_nota_estandar_contenedor.verificaHasPagos();
                    uc_nota_estandar_contenedor.verificaHasConceptos();
                }
            }
            else if (tipoNota == 3)
            {
                // In restaurant mode Ctrl+Alt+F9 opens the home-delivery setup, behind the same
                // fingerprint and Nivel 1 check as the price-change setup.
                if (e.KeyData == (Keys.F9 | Keys.Control | Keys.Alt))
                {
                    Nullable<long> fk_emp;
                    if (idJornada == 0)
                        fk_emp = null;
                    else
                        fk_emp = consultas.getJornadaDetail(idJornada).FK_Empleado;
                    frm_capturar_huella a = new frm_capturar_huella(fk_emp) { Owner = this };
                    if (a.ShowDialog() == DialogResult.OK)
                    {
                        if (a.Empleado_autoriza.Nivel == 1)
                        {
                            // The current setting is captured before the dialog opens so a change
                            // made while it was open can be detected afterwards.
                            var originalpk = Properties.Settings.Default.FK_ServicioDomicilio;
                            var newValue = originalpk;

                            var dialog = new frm_configurar_domicilio { Owner = this };

                            if (dialog.ShowDialog() == DialogResult.OK)
                            {
                                // A message appears only when the dialog returned OK and the
                                // stored value differs; a value of 0 gets the message that new
                                // notes will no longer include the charge.
                                if (originalpk != Properties.Settings.Default.FK_ServicioDomicilio)
                                {
                                    originalpk = Properties.Settings.Default.FK_ServicioDomicilio;
                                    if (originalpk != 0)
                                    {
                                        MetroMessageBox.Show(this, String.Format("Las nuevas notas de servicio a domicilio incluirán el importe por servicio a domicilio automáticamente"), "Agregado", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    }
                                    else
                                    {
                                        MetroMessageBox.Show(this, String.Format("Las nuevas notas ya no incluirán el importe por servicio a domicilio automáticamente"), "Removido", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                    }
                                }
                            }
                        }
                    }
                    // The return keeps Ctrl+Alt+F9 from also acting as the plain F9 precut below.
                    return;
                }
                else
                {
                    var nota = uc_nota_restaurant_contenedor.nota;

                    if (nota == null)
                        return;

                    // Without concepts only Delete passes through, so F10 (save) and the other
                    // keys do nothing on an empty note.
                    if (!nota.HasConceptos && e.KeyCode != Keys.Delete)
                        return;

                    Boolean guarda = false;
                    //Restaurant
                    switch (e.KeyCode)
                    {
                        case Keys.F5:
                            //Descuento
                            if (uc_nota_restaurant_contenedor.nota.HasConceptos)
                                uc_nota_restaurant_contenedor_setDescuento(null, null);
                            guarda = true;
                            break;
                        case Keys.F6:
                            //Promoción
                            if (uc_nota_restaurant_contenedor.nota.HasConceptos)
                                uc_nota_restaurant_contenedor_setPromos(null, null);
                            guarda = true;
                            break;
                        case Keys.F7:
                            //Anticipo
                            if (uc_nota_restaurant_contenedor.nota.HasCliente)
                                uc_nota_restaurant_contenedor_setAnticipo(null, null);
                            guarda = true;
                            break;
                        case Keys.F8:
                            //Pago
                            if (uc_nota_restaurant_contenedor.nota.HasConceptos)
                                uc_nota_restaurant_contenedor_setPago(null, null);
                            guarda = true;
                            break;
                        case Keys.F9:
                            //Precorte
                            if (uc_nota_restaurant_contenedor.nota.HasConceptos)
                                uc_nota_restaurant_contenedor_setPrecorte(null, null);
                            guarda = true;
                            break;
                        case Keys.F10:
                            //Guardar
                            uc_nota_restaurant_contenedor_setGuardar(null, null);
                            guarda = true;
                            break;
                        case Keys.F11:
                            //Comanda
                            if (uc_nota_restaurant_contenedor.useComanda)
                                uc_nota_restaurant_contenedor_setComanda(null, null);
                            guarda = true;
                            break;
                        case Keys.F12:
                            configurar_lecturas();
                            guarda = true;
                            break;
                        case Keys.Delete:
                            //Cancelar Nota o Remover seleccion
                            if (uc_nota_restaurant_contenedor.Cancelable)
                                uc_nota_restaurant_contenedor_setcancelarNota(null, null);
                            else if (uc_nota_restaurant_contenedor.Removeable)
                                uc_nota_restaurant_contenedor_removerSeleccion(null, null);
                            guarda = true;
                            break;
                        default:
                            break;
                    }
                    if (uc_nota_restaurant_contenedor.nota != null && guarda)
                    {
                        // Same payment reload as for standard notes, followed by the restaurant
                        // container's own checks for delivery, concepts, client and command state.
                        uc_nota_restaurant_contenedor.nota.contienePagos = consultas.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0;
                        uc_nota_restaurant_contenedor.verificaDomicilio();
                        uc_nota_restaurant_contenedor.verificaHasConceptos();
                        uc_nota_restaurant_contenedor.verificaCliente();
                        uc_nota_restaurant_contenedor.verificaHasComanda();
                    }
                }
            }
            #endregion KEYS DEPENDIENTES DEL TIPO DE NOTA
            // Returns focus to the form after each handled key that did not return early.
            Focus();
        }

        /// <summary>
        /// forced is passed straight to Lang.CambiarLenguaje; F4 always calls this with true.
        /// </summary>
        private void configLang(Boolean forced = false)
        {
            frm_cambiar_lenguaje c = new frm_cambiar_lenguaje { Owner = this };
            // Nothing changes if the language dialog is closed without OK.
            if (c.ShowDialog() == DialogResult.OK)
            {
                //Setea lenguaje
                KeyPreview = true;

                // A new translator replaces the old one, so later TraducirTexto and
                // TraducirMensaje calls use the chosen language.
                lang = new Lang.CambiarLenguaje(this, forced);

                // The stored language name is pushed to both note containers so their own text
                // follows the form's.
                string idioma = welretec.Properties.Settings.Default["lenguaje"].ToString();
                uc_nota_estandar_contenedor.leng = idioma;
                uc_nota_restaurant_contenedor.leng = idioma;

                //Traducir
                lang.TraducirMenu(this, ctx_menuMenu.Items);

                // A fresh lookup of the current shift; when none is found the shift label keeps
                // its previous text.
                var jornada = new DB_Querys().getJornadaDetail(idJornada);

                if (jornada != null)
                {
                    // The second argument is the text used as the label prefix when no translation
                    // is found.
                    String lbl_text = lang.TraducirTexto("Form1_code_lbl_Turno", "Turno No.");
                    lbl_Turno.Text = lbl_text + " " + jornada.n_jornada_dia;
                }

                // Open notes are reloaded last, after the containers have received the new
                // language.
                RecargaNotasAbiertas();
            }
        }
    }
}
