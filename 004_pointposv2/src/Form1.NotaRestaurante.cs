/*
 * Handles the restaurant note container's events and several menu items as part of Form1:
 * discounts, removing lines, quantity changes, changing the client, table or server, sending the
 * kitchen comanda, own-use notes, loading quotations, and reprinting cash tickets. Most handlers
 * follow one path: a modal dialog collects input, a new DB_Querys writes the change, and the
 * note's totales is reloaded as JSON from getNotaTotales before the container's verifica methods
 * refresh the display. Some handlers read state the container set before raising the event, such
 * as the selected lines, PK_Detalle_toDelete or the detalle JSON. Changing the client does its
 * database work on a background thread and sends every UI update through SynchronizedInvoke.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welretec.Consultas;
using MetroFramework;
using Newtonsoft.Json;
using welretec.Properties;
using welretecUserControls;
using System.Drawing.Printing;
using System.Threading;
using PointSyncFunctions;
using System.Xml.Serialization;
using welretec.Clases;
using static welretec.Consultas.Resultados;
using System.Collections;
namespace welretec
{
    public partial class Form1 : MetroFramework.Forms.MetroForm
    {
        /// <summary>
        /// Applies a discount from the promotions dialog. If the dialog returns OK, the discount
        /// goes to the selected lines, or to every editable line when none is selected. Each line
        /// is written on its own, so one failure does not stop the rest. For example, with three
        /// lines where the second fails, the first and third are still saved and a single error
        /// message is shown.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setDescuento(object sender, EventArgs e)
        {
            var frm_dto = new frm_promociones_descuento() { Owner = this };
            frm_dto.ShowDialog();


            // Kept here so the product controls inside the note's resumen_body panel can be found
            // later.
            Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;
            if (frm_dto.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                var empleado = frm_dto.empleado;
                List<long> detalleSelected = uc_nota_restaurant_contenedor.nota.getDetallesSeleccionado();
                if (detalleSelected.Count == 0)
                {
                    // Fallback for an empty selection: editable lines only, read from the
                    // database, so lines not flagged Editable never receive the discount.
                    List<Resultados.NotaDetalle> editables = new DB_Querys().getDetalleNotas(uc_nota_restaurant_contenedor.nota.PK_Nota).Where(x => x.Editable).ToList();
                    editables.ForEach(x => detalleSelected.Add(x.PK_Detalle));
                }
                bool error = false;
                // The flag only records that at least one write failed. The loop always visits
                // every id.
                detalleSelected.ForEach(id_nota_detalle =>
                {
                    if (!(new DB_Querys().setDescuentoNotaDetalle(id_nota_detalle, empleado, frm_dto.pDescuento)))
                    {
                        error = true;
                    }
                });
                if (error)
                {
                    var m = lang.TraducirMensaje("Form1_msg_errorAplicarDescuento");
                    MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Finds the product rows in the resumen_body panel whose FK_Detalle is in the id
                // list, so the display can show the new percentage without a reload.
                List<Nota_restaurant_producto> selected_itms =
                nota.Controls.OfType<Panel>().FirstOrDefault(x => x.Name == "resumen_body")
                .Controls.OfType<Nota_restaurant_producto>().Where(x => detalleSelected.Contains(x.FK_Detalle))
                .ToList();

                selected_itms.ForEach(x =>
                {
                    // Complement rows are skipped and keep their display unchanged.
                    if (!x.isComplemento)
                        x.setDTO(frm_dto.pDescuento);
                });
                // Totals come from the database, not from local arithmetic, so they match what was
                // saved.
                uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                uc_nota_restaurant_contenedor.compruebaSeleccionado();
            }
        }

        /// <summary>
        /// Cancels the line whose id the note stored in PK_Detalle_toDelete before raising this
        /// event. Even when the cancel fails and an error is shown, the totals, the payments flag
        /// and the concepts check are still refreshed.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setEliminarDetalle(object sender, EventArgs e)
        {
            DB_Querys querys = new DB_Querys();
            long PK_Detalle = uc_nota_restaurant_contenedor.nota.PK_Detalle_toDelete;
            if (!querys.cancelaDetalleNota(PK_Detalle))
            {
                var m = lang.TraducirMensaje("Form1_msg_errorRemoverDetalle");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(
                    querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));

            // True when the note has at least one payment recorded.
            uc_nota_restaurant_contenedor.nota.contienePagos = querys.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0;

            uc_nota_restaurant_contenedor.verificaHasConceptos();
        }

        /// <summary>
        /// The note's detalle property holds JSON for one NotaDetalle carrying the new quantity.
        /// Any discount on that line is removed first, so after the change the line is priced
        /// without a discount.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setCantidadCambiar(object sender, EventArgs e)
        {
            Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;
            var json_detalle = nota.detalle;
            var notaDetalleData = JsonConvert.DeserializeObject<Resultados.NotaDetalle>(json_detalle);
            var querys = new DB_Querys();
            querys.removeDescuento(notaDetalleData.PK_Detalle);
            if (!querys.cambiaCantidadDetalle(notaDetalleData))
            {
                var m = lang.TraducirMensaje("Form1_msg_errorActualizar");
                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            // Totals are reloaded whether or not the quantity update succeeded.
            uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(
                    new DB_Querys().getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
        }

        /// <summary>
        /// Opens the client search and, on OK, runs the client change on a background thread so the
        /// database calls do not block the UI. IsBackground keeps that thread from holding the
        /// process open when the form closes.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setCambiaCliente(object sender, EventArgs e)
        {
            frm_cliente_select2 frmBuscarCliente = new frm_cliente_select2(string.Empty);
            frmBuscarCliente.Owner = this;
            DB_Querys querys = new DB_Querys();
            if (frmBuscarCliente.ShowDialog() == DialogResult.OK)
            {
                var cliente = frmBuscarCliente.clienteResult;
                Thread thread = new Thread(() =>
                  {
                      setCambiaCliente_restaurant(cliente);
                  });

                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It assigns the client to the note, re-prices each line with
        /// that client's prices, then re-reads the lines and totals so the rebuilt note shows the
        /// new prices. Each access to the container is wrapped in SynchronizedInvoke so it runs on
        /// the control's thread. If the assignment fails, no line is re-priced.
        /// </summary>
        private void setCambiaCliente_restaurant(ClienteDataByText cliente)
        {
            var querys = new DB_Querys();
            if (querys.assignClient(uc_nota_restaurant_contenedor.nota.PK_Nota, cliente.PK_Cliente))
            {
                List<Resultados.NotaDetalle> detalle = querys.getDetalleNotas(uc_nota_restaurant_contenedor.nota.PK_Nota);
                // One setPreciosCliente call per line. Their results are not checked before the
                // lines are re-read on the next line.
                detalle.ForEach(x => querys.setPreciosCliente(cliente.PK_Cliente, x.PK_Detalle));
                detalle = querys.getDetalleNotas(uc_nota_restaurant_contenedor.nota.PK_Nota);
                var totales = querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota);
                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  {
                      // Rebuilds the note with the repriced lines and the client's full name. The
                      // employee lookups run inside the invoke, on the UI thread.
                      uc_nota_restaurant_contenedor.addNota(uc_nota_restaurant_contenedor.nota.PK_Nota, uc_nota_restaurant_contenedor.Folio,
                         Newtonsoft.Json.JsonConvert.SerializeObject(detalle), cliente.PK_Cliente, cliente.Nombre + " " + cliente.Apellidos,
                         querys.getPKEmpleadobyNota(uc_nota_restaurant_contenedor.nota.PK_Nota),
                         querys.getEmpleadobyNota(uc_nota_restaurant_contenedor.nota.PK_Nota), 0, "S/A");
                  });

                // Set after addNota, so these values apply to the note as it stands after the
                // rebuild.
                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  {
                      uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(totales);
                      uc_nota_restaurant_contenedor.nota.contienePagos = false;
                  });

                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  {
                      uc_nota_restaurant_contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                      uc_nota_restaurant_contenedor.nota.Nombre_Cliente = cliente.Nombre + " " + cliente.Apellidos;
                  });

                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  uc_nota_restaurant_contenedor.verificaHasConceptos());

                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  uc_nota_restaurant_contenedor.verificaCliente());
            }
            else
            {
                // The text is translated on the worker thread, but the dialog is shown through the
                // container's thread.
                var m = lang.TraducirMensaje("Form1_msg_errorAsignarCliente");
                uc_nota_restaurant_contenedor.SynchronizedInvoke(() =>
                  {
                      MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  });
            }
        }

        /// <summary>
        /// Updates the employee label when the standard note tab changes. With no open note, it
        /// shows the employee of the current jornada, or an empty label when idJornada is 0. With
        /// an open note, it shows the note's employee. Either name is followed by the translated
        /// cashier suffix.
        /// </summary>
        private void uc_nota_estandar_contenedor_cambioTab(object sender, EventArgs e)
        {
            uc_nota_estandar nota = uc_nota_estandar_contenedor.nota;
            //==> Texto multilenguaje
            var lblCajero = lang.TraducirTexto("Form1_code_lbl_Empleado", "(cajero)");


            if (nota == null)
            {
                if (this.idJornada == 0)
                    lbl_Empleado.Text = string.Empty;
                else
                    lbl_Empleado.Text = new DB_Querys().getJornadaDetail(this.idJornada).Empleado + " " + lblCajero;
            }
            else
                lbl_Empleado.Text = nota.Empleado + " " + lblCajero;
        }

        /// <summary>
        /// Opens the note search as a full-size borderless dialog in single-selection mode, with
        /// typeAction 7.
        /// </summary>
        private void verDetalleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_notas_seleccionar frmBuscarNota = new frm_notas_seleccionar()
            {
                typeAction = 7,
                multiSelect = false,
                Dock = System.Windows.Forms.DockStyle.Fill,
                BorderStyle = MetroFramework.Forms.MetroFormBorderStyle.None,
                Owner = this
            };
            frmBuscarNota.ShowDialog();
        }

        /// <summary>
        /// Opens the quotation editor. Only when it returns OK is the report for the new
        /// id_cotizacion shown.
        /// </summary>
        private void nuevaCotizaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_cotizaciones frmCotizaciones = new frm_cotizaciones()
            { Owner = this };
            if (frmCotizaciones.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                frm_cotizacion_reporte frmCotizacionReporte = new frm_cotizacion_reporte(frmCotizaciones.id_cotizacion)
                { Owner = this };
                frmCotizacionReporte.ShowDialog();
            }
        }

        /// <summary>
        /// Loads a note produced from a chosen quotation into the container that matches tipoNota.
        /// Nothing happens unless the dialog returns OK and nota_new is positive.
        /// </summary>
        private void buscarCotizacionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_seleccionar_cotizacion frmesc = new frm_seleccionar_cotizacion()
            { Owner = this };
            if (frmesc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (frmesc.nota_new > 0)
                {
                    var querys = new DB_Querys();
                    List<Resultados.NotaDetalle> detalle = querys.getDetalleNotas(frmesc.nota_new);
                    var empleado = querys.getEmpleadobyNota(frmesc.nota_new);
                    //==> Texto multilenguaje
                    lbl_Empleado.Text = empleado + " " + lang.TraducirTexto("Form1_code_lbl_Empleado", "(cajero)");
                    // Null when the note has no client, and every branch below checks for that.
                    var cliente = querys.getClientebyNota(frmesc.nota_new).FirstOrDefault();

                    switch (this.tipoNota)
                    {
                        //Nota Estandar
                        case 1:
                            uc_nota_estandar_contenedor.Visible = true;

                            uc_nota_estandar_contenedor.addNota(frmesc.nota_new, uc_nota_estandar_contenedor.Folio,
                                JsonConvert.SerializeObject(detalle), empleado);

                            uc_nota_estandar_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(
                                querys.getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));

                            // contienePagos is set before the verifica calls that follow.
                            uc_nota_estandar_contenedor.nota.contienePagos = querys.getPagosbyNota(frmesc.nota_new).Count > 0;
                            uc_nota_estandar_contenedor.verifica_pagos_saldos();
                            uc_nota_estandar_contenedor.verificaHasPagos();

                            uc_nota_estandar_contenedor.verificaHasConceptos();

                            if (cliente != null)
                            {
                                uc_nota_estandar_contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                                uc_nota_estandar_contenedor.nota.Cliente = cliente.Nombre + " " + cliente.Apellidos;
                                // Credit status comes from the client record, and verificaCredito
                                // runs only after HasCredito is set.
                                uc_nota_estandar_contenedor.nota.HasCredito = querys.clienteGetData(cliente.PK_Cliente).isCredito;
                                uc_nota_estandar_contenedor.verificaCredito();
                                uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                            }
                            // With no address on the note, requiereFactura is forced off.
                            // Otherwise its current value is left as it is.
                            if (querys.getDireccionbyNota(frmesc.nota_new).Count == 0)
                                uc_nota_estandar_contenedor.nota.requiereFactura = false;

                            uc_nota_estandar_contenedor.nota.NotaEnProceso = querys.isProceso(uc_nota_estandar_contenedor.nota.PK_Nota);

                            uc_nota_estandar_contenedor.verificaCliente();
                            break;

                        //Notas Concepto

                        case 2:
                            // Concept notes are not loaded here, so no container is made visible.
                            break;

                        //Nota Restaurante
                        case 3:
                            uc_nota_restaurant_contenedor.Visible = true;
                            uc_nota_restaurant_contenedor.Resized = true;

                            // Passes a null client id and an empty name when the note has no
                            // client. The last two arguments are the same literal values used when
                            // the client changes.
                            uc_nota_restaurant_contenedor.addNota(frmesc.nota_new, uc_nota_restaurant_contenedor.Folio,
                                JsonConvert.SerializeObject(detalle),
                                cliente != null ? cliente.PK_Cliente : (long?)null,
                                cliente != null ? cliente.Nombre + " " + cliente.Apellidos : string.Empty,
                                querys.getPKEmpleadobyNota(frmesc.nota_new), querys.getEmpleadobyNota(frmesc.nota_new), 0, "S/A");

                            uc_nota_restaurant_contenedor.nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(
                                querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));

                            // Set to false here without querying payments, unlike the standard
                            // branch.
                            uc_nota_restaurant_contenedor.nota.contienePagos = false;

                            uc_nota_restaurant_contenedor.verificaHasConceptos();
                            if (cliente != null)
                            {
                                uc_nota_restaurant_contenedor.nota.PK_Cliente = cliente.PK_Cliente;
                                uc_nota_restaurant_contenedor.nota.Nombre_Cliente = cliente.Nombre + " " + cliente.Apellidos;
                            }
                            uc_nota_restaurant_contenedor.verificaCliente();
                            break;

                    }
                }
            }
        }

        /// <summary>
        /// The table map opens only in restaurant mode (tipoNota 3). Otherwise the click does
        /// nothing.
        /// </summary>
        private void mapaDeMesasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.tipoNota == 3)
            {
                var fmseleccion = new frm_selecciona_mesa() { Owner = this };
                fmseleccion.ShowDialog();
            }
        }

        /// <summary>
        /// Assigns the chosen table to the note. Only after a successful write is the label
        /// reloaded, from the Tag of the first row getMesaByNota returns.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setCambiaMesa(object sender, EventArgs e)
        {
            frm_seleccionar_mesas fmsm = new frm_seleccionar_mesas();
            fmsm.Owner = this;
            if (fmsm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (new DB_Querys().assignMesa(uc_nota_restaurant_contenedor.nota.PK_Nota, fmsm.PK_Mesa_Selected))
                    uc_nota_restaurant_contenedor.nota.Mesa = new DB_Querys().getMesaByNota(uc_nota_restaurant_contenedor.nota.PK_Nota)[0].Tag;
            }
        }

        /// <summary>
        /// Changes the server on the note in two fingerprint steps. The first capture must identify
        /// an employee with Nivel 1; the second identifies the new server. The note shows the new
        /// employee only if the database update succeeds. Cancelling either capture ends the
        /// handler with no message.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setCambiaAtiende(object sender, EventArgs e)
        {

            var m = lang.TraducirMensaje("Form1_msg_autorizacionAdmin");
            if (MetroMessageBox.Show(this,
                m.Mensaje, m.Titulo,
                MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
            {
                frm_capturar_huella frmCH = new frm_capturar_huella() { Owner = this };
                if (frmCH.ShowDialog() == DialogResult.OK)
                {
                    if (frmCH.Empleado_autoriza.Nivel == 1)
                    {
                        m = lang.TraducirMensaje("Form1_msg_atendiendoNuevo");
                        MetroMessageBox.Show(this,
                            m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        frmCH = new frm_capturar_huella() { Owner = this };
                        if (frmCH.ShowDialog() == DialogResult.OK)
                        {
                            if (new DB_Querys().cambiaEmpleadoNota(uc_nota_restaurant_contenedor.nota.PK_Nota, frmCH.Empleado_autoriza.PK_Empleado))
                            {
                                uc_nota_restaurant_contenedor.nota.PK_Empleado = frmCH.Empleado_autoriza.PK_Empleado;
                                uc_nota_restaurant_contenedor.nota.Nombre_Empleado = frmCH.Empleado_autoriza.Nombre + " " + frmCH.Empleado_autoriza.Apellidos;
                            }
                            else
                            {
                                var mx = lang.TraducirMensaje("Form1_msg_atendiendoNuevoError");
                                MetroMessageBox.Show(this,
                                    mx.Mensaje, mx.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            }
                        }
                    }
                    else
                    {
                        var ma = lang.TraducirMensaje("Form1_msg_noAutorizado");
                        MetroMessageBox.Show(this,
                            ma.Mensaje, ma.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        private void notasDeUsoPropioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the reports form with report code 8.
            var frm = new frm_reportes(8) { Owner = this };
            frm.ShowDialog();
        }

        /// <summary>
        /// Shows the comments of the line whose id the container, not the note, holds in
        /// PK_Detalle_toDelete.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setComentarios(object sender, EventArgs e)
        {
            var PK_Detalle = uc_nota_restaurant_contenedor.PK_Detalle_toDelete;
            var frm = new frm_comentarios_detalle(
                new DB_Querys().getComentariobyDetalle(PK_Detalle)) { Owner = this };
            frm.ShowDialog();
        }

        private void uc_nota_restaurant_contenedor_seleccionoDet(object sender, EventArgs e)
        {
            uc_nota_restaurant_contenedor.compruebaSeleccionado();
        }

        /// <summary>
        /// Removes the selected lines from the restaurant note. If any of them already has a
        /// comanda, the user must confirm and a Nivel 1 employee must authorize.
        /// </summary>
        private void uc_nota_restaurant_contenedor_removerSeleccion(object sender, EventArgs e)
        {
            //Se obtiene control que mostrara el resumen de los productos
            Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;
            List<long> detalles = nota.getDetallesSeleccionado();

            var querys = new DB_Querys();

            if (querys.SeleccionTieneComanda(detalles))
            {
                var m = lang.TraducirMensaje("Form1_msg_comandaEnviada");
                if (MetroMessageBox.Show(this,
                    m.Mensaje, m.Titulo,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    // The capture form receives the note's employee id.
                    var frm = new frm_capturar_huella(nota.PK_Empleado) { Owner = this };
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.Empleado_autoriza.Nivel != 1)
                        {
                            var mm = lang.TraducirMensaje("Form1_msg_nivelNoSuficiente");
                            MetroMessageBox.Show(this, mm.Mensaje, mm.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                    }
                    else
                    {
                        // Cancelling the capture restarts the handler. The selection and the
                        // comanda check are read again and the question is repeated, until the
                        // user answers No or the capture completes.
                        uc_nota_restaurant_contenedor_removerSeleccion(sender, e);
                        return;
                    }
                }
                else
                    return;
            }

            var controles_nota = nota.Controls;

            List<Control> todelete = new List<Control>();

            foreach (Control c in controles_nota)
            {
                //Controles
                if (c.GetType() == typeof(Panel))
                {
                    //Controles.panelBody
                    if (((Panel)c).Name == "resumen_body")
                    {
                        IList controles = ((Panel)c).Controls;
                        //Controles.panelBody.controlesResumen
                        foreach (Control cres in controles)
                        {
                            if (cres.GetType() == typeof(Nota_restaurant_producto))
                            {
                                if (detalles.Any(x => x == ((Nota_restaurant_producto)cres).FK_Detalle))
                                {
                                    // Each matching line is cancelled in the database before its
                                    // control is queued for removal.
                                    querys.cancelaDetalleNota(detalles.FirstOrDefault(x => x == ((Nota_restaurant_producto)cres).FK_Detalle));
                                    todelete.Add(cres);
                                }
                            }
                        }
                        // Controls are removed after the loop, because removing them during
                        // foreach would invalidate the enumeration of the same collection.
                        todelete.ForEach(x => controles.Remove(x));
                    }
                }
            }

            // After removal, totals are reloaded and the delivery, concepts, client, comanda and
            // selection checks run in turn on the reduced note.
            nota.totales = Newtonsoft.Json.JsonConvert.SerializeObject(
                querys.getNotaTotales(nota.PK_Nota));

            uc_nota_restaurant_contenedor.verificaDomicilio();

            uc_nota_restaurant_contenedor.verificaHasConceptos();

            uc_nota_restaurant_contenedor.verificaCliente();
            uc_nota_restaurant_contenedor.verificaHasComanda();
            uc_nota_restaurant_contenedor.compruebaSeleccionado();
        }

        /// <summary>
        /// Sends the kitchen comanda once the user confirms. The ticket is built from the note's
        /// pending comanda lines and printed first. The lines are then marked as sent, and only if
        /// that update succeeds does the note show them as sent. Printing therefore happens even
        /// when the update fails.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setComanda(object sender, EventArgs e)
        {
            var m = lang.TraducirMensaje("Form1_msg_confirmarEnvioComanda");
            if (MetroMessageBox.Show(this,
                   m.Mensaje, m.Titulo,
                   MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                var querys = new DB_Querys();
                var controles_nota = uc_nota_restaurant_contenedor.nota;
                PrintTicket ticket = new PrintTicket()
                {
                    id_nota = controles_nota.PK_Nota,
                    DetalleComanda = querys.getComandabyNota(controles_nota.PK_Nota)
                };
                ticket.print_comanda();
                if (querys.updateComandabyNota(controles_nota.PK_Nota))
                {
                    controles_nota.setEnviado();
                    uc_nota_restaurant_contenedor.verificaHasComanda();
                }
            }
        }

        /// <summary>
        /// Saves the note as own use once the user confirms. Only after a successful save is the
        /// own-use ticket printed, cancelarNota set on the container and the confirmation shown. A
        /// failed save shows an error and changes nothing else.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setUsoPropio(object sender, EventArgs e)
        {
            var m = lang.TraducirMensaje("Form1_msg_confirmarUsoPropio");
            if (MetroMessageBox.Show(this,
                m.Mensaje, m.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                if (new DB_Querys().saveOwnUse(uc_nota_restaurant_contenedor.nota.PK_Nota))
                {
                    PrintTicket ticket = new PrintTicket() { id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota };
                    ticket.print_ticket_usopropio(false);
                    uc_nota_restaurant_contenedor.cancelarNota = true;
                    var mx = lang.TraducirMensaje("Form1_msg_usoPropioGuardada");
                    MetroMessageBox.Show(this,
                        mx.Mensaje, mx.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                }
                else
                {
                    var mx = lang.TraducirMensaje("Form1_msg_usoPropioNoGuardada");
                    MetroMessageBox.Show(this,
                        mx.Mensaje, mx.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void reporteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the reports form with report code 9.
            var frm = new frm_reportes(9) { Owner = this };
            frm.ShowDialog();
        }

        /// <summary>
        /// Reprints the chosen cash-withdrawal tickets. Each print is wrapped in try/catch, so one
        /// failure only increments no_print and the loop goes on.
        /// </summary>
        private void retirosEfectivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fmGetRetiros = new frm_buscar_retiros_efectivo() { Owner = this };
            fmGetRetiros.ShowDialog();

            if (fmGetRetiros.DialogResult == DialogResult.OK)
            {
                List<RETRetiroBusqueda> retiros = fmGetRetiros.lista_retiros;

                int no_print = 0;

                foreach (var retiro in retiros)
                {
                    try
                    {
                        var output = new PrintTicket { id_retiro_efectivo = retiro.PK_Retiro };
                        output._print_retiro_efectivo(true);

                    }
                    catch
                    {
                        no_print++;
                    }
                }

                // The message reads printed count, then mensaje_2, then the total, then mensaje_3.
                // For example, 5 withdrawals with 1 failure give 4 and 5. An empty list gives 0
                // and 0.
                var m = lang.TraducirMensaje("Form1_msg_ticketsImpresos");
                var lang__msg_ticketsImpresos_mensaje_2 = lang.TraducirTexto("Form1_msg_ticketsImpresos_mensaje_2");
                var lang_msg_ticketsImpresos_mensaje_3 = lang.TraducirTexto("Form1_msg_ticketsImpresos_mensaje_3");
                MetroMessageBox.Show(this,
                    m.Mensaje + " " + (retiros.Count - no_print) +
                    " " + lang__msg_ticketsImpresos_mensaje_2 + " " +
                    retiros.Count + " " + lang_msg_ticketsImpresos_mensaje_3, m.Titulo,
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Same flow as the withdrawal reprint, for cash-payment tickets keyed by PK_Pago_Efectivo.
        /// </summary>
        private void pagosEfectivoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var fmGetPagos = new frm_buscar_pagos_efectivo() { Owner = this };
            fmGetPagos.ShowDialog();


            if (fmGetPagos.DialogResult == DialogResult.OK)
            {
                List<RETPagosBusqueda> pagos = fmGetPagos.lista_pagos;

                int no_print = 0;

                foreach (var pago in pagos)
                {
                    try
                    {
                        var output = new PrintTicket { id_pago_efectivo = pago.PK_Pago_Efectivo };
                        output._print_pago_efectivo(true);

                    }
                    catch
                    {
                        no_print++;
                    }
                }
                // Printed count is pagos.Count minus failures. For example, 3 payments with none
                // failing report 3 of 3.
                var m = lang.TraducirMensaje("Form1_msg_ticketsImpresos");
                var lang__msg_ticketsImpresos_mensaje_2 = lang.TraducirTexto("Form1_msg_ticketsImpresos_mensaje_2");
                var lang_msg_ticketsImpresos_mensaje_3 = lang.TraducirTexto("Form1_msg_ticketsImpresos_mensaje_3");
                MetroMessageBox.Show(this,
                    m.Mensaje + " " + (pagos.Count - no_print) +
                    " " + lang__msg_ticketsImpresos_mensaje_2 + " " +
                    pagos.Count + " " + lang_msg_ticketsImpresos_mensaje_3, m.Titulo,
                    MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        private void devolucionesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens report code 9, the same report the reporteToolStripMenuItem handler opens.
            var frm = new frm_reportes(9) { Owner = this };
            frm.ShowDialog();
        }
    }
}
