/*
 * Cash-drawer, report and sale-note handlers for the main point-of-sale form. Cash withdrawals and
 * cash payments go through a fingerprint-authorisation dialog, write to the database through
 * DB_Querys, print a ticket and then lower Globals.CurrentCash. Cash payments taken on restaurant
 * notes raise that same total. Menu handlers open search dialogs and print sales-by-product
 * tickets per shift or per working day. The restaurant-note handlers refresh the note control
 * after each database change. They re-read details and totals and assign them as JSON to its
 * JsonProductos and totales properties.
 */
using AutoUpdaterDotNET;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;
using MetroFramework.Panels;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Properties;
using welretec.Repository.Catalogos.Cliente;
using welretec.Services;
using welretecUserControls;
using Point_TriPos;
using PointSyncFunctions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Shared entry for the two cash-out operations: typeAction 1 runs retiro_efectivo and 2
        /// runs pago_efectivo. Any other value passes authorisation and then does nothing.
        /// </summary>
        private void retiro_pago_efectivo(int typeAction)
        {
            DB_Querys qry = new DB_Querys();
            // The employee who opened the currently open jornada is passed to the fingerprint
            // dialog as the expected authoriser.
            JornadaDetail jornada = qry.getJornadaDetail(qry.getOpenJornada());
            long? empleado_apertura;
            if (jornada != null)
            {
                try
                {
                    // Reading .Value on an empty FK_Empleado throws, so the catch turns a jornada
                    // without an opening employee into null, the same as having no jornada at all.
                    empleado_apertura = jornada.FK_Empleado.Value;
                }
                catch (Exception)
                {
                    empleado_apertura = null;
                }
            }
            else 
            {
                empleado_apertura = null;
            }
            frm_capturar_huella capturar_huella = new frm_capturar_huella(empleado_apertura)
            {
                Owner = this
            };
            if(capturar_huella.ShowDialog() == DialogResult.OK)
            {
                EmpleadosbyText empleado_autoriza = capturar_huella.Empleado_autoriza;

                // Authorisation is checked against the jornada identified by the form's idJornada
                // field, re-read here after the dialog closes.
                JornadaDetail jornadaActual = new DB_Querys().getJornadaDetail(idJornada);
                // && binds tighter than ||, so this reads (authoriser is the jornada's employee
                // and that employee is set) or authoriser has Nivel 1. A Nivel 1 employee can
                // therefore authorise for any jornada.
                if (empleado_autoriza.PK_Empleado == jornadaActual.FK_Empleado && jornadaActual.FK_Empleado.HasValue || empleado_autoriza.Nivel == 1)
                {
                    switch (typeAction)
                    {
                        case 1:
                            retiro_efectivo(empleado_autoriza);
                            break;
                        case 2:
                            pago_efectivo(empleado_autoriza);
                            break;
                    }
                    
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_empleadoNoCorresponde");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A mismatched authoriser only sees the warning; no cash operation runs.
                    return;
                }
                
            }
        }

        /// <summary>
        /// Records a cash withdrawal for the authorising employee, prints its ticket and lowers the
        /// tracked cash. Cancelling the amount dialog does nothing.
        /// </summary>
        private void retiro_efectivo(EmpleadosbyText empleado) 
        {
            frm_efectivo_retiro frm = new frm_efectivo_retiro() {
                Owner = this
            };

            if (frm.ShowDialog() == DialogResult.OK) {
                // The returned id is used both as the success flag and as the ticket key, so a
                // return of 0 is handled as a failed write.
                long retiro = new DB_Querys().setRetiroCaja(frm.cantidad_efectivo, empleado.PK_Empleado);

                if (retiro == 0)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorRetiroEfectivo");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_retiroExitoso");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    PrintTicket pt = new PrintTicket()
                    {
                        id_retiro_efectivo = retiro
                    };
                    pt.print_retiro_efectivo(false);
                    // CurrentCash is lowered only after a non-zero id, so a failed write leaves
                    // the tracked drawer total unchanged. Example: CurrentCash 1000 and a
                    // withdrawal of 250 leave 750.
                    Globals.CurrentCash -= Convert.ToDecimal(frm.cantidad_efectivo);
                }
            }
        }

        /// <summary>
        /// Same flow as retiro_efectivo, but the record also stores the reference and comments
        /// typed into the payment dialog, and the ticket is printed from id_pago_efectivo.
        /// </summary>
        private void pago_efectivo(EmpleadosbyText empleado)
        {
            frm_efectivo_pago frm = new frm_efectivo_pago()
            {
                Owner = this
            };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // As with withdrawals, an id of 0 means the payment was not stored and no ticket
                // is printed.
                long pago_efectivo = new DB_Querys().setRetiroPagoEfectivo(frm.cantidad_efectivo, empleado.PK_Empleado, frm.referencia, frm.comentarios);

                if (pago_efectivo == 0)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorPagoEfectivo");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_pagoEfectivoExitoso");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    PrintTicket pt = new PrintTicket()
                    {
                        id_pago_efectivo = pago_efectivo
                    };
                    pt.print_pago_efectivo(false);
                    // A cash payment leaves the drawer, so it is subtracted from CurrentCash
                    // exactly like a withdrawal.
                    Globals.CurrentCash -= Convert.ToDecimal(frm.cantidad_efectivo);
                }
            }
        }

        private void lecturasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_buscar_lecturas frm = new frm_buscar_lecturas() { Owner = this };
            frm.ShowDialog();
        }

        /// <summary>
        /// Offers to remove the discount on the selected line of the standard note, keyed by its
        /// PK_Detalle, after a Yes/No confirmation.
        /// </summary>
        private void uc_nota_estandar_contenedor_cancelarDescuento(object sender, EventArgs e)
        {
            String currentDiscount = uc_nota_estandar_contenedor.nota.DescuentoSelected;
            Int64 pkDetalle = uc_nota_estandar_contenedor.nota.PK_Detalle;

            // The display text is stripped of brackets, %, $, spaces and dots before parsing, so
            // the parsed number is used only to test for zero. Example: "[10.5 %]" becomes "105",
            // which is non-zero. "[0.00 $]" becomes "000", which is zero, so the handler returns
            // without asking.
            String _currentDiscount = currentDiscount.
                                      Replace("[", "").
                                      Replace("]", "").
                                      Replace("%", "").
                                      Replace("$", "").
                                      Replace(" ", "").
                                      Replace(".", "");

            if(float.Parse(_currentDiscount) == 0)
            {
                return;
            }

            MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_removerDescuento");
            // The confirmation defaults to No (Button2) and shows the original discount text
            // appended to the message.
            if (MetroMessageBox.Show(this, msj.Mensaje + currentDiscount, msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (!new DB_Querys().removeDescuento(pkDetalle))
                {
                    MensajeTraducido msj2 = lang.TraducirMensaje("Form1_msg_errorRemoverDescuento");
                    MetroMessageBox.Show(this, msj2.Mensaje, msj2.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // The note's lines and totals are reloaded whether or not the removal succeeded,
                // so the control reflects whatever the database now holds.
                uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(new DB_Querys().getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota));
                uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));

            }
        }

        private void clientesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the current sincronizandoToolTip text for 2.5 seconds; the text itself is kept
        /// elsewhere in the form.
        /// </summary>
        private void pb_sincronizando_MouseHover(object sender, EventArgs e)
        {
            Tip.Style = MetroColorStyle.Orange;
            Tip.ToolTipTitle = lang.TraducirTexto("Form1_toolTipTitleSync", "Sincronizador");
            Tip.Show((string)sincronizandoToolTip, this.pb_sincronizando, 2500);
        }

        private void pb_señal_MouseHover(object sender, EventArgs e)
        {
            Tip.Style = MetroColorStyle.Orange;
            // A non-null public IP is taken as being connected. The lookup runs on every hover,
            // before the tooltip appears.
            string internetConnection = InternalFunctions.getPublicIp();
            Tip.ToolTipTitle = lang.TraducirTexto("Form1_toolTipTitleEstadoSeñal", "Estado de la señal");
            string conectado = lang.TraducirTexto("Form1_toolTip_EstadoSeñalConectado", "Conectado");
            string desconectado = lang.TraducirTexto("Form1_toolTip_EstadoSeñalDesconectado", "Desconectado");
            Tip.Show(internetConnection != null ? conectado : desconectado, this.pb_señal, 2500);
        }

        private void metroPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pb_barcode_MouseHover(object sender, EventArgs e)
        {
            Tip.Style = MetroColorStyle.Orange;
            Tip.ToolTipTitle = lang.TraducirTexto("Form1_toolTipTitleCodigoBarras", "Código de barras");
            string info = lang.TraducirTexto("Form1_toolTip_CodigoBarrasConectado", "Codigo barras: OK");
            string noInfo = lang.TraducirTexto("Form1_toolTip_CodigoBarrasDesconectado", "Codigo barras: Desconectado");
            // The tooltip reflects the isBarCodeWorking flag as it stands at hover time.
            Tip.Show(isBarCodeWorking ? info : noInfo, this.pb_barcode, 2500);
        }

        private void abrirCarpetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from reading the CarpetaFacturas setting or opening the folder
                // ends in the same not-configured message.
                String folder = Settings.Default["CarpetaFacturas"].ToString();
                InternalFunctions.abre_carpeta(folder);
            }
            catch
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_carpetaNoConfig");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void facturasRecientesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recent invoices are only opened when a public IP lookup succeeds; otherwise a
            // no-internet message is shown.
            if (InternalFunctions.getPublicIp() != null)
            {
                frm_facturas frm = new frm_facturas()
                {
                    Owner = this
                };
                frm.ShowDialog();
            }
            else
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_noInternet");
                MetroMessageBox.Show(this, msj.Mensaje);
            }
        }

        private void ventasPorProductoDelTurnoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_buscar_corte frm = new frm_buscar_corte() { Owner = this };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var lns = frm.lns;
                // One sales-by-product ticket is printed per shift chosen in the search dialog.
                // The second argument true is the one used for shift tickets, while per-day
                // tickets below pass false.
                foreach (var Jornada in lns)
                {
                    PrintTicket pt = new PrintTicket()
                    {
                        id_jornada = Jornada.PK_Jornada
                    };
                    pt.print_productos_vendidos(false, true);
                }
            }
        }

        private void ventasPorProductoDiaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_buscar_dia_laboral frm = new frm_buscar_dia_laboral() { Owner = this };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var lns = frm.lns;
                // Same as the shift report but keyed by id_dia, with false as the second print
                // argument.
                foreach (var dia in lns)
                {
                    PrintTicket pt = new PrintTicket()
                    {
                        id_dia = dia.PK_DIA
                    };
                    pt.print_productos_vendidos(false, false);
                }
            }
        }

        private void corteDeCajaVtsXProdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Without an open turn this returns silently, with no message.
            if (!ExistOpenTurn) 
            {
                return;
            }
            // corte_current asks for the current shift's ticket instead of a specific id_jornada.
            PrintTicket pt = new PrintTicket()
            {
                corte_current = true
            };
            pt.print_productos_vendidos(false, true);
        }

        private void corteDeDíaVtsXProdToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // The working-day key is only checked for 0 here; the ticket itself is requested
            // through corte_current, with false selecting the per-day variant.
            long fk_dia = new DB_Querys().pkDiaLaboral;
            if (fk_dia == 0)
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_noDiaLaboral");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            PrintTicket pt = new PrintTicket()
            {
                corte_current = true
            };
            pt.print_productos_vendidos(false, false);
        }

        private void facturasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes frm = new frm_reportes(7) { Owner = this };
            frm.ShowDialog();
        }

        private void devoluciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns are only allowed while a turn is open; the note picker runs in
            // single-selection mode with typeAction 6.
            if (!ExistOpenTurn) { return; }
            frm_notas_seleccionar frm = new frm_notas_seleccionar
            {
                typeAction = 6,
                multiSelect = false,
                Text = lang.TraducirTexto("Form1_frm_nota_textDevolucionNota", "Devolución en nota"),
                Dock = DockStyle.Fill,
                BorderStyle = MetroFormBorderStyle.None,
                Owner = this
            };
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {

                // multiSelect is false, so only the first selected note is used.
                long pkNota = frm.lns[0].PK_NOTA;

                frm_detalle_notas d = new frm_detalle_notas(pkNota)
                {
                    Owner = this
                };
                
                // Any result other than OK from the detail dialog, including simply closing it,
                // shows the failure message.
                if (d.ShowDialog() == DialogResult.OK)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_devolucionEfectuada");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_devolucionFallo");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void cancelarToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void devolucionesToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the returns/cancellation screen only for a Nivel 1 authoriser. The fingerprint
        /// dialog here is created without an expected employee, unlike retiro_pago_efectivo.
        /// </summary>
        private void cancelarToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            frm_capturar_huella frm = new frm_capturar_huella()
            {
                Owner = this
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Empleado_autoriza.Nivel == 1)
                {
                    // The authorising employee is handed to the cancellation form, so actions
                    // taken there are tied to that employee.
                    frm_devoluciones_cancelar devoluciones_Cancelar = new frm_devoluciones_cancelar(frm.Empleado_autoriza)
                    {
                        Owner = this
                    };
                    devoluciones_Cancelar.ShowDialog();
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_faltaPermisos");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
                
            }
        }

        private void uc_nota_restaurant_contenedor_seleccionandoCategoria(object sender, EventArgs e)
        {
        }

        private void uc_nota_restaurant_contenedor_seleccionoCategoria(object sender, EventArgs e)
        {
            long pkCategoria = uc_nota_restaurant_contenedor.pkCategoriaSelected;
            // Products of the chosen category are sorted by Nombre before serialising, so the
            // control lists them alphabetically.
            String json = JsonConvert.SerializeObject(new DB_Querys().getProductosbyCategoria(pkCategoria).OrderBy(x => x.Nombre).ToList());
            uc_nota_restaurant_contenedor.Productos = json;
        }

        private void uc_nota_restaurant_contenedor_seleccionoProducto(object sender, EventArgs e)
        {
            agregarProducto(uc_nota_restaurant_contenedor.pkProductoSelected);
        }

        /// <summary>
        /// Collects a payment for the restaurant note: either the whole pending balance or only the
        /// selected lines. Automatic promotions are applied first, then frm_pagos opens and the
        /// note, lines and drawer total are updated from the result.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setPago(object sender, EventArgs e)
        {

            DB_Querys querys = new DB_Querys();

            List<long> list_detalle = uc_nota_restaurant_contenedor.nota.getDetallesSeleccionado();

            NotaTotales nota = querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota).FirstOrDefault();

            // With no lines selected the amount is the note's pending balance. Otherwise it is the
            // total of the selected detail ids, joined as a comma list. Example: pending 500 and
            // selected lines worth 200 give 200; lines worth 600 fail the next check.
            decimal costoPagar = list_detalle.Count == 0 ? nota.Pendiente : querys.getTotalbyDetalles(String.Join(",", list_detalle));

            // An amount below zero or above the pending balance is rejected before any promotion
            // or payment is applied.
            if (costoPagar < 0 || costoPagar > nota.Pendiente)
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorAplicarPago");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uc_nota_restaurant_contenedor.compruebaSeleccionado();
                return;
            }

            // Automatic promotions can change the note's totals, so both the totals and the amount
            // to charge are read again afterwards.
            aplicaPromosAutomaticas();
            nota = querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota).FirstOrDefault();

            costoPagar = list_detalle.Count == 0 ? nota.Pendiente : querys.getTotalbyDetalles(String.Join(",", list_detalle));
            frm_pagos pagos = new frm_pagos()
            {
                id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota,
                saldo = costoPagar,
                fk_cliente = uc_nota_restaurant_contenedor.nota.PK_Cliente,
                obligatorio = list_detalle.Count > 0,
                Owner = this
            };

            if (pagos.ShowDialog() == DialogResult.OK)
            {
                if (!pagos.saldoPendiente)
                {
                    uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                    // Selected lines are marked paid only when the dialog reports no remaining
                    // balance; with nothing selected the joined list is empty.
                    querys.setPagadobyDetalle(String.Join(",", list_detalle));
                    uc_nota_restaurant_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(querys.getDetalleNotasRestaurant(uc_nota_restaurant_contenedor.nota.PK_Nota));
                    uc_nota_restaurant_contenedor.compruebaSeleccionado();
                }
                else
                {
                    // When a balance remains, the totals are refreshed, a warning is shown and
                    // contienePagos is recomputed. Otherwise the control could still show the note
                    // as having no payments.
                    if (pagos.saldoPendiente || querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota)[0].Pendiente > 0)
                    {
                        uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_saldoPendiente");
                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        uc_nota_restaurant_contenedor.nota.contienePagos = querys.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0;
                        uc_nota_restaurant_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(querys.getDetalleNotasRestaurant(uc_nota_restaurant_contenedor.nota.PK_Nota));
                        uc_nota_restaurant_contenedor.compruebaSeleccionado();
                    }
                }

                // Pending is re-read from the database. Once it is zero or less, a delivery ticket
                // is printed if the note has a delivery address, and the note control's
                // cancelarNota flag is set, the same flag set after a successful cancellation.
                if (querys.getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota)[0].Pendiente <= 0)
                {
                    if (Repository.Catalogos.Cliente.DireccionEntrega.GetbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota) != null)
                    {
                        PrintTicket print = new PrintTicket()
                        {
                            id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota
                        };
                        print.print_ticket_domicilio(false);
                    }

                    uc_nota_restaurant_contenedor.cancelarNota = true;
                }

                // Only tipo_pago 1 adds to CurrentCash, mirroring the subtractions in
                // retiro_efectivo and pago_efectivo.
                if (pagos.tipo_pago == 1)
                    Globals.CurrentCash += pagos.cantidad_a_pagar;
            }
            else
            {
                // A tipo_pago other than 1, 2 or 3 leaves the error text empty, so the dialog
                // shows only the title.
                string error = string.Empty;
                switch (pagos.tipo_pago)
                {
                    case 1:
                        error = lang.TraducirTexto("Form1_code_mensajeErrorRegistroPago", "Error al registrar el pago inténtalo de nuevo.");
                        break;
                    case 2:
                    case 3:
                        error = lang.TraducirTexto("Form1_code_mensajeErrorTransaccion", "Error en la transacción del pago inténtalo de nuevo.");
                        break;
                }

                string msj2 = lang.TraducirTexto("Form1_msg_saldoPendiente_titulo", "Alerta pago");
                MetroMessageBox.Show(this, error, msj2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs on every path past the range check, including after a failed payment, so the
            // control's selection state is re-evaluated each time.
            uc_nota_restaurant_contenedor.compruebaSeleccionado();

        }

        /// <summary>
        /// Applies the promotions picked in the dialog to the restaurant note. Afterwards lines,
        /// totals and the payments flag are reloaded, and the control rechecks its concepts and
        /// selection.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setPromos(object sender, EventArgs e)
        {
            frm_promociones_seleccionar frm = new frm_promociones_seleccionar
            {
                Owner = this
            };

            if (frm.ShowDialog() == DialogResult.OK)
            {
                Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;

                new DB_Querys().AplicaPromos(nota.PK_Nota, frm.lps);

                List<Resultados.NotaDetalle> list_detalle = new DB_Querys().getDetalleNotas(nota.PK_Nota);

                nota.JsonProductos = JsonConvert.SerializeObject(list_detalle);
                uc_nota_restaurant_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_restaurant_contenedor.nota.PK_Nota));
                uc_nota_restaurant_contenedor.nota.contienePagos = (new DB_Querys().getPagosbyNota(nota.PK_Nota).Count > 0)? true : false;
                uc_nota_restaurant_contenedor.verificaHasConceptos();

                uc_nota_restaurant_contenedor.compruebaSeleccionado();
            }
        }

        private void uc_nota_restaurant_contenedor_setcancelarNota(object sender, EventArgs e)
        {
            Nota_restaurant_resumen nota = uc_nota_restaurant_contenedor.nota;
            // Without a loaded note there is nothing to cancel.
            if (nota == null) return;

            var pkNota = nota.PK_Nota;

            MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_confirmarCancelarNota");
            var mensaje = lang.TraducirTexto("Form1_msg_confirmarCancelarNota_mensaje_2");

            // The confirmation shows the note's PK and defaults to No before any fingerprint is
            // asked for.
            if (MetroMessageBox.Show(this, msj.Mensaje + " " + pkNota + "\n" + mensaje, msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The expected authoriser is the employee of the form's idJornada. Unlike
                // retiro_pago_efectivo, this line reads FK_Empleado straight from
                // getJornadaDetail's result with no null check.
                frm_capturar_huella capturar_huella = new frm_capturar_huella(new DB_Querys().getJornadaDetail(idJornada).FK_Empleado)
                {
                    Owner = this
                };

                if (capturar_huella.ShowDialog() == DialogResult.OK)
                {
                    // Only uncancelled payments of types 2 and 3 are collected. Per the
                    // confirmation text these are card payments, and they must be cancelled before
                    // the note itself.
                    List<PagosNota> pagosNota = new DB_Querys().getPagosbyNota(pkNota).Where(x => (x.FK_Tipo_pago == 2 || x.FK_Tipo_pago == 3)&& x.Cancelado == false).ToList();

                    if (pagosNota.Count > 0)
                    {
                        // Answering No stops here, so neither the card payments nor the note are
                        // cancelled. Answering Yes runs cancelarPagoTarjeta for each one in list
                        // order.
                        if (MetroMessageBox.Show(this, "Es necesario cancelar todos los pagos con tarjeta\n¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                            pagosNota.ForEach(x => { cancelarPagoTarjeta(x); });
                        else
                            return;
                    }

                    // The cancellation is recorded against the employee who passed the fingerprint
                    // check, which may differ from the jornada's employee.
                    if (new DB_Querys().cancelarNota(pkNota, capturar_huella.Empleado_autoriza.PK_Empleado))
                    {
                        uc_nota_restaurant_contenedor.cancelarNota = true;
                        MensajeTraducido msj2 = lang.TraducirMensaje("Form1_msg_cancelacionExitosa");
                        MetroMessageBox.Show(this, msj2.Mensaje, msj2.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MensajeTraducido msj2 = lang.TraducirMensaje("Form1_msg_falloCancelacionNota");
                        MetroMessageBox.Show(this, msj2.Mensaje, msj2.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

    }
}
