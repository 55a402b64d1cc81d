/*
 * Event handlers on the main form that drive shifts (jornada) and notes: opening and closing a
 * shift, creating notes, applying promotions and discounts, cancelling payments and notes,
 * recording merma, and reprinting tickets. Most handlers open a modal picker or authorization
 * dialog and act on its result through a new DB_Querys instance. They then reload the note's
 * detail, totals and payment flag from the database, re-serialize them into the active container's
 * nota, and call its verify methods. The shared state is idJornada, where zero means no open
 * shift, and tipoNota, where 1 routes work to uc_nota_estandar_contenedor and 3 to
 * uc_nota_restaurant_contenedor. Closing a shift zeroes the saved cash fund, prints the shift
 * through print_corte and restarts the background sales sync thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static welretec.Consultas.Resultados;
using welretec.Repository;
using welretec.Consultas;

namespace welretec
{
    public partial class Form1 : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Opens the note picker in multi-select mode with typeAction 1, as a docked, borderless
        /// modal owned by this form. No open-shift check is made first, unlike the cancel handler,
        /// and the dialog result is not read here.
        /// </summary>
        private void facturarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_notas_seleccionar er = new frm_notas_seleccionar()
            {
                typeAction = 1,
                multiSelect = true,
                Text = lang.TraducirTexto("Form1_code_frm_nota_textFacturar", "Facturar nota"),
                Dock = DockStyle.Fill,
                BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.None,
                Owner = this
            };
            er.ShowDialog();
        }

        private void cancelarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ExistOpenTurn shows its own error box when idJornada is 0, so this branch needs no
            // else.
            if (ExistOpenTurn)
            {
                // typeAction 2 with multiSelect false limits the picker to one note, and the
                // result is not inspected after the dialog closes.
                frm_notas_seleccionar er = new frm_notas_seleccionar()
                {
                    typeAction = 2,
                    Text = lang.TraducirTexto("Form1_code_frm_nota_textCancelar", "Cancelar nota"),
                    multiSelect = false,
                    Dock = DockStyle.Fill,
                    BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.None,
                    Owner = this
                };
                er.ShowDialog();
            }
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintTicket print;
            frm_notas_seleccionar er = new frm_notas_seleccionar()
            {
                typeAction = 3,
                Text = lang.TraducirTexto("Form1_code_frm_nota_textImprimir", "Imprimir nota"),
                Dock = DockStyle.Fill,
                BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.None,
                Owner = this
            };
            er.ShowDialog();
            // Printing happens only on an OK result. Each note in er.lns gets its own PrintTicket
            // keyed by PK_NOTA, so selecting three notes prints three tickets in sequence.
            if (er.DialogResult == DialogResult.OK)
            {
                foreach (NotasbyText nota in er.lns)
                {
                    print = new PrintTicket { id_nota = nota.PK_NOTA };
                    print.print_ticket(true);
                }
            }
        }

        /// <summary>
        /// Lets the user pick promotions for the active standard note, applies them in the
        /// database, then rebuilds the note's cached state.
        /// </summary>
        private void uc_nota_estandar_contenedor_setPromociones(object sender, EventArgs e)
        {
            frm_promociones_seleccionar fm = new frm_promociones_seleccionar() { Owner = this };
            if (fm.ShowDialog() == DialogResult.OK)
            {
                var ns = uc_nota_estandar_contenedor.nota;
                Consultas.DB_Querys db = new Consultas.DB_Querys();
                // AplicaPromos runs before the reloads, so getDetalleNotas and getNotaTotales
                // return rows and totals that already include the chosen promotions in fm.lps. The
                // products are stored back as JSON in JsonProductos, and the totals as serialized
                // JSON in totales.
                db.AplicaPromos(ns.PK_Nota, fm.lps);
                var items = db.getDetalleNotas(ns.PK_Nota);
                ns.JsonProductos = Newtonsoft.Json.JsonConvert.SerializeObject(items);
                uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(new Consultas.DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                // contienePagos is true when at least one payment row exists for the note. The
                // three verify calls follow the field updates.
                uc_nota_estandar_contenedor.nota.contienePagos = db.getPagosbyNota(ns.PK_Nota).Count > 0;
                uc_nota_estandar_contenedor.verifica_pagos_saldos();
                uc_nota_estandar_contenedor.verificaHasPagos();
                uc_nota_estandar_contenedor.verificaHasConceptos();
            }
        }

        /// <summary>
        /// Offers automatic promotions for the current note when HasPromosAutos is set. tipoNota
        /// picks the container, and values other than 1 or 3 do nothing.
        /// </summary>
        private void aplicaPromosAutomaticas()
        {
            if (HasPromosAutos)
            {
                var db = new DB_Querys();

                if (tipoNota == 1)
                {

                    var ns = uc_nota_estandar_contenedor.nota;
                    // An empty Promos_Posibles list returns before any dialog or reload, so a note
                    // with no candidate promotions is left untouched.
                    if (ns.Promos_Posibles.Count == 0) return;
                    frm_agregaPromos fm = new frm_agregaPromos(ns.PK_Nota, ns.Promos_Posibles) { Owner = this };
                    fm.ShowDialog();
                    // The reload runs whatever frm_agregaPromos returns, so cancelling the dialog
                    // still refreshes products, totals and the payment flag from the database.
                    var items = db.getDetalleNotas(ns.PK_Nota);
                    ns.JsonProductos = Newtonsoft.Json.JsonConvert.SerializeObject(items);
                    uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(db.getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                    uc_nota_estandar_contenedor.nota.contienePagos = db.getPagosbyNota(ns.PK_Nota).Count > 0;
                    uc_nota_estandar_contenedor.verifica_pagos_saldos();
                    uc_nota_estandar_contenedor.verificaHasPagos();
                    uc_nota_estandar_contenedor.verificaHasConceptos();
                }
                else if (tipoNota == 3)
                {
                    var ns = uc_nota_restaurant_contenedor.nota;
                    if (ns.Promos_Posibles.Count == 0) return;
                    frm_agregaPromos fm = new frm_agregaPromos(ns.PK_Nota, ns.Promos_Posibles) { Owner = this };
                    fm.ShowDialog();
                    // Restaurant notes refresh the same data. They run a different set of checks
                    // (domicilio, conceptos, cliente, comanda) instead of the payment and balance
                    // checks used for standard notes.
                    var items = db.getDetalleNotas(ns.PK_Nota);
                    ns.JsonProductos = Newtonsoft.Json.JsonConvert.SerializeObject(items);
                    uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(db.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                    uc_nota_restaurant_contenedor.nota.contienePagos = db.getPagosbyNota(ns.PK_Nota).Count > 0;
                    uc_nota_restaurant_contenedor.verificaDomicilio();
                    uc_nota_restaurant_contenedor.verificaHasConceptos();
                    uc_nota_restaurant_contenedor.verificaCliente();
                    uc_nota_restaurant_contenedor.verificaHasComanda();
                }
            }
        }

        /// <summary>
        /// Applies a percentage discount to the standard note. The guard requires at least one
        /// selected row in dg_nota; otherwise a translated warning is shown and nothing changes.
        /// </summary>
        private void uc_nota_estandar_contenedor_setDescuento(object sender, EventArgs e)
        {
            if (uc_nota_estandar_contenedor.nota.dg_nota.SelectedRows.Count > 0)
            {
                frm_promociones_descuento fm = new frm_promociones_descuento() { Owner = this };
                fm.ShowDialog();
                if (fm.DialogResult == DialogResult.OK)
                {
                    var empleado = fm.empleado;
                    // The lines to discount come from the container's jsonProductoUpdate JSON,
                    // deserialized into NotaDetalle objects. One setDescuento call is made per
                    // line, with 0 as the second argument, fm.porcentaje as the rate, and the
                    // employee from the dialog.
                    var l = Newtonsoft.Json.JsonConvert.DeserializeObject<List<NotaDetalle>>(uc_nota_estandar_contenedor.nota.jsonProductoUpdate);
                    bool error = false;

                    foreach (NotaDetalle n in l)
                    {
                        bool isOK = new DB_Querys().setDescuento(n.PK_Detalle, 0, fm.porcentaje, n, empleado.PK_Empleado);
                        // After each successful line, the full detail list and totals are
                        // reloaded, so with three lines the note is re-read up to three times. A
                        // failed line only sets error, and the loop carries on with the rest.
                        if (isOK)
                        {
                            var items = new DB_Querys().getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
                            uc_nota_estandar_contenedor.nota.JsonProductos = Newtonsoft.Json.JsonConvert.SerializeObject(items);
                            uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(new Consultas.DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                        }
                        else
                        {
                            error = true;
                        }
                    }
                    // A single warning covers any number of failed lines. Lines already discounted
                    // stay discounted.
                    if (error)
                    {
                        MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorAplicarDescuento");
                        MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
            else
            {
                MensajeTraducido m = lang.TraducirMensaje("Form1_msg_descuento");
                MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// Cancels payments of the active standard note in two modal steps. The user first picks
        /// the payments, then authorizes in frm_capturar_huella, which receives the shift's
        /// FK_Empleado from getJornadaDetail(idJornada).
        /// </summary>
        private void uc_nota_estandar_contenedor_cancelPago(object sender, EventArgs e)
        {
            frm_pagos_seleccionar fm = new frm_pagos_seleccionar()
            {
                id_nota = uc_nota_estandar_contenedor.nota.PK_Nota,
                Owner = this
            };
            fm.ShowDialog();
            if (fm.DialogResult == DialogResult.OK)
            {
                frm_capturar_huella cm = new frm_capturar_huella(new DB_Querys().getJornadaDetail(idJornada).FK_Empleado)
                {
                    Owner = this
                };
                cm.ShowDialog();
                if (cm.DialogResult == DialogResult.OK)
                {
                    var empleado = cm.Empleado_autoriza;
                    bool error = false;
                    var pagosMercado = fm.lns;

                    bool has_Conektas = pagosMercado.Any(x => x.FK_Tipo_pago == 2 || x.FK_Tipo_pago == 3);

                    // Payments whose FK_Tipo_pago is 2 or 3 go through the frm_generando_pago
                    // dialog with the payment id, note id, amount as decimal and authorizing
                    // employee; every other type calls cancelPago directly. A non-OK dialog or a
                    // false return sets error, but the loop continues with the remaining payments.
                    foreach (var pr in pagosMercado)
                    {
                        if (pr.FK_Tipo_pago == 2 || pr.FK_Tipo_pago == 3)
                        {
                            frm_generando_pago gn = new frm_generando_pago(pr.PK_Pago, uc_nota_estandar_contenedor.nota.PK_Nota, (decimal)pr.Importe, empleado);

                            if (gn.ShowDialog() != DialogResult.OK)
                                error = true;
                        }
                        else
                        {

                            bool isOK = new DB_Querys().cancelPago(pr.PK_Pago, empleado.PK_Empleado);

                            if (!isOK)
                            {
                                error = true;
                            }
                        }
                    }

                    // Totals, the payment flag and the container checks are refreshed only when
                    // every payment cancelled without error. On any error, only the message is
                    // shown and the cached nota fields keep their previous values.
                    if (!error)
                    {
                        MensajeTraducido m = lang.TraducirMensaje("Form1_msg_cancelacionPagosExitosa");
                        MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                        uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(new Consultas.DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                        uc_nota_estandar_contenedor.nota.contienePagos = new Consultas.DB_Querys().getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                        uc_nota_estandar_contenedor.verificaCliente();
                        uc_nota_estandar_contenedor.verifica_pagos_saldos();
                        uc_nota_estandar_contenedor.verificaHasPagos();
                        uc_nota_estandar_contenedor.verificaHasConceptos();


                    }
                    else
                    {
                        MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorCancelarPagos");
                        MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }

        /// <summary>
        /// Records merma once a shift is open. MermaNew receives the product list fm.lpm and the
        /// employee chosen in the dialog, and its boolean result picks the error box or the success
        /// box.
        /// </summary>
        private void mermasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                frm_merma_producto fm = new frm_merma_producto() { Owner = this };
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    bool flag = new DB_Querys().MermaNew(fm.lpm, fm.empleado.PK_Empleado);
                    if (!flag)
                    {
                        MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorRegistroMerma");
                        MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Se ha registrado la merma con éxito", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a new shift only when idJornada is 0; otherwise a translated error says a shift is
        /// already open.
        /// </summary>
        private void nuevoTurnoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.idJornada == 0)
            {
                
                frm_turno_new om = new frm_turno_new() { Owner = this };
                if (om.ShowDialog() == DialogResult.OK)
                {
                    // The detail is fetched with this.idJornada after an OK result, so idJornada
                    // must already hold the new shift's id here. fondo_caja is converted to
                    // decimal and saved in user settings as CurrentCashFunds, and Save persists it
                    // across restarts.
                    var ms = new DB_Querys().getJornadaDetail(this.idJornada);
                    Properties.Settings.Default.CurrentCashFunds = Convert.ToDecimal(ms.fondo_caja);
                    Properties.Settings.Default.Save();
                    var o1 = lang.TraducirTexto("Form1_code_lbl_Empleado");
                    this.lbl_Empleado.Text = ms.Empleado + " " + o1;
                    var o2 = lang.TraducirTexto("Form1_code_lbl_Turno", "Turno No.");
                    this.lbl_Turno.Text = o2 + " " + ms.n_jornada_dia;

                    // The end-of-day menu stays disabled while a shift is open. Each successful
                    // close path in cerrarTurnoToolStripMenuItem1_Click enables it again.
                    this.terminarDíaLaboralToolStripMenuItem1.Enabled = false;
                }
            }
            else
            {
                MensajeTraducido m = lang.TraducirMensaje("Form1_msg_turnoYaAbierto");
                MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        /// <summary>
        /// Creates a note in the open shift. The container supplies the folio, crearNota inserts
        /// the note with a null third argument, and the returned id is added to the container.
        /// </summary>
        private void btn_menuAddNota_onClick(object sender, EventArgs e)
        {
            if (this.idJornada != 0)
            {
                DB_Querys db = new DB_Querys();
                if (this.tipoNota == 1)
                {
                    // The folio is read once and used for both crearNota and addNota, so the
                    // database row and the container hold the same number.
                    long folio = uc_nota_estandar_contenedor.Folio;
                    var n = db.getJornadaDetail(this.idJornada).Empleado;
                    long id_nota = db.crearNota(this.idJornada, folio, null);
                    uc_nota_estandar_contenedor.addNota(id_nota, folio, null, n);

                    uc_nota_estandar_contenedor.Visible = true;
                    uc_nota_estandar_contenedor.nota.requiereFactura = false;
                    // Even a brand-new note is read back for totals and payments, so the
                    // container's checks start from database values.
                    var nuevaNota = uc_nota_estandar_contenedor.nota;
                    uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(db.getNotaTotales(nuevaNota.PK_Nota));
                    uc_nota_estandar_contenedor.verifica_pagos_saldos();
                    uc_nota_estandar_contenedor.nota.contienePagos = db.getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                    uc_nota_estandar_contenedor.verificaHasPagos();
                    uc_nota_estandar_contenedor.verificaHasConceptos();
                    uc_nota_estandar_contenedor.verificaCliente();
                    uc_nota_estandar_contenedor.verificaCredito();
                    var txt = lang.TraducirTexto("Form1_code_lbl_Empleado");
                    this.lbl_Empleado.Text = n + " " + txt;
                   
                }
                else if (this.tipoNota == 3)
                {
                    // The shift detail is loaded once and reused. FK_Empleado.Value throws
                    // InvalidOperationException if the shift has no employee. The note starts with
                    // the translated default client name, with 0L and "S/A" as its last arguments.
                    JornadaDetail n = db.getJornadaDetail(this.idJornada);
                    long folio = uc_nota_restaurant_contenedor.Folio;
                    long id_nota = db.crearNota(this.idJornada, folio, null);
                    string clienteDefault = lang.TraducirTexto("Form1_code_nombreCliente", "DESCONOCIDO");
                    uc_nota_restaurant_contenedor.addNota(id_nota, folio, (string)null, (long?)null, clienteDefault, n.FK_Empleado.Value, n.Empleado, 0L, "S/A");
                    uc_nota_restaurant_contenedor.Visible = true;
                    var nuevaNota = uc_nota_restaurant_contenedor.nota;
                    nuevaNota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(db.getNotaTotales(nuevaNota.PK_Nota));
                    nuevaNota.contienePagos = db.getPagosbyNota(nuevaNota.PK_Nota).Count > 0;
                    uc_nota_restaurant_contenedor.verificaHasConceptos();
                    // The comanda and home-delivery options are copied from Repository.Settings
                    // for every new note, and Resized is set after the container is made visible.
                    uc_nota_restaurant_contenedor.useComanda = Repository.Settings.UsoComandera;
                    uc_nota_restaurant_contenedor.useEntregaDomicilio = Repository.Settings.EntregaDomicilio;
                    uc_nota_restaurant_contenedor.Resized = true;
                }
            }
            else
            {
                // With no open shift, the user is asked whether to open one. On Yes, the new-shift
                // handler runs and this handler calls itself again; if the shift dialog is
                // cancelled, idJornada is still 0, so the second call asks the same question
                // again.
                MensajeTraducido m = lang.TraducirMensaje("Form1_msg_turnoCerrado");
                DialogResult result = MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (result == DialogResult.Yes)
                {
                    this.nuevoTurnoToolStripMenuItem1_Click(sender, e);
                    this.btn_menuAddNota_onClick(sender, e);
                }
            }

        }

        /// <summary>
        /// Uses the same printing loop as imprimirToolStripMenuItem_Click, but the picker keeps its
        /// default title and layout.
        /// </summary>
        private void menuReimpresionTicket_Click(object sender, EventArgs e)
        {
            frm_notas_seleccionar fm = new frm_notas_seleccionar()
            {
                typeAction = 3,
                Owner = this
            };
            if (fm.ShowDialog() == DialogResult.OK)
            {
                var l = fm.lns;
                foreach (NotasbyText nota in l)
                {
                    PrintTicket print = new PrintTicket { id_nota = nota.PK_NOTA };
                    print.print_ticket(true);
                }
            }

        }

        private void menuReimpresionAnticipo_Click(object sender, EventArgs e)
        {
            frm_buscar_anticipo fm = new frm_buscar_anticipo()
            {
                Owner = this
            };
            fm.ShowDialog();
            if (fm.DialogResult == DialogResult.OK)
            {
                // Only the first entry of fm.lns is printed, so an OK result needs at least one
                // selected anticipo.
                PrintTicket print = new PrintTicket { id_anticipo = fm.lns[0].PK_Anticipo };
                print.print_anticipo(true);
            }
        }

        /// <summary>
        /// Check with a side effect: when idJornada is 0, the getter shows the translated
        /// no-open-shift error before returning false. Each read can therefore pop a message box.
        /// </summary>
        private bool ExistOpenTurn
        {
            get
            {
                if (this.idJornada != 0)
                {
                    return true;
                }
                else
                {
                    MensajeTraducido m = lang.TraducirMensaje("Form1_msg_turnoNoAbierto");
                    MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Closing runs in a fixed order: it refuses while the current container still has open
        /// notes, refuses when no shift is open, then requires an authorized employee before any
        /// close work.
        /// </summary>
        private void cerrarTurnoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (this.tipoNota == 1)
            {
            if (uc_nota_estandar_contenedor.n_notasAbiertas > 0)
            {
                    MensajeTraducido m = lang.TraducirMensaje("Form1_msg_notasAbiertas");
                    MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
            }
        }
            else if (this.tipoNota == 3)
            {
                // Runs the same open-notes check for the restaurant container. For any other
                // tipoNota value, no open-notes check is made.
                if (uc_nota_restaurant_contenedor.n_notasAbiertas > 0)
            {
                    MensajeTraducido m = lang.TraducirMensaje("Form1_msg_notasAbiertas");
                    MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
            }
        }

            // An idJornada of 0 means there is nothing to close. This test comes after the
            // open-notes check, so open notes are reported first.
            if (this.idJornada == 0)
            {
                
                MensajeTraducido m = lang.TraducirMensaje("Form1_msg_jornadaNoAbierta");
                MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            else
            {
                
                // The authorization dialog is seeded with the shift's employee. After it closes,
                // the detail is fetched again into ldevice for the id, day and employee used
                // below.
                frm_capturar_huella fm = new frm_capturar_huella(new DB_Querys().getJornadaDetail(this.idJornada).FK_Empleado) { Owner = this };
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    var ldevice = new DB_Querys().getJornadaDetail(this.idJornada);

                    long empleado_autoriza = fm.Empleado_autoriza.PK_Empleado;

                    long? empleado_jornada = ldevice.FK_Empleado;

                    // Closing is allowed for the employee who owns the shift, or for anyone whose
                    // Nivel is 1. For example, with shift employee 7: authorizer 7 passes,
                    // authorizer 9 at Nivel 1 passes, and authorizer 9 at Nivel 2 gets the error
                    // box. A shift with a null employee passes only via Nivel 1.
                    if ((empleado_autoriza == empleado_jornada && empleado_jornada != null) || fm.Empleado_autoriza.Nivel == 1)

                    {

                        // The saved cash fund is zeroed before any close attempt, so it stays at
                        // zero even if the reading dialog is cancelled or jornadaClose returns
                        // false.
                        Properties.Settings.Default.CurrentCashFunds = 0;
                        Properties.Settings.Default.Save();


                        // When meters exist and the lecturaByJornada setting is true, readings
                        // must be captured in frm_captura_lectura before the shift closes;
                        // otherwise the close runs immediately.
                        bool hasMeters = new DB_Querys().checkIfMedidores();

                        if (hasMeters)
                        {
                            if ((bool)Properties.Settings.Default["lecturaByJornada"])
                            {
                                frm_captura_lectura fl = new frm_captura_lectura()
                                {
                                    id_empleado_autoriza = fm.Empleado_autoriza.PK_Empleado,
                                    id_jornada = ldevice.PK_Jornada,
                                    id_dia = ldevice.FK_dia,
                                    Owner = this
                                };

                                // After an OK from the readings dialog, jornadaClose is attempted.
                                // On success, the shift is printed, the labels reset to the
                                // translated no-shift text, and the end-of-day menu is enabled.
                                // The readings-captured message appears after an OK dialog whether
                                // or not the close succeeded.
                                if (fl.ShowDialog() == DialogResult.OK)
                                {

                                    
                                    bool flag = new DB_Querys().jornadaClose();
                                    if (flag)
                                    {
                                        imprimirTurno(ldevice.PK_Jornada);
                                        this.lbl_Empleado.Text = string.Empty;
                                        var oldlb = lang.TraducirTexto("Form1_lbl_Turno_turnoNoAbierto", "No hay un turno abierto");
                                        this.lbl_Turno.Text = oldlb;

                                        this.terminarDíaLaboralToolStripMenuItem1.Enabled = true;

                                    }

                                    MensajeTraducido m = lang.TraducirMensaje("Form1_msg_lecturasCapturadas");
                                    MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

                                }
                                else
                                {
                                    // Cancelling the readings dialog shows the close-error
                                    // message, and jornadaClose is not called.
                                    MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorCerrarTurno");
                                    MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }

                            }
                            else
                            {
                                bool flag = new DB_Querys().jornadaClose();
                                if (flag)
                                {
                                    imprimirTurno(ldevice.PK_Jornada);
                                    this.lbl_Empleado.Text = string.Empty;
                                    var oldlb = lang.TraducirTexto("Form1_lbl_Turno_turnoNoAbierto", "No hay un turno abierto");
                                    this.lbl_Turno.Text = oldlb;
                                    this.terminarDíaLaboralToolStripMenuItem1.Enabled = true;

                                }
                            }
                        }
                        else
                        {
                            // Without meters, the close goes straight to jornadaClose, with the
                            // same print and label reset on success. A false result on this path
                            // shows no message.
                            bool flag = new DB_Querys().jornadaClose();
                            if (flag)
                            {
                                imprimirTurno(ldevice.PK_Jornada);
                                this.lbl_Empleado.Text = string.Empty;
                                var oldlb = lang.TraducirTexto("Form1_lbl_Turno_turnoNoAbierto", "No hay un turno abierto");
                                this.lbl_Turno.Text = oldlb;
                                this.terminarDíaLaboralToolStripMenuItem1.Enabled = true;
                            }

                        }
                    }
                    else
                    {
                        MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorEmpleadoCierraTurno");
                        MetroFramework.MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                // Runs whenever a shift exists, whatever the authorization or close outcome. The
                // bit test is true when the sync thread's state includes Background or
                // WaitSleepJoin. In that case the thread is aborted and replaced by a new
                // background thread on SincronizaVentas, which does not keep the process alive on
                // exit.
                if ((sync.Ventas.ThreadState & (System.Threading.ThreadState.Background | System.Threading.ThreadState.WaitSleepJoin)) != 0)
                {
                    sync.Ventas.Abort();
                    sync.Ventas = new System.Threading.Thread(new System.Threading.ThreadStart(this.SincronizaVentas));
                    sync.Ventas.IsBackground = true;
                    sync.Ventas.Start();
                }
            }
        }

        /// <summary>
        /// Prints the shift report for the given id through print_corte with both flags false,
        /// whereas the note reprints pass true to print_ticket.
        /// </summary>
        private void imprimirTurno(long id_jornada)
        {
            PrintTicket print = new PrintTicket { id_jornada = id_jornada };
            print.print_corte(false, false);
        }

        /// <summary>
        /// Cancels the active standard note after a Yes/No confirmation that shows the note id.
        /// Button2 is the default, so pressing Enter answers No.
        /// </summary>
        private void uc_nota_estandar_contenedor_cancelaNota(object sender, EventArgs e)
        {

            var nota = uc_nota_estandar_contenedor.nota.PK_Nota;
            MensajeTraducido m = lang.TraducirMensaje("Form1_msg_confirmarCancelarNota");
            var m2 = lang.TraducirTexto("Form1_msg_confirmarCancelarNota_mensaje_2",
                    "¿Deseas continuar?");
            if (MetroFramework.MetroMessageBox.Show(this, m.Mensaje + " " + nota + "\n" + m2, m.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var db = new DB_Querys();

                var pj = db.getJornadaDetail(this.idJornada).FK_Empleado;

                // The shift employee seeds the authorization dialog, and cancelarNota is given the
                // authorizing employee. Only a true result sets the container's cancelarNota flag.
                frm_capturar_huella fm = new frm_capturar_huella(pj) { Owner = this };
                if (fm.ShowDialog() == DialogResult.OK)
                {
                    bool isOk = db.cancelarNota(nota, fm.Empleado_autoriza.PK_Empleado);
                    if (isOk)
                    {
                        uc_nota_estandar_contenedor.cancelarNota = true;
                        MensajeTraducido m2x = lang.TraducirMensaje("Form1_msg_cancelacionExitosa");
                        MetroFramework.MetroMessageBox.Show(this, m2x.Mensaje, m2x.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MensajeTraducido m2x = lang.TraducirMensaje("Form1_msg_falloCancelacion");
                        MetroFramework.MetroMessageBox.Show(this, m2x.Mensaje, m2x.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Searches products using the text in the note's search box. On OK, only the first
        /// selected product, lps[0], is passed to agregarProducto.
        /// </summary>
        private void uc_nota_estandar_contenedor_Productobuscar(object sender, EventArgs e)
        {
            string busqueda = uc_nota_estandar_contenedor.nota.buscadorProducto.Texto;
            frm_buscar_producto_standar fw = new frm_buscar_producto_standar(busqueda, false) { Owner = this };
            if (fw.ShowDialog() == DialogResult.OK)
            {
                var idproducto = fw.lps[0].PK_Producto;
                agregarProducto(idproducto);
            }
        }
    }
}
