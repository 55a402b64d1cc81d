/*
 * Handles the option commands for the note on screen in this point of sale form: saving, pre-cut
 * printing, reopening saved notes, applying advances, payment cancellation, returns, reports and
 * home delivery setup. Most menu handlers branch on tipoNota; 1 works on
 * uc_nota_estandar_contenedor, 3 on uc_nota_restaurant_contenedor, and 2 does nothing. Handlers
 * read the live note from the container's nota property, create their own DB_Querys for each
 * action, and after saving or settling a restaurant note they set cancelarNota on the container.
 * Reopening a saved note queries the database on a worker thread and sends every control update
 * back through Extensions.SynchronizedInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using MetroFramework.Forms;
using MetroFramework.Controls;
using MetroFramework;

using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Repository;
using static welretec.Properties.Settings;
using welretec.Views.Clientes.DomicilioEntrega;
using Point_TriPos.Model;
using welretecUserControls;
namespace welretec
{
    public partial class Form1 : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Saves the restaurant note only after the user answers Yes to the translated
        /// confirmation. cancelarNota is set only when saveNotaRestaurant returns true; on false
        /// the note stays as it is and no message is shown.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setGuardar(object sender, EventArgs e)
        {
            Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_guardarNotaDespues");
            if (MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var nota = uc_nota_restaurant_contenedor.nota;
                var pkNota = nota.PK_Nota;

                var query = new DB_Querys();
                var guardadoNota = query.saveNotaRestaurant(pkNota);

                if (guardadoNota) uc_nota_restaurant_contenedor.cancelarNota = true;
            }
        }

        /// <summary>
        /// Prints the pre-cut check for the current restaurant note by its PK. It passes false and
        /// nulls for the remaining print_nota_check arguments, and it does not check nota for null
        /// first.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setPrecorte(object sender, EventArgs e)
        {
            var nota = uc_nota_restaurant_contenedor.nota;
            Consultas.PrintTicket pT = new Consultas.PrintTicket();
            pT.id_nota = nota.PK_Nota;
            pT.print_nota_check(false, null, null, null, null);
        }

        /// <summary>
        /// Lets the user choose one of the open notes. On OK the note loads on a background thread
        /// so the database queries do not block the UI, and IsBackground keeps that thread from
        /// holding the process open at exit.
        /// </summary>
        private void btn_cuentasAbiertas_onClick(object sender, EventArgs e)
        {
            //Multiples notas abiertas
            frm_notas_abiertas frm = new frm_notas_abiertas();
            frm.Owner = this;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                Thread tr = new Thread(delegate ()
                {
                    abreNotaGuardada(frm.PK_Nota_Selected);
                })
                { IsBackground = true };
                tr.Start();
            }
        }
        #region Busca cuentas abiertas
        /// <summary>
        /// Runs off the UI thread and rebuilds a saved restaurant note in the container. It reads
        /// detail lines, client, employee and table from the database, then pushes each control
        /// update through SynchronizedInvoke. The defaults cover notes with no table or client:
        /// pkMesa 0, tag "S/A", pkCliente 0 and the translated unknown-client name.
        /// </summary>
        void abreNotaGuardada(long pkNota)
        {
            var detalle = new List<Resultados.NotaDetalle>();
            List<ClienteDataByText> cliente = new List<ClienteDataByText>();
            string empleado = string.Empty;
            long pkEmpleado = 0;
            long pkMesa = 0;
            string TagMesa = string.Empty;
            List<Consultas.Resultados.Mesa> mesa = new List<Consultas.Resultados.Mesa>();
            long pkCliente = 0;
            string nombreCliente = lang.TraducirTexto("Form1_code_nombreCliente", "DESCONOCIDO");
            var querys = new DB_Querys();
            // Shows the container before the slow queries start, so it appears while the data is
            // still loading.
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.Visible = true);
            detalle = querys.getDetalleNotasRestaurant(pkNota);
            cliente = querys.getClientebyNota(pkNota);
            empleado = querys.getEmpleadobyNota(pkNota);
             pkEmpleado = querys.getPKEmpleadobyNota(pkNota);
            mesa = querys.getMesaByNota(pkNota);
            TagMesa = "S/A";
            // Only the first table returned is used; any more are ignored.
            if (mesa.Count > 0)
            {
                pkMesa = mesa[0].PK_Mesa;
                TagMesa = mesa[0].Tag;
            }
            // Only the first client row is used. The display name is first name and surnames
            // joined by a single space.
            if (cliente.Count > 0)
            {
                pkCliente = cliente[0].PK_Cliente;
                nombreCliente = cliente[0].Nombre + " " + cliente[0].Apellidos;
            }
            // setVisible runs with the note's PK before the note is opened in the container.
            querys.setVisible(pkNota);
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.Resized = true);
            // The comanda and home-delivery flags are set before abreNotaExistente so the reopened
            // note is built with the current settings.
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.useComanda = Properties.Settings.Default.usoComandera);
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.useEntregaDomicilio = welretec.Repository.Settings.EntregaDomicilio);
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.abreNotaExistente(detalle, nombreCliente, querys.getNota(pkNota), pkCliente, pkNota, pkEmpleado, pkMesa, TagMesa, false));
            // nota is read after abreNotaExistente has been invoked, so it refers to the note just
            // loaded.
            var nota = uc_nota_restaurant_contenedor.nota;
            // HasDomicilio is true when the note already has a detail line for the configured home
            // delivery service. The queries run inside the invoked delegate.
            Extensions.SynchronizedInvoke(nota, () => nota.HasDomicilio = querys.ExistsNotaDetalle(nota.PK_Nota, querys.getServicioDomicilio()));
            // The verifica calls come after HasDomicilio is set, and verificaDomicilio reads that
            // value. Resized is set again at the end, after all the checks.
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.verificaDomicilio());
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.verificaHasConceptos());
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.verificaCliente());
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.verificaHasComanda());
            Extensions.SynchronizedInvoke(uc_nota_restaurant_contenedor, () => uc_nota_restaurant_contenedor.Resized = true);
        }
        #endregion
        /// <summary>
        /// Opens the sales report for one shift. Only the first JornadaDetail the search form
        /// returns is used, and its PK_Jornada becomes id_turno for report 10. An OK with nothing
        /// selected shows an error instead.
        /// </summary>
        private void ventasCategoriaTurnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_buscar_corte frmcorte = new frm_buscar_corte();
            frmcorte.Owner = this;
            if (frmcorte.ShowDialog() == DialogResult.OK)
            {
                List<JornadaDetail> lns_cortes = frmcorte.lns;
                if (lns_cortes.Count > 0)
                {
                    JornadaDetail jn = lns_cortes[0];
                    frm_reportes corte = new frm_reportes(10);
                    corte.id_turno = jn.PK_Jornada;
                    corte.Owner = this;
                    corte.ShowDialog();
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this, "No se ha seleccionado un turno", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Applies a customer advance to the restaurant note. It reads Pendiente from the first
        /// totals row and opens the advance form only when the pending balance is above zero. A
        /// note with no client looks up client 0; if that finds no row, the form gets a null name,
        /// PK 0 and an available balance of 0.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setAnticipo(object sender, EventArgs e)
        {
            DB_Querys db = new DB_Querys();

            decimal totalPendiente = db.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota)[0].Pendiente;

            if (totalPendiente > 0)
            {
                frm_anticipo_aplicar frm_aa = new frm_anticipo_aplicar();
                frm_aa.Owner = this;
                var clienteInfo = db.getClienteInfo(uc_nota_restaurant_contenedor.nota.PK_Cliente ?? 0);
                frm_aa.cliente = clienteInfo.Count > 0 ? clienteInfo[0].nombre + " " + clienteInfo[0].apellidos : null;
                frm_aa.pk_cliente = clienteInfo.Count > 0 ? clienteInfo[0].pkCliente : 0;
                frm_aa.saldo_disponible = (decimal)(clienteInfo.Count > 0 ? clienteInfo[0].saldo : 0);
                frm_aa.saldo_pendiente_a_pagar = totalPendiente;
                frm_aa.pk_nota = uc_nota_restaurant_contenedor.nota.PK_Nota;

                frm_aa.ShowDialog();

                if (frm_aa.DialogResult == DialogResult.OK)
                {
                    // After the advance is applied, the totals are fetched again and stored as
                    // JSON on the note, and contienePagos is marked true.
                    uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(db.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                    uc_nota_restaurant_contenedor.nota.contienePagos = true;

                    // Totals are queried a third time to see whether the advance covered
                    // everything. For example, 150.00 pending and 150.00 applied gives 0, so the
                    // ticket prints and the note is closed through cancelarNota. Any remaining
                    // balance only shows a warning, and the note stays open.
                    if ((float)db.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota)[0].Pendiente == 0)
                    {
                        Consultas.PrintTicket pT = new Consultas.PrintTicket();
                        pT.id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota;
                        pT.print_ticket(false);

                        uc_nota_restaurant_contenedor.cancelarNota = true;
                    }
                    else
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Hay saldo pendiente", "Anticipos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                // Reached when Pendiente is zero or negative. The message lists the possible
                // causes.
                MetroFramework.MetroMessageBox.Show(this, "Existe un error al aplicar el anticipo: \n- Debe tener productos en la nota. \n- Cancele todos los pagos realizados en la nota. \n- NO debe tener saldos negativos.", "Anticipos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Toggles the note context menu below the button; its top edge sits at the button's
        /// height. The flag flips on every click, so clicks alternate between Show and Hide.
        /// </summary>
        private void btn_Nota_Opciones_onClick(object sender, EventArgs e)
        {
            if (!ctxStateNotaMenu)
            {
                ctx_menuNota.Show(btn_Nota_Opciones, 0, btn_Nota_Opciones.Size.Height);
                ctxStateNotaMenu = true;
            }
            else
            {
                ctx_menuNota.Hide();
                ctxStateNotaMenu = false;
            }
        }

        /// <summary>
        /// Marks the note for own use. A null note exits silently, and a note with no line items
        /// gets an error. Restaurant notes set up for home delivery are refused before the
        /// line-item check.
        /// </summary>
        private void usoPropioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (tipoNota)
            {
                case 1:
                    if (uc_nota_estandar_contenedor.nota == null)
                        return;
                    if (!uc_nota_estandar_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_estandar_contenedor_ownUse(null, null);
                    break;
                case 2:
                    break;
                case 3:
                    if (uc_nota_restaurant_contenedor.nota == null)
                        return;
                    if (uc_nota_restaurant_contenedor.nota.HasDomicilio)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota está siendo procesada como servicio a domicilio.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!uc_nota_restaurant_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_restaurant_contenedor_setUsoPropio(null, null);
                    break;
            }
        }

        /// <summary>
        /// Moves the note to in-process. Standard notes go to their container handler. Restaurant
        /// notes are checked for home delivery and line items, then confirmed, then saved with
        /// saveNotaEnProceso. Only a true result clears the note; false shows the translated save
        /// error.
        /// </summary>
        private void notaEnProcesoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (tipoNota)
            {
                case 1:
                    if (uc_nota_estandar_contenedor.nota == null)
                        return;
                    if (!uc_nota_estandar_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_estandar_contenedor_EnProceso(null, null);
                    break;
                case 2:
                    break;
                case 3:
                    if (uc_nota_restaurant_contenedor.nota == null)
                        return;
                    if (uc_nota_restaurant_contenedor.nota.HasDomicilio)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota está siendo procesada como servicio a domicilio.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else if (!uc_nota_restaurant_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        DB_Querys q = new DB_Querys();
                        Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_confirmarNotaProceso");
                        if (MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (q.saveNotaEnProceso(uc_nota_restaurant_contenedor.nota.PK_Nota))
                                uc_nota_restaurant_contenedor.cancelarNota = true;
                            else
                            {
                                Consultas.Resultados.MensajeTraducido mt2 = lang.TraducirMensaje("Form1_msg_errorGuardarNota");
                                MetroFramework.MetroMessageBox.Show(this, mt2.Mensaje, mt2.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens promotions for the current note. Unlike own use and in-process, the restaurant
        /// branch does not check for home delivery, only for line items.
        /// </summary>
        private void promocionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (tipoNota)
            {
                case 1:
                    if (uc_nota_estandar_contenedor.nota == null)
                        return;
                    if (!uc_nota_estandar_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_estandar_contenedor_setPromociones(null, null);
                    break;
                case 2:
                    break;
                case 3:
                    if (uc_nota_restaurant_contenedor.nota == null)
                        return;
                    if (!uc_nota_restaurant_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_restaurant_contenedor_setPromos(null, null);
                    break;
            }
        }
        #region [VER STOCK DE PRODUCTOS Y NOTA]
        /// <summary>
        /// Opens the stock lookup for the products in the note. pkNota stays 0 for tipoNota 2 or
        /// any value not handled, and the lookup form still opens with that 0. The null and
        /// empty-note checks return before the form opens.
        /// </summary>
        private void existenciaProductosEnNotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            long pkNota = 0;
            switch (tipoNota)
            {
                case 1:
                    if (uc_nota_estandar_contenedor.nota == null)
                        return;
                    if (!uc_nota_estandar_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    pkNota = uc_nota_estandar_contenedor.nota.PK_Nota;
                    break;

                case 2:
                    break;

                case 3:
                    if (uc_nota_restaurant_contenedor.nota == null)
                        return;
                    if (!uc_nota_restaurant_contenedor.nota.HasConceptos)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no tiene conceptos para ser procesada", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }
                    pkNota = uc_nota_restaurant_contenedor.nota.PK_Nota;
                    break;
            }

            frm_buscar_existencia frm = new frm_buscar_existencia(pkNota);
            frm.Owner = this;
            frm.ShowDialog();
        }
        #endregion
        /// <summary>
        /// Opens the terminal configuration after fingerprint authorization. When a shift is open
        /// (idJornada not 0), that shift's employee is passed to the capture form; otherwise it
        /// gets null. Only an authorizing employee with Nivel 1 reaches the configuration form.
        /// </summary>
        private void btn_terminal_onClick(object sender, EventArgs e)
        {
            long? pkempleado = null;
            if (idJornada != 0)
                pkempleado = new DB_Querys().getJornadaDetail(idJornada).FK_Empleado;

            frm_capturar_huella frm = new frm_capturar_huella(pkempleado);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                //Consultar Empleado por nivel de autorización
                Consultas.Resultados.EmpleadosbyText empleado = frm.Empleado_autoriza;
                if (empleado.Nivel == 1)
                {
                    frm_configuracion_terminal cfg = new frm_configuracion_terminal();
                    cfg.ShowDialog();
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this, "No cuenta con los permisos necesarios para esta sección.", "No autorizado", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancels payments on the current note. It first requires at least one payment row from
        /// getPagosNota. Standard notes go to their container handler. Restaurant notes need
        /// payments chosen in a selection form and then fingerprint authorization for the current
        /// shift's employee.
        /// </summary>
        private void cancelarPagoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DB_Querys q = new DB_Querys();

            switch (tipoNota)
            {
                case 1:
                    if (uc_nota_estandar_contenedor.nota == null)
                        return;
                    if (q.getPagosNota(uc_nota_estandar_contenedor.nota.PK_Nota).Rows.Count == 0)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no cuenta con pagos generados", "No existen pagos", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        uc_nota_estandar_contenedor_cancelPago(null, null);
                    break;
                case 2:
                    break;
                case 3:
                    if (uc_nota_restaurant_contenedor.nota == null)
                        return;
                    if (q.getPagosNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Rows.Count == 0)
                    {
                        MetroFramework.MetroMessageBox.Show(this, "Esta nota no cuenta con pagos generados", "No existen pagos", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        frm_pagos_seleccionar frm = new frm_pagos_seleccionar();
                        frm.id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota;
                        frm.Owner = this;
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            frm_capturar_huella frm2 = new frm_capturar_huella(q.getJornadaDetail(idJornada).FK_Empleado);
                            frm2.Owner = this;
                            if (frm2.ShowDialog() == DialogResult.OK)
                            {
                                Consultas.Resultados.EmpleadosbyText empleado = frm2.Empleado_autoriza;

                                List<PagosNota> lns_pagos = frm.lns;

                                // Despite its name, sucess becomes true when any cancelPago call
                                // returns false. The loop still tries every payment after a
                                // failure, and the success branch runs only when every call
                                // returned true; an empty selection counts as success.
                                bool sucess = false;

                                foreach (PagosNota pagos in lns_pagos)
                                {
                                    if (!new Consultas.DB_Querys().cancelPago(pagos.PK_Pago, empleado.PK_Empleado, null))
                                        sucess = true;
                                }


                                if (!sucess)
                                {
                                    Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_cancelacionPagosExitosa");
                                    MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                                    // After cancelling, the note's totals are refreshed from the
                                    // database. contienePagos is recomputed from the payments
                                    // left, so cancelling only some payments keeps it true.
                                    uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(q.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                                    uc_nota_restaurant_contenedor.nota.contienePagos = (q.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0);
                                    uc_nota_restaurant_contenedor.verificaCliente();
                                    uc_nota_restaurant_contenedor.verificaHasConceptos();

                                }
                                else
                                {
                                    Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_errorCancelarPagos");
                                    MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same flow as the shift report, but for a working day. The first DiaLaboralDetail's
        /// PK_DIA is passed as id_dia to report 11.
        /// </summary>
        private void ventasCategoriaDiaToolStripMenuITem_Click(object sender, EventArgs e)
        {
            frm_buscar_dia_laboral frmdia = new frm_buscar_dia_laboral();
            frmdia.Owner = this;
            if (frmdia.ShowDialog() == DialogResult.OK)
            {
                List<DiaLaboralDetail> lns_dias = frmdia.lns;
                if (lns_dias.Count > 0)
                {
                    DiaLaboralDetail jn = lns_dias[0];
                    frm_reportes corte = new frm_reportes(11);
                    corte.id_dia = jn.PK_DIA;
                    corte.Owner = this;
                    corte.ShowDialog();
                }
                else
                {
                    MetroFramework.MetroMessageBox.Show(this, "No se ha seleccionado un día", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Processes a return against an earlier note, and is allowed only while a shift is open.
        /// The note picker runs with typeAction 6 and single selection, so lns[0] is the only note
        /// chosen.
        /// </summary>
        private void nuevaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ExistOpenTurn)
            {
                MetroFramework.MetroMessageBox.Show(this, "No puede realizar devoluciones sin un turno abierto", "Turno cerrado", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            frm_notas_seleccionar frmNotas = new frm_notas_seleccionar();
            frmNotas.typeAction = 6;
            frmNotas.multiSelect = false;
            frmNotas.Text = lang.TraducirTexto("Form1_frm_nota_textDevolucionNota", "Devolución en nota");
            frmNotas.Dock = DockStyle.Fill;
            frmNotas.BorderStyle = MetroFormBorderStyle.None;
            frmNotas.Owner = this;
            frmNotas.ShowDialog();

            if (frmNotas.DialogResult == DialogResult.OK)
            {
                long pkNota = frmNotas.lns[0].PK_NOTA;

                frm_detalle_notas frmNotaDetalle = new frm_detalle_notas(pkNota);
                frmNotaDetalle.Owner = this;

                // Any result from the detail form other than OK, including simply closing it,
                // shows the return-failed message.
                if (frmNotaDetalle.ShowDialog() == DialogResult.OK)
                {
                    Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_devolucionEfectuada");
                    MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    Consultas.Resultados.MensajeTraducido mt = lang.TraducirMensaje("Form1_msg_devolucionFallo");
                    MetroFramework.MetroMessageBox.Show(this, mt.Mensaje, mt.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void transferenciasProductosEnNotaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void existenciaProductosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the notification balloon brings any frm_notas_abiertas already open to the
        /// front instead of opening a second one. Otherwise it follows the same
        /// choose-and-load-in-background flow as the open-accounts button.
        /// </summary>
        private void notification_BalloonTipClicked(object sender, EventArgs e)
        {
            var frm = Application.OpenForms.OfType<frm_notas_abiertas>().FirstOrDefault();
            if (frm != null)
            {
                frm.Focus();
            }
            else
            {
                //Multiples notas abiertas
                frm_notas_abiertas frm_sel = new frm_notas_abiertas();
                frm_sel.Owner = this;
                if (frm_sel.ShowDialog() == DialogResult.OK)
                {
                    Thread tr = new Thread(delegate ()
                    {
                        abreNotaGuardada(frm_sel.PK_Nota_Selected);
                    })
                    { IsBackground = true };
                    tr.Start();
                }
            }
        }

        /// <summary>
        /// Opens report 12, the notes-in-process report, as a modal dialog.
        /// </summary>
        private void notasEnProcesoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes rep = new frm_reportes(12);
            rep.Owner = this;
            rep.ShowDialog();
        }

        /// <summary>
        /// Sets up home delivery for the restaurant note, and a client is required. If the note has
        /// none, the chosen client is saved to the database first and copied onto the in-memory
        /// note only after SetCliente succeeds. Cancelling the client picker or a failed save stops
        /// the process.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setDomicilio(object sender, EventArgs e) {
            Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;
            if (!nota.HasCliente) {
                frm_cliente_select2 frm2 = new frm_cliente_select2(string.Empty);
                frm2.Owner = this;
                if (frm2.ShowDialog() == DialogResult.OK) {
                    if (!Repository.Ventas.Notas.SetCliente(nota.PK_Nota, frm2.clienteResult.PK_Cliente)) {
                        MetroMessageBox.Show(this, "Ocurrió un error al asignar el cliente a la nota.\nInténtelo de nuevo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        return;
                    }

                    nota.PK_Cliente = frm2.clienteResult.PK_Cliente;
                    nota.Nombre_Cliente = $"{frm2.clienteResult.Nombre} {frm2.clienteResult.Apellidos}";
                    uc_nota_restaurant_contenedor.verificaCliente();
                }
                else {
                    MetroMessageBox.Show(this, "Es necesario especificar un cliente para el envío a domicilio", "Cliente obligatorio", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // PK_Cliente is read as non-null here: either the note already had a client or one was
            // just assigned above.
            frm_domicilio_entrega frmDomicilioEntrega = new frm_domicilio_entrega(nota.PK_Cliente.Value);
            frmDomicilioEntrega.Owner = this;
            if (frmDomicilioEntrega.ShowDialog() == DialogResult.OK) {
                if (!Repository.Ventas.Notas.SetDireccionEntrega(nota.PK_Nota, frmDomicilioEntrega.DomicilioEntrega.PK_Direccion_Entrega)) {
                    MetroMessageBox.Show(this, "Ocurrió un error al asignar la dirección de entrega a la nota.\nInténtelo de nuevo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }

                // A delivery service line is added only when FK_ServicioDomicilio is configured
                // (not 0). Any existing delivery line is removed first, so repeating the setup
                // leaves just one such line. Totals are then reloaded so they include the new
                // charge.
                if (Repository.Settings.FK_ServicioDomicilio != 0) {
                    if (uc_nota_restaurant_contenedor.nota.ExistsDomicilio(Repository.Settings.FK_ServicioDomicilio))
                        uc_nota_restaurant_contenedor.nota.RemoveDomicilio(Repository.Settings.FK_ServicioDomicilio);

                    Resultados.NotaDetalle domicilio = Repository.Ventas.Restaurant.AddServicioDomicilio(uc_nota_restaurant_contenedor.nota.PK_Nota);
                    uc_nota_restaurant_contenedor.nota.add_producto(JsonConvert.SerializeObject(domicilio));
                    uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(Repository.Ventas.Notas.GetTotal(uc_nota_restaurant_contenedor.nota.PK_Nota));
                }

                // HasDomicilio is set once the address is saved, even when no service line was
                // added because FK_ServicioDomicilio is 0.
                nota.HasDomicilio = true;
                uc_nota_restaurant_contenedor.verificaDomicilio();
            }
        }
    }
}
