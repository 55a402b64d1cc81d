/*
 * Handles the note events on the main form. These cover removing detail lines, taking payments,
 * assigning or removing a client, changing quantities, saving a note as credit or own use, adding
 * products by barcode or button, and reprinting cut, day-end and own-use tickets. Most handlers
 * follow the same order: write the change through a new DB_Querys instance, re-read detail, totals
 * and payments from the database, store them as JSON on the container's nota, then call the
 * container's verifica methods. State shared across handlers includes
 * uc_nota_estandar_contenedor.nota, tipoNota, promosAutomaticas and Globals.CurrentCash.
 */
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Lang;
using welretec.Models.DTOs;
using welretec.Services;
using welretecUserControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Removes each selected detail id one at a time. A failed removal only sets the error
        /// flag, so the remaining ids are still attempted, and at most one error box is shown at
        /// the end. The note is then reloaded from the database whether or not anything failed, so
        /// the panel shows whichever removals actually took effect.
        /// </summary>
        private void uc_nota_estandar_contenedor_cancelaDetalle(object sender, EventArgs e)
        {
            // The selection list is used as is. If it is empty, no removal runs and no error is
            // shown, but the reload below still happens.
            List<long> detalleEliminar = uc_nota_estandar_contenedor.pkDetalleSelected;
            var error = false;
            //Cancelar los articulos seleccionados
            detalleEliminar.ForEach(item =>
            {
                var result = new DB_Querys().removeDetalleNota(item);
                Console.WriteLine(result == true ? "Se elimino correctamente" : "Error al eliminar el detalle");
                // The flag is captured by the lambda, so any single false result among all the
                // removals marks the whole operation as failed.
                if (!result) error = true;
            });

            if (error)
            {
                MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_errorRemoverDetalle");//"Error al remover detalle"
                MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Obtener el detalle de la nueva nota
            var jsonProducto = new DB_Querys().getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
            //Pasar el jsonproducto a la instancia local
            uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(jsonProducto);
            //Obtener los totales de la nueva nota
            uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
            
            // The flag is true when at least one payment row exists for the note. It is refreshed
            // together with detail and totals before the three verifica calls, so those calls run
            // only after every reloaded field is in place.
            uc_nota_estandar_contenedor.nota.contienePagos = new DB_Querys().getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
            uc_nota_estandar_contenedor.verifica_pagos_saldos();
            uc_nota_estandar_contenedor.verificaHasPagos();
            uc_nota_estandar_contenedor.verificaHasConceptos();
        }

        /// <summary>
        /// Opens the cut search dialog modally and reprints every cut it returns. Each
        /// JornadaDetail gets its own PrintTicket, with is_reprint true and is_current false.
        /// Closing the dialog with any result other than OK prints nothing.
        /// </summary>
        private void menuReimpresionCorte_Click(object sender, EventArgs e)
        {
            frm_buscar_corte frmBuscarCorte = new frm_buscar_corte() { Owner = this};
            frmBuscarCorte.ShowDialog();

            // DialogResult is read after ShowDialog returns, once the dialog has closed and filled
            // lns.
            if (frmBuscarCorte.DialogResult == DialogResult.OK)
            {
                List<JornadaDetail> lns = frmBuscarCorte.lns;
                foreach (JornadaDetail ln in lns)
                {
                    PrintTicket pt = new PrintTicket() {id_jornada = ln.PK_Jornada };
                    pt.print_corte(is_reprint: true, is_current: false);
                }
                
            }
        }

        /// <summary>
        /// Opens the note selector configured with typeAction 5 and a translated caption. Only the
        /// first returned note, lns[0], is reprinted as an own-use ticket, even if the dialog
        /// returns several.
        /// </summary>
        private void menuReimpresionUsoPropio_Click(object sender, EventArgs e)
        {
            frm_notas_seleccionar frmBuscarNota = new frm_notas_seleccionar() { typeAction = 5, Text = lang.TraducirTexto("Form1_code_nota_text", "NOTAS DE USO PROPIO"), Owner = this }; //text = "NOTAS DE USO PROPIO"
            frmBuscarNota.ShowDialog();

            if (frmBuscarNota.DialogResult == DialogResult.OK)
            {
                PrintTicket pt = new PrintTicket() { id_nota = frmBuscarNota.lns[0].PK_NOTA };
                pt.print_ticket_usopropio(is_reprint: true);
            }
        }

        /// <summary>
        /// Blocks payment when the first totals row shows a negative Pendiente. For example,
        /// Pendiente -10 warns and returns, while 0 or 150 continue. Automatic promotions are
        /// applied next, and the payment form then opens with the pending amount read again, not
        /// the earlier saldo, so the value passed in comes after aplicaPromosAutomaticas has run.
        /// </summary>
        private void uc_nota_estandar_contenedor_setPago(object sender, EventArgs e)
        {
            decimal saldo = new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota)[0].Pendiente;

            if (saldo < 0)
            {
                var _msgReturn = lang.TraducirMensaje("Form1_msg_errorAplicarPago");//"Error, La nota esta pagada."
                MetroFramework.MetroMessageBox.Show(this, _msgReturn.Mensaje, _msgReturn.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Must run before the saldo for frm_pagos is read on the next line. Otherwise the form
            // would receive the balance from before promotions.
            aplicaPromosAutomaticas();

            frm_pagos frmPagos = new frm_pagos() { id_nota = uc_nota_estandar_contenedor.nota.PK_Nota, saldo = new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota)[0].Pendiente, fk_cliente = uc_nota_estandar_contenedor.nota.PK_Cliente, req_fact = uc_nota_estandar_contenedor.nota.requiereFactura, Owner = this};
            frmPagos.ShowDialog();
            if (frmPagos.DialogResult == DialogResult.OK)
            {
                // A partial payment leaves the note open: totals and the payments flag are
                // refreshed and the user is warned. A full payment goes to print_ticket, which
                // prints and then closes the note.
                if (frmPagos.saldoPendiente)
                {
                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                    var _msgReturn = lang.TraducirMensaje("Form1_msg_saldoPendiente");//"Tu ticket aun tiene saldo pendiente, quieres cerrar la nota?"
                    MetroFramework.MetroMessageBox.Show(this, _msgReturn.Mensaje, _msgReturn.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    uc_nota_estandar_contenedor.nota.contienePagos = new DB_Querys().getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                    uc_nota_estandar_contenedor.verificaHasPagos();
                }
                else
                    print_ticket();

                // Only tipo_pago 1 adds the paid amount to Globals.CurrentCash, and it does so
                // after both partial and full payments. For example, paying 200 with type 1 raises
                // CurrentCash by 200, while types 2 and 3 leave it unchanged.
                if (frmPagos.tipo_pago == 1)
                    Globals.CurrentCash += frmPagos.cantidad_a_pagar;
            }
            else
            {
                // Abort is the failure result from the payment form. Cancel or any other result
                // besides OK and Abort does nothing here.
                if (frmPagos.DialogResult == DialogResult.Abort)
                {
                    var mensaje = string.Empty;
                    // Type 1 gets the registration-error text and types 2 and 3 share the
                    // transaction-error text. Any other type leaves mensaje empty, and the box is
                    // still shown with only the title.
                    switch (frmPagos.tipo_pago)
                    {
                        case 1:
                            mensaje = lang.TraducirTexto("Form1_code_mensajeErrorRegistroPago", "Error al registrar el pago inténtalo de nuevo.");
                            break;
                        case 2:
                        case 3:
                            mensaje = lang.TraducirTexto("Form1_code_mensajeErrorTransaccion", "Error en la transacción del pago inténtalo de nuevo.");
                            break;
                    }

                    MetroMessageBox.Show(this, mensaje, lang.TraducirTexto("Form1_msg_saldoPendiente_titulo"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Prints the sale ticket and, when the note requires an invoice and the user answers Yes,
        /// opens the invoicing form. That form receives the note id and the PK_Direccion of the
        /// first address row for the note. cancelarNota is set last in either case, so the note is
        /// closed only after printing and any invoicing step.
        /// </summary>
        private void print_ticket()
        {
            PrintTicket print = new PrintTicket() { id_nota = uc_nota_estandar_contenedor.nota.PK_Nota };
            print.print_ticket(false);

            if (uc_nota_estandar_contenedor.nota.requiereFactura)
            {
                var _msg = lang.TraducirMensaje("Form1_msg_facturacionElectronica");//"¿Seguro de enviar facturación?"
                if (MetroMessageBox.Show(this, _msg.Mensaje, _msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    frm_generando_factura frmGeneraFactura = new frm_generando_factura(new List<string>() { uc_nota_estandar_contenedor.nota.PK_Nota.ToString() }, new DB_Querys().getDireccionbyNota(uc_nota_estandar_contenedor.nota.PK_Nota)[0].PK_Direccion) { Owner = this};
                    frmGeneraFactura.ShowDialog();
                }
            }

            // Reached whether the user answered Yes or No to invoicing, or whether no invoice was
            // required at all.
            uc_nota_estandar_contenedor.cancelarNota = true;
        }

        /// <summary>
        /// Reprints every working day returned by the day search dialog. Each PK_DIA gets its own
        /// PrintTicket with is_reprint true. Nothing prints unless the dialog closes with OK.
        /// </summary>
        private void menuReimpresionFinDia_Click(object sender, EventArgs e)
        {
            frm_buscar_dia_laboral frmBuscarLaboral = new frm_buscar_dia_laboral() { Owner = this};
            frmBuscarLaboral.ShowDialog();

            if (frmBuscarLaboral.DialogResult == DialogResult.OK)
            {
                List<DiaLaboralDetail> lns = frmBuscarLaboral.lns;
                foreach (DiaLaboralDetail ln in lns)
                {
                    PrintTicket pt = new PrintTicket() {id_dia = ln.PK_DIA };
                    pt.print_findia(is_reprint: true);
                }

            }
        }

        /// <summary>
        /// Looks up products by barcode and adds only the first match. If there is no match, or the
        /// first match has PK_Producto 0, the not-found message is shown instead. When several
        /// products share a barcode, the rest are ignored.
        /// </summary>
        private void addProductosByBarCode(string codigoBarras)
        {
            var productsByBarCode = new DB_Querys().getProductobyBarCode(codigoBarras);
            long pkProducto = productsByBarCode.Count > 0 ? productsByBarCode[0].PK_Producto : 0;
            if (pkProducto > 0)
            {
                agregarProducto(pkProducto);
            }
            else
            {
                MensajeTraducido resultMsg = lang.TraducirMensaje("Form1_msg_productoNoEncontrado");//"El producto no existe."
                MetroMessageBox.Show(this, resultMsg.Mensaje, resultMsg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// The popular-products control exposes the clicked product through FK_Producto, which goes
        /// through the same add path as a scanned barcode.
        /// </summary>
        private void productos_populares_ButtonClick(object sender, EventArgs e)
        {
            agregarProducto(productos_populares.FK_Producto);
        }

        /// <summary>
        /// Adds one product to the active note, chosen by tipoNota: 1 uses the standard container
        /// and 3 the restaurant container. Any other value does nothing. In both branches a missing
        /// note is first created by calling the add-note handler with null arguments and then read
        /// again. If it is still null, the product is dropped silently.
        /// </summary>
        private void agregarProducto(long pkProducto)
        {
            DB_Querys script = new DB_Querys();
            if (tipoNota == 1)
            {
                var nota = uc_nota_estandar_contenedor.nota;
                if(nota is null ) btn_menuAddNota_onClick(null, null);
                // Re-read because btn_menuAddNota_onClick may have replaced the container's nota.
                // The local variable still holds the earlier null.
                nota = uc_nota_estandar_contenedor.nota;
                if(!(nota is null))
                {
                    // Queues every automatic promo keyed to this product whose PK_Promo is not
                    // already listed. For example, if the list holds [7] and promos 7 and 9 match
                    // the product, only 9 is added, so adding the same product again does not
                    // duplicate entries.
                    nota.Promos_Posibles.AddRange(promosAutomaticas.Where(x => x.PkPromoFk == pkProducto && !nota.Promos_Posibles.Any(y => x.PK_Promo == y)).Select(x => x.PK_Promo));
                    uc_nota_estandar_contenedor.Visible = true;
                    // The standard note takes its quantity from cantidadProductoToAdd on the note.
                    // The restaurant branch below always uses 1.
                    float cantidadProductoAdd = nota.cantidadProductoToAdd;
                    // The row returned by addProductoANota is serialized and handed to
                    // Add_producto, so the in-memory note gets the row as stored in the database.
                    var productoFinal = JsonConvert.SerializeObject(script.addProductoANota(nota.PK_Nota, pkProducto, cantidadProductoAdd));
                    uc_nota_estandar_contenedor.nota.Add_producto(productoFinal);
                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(script.getNotaTotales(nota.PK_Nota));
                    uc_nota_estandar_contenedor.verifica_pagos_saldos();
                    uc_nota_estandar_contenedor.nota.contienePagos = script.getPagosbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0;
                    uc_nota_estandar_contenedor.verificaHasPagos();
                    uc_nota_estandar_contenedor.verificaHasConceptos();
                    
                    // After promotions are reloaded, JsonProductos is replaced by the result of
                    // createOrReloadDetalle. That is why verificaHasConceptos runs a second time
                    // below: the earlier call saw the detail before this replacement.
                    nota.reloadPromocionesEncontradasOnSql();
                    uc_nota_estandar_contenedor.nota.JsonProductos = script.createOrReloadDetalle(nota.PK_Nota);
                    uc_nota_estandar_contenedor.verificaHasConceptos();
                }
            }
            else if(tipoNota == 3)
            {
                var nota = uc_nota_restaurant_contenedor.nota;
                if (nota is null) btn_menuAddNota_onClick(null, null);
                nota = uc_nota_restaurant_contenedor.nota;
                if(!(nota is null))
                {
                    nota.Promos_Posibles.AddRange(promosAutomaticas.Where(x => x.PkPromoFk == pkProducto && !nota.Promos_Posibles.Any(y => x.PK_Promo == y)).Select(x => x.PK_Promo));
                    uc_nota_restaurant_contenedor.Visible = true;
                    int cantidadProductoAdd = 1;
                    var productoFinal = string.Empty;
                    // A complement must attach to exactly one selected detail line. With zero or
                    // two or more selected, an error is shown and the method returns before any
                    // database write. With exactly one, pkDetallePrincipal[0] becomes the parent
                    // line.
                    if(script.isComplemento(pkProducto))
                    {
                        var pkDetallePrincipal = nota.getDetallesSeleccionado();
                        if(pkDetallePrincipal.Count != 1)
                        {
                            Mensaje mensajecomplem = new Mensaje();
                            MessageResult resultMsgcomp = mensajecomplem.getMessage("Form1_msg_sinProductoSeleccionado");//"Debe de seleccionar un producto para asignar un complemento."
                            MetroMessageBox.Show(this, resultMsgcomp.Mensaje, resultMsgcomp.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            return;
                        }
                        productoFinal = JsonConvert.SerializeObject(script.addProductoComplemento(nota.PK_Nota, pkProducto, cantidadProductoAdd, pkDetallePrincipal[0]));
                    }
                    else
                        productoFinal = JsonConvert.SerializeObject(script.addProductoANotaRestaurant(nota.PK_Nota, pkProducto, cantidadProductoAdd));
                        
                    // The restaurant note uses add_producto (lowercase). After totals and payments
                    // are refreshed, the restaurant verifica calls update domicile, selection,
                    // concepts, comanda and client state.
                    nota.add_producto(productoFinal);
                    nota.totales = JsonConvert.SerializeObject(script.getNotaTotales(nota.PK_Nota));
                    
                    uc_nota_restaurant_contenedor.nota.contienePagos = script.getPagosbyNota(uc_nota_restaurant_contenedor.nota.PK_Nota).Count > 0;
                    uc_nota_restaurant_contenedor.verificaDomicilio();
                    uc_nota_restaurant_contenedor.compruebaSeleccionado();
                    uc_nota_restaurant_contenedor.verificaHasConceptos();
                    uc_nota_restaurant_contenedor.verificaHasComanda();
                    uc_nota_restaurant_contenedor.verificaCliente();
                    
                    nota.reloadPromocionesEncontradasOnSql();
                    nota.JsonProductos = script.createOrReloadDetalle(nota.PK_Nota);
                    // Repeated after createOrReloadDetalle replaces the detail, so the comanda
                    // check reflects the reloaded rows.
                    uc_nota_restaurant_contenedor.verificaHasComanda();
                }
            }
        }

        /// <summary>
        /// Opens the client selector prefiltered with the note's current Cliente text. On OK, the
        /// client is assigned in the database first. Only if that returns true is each detail
        /// re-priced with calculaPuntos, using productoPrecio and the client id, and the detail
        /// re-read. The re-read is needed because the first list predates the recalculation.
        /// </summary>
        private void uc_nota_estandar_contenedor_Clientebuscar(object sender, EventArgs e)
        {
            String filtro_clientes = uc_nota_estandar_contenedor.nota.Cliente;
            frm_cliente_select frmSelCliente = new frm_cliente_select(filtro_clientes) { Owner = this};
            frmSelCliente.ShowDialog();

            // Read before DialogResult is checked, but only used on the OK path.
            var result = frmSelCliente.clienteResult;

            if (frmSelCliente.DialogResult == DialogResult.OK)
            {
                //Aplicar cliente a la nota
                var querys = new DB_Querys();
                if (querys.assignClient(uc_nota_estandar_contenedor.nota.PK_Nota, result.PK_Cliente))
                {
                    //Obtener la nueva configuracion de los productos para aplicar el precio del cliente
                    List<Resultados.NotaDetalle> producto = querys.getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
                    producto.ForEach(x =>
                    {
                        querys.calculaPuntos(x.PK_Detalle, "productoPrecio", false, result.PK_Cliente);
                    });
                    //Actualizar la sección de productos
                    producto = querys.getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
                    List<NotaTotales> total = querys.getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota);
                    uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(producto);
                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(total);
                    uc_nota_estandar_contenedor.nota.PK_Cliente = result.PK_Cliente;
                    // Display name is Nombre and Apellidos joined by one space, for example "Ana"
                    // and "Ruiz" give "Ana Ruiz".
                    uc_nota_estandar_contenedor.nota.Cliente = result.Nombre + " " + result.Apellidos;
                    // Credit flag comes from a separate clienteGetData lookup, and verificaCredito
                    // runs right after it so the panel uses the new value.
                    uc_nota_estandar_contenedor.nota.HasCredito = new DB_Querys().clienteGetData(result.PK_Cliente).isCredito;
                    uc_nota_estandar_contenedor.verificaCredito();
                    uc_nota_estandar_contenedor.verificaCliente();
                    // Marks the embedded client search as having a selected client. The remove
                    // handler sets this back to false.
                    uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                }
                else
                {
                    MensajeTraducido resultMsg = lang.TraducirMensaje("frm_cotizaciones_msg_noAsignar");
                    MetroMessageBox.Show(this, resultMsg.Mensaje, resultMsg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Refuses to remove the client when HasPagosPositivos is true. Otherwise it asks for
        /// confirmation, with No as the default button. After removeClient succeeds, each detail is
        /// recalculated with productoPrecio and no client argument, detail and totals are re-read,
        /// and the client fields are reset to 0, empty name and no credit.
        /// </summary>
        private void uc_nota_estandar_contenedor_Clientecambiar(object sender, EventArgs e)
        {
            if (uc_nota_estandar_contenedor.nota.HasPagosPositivos)
            {
                MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_errorDesasignarCliente");//"No se puede desasignar el cliente existen pagos en la nota."

                MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            var msg = lang.TraducirMensaje("Form1_msg_confirmaCambioCliente");
            if (MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                if (new DB_Querys().removeClient(uc_nota_estandar_contenedor.nota.PK_Nota))
                {
                    var querys = new DB_Querys();
                    //Obtener los nuevos datos
                    List<Resultados.NotaDetalle> producto = querys.getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
                    producto.ForEach(x =>
                    {
                        querys.calculaPuntos(x.PK_Detalle, "productoPrecio");
                    });
                    //Actualizar la sección de productos
                    producto = querys.getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota);
                    List<NotaTotales> total = querys.getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota);
                    uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(producto);
                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(total);
                    uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = false;
                    uc_nota_estandar_contenedor.nota.PK_Cliente = 0;
                    uc_nota_estandar_contenedor.nota.Cliente = string.Empty;
                    uc_nota_estandar_contenedor.nota.HasCredito = false;
                    uc_nota_estandar_contenedor.verificaCredito();
                    uc_nota_estandar_contenedor.verificaCliente();

                    //Remover la dirección del cliente.
                    if (new DB_Querys().removeDireccionClient(uc_nota_estandar_contenedor.nota.PK_Nota))
                        uc_nota_estandar_contenedor.nota.requiereFactura = false;
                }
                else
                {
                    MensajeTraducido resultMsg = lang.TraducirMensaje("Form1_msg_verificaNota");//"Verifica la nota."
                    MetroMessageBox.Show(this, resultMsg.Mensaje, resultMsg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// After confirmation, saves the whole note as credit. On success it follows the same
        /// sequence as print_ticket (print, optional invoice, then cancelarNota) and adds a saved
        /// message at the end. If saveNotaDeCredito returns false, only an error is shown and the
        /// note stays open.
        /// </summary>
        private void uc_nota_estandar_contenedor_notaCredito(object sender, EventArgs e)
        {
            MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_confirmarCredito"); //"¿Deseas aplicar toda la nota a credito?"
            if (MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (new DB_Querys().saveNotaDeCredito(uc_nota_estandar_contenedor.nota.PK_Nota))
                {
                    PrintTicket pt = new PrintTicket() { id_nota = uc_nota_estandar_contenedor.nota.PK_Nota };
                    //print ticket
                    pt.print_ticket(false);

                    if (uc_nota_estandar_contenedor.nota.requiereFactura)
                    {
                        var _msg = lang.TraducirMensaje("Form1_msg_facturacionElectronica");//"¿Seguro de enviar facturación?"
                        if (MetroMessageBox.Show(this, _msg.Mensaje, _msg.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            frm_generando_factura frmGeneraFactura = new frm_generando_factura(new List<string>() { uc_nota_estandar_contenedor.nota.PK_Nota.ToString() }, new DB_Querys().getDireccionbyNota(uc_nota_estandar_contenedor.nota.PK_Nota)[0].PK_Direccion) { Owner = this};
                            frmGeneraFactura.ShowDialog();
                        }
                    }

                    uc_nota_estandar_contenedor.cancelarNota = true;

                    msgResult = lang.TraducirMensaje("Form1_msg_notaCreditoGuardada");//"Nota de crédito guardada."
                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    msgResult = lang.TraducirMensaje("Form1_msg_notaCreditoNoGuardada");//"No se pudo guardar la nota como credito"
                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Applies a quantity change for the first row in jsonProductoUpdate; any further rows are
        /// ignored, and an empty list does nothing. The row's discount is removed before the
        /// quantity change and is not restored if that change fails. On failure an error is shown,
        /// but both reloads below still run.
        /// </summary>
        private void uc_nota_estandar_contenedor_CantidadCambiar(object sender, EventArgs e)
        {
            var jsonP = JsonConvert.DeserializeObject<List<Resultados.NotaDetalle>>(uc_nota_estandar_contenedor.nota.jsonProductoUpdate);

            if (jsonP.Count > 0)
            {
                new DB_Querys().removeDescuento(jsonP[0].PK_Detalle);

                if (!new DB_Querys().cambiaCantidadDetalle(jsonP[0]))
                {
                    MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_errorActualizar");

                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // The detail reload is queued with BeginInvoke, so it runs on the UI thread after
                // this handler returns. The totals on the next line are therefore assigned before
                // JsonProductos is refreshed.
                BeginInvoke(new Action(() => uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(new DB_Querys().getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota))));
                uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
            }
        }

        /// <summary>
        /// Same confirm-save-print flow as the credit handler, but it saves with saveOwnUse and
        /// prints the own-use ticket with print_ticket_usopropio(false). There is no invoicing
        /// step. The note is closed only when the save returns true.
        /// </summary>
        private void uc_nota_estandar_contenedor_ownUse(object sender, EventArgs e)
        {
            MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_confirmarUsoPropio"); //"¿Deseas aplicar toda la nota como uso propio?"
            if (MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                if (new DB_Querys().saveOwnUse(uc_nota_estandar_contenedor.nota.PK_Nota))
                {
                    PrintTicket pt = new PrintTicket() { id_nota = uc_nota_estandar_contenedor.nota.PK_Nota };
                    pt.print_ticket_usopropio(false);
                    uc_nota_estandar_contenedor.cancelarNota = true;
                    msgResult = lang.TraducirMensaje("Form1_msg_usoPropioGuardada");//"Uso propio guardado."
                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    msgResult = lang.TraducirMensaje("Form1_msg_usoPropioNoGuardada");//"No se pudo guardar la nota como uso propio"
                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Prints the current cut only while ExistOpenTurn is true; otherwise the click does
        /// nothing. is_printer_configured is read after _print_corte(false, true), and when it is
        /// false a printer-not-configured error is shown.
        /// </summary>
        private void corteDeCajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                PrintTicket corte = new PrintTicket();
                corte._print_corte(false, true);
                if (!corte.is_printer_configured)
                {
                    MensajeTraducido msgResult = lang.TraducirMensaje("Form1_msg_impresoraNoConfigurada");
                    MetroMessageBox.Show(this, msgResult.Mensaje, msgResult.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }
    }
}
