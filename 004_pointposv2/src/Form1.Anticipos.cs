/*
 * Runs the main sales form's menu and note actions: changing a note's employee or product prices,
 * closing the working day, opening report and tool windows, assigning clients and invoice
 * addresses, and applying or recording advances. Most handlers follow one path: create a
 * DB_Querys, often require a fingerprint authorization through frm_capturar_huella, show a modal
 * dialog owned by this form, write the result through a DB_Querys call, then show a translated
 * message from lang. State shared by these handlers includes tipoNota (which note container is
 * read), idJornada, ExistOpenTurn, the reused frmClienteNew instance and the sync.Ventas and
 * ListenSocket threads. After a write, the note in uc_nota_estandar_contenedor gets its products
 * or totals reloaded from the database as JSON. One of the container's verifica methods is then
 * called so the screen matches the stored values.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;

using System.Net.Sockets;
using System.Threading;

using Newtonsoft.Json;

using System.Drawing.Printing;
using welretec.Consultas;
using welretec.Services;
using welretec.Properties;
using System.Data.SQLite;
using AutoUpdaterDotNET;

using welretec.Lang;
using static welretec.Consultas.Resultados;

using Task = System.Threading.Tasks.Task;
using Point_TriPos;
namespace welretec
{
    public partial class Form1 : MetroForm
    {
        #region Cambios a Nota
        /// <summary>
        /// Reassigns the current note to the employee who authorizes with a fingerprint. id_nota
        /// stays 0 when tipoNota is neither 1 nor 3, and that 0 is still passed to
        /// cambiaEmpleadoNota if the dialog returns OK.
        /// </summary>
        void cambiaEmpleadoNota()
        {
            long id_nota = 0;

            if (tipoNota == 1)
                id_nota = uc_nota_estandar_contenedor.nota.PK_Nota;
            else if (tipoNota == 3)
                id_nota = uc_nota_restaurant_contenedor.nota.PK_Nota;

            DB_Querys db = new DB_Querys();
            // The fingerprint dialog is built with the FK_Empleado of the jornada identified by
            // the idJornada field, not the jornada returned by getOpenJornada as in the other
            // handlers.
            var form_huella = new frm_capturar_huella(db.getJornadaDetail(idJornada).FK_Empleado);
            form_huella.Owner = this;
            if (form_huella.ShowDialog() == DialogResult.OK)
            {
                // The error message does not end the method: the name updates below run whether or
                // not the database update succeeded.
                if (!db.cambiaEmpleadoNota(id_nota, form_huella.Empleado_autoriza.PK_Empleado))
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorActualizarEmpleado");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }

                // Only the standard note keeps the employee name on its nota object; for tipoNota
                // 3 only lbl_Empleado changes.
                if (tipoNota == 1)
                    uc_nota_estandar_contenedor.nota.Empleado = form_huella.Empleado_autoriza.Nombre + " " + form_huella.Empleado_autoriza.Apellidos;

                string label_empleado = lang.TraducirTexto("Form1_code_lbl_Empleado");

                // The label text is name, space, surnames, space, then the translated label, e.g.
                // Nombre "A" and Apellidos "B" give "A B " followed by the label text.
                lbl_Empleado.Text = form_huella.Empleado_autoriza.Nombre + " " + form_huella.Empleado_autoriza.Apellidos + " " + label_empleado;
            }
        }

        /// <summary>
        /// Runs only for tipoNota 1 when exactly one grid row is selected. The products to change
        /// come from nota.jsonProductoUpdate, not from the row itself, so the deserialized list may
        /// hold any number of entries. For tipoNota 3 nothing happens.
        /// </summary>
        private void cambio_de_precio()
        {
            if (tipoNota == 1)
            {
                if (uc_nota_estandar_contenedor.nota.dg_nota.SelectedRows.Count == 1)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_cambioPrecio");
                    if (MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        List<NotaDetalle> productos_sel = JsonConvert.DeserializeObject<List<NotaDetalle>>(uc_nota_estandar_contenedor.nota.jsonProductoUpdate);
                        // A single frm_cambio_precio instance is reused for every product; its
                        // previous price and product name are overwritten before each ShowDialog.
                        frm_cambio_precio fcp = new frm_cambio_precio();
                        fcp.Owner = this;
                        bool hay_error = false;
                        // Each product gets its own dialog, and cancelling one skips only that
                        // product while the loop continues with the rest.
                        foreach (NotaDetalle producto in productos_sel)
                        {
                            fcp.precio_anterior = producto.Precio_venta;
                            fcp.producto = producto.Nombre;
                            fcp.ShowDialog();
                            if (fcp.DialogResult == DialogResult.OK)
                            {
                                EmpleadosbyText empleado = fcp.empleado_autoriza;
                                // setAjustePrecio receives the detail key, the note key, the new
                                // price and the authorizing employee. On success, products and
                                // totals are reloaded right away, so the grid and balances reflect
                                // each change before the next product is shown.
                                if (new DB_Querys().setAjustePrecio(producto.PK_Detalle, uc_nota_estandar_contenedor.nota.PK_Nota, fcp.precio_nuevo, empleado.PK_Empleado))
                                {
                                    uc_nota_estandar_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(new DB_Querys().getDetalleNotas(uc_nota_estandar_contenedor.nota.PK_Nota)); //Actualiza
                                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                                    uc_nota_estandar_contenedor.verifica_pagos_saldos();
                                }
                                else
                                {
                                    // Failures are only collected here so that a single warning is
                                    // shown after the loop instead of one per product.
                                    hay_error = true;
                                }
                            }
                        }
                        if (hay_error)
                        {
                            MensajeTraducido mensaje = lang.TraducirMensaje("Form1_msg_errorCambioPrecio");
                            MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else if (tipoNota == 3)
            {
            }
        }
        #endregion

        #region Turnos, dias laborales y anticipos
        /// <summary>
        /// Requires a fingerprint authorization, then opens the reading configuration dialog. The
        /// confirmation message appears only when both dialogs return OK.
        /// </summary>
        void configurar_lecturas()
        {
            DB_Querys query = new DB_Querys();
            JornadaDetail jornada = query.getJornadaDetail(query.getOpenJornada());

            // Any exception while reading the open jornada's FK_Empleado is swallowed and leaves
            // id_empleado null, so the fingerprint dialog is still built, with null, instead of
            // the handler failing.
            long? id_empleado = null;
            try { id_empleado = (long)jornada.FK_Empleado; }
            catch (Exception) { id_empleado = null; }

            frm_capturar_huella form_huella = new frm_capturar_huella(id_empleado);
            form_huella.Owner = this;

            if (form_huella.ShowDialog() == DialogResult.OK)
            {
                frm_configurar_lecturas fcl = new frm_configurar_lecturas();
                fcl.Owner = this;
                if (fcl.ShowDialog() == DialogResult.OK)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_tipoLecturaConfigurada");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Pass-through property over the hiloVentasDiaLaboral field; getting and setting act
        /// directly on that field.
        /// </summary>
        private Thread sincronizaVentasDiaLaboral
        {
            get { return hiloVentasDiaLaboral; }
            set { hiloVentasDiaLaboral = value; }
        }

        /// <summary>
        /// Closes the working day. pkDiaLaboral 0 means there is no open day, and only an error is
        /// shown. When checkIfMedidores is true a fingerprint is required. Then, if
        /// lecturaByJornada is false, readings are captured for the whole day before closing;
        /// otherwise the day closes at once. Without meters the day closes with no authorization.
        /// Every successful close prints the day with imprimirDia before the confirmation.
        /// </summary>
        private void terminarDíaLaboralToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            long id_dia = new DB_Querys().pkDiaLaboral;
            if (id_dia == 0)
            {
                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_noDiaLaboral");
                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            else
            {
                if (new DB_Querys().checkIfMedidores())
                {
                    var form_huella = new frm_capturar_huella();
                    form_huella.Owner = this;
                    // Cancelling the fingerprint dialog leaves the day open and shows no message.
                    if(form_huella.ShowDialog() == DialogResult.OK)
                    {
                        // The setting is read by name and unboxed to bool. When it is false,
                        // readings are taken here for the day as a whole, so fcl.id_jornada is set
                        // to null while id_dia carries the day key.
                        if (!(bool)Settings.Default["lecturaByJornada"])
                        {
                            frm_captura_lectura fcl = new frm_captura_lectura();
                            fcl.id_empleado_autoriza = form_huella.Empleado_autoriza.PK_Empleado;
                            fcl.id_dia = id_dia;
                            fcl.id_jornada = null;
                            fcl.Owner = this;
                            // Cancelling the reading dialog counts as a failed close: the day
                            // stays open and the close error is shown.
                            if (fcl.ShowDialog() == DialogResult.OK)
                            {
                                // Only in this branch, after a successful close, is sync.Ventas
                                // aborted and replaced by a new background SincronizaVentas
                                // thread, and only when its state has the Background or
                                // WaitSleepJoin flag. The other two close paths leave the thread
                                // as it is.
                                if (new DB_Querys().diaLaboralClose())
                                {

                                    //ASEGURA SINCRONIZACION DE DOCUMENTOS AL CERRAR DIA
                                    if ((sync.Ventas.ThreadState & (System.Threading.ThreadState.Background | System.Threading.ThreadState.WaitSleepJoin)) != 0)
                                    { sync.Ventas.Abort(); sync.Ventas = new Thread(SincronizaVentas) { IsBackground = true }; sync.Ventas.Start(); }

                                    // Printing runs before the confirmation message, so the
                                    // message appears only after print_findia returns.
                                    imprimirDia(id_dia);
                                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_diaLaboralCerrado");
                                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                                }
                                else
                                {
                                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorCerrarDiaLaboral");
                                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                            else
                            {
                                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorCerrarDiaLaboral");
                                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                        else
                        {

                            // With lecturaByJornada true, no reading is captured at day close;
                            // after the fingerprint the day is closed directly.
                            if (new DB_Querys().diaLaboralClose())
                            {
                                imprimirDia(id_dia);
                                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_diaLaboralCerrado");
                                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorCerrarDiaLaboral");
                                MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
                else
                {
                    // Without meters no authorization is asked, and the close, print and message
                    // sequence is the same as in the branches above.
                    if (new DB_Querys().diaLaboralClose())
                    {
                        imprimirDia(id_dia);
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_diaLaboralCerrado");
                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_errorCerrarDiaLaboral");
                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Prints the day summary for id_dia through PrintTicket.print_findia, passing false.
        /// </summary>
        void imprimirDia(long id_dia)
        {
            PrintTicket print_dia = new PrintTicket();
            print_dia.id_dia = id_dia;
            print_dia.print_findia(false);
        }
        #endregion

        #region menu
        /// <summary>
        /// The five report handlers differ only in the number passed to frm_reportes, 1 to 5 in the
        /// order they appear; each opens the report modally over this form.
        /// </summary>
        private void notasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes reporte = new frm_reportes(1);
            reporte.Owner = this;
            reporte.ShowDialog();
        }

        private void notasCanceladasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes reporte = new frm_reportes(2);
            reporte.Owner = this;
            reporte.ShowDialog();
        }

        private void notasCreditoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes reporte = new frm_reportes(3);
            reporte.Owner = this;
            reporte.ShowDialog();
        }
        private void cambioPrecioStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_reportes reporte = new frm_reportes(4);
            reporte.Owner = this;
            reporte.ShowDialog();
        }

        private void ventasCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_reportes reporte = new frm_reportes(5);
            reporte.Owner = this;
            reporte.ShowDialog();
        }

        private void btn_menuAddCheck_onClick(object sender, EventArgs e)
        {
            frm_checador checador = new frm_checador();
            checador.Owner = this;
            checador.ShowDialog();
        }

        private void btn_menuImpresion_onClick(object sender, EventArgs e)
        {
            frm_impresiones impresiones = new frm_impresiones();
            impresiones.Owner = this;
            impresiones.ShowDialog();
        }

        /// <summary>
        /// Same open-jornada employee lookup as configurar_lecturas. Only an authorizing employee
        /// with Nivel 1 may open fingerprint registration; any other level gets the
        /// missing-permissions error.
        /// </summary>
        private void registroDeHuellasEmpleadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DB_Querys query = new DB_Querys();
            JornadaDetail jornada = query.getJornadaDetail(query.getOpenJornada());

            long? id_empleado = null;
            try { id_empleado = (long)jornada.FK_Empleado; }
            catch (Exception) { id_empleado = null; }

            frm_capturar_huella form_huella = new frm_capturar_huella(id_empleado);
            form_huella.Owner = this;

            if (form_huella.ShowDialog() == DialogResult.OK)
            {
                if (form_huella.Empleado_autoriza.Nivel == 1)
                {
                    frm_registro_huellas frh = new frm_registro_huellas();
                    frh.Owner = this;
                    frh.ShowDialog();
                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_faltaPermisos");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// frmClienteNew is a field instance shown modally. After OK, and only for a standard note
        /// that exists, the user is asked whether to assign the new client to that note. The
        /// question ends with the note key and "?".
        /// </summary>
        private void btn_menuAddCliente_onClick(object sender, EventArgs e)
        {

            if (frmClienteNew.ShowDialog() == DialogResult.OK)
            {
                if (tipoNota == 1)
                {
                    if (uc_nota_estandar_contenedor.nota != null)
                    {
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_asignarCliente");
                        if (MetroMessageBox.Show(this, msj.Mensaje + " " + uc_nota_estandar_contenedor.nota.PK_Nota + "?",
                        msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // On a successful assignClient the note's client key, display name and
                            // credit flag are updated. The credit flag is read fresh from
                            // clienteGetData. The container then re-checks credit and client, and
                            // the client search box is marked as having a selection.
                            Cliente cliente_db = frmClienteNew.clienteResult;
                            if (new DB_Querys().assignClient(uc_nota_estandar_contenedor.nota.PK_Nota, cliente_db.pkCliente))
                            {
                                uc_nota_estandar_contenedor.nota.PK_Cliente = cliente_db.pkCliente;
                                uc_nota_estandar_contenedor.nota.Cliente = cliente_db.nombre + " " + cliente_db.apellidos;
                                uc_nota_estandar_contenedor.nota.HasCredito = new DB_Querys().clienteGetData(cliente_db.pkCliente).isCredito;

                                uc_nota_estandar_contenedor.verificaCredito();
                                uc_nota_estandar_contenedor.verificaCliente();
                                uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                            }
                            else
                            {
                                MensajeTraducido msg = lang.TraducirMensaje("Form1_msg_errorAsignarCliente");
                                MetroMessageBox.Show(this, msg.Mensaje, msg.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }
                }
            }

            // The dialog is replaced after every use, whatever the outcome, so the next click
            // shows a new instance instead of the previous one with its clienteResult.
            frmClienteNew = new frm_cliente_new();
            frmClienteNew.Owner = this;
        }
        //FACTURAS MENU
        private void facturasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region Nota Cambio RFC
        /// <summary>
        /// Reacts to the invoicing toggle on the standard note. While NotaEnProceso is true the
        /// flag cannot be changed: it is forced back to whether the note already has an address,
        /// with a warning if the user's value differed. Otherwise turning it on links a client and
        /// an invoice address, and turning it off removes the address link.
        /// </summary>
        private void uc_nota_estandar_contenedor_RequiereFacturacion(object sender, EventArgs e)
        {
            if (uc_nota_estandar_contenedor.nota.NotaEnProceso)
            {
                // Any address row makes requiere true, e.g. Count 1 gives true and Count 0 gives
                // false.
                bool requiere = new DB_Querys().getDireccionbyNota(uc_nota_estandar_contenedor.nota.PK_Nota).Count > 0 ? true : false;
                if (uc_nota_estandar_contenedor.nota.requiereFactura != requiere)
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_detalleNiClienteEditables");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                }
                uc_nota_estandar_contenedor.nota.requiereFactura = requiere;
                return;
            }

            if (uc_nota_estandar_contenedor.nota.requiereFactura)
            {
                ClienteDataByText resultado = new ClienteDataByText();
                // pkd and flag start at 1 and false; pkd is only used when flag is true, and both
                // are set together from the address dialog.
                long pkd = 1;
                bool flag = false;

                if (!uc_nota_estandar_contenedor.nota.HasClient)
                {
                    frm_cliente_select fcs = new frm_cliente_select(null);
                    fcs.Owner = this;

                    // Cancelling client selection leaves flag false, so requiereFactura is reset
                    // to false further down.
                    if (fcs.ShowDialog() == DialogResult.OK)
                    {
                        resultado = fcs.clienteResult;
                        if (new DB_Querys().assignClient(uc_nota_estandar_contenedor.nota.PK_Nota, resultado.PK_Cliente))
                        {
                            uc_nota_estandar_contenedor.nota.PK_Cliente = resultado.PK_Cliente;
                            uc_nota_estandar_contenedor.nota.Cliente = resultado.Nombre + " " + resultado.Apellidos;
                            uc_nota_estandar_contenedor.nota.HasCredito = new DB_Querys().clienteGetData(resultado.PK_Cliente).isCredito;

                            uc_nota_estandar_contenedor.verificaCredito();
                            uc_nota_estandar_contenedor.verificaCliente();
                            uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                        }
                        else
                        {
                            MensajeTraducido msj = lang.TraducirMensaje("frm_cotizaciones_msg_noAsignar");
                            MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        }

                        // The address dialog opens for the selected client even when assignClient
                        // failed above.
                        frm_cliente_edit_fact frmEditFact = new frm_cliente_edit_fact(resultado);
                        frmEditFact.Owner = this;

                        if (frmEditFact.ShowDialog() == DialogResult.OK)
                        {
                            pkd = frmEditFact.pk_Direccion;
                            flag = true;
                        }
                    }
                }
                else//cuando YA TIENE CLIENTE, EDITA SU DIRECCION
                {
                    List<ClienteDataByText> cliente = new DB_Querys().getClientebyNota(uc_nota_estandar_contenedor.nota.PK_Nota);
                    // Relies on getClientebyNota returning at least one row whenever HasClient is
                    // true, and uses the first row.
                    resultado = cliente[0];
                    frm_cliente_edit_fact frmEditFact = new frm_cliente_edit_fact(resultado);
                    frmEditFact.Owner = this;
                    if (frmEditFact.ShowDialog() == DialogResult.OK)
                    {
                        pkd = frmEditFact.pk_Direccion;
                        flag = true;
                    }
                }

                if (flag)
                {
                    // If the address cannot be linked to the note, requiereFactura is turned back
                    // off, so the note is not left marked for invoicing without an address.
                    if (!new DB_Querys().assignDireccionClient(uc_nota_estandar_contenedor.nota.PK_Nota, pkd))
                    {
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_falloEnAsignacion");
                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo,
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        uc_nota_estandar_contenedor.nota.requiereFactura = false;
                    }
                }
                else
                {
                    uc_nota_estandar_contenedor.nota.requiereFactura = false;
                }
            }
            else
            {
                // Turning invoicing off removes the note's address link and keeps the flag false.
                new DB_Querys().removeDireccionClient(uc_nota_estandar_contenedor.nota.PK_Nota);
                uc_nota_estandar_contenedor.nota.requiereFactura = false;
            }
        }
        #endregion

        #region tools
        /// <summary>
        /// Same employee lookup as the other authorized menus; only Nivel 1 may open the tools
        /// dialog, which receives this form. BuscarPP is checked after the tools dialog closes, so
        /// the value read is the one in effect at that point.
        /// </summary>
        private void btn_menuTools_onClick(object sender, EventArgs e)
        {
            DB_Querys query = new DB_Querys();
            JornadaDetail jornada = query.getJornadaDetail(query.getOpenJornada());

            long? id_empleado = null;
            try { id_empleado = (long)jornada.FK_Empleado; }
            catch (Exception) { id_empleado = null; }

            frm_capturar_huella form_huella = new frm_capturar_huella(id_empleado);
            form_huella.Owner = this;
            if (form_huella.ShowDialog() == DialogResult.OK)
            {
                if (form_huella.Empleado_autoriza.Nivel == 1)
                {
                    frm_tools tools_menu = new frm_tools(this);//pasar referencia a form
                    tools_menu.Owner = this;
                    tools_menu.ShowDialog();
                    if (Settings.Default.BuscarPP)
                    {
                        // The PermaListen thread is started when it has never been created or has
                        // ended, while a running one is left alone. Both branches build the same
                        // background thread, and background threads do not keep the process alive
                        // on exit.
                        if (ListenSocket == null)
                        {
                            ListenSocket = new Thread(new ThreadStart(PermaListen))
                            {
                                IsBackground = true

                            };
                            ListenSocket.Start();
                        }
                        else if (!ListenSocket.IsAlive)
                        {
                            ListenSocket = new Thread(new ThreadStart(PermaListen))
                            {
                                IsBackground = true

                            };
                            ListenSocket.Start();
                        }
                    }

                }
                else
                {
                    MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_faltaPermisos");
                    MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }

        }
        #endregion
        //anticipos
        #region anticipos
        private void uc_nota_estandar_contenedor_setAnticipo(object sender, EventArgs e)
        {
            // Applies a client advance to the current note. The pending amount comes from the
            // first totals row, and the advance dialog opens only when that amount is above zero.
            decimal pend = new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota)[0].Pendiente;

            if (pend > 0)
            {
                frm_anticipo_aplicar frm_aplica_anticipo = new frm_anticipo_aplicar();
                frm_aplica_anticipo.Owner = this;
                List<Cliente> cliente = new DB_Querys().getClienteInfo(uc_nota_estandar_contenedor.nota.PK_Cliente);

                // With no client row, the dialog gets a null name, key 0 and available balance 0.
                // The float saldo is converted to decimal, e.g. 150.5f becomes 150.5m.
                frm_aplica_anticipo.cliente = cliente.Count > 0 ? cliente[0].nombre + " " + cliente[0].apellidos : null;
                frm_aplica_anticipo.pk_cliente = cliente.Count > 0 ? cliente[0].pkCliente : 0;
                frm_aplica_anticipo.saldo_disponible = (decimal)(cliente.Count > 0 ? cliente[0].saldo : 0f);
                frm_aplica_anticipo.saldo_pendiente_a_pagar = pend;
                frm_aplica_anticipo.pk_nota = uc_nota_estandar_contenedor.nota.PK_Nota;
                frm_aplica_anticipo.ShowDialog();

                // After OK the stored totals are refreshed, the note is marked as having payments
                // and the container re-checks payments. Pending is then queried again rather than
                // read from the totales just stored.
                if (frm_aplica_anticipo.DialogResult == DialogResult.OK)
                {
                    uc_nota_estandar_contenedor.nota.totales = JsonConvert.SerializeObject(new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota));
                    uc_nota_estandar_contenedor.nota.contienePagos = true;
                    uc_nota_estandar_contenedor.verificaHasPagos();

                    // Pending is cast to float and compared with exactly 0. For example, pending
                    // 100 with an advance of 60 leaves 40 and shows the balance warning, while an
                    // advance of 100 leaves 0 and finishes the note.
                    if ((float)new DB_Querys().getNotaTotales(uc_nota_estandar_contenedor.nota.PK_Nota)[0].Pendiente == 0)
                    {
                        PrintTicket print_ticket = new PrintTicket();//EJECUTAR TERMINAR NOTA Y FACTURAR
                        print_ticket.id_nota = uc_nota_estandar_contenedor.nota.PK_Nota;
                        print_ticket.print_ticket(false);

                        if (uc_nota_estandar_contenedor.nota.requiereFactura)
                        {
                            MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_facturacionElectronica");
                            if (MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                            {
                                // The invoice is generated for a one-element list holding the note
                                // key as text, using the PK_Direccion of the note's first address
                                // row.
                                frm_generando_factura factura = new frm_generando_factura(new List<string>() { uc_nota_estandar_contenedor.nota.PK_Nota.ToString() }, new DB_Querys().getDireccionbyNota(uc_nota_estandar_contenedor.nota.PK_Nota)[0].PK_Direccion);
                                factura.Owner = this;
                                factura.ShowDialog();
                            }
                        }

                        // cancelarNota is set only in the fully paid branch, after the ticket and
                        // any invoice.
                        uc_nota_estandar_contenedor.cancelarNota = true;
                    }
                    else
                    {
                        MensajeTraducido msj = lang.TraducirMensaje("Form1_msg_saldoPendienteAnticipos");
                        MetroMessageBox.Show(this, msj.Mensaje, msj.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                MensajeTraducido mensaje = lang.TraducirMensaje("Form1_msg_errorAplicarAnticipo");
                MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Records a new advance only while a turn is open; otherwise the menu does nothing and
        /// shows no message.
        /// </summary>
        private void nuevoAnticipoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                frm_anticipo_new frm_new_anticipo = new frm_anticipo_new();
                frm_new_anticipo.Owner = this;
                // For a standard note with a non-empty client name, the dialog is prefilled with
                // the note's first client, or null if none is found. For other note types the
                // dialog's cliente is not set here.
                if (tipoNota == 1)
                {
                    var _nota1 = uc_nota_estandar_contenedor.nota;
                    if (_nota1 != null && _nota1.Cliente != "")
                    {
                        List<ClienteDataByText> datos_cliente = new DB_Querys().getClientebyNota(_nota1.PK_Nota);
                        frm_new_anticipo.cliente = datos_cliente.Count > 0 ? datos_cliente[0] : null;
                    }
                    else
                    {
                        frm_new_anticipo.cliente = null;
                    }
                }
                frm_new_anticipo.ShowDialog();
                if (frm_new_anticipo.DialogResult == DialogResult.OK)
                {
                    // The dialog's cliente must be set when it returns OK, since its PK_Cliente is
                    // read here. insertAnticipo returns the new advance key, and 0 is treated as
                    // failure.
                    long id_anticipo = new DB_Querys().insertAnticipo(frm_new_anticipo.cantidad_anticipo,
                        frm_new_anticipo.empleado.PK_Empleado,
                        frm_new_anticipo.tipo_pago,
                        frm_new_anticipo.cliente.PK_Cliente);

                    if (id_anticipo == 0)
                    {
                        MensajeTraducido mens1 = lang.TraducirMensaje("Form1_msg_errorCargoAnticipo");
                        MetroMessageBox.Show(this, mens1.Mensaje, mens1.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Only tipo_pago 1 adds the amount to Globals.CurrentCash, e.g. 500 plus
                        // an advance of 200 gives 700. Any other payment type leaves it unchanged.
                        if (frm_new_anticipo.tipo_pago == 1)
                            Services.Globals.CurrentCash += Convert.ToDecimal(frm_new_anticipo.cantidad_anticipo); //Agregar efectivo a recibir
                        MensajeTraducido mens1 = lang.TraducirMensaje("Form1_msg_anticipoCorrecto");
                        MetroMessageBox.Show(this, mens1.Mensaje, mens1.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                        // The advance ticket is printed for the new key only after the success
                        // message is closed.
                        PrintTicket print_anticipo = new PrintTicket();
                        print_anticipo.id_anticipo = id_anticipo;
                        print_anticipo.print_anticipo(false);
                    }
                }
            }
        }
        #endregion
        #region retiro efectivo

        /// <summary>
        /// Withdrawal and payment menus both call retiro_pago_efectivo, with 1 for this handler and
        /// 2 for the payments one, and each requires an open turn.
        /// </summary>
        private void retiroEfectivoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                retiro_pago_efectivo(1);
            }
        }
        /// <summary>
        /// Public entry with the same call as the withdrawal menu, so callers outside this form can
        /// open the withdrawal flow, but only while a turn is open.
        /// </summary>
        public void TriggerBoxLockReminder()
        {
            if (ExistOpenTurn) retiro_pago_efectivo(1);
        }
        private void pagosEfectivoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                retiro_pago_efectivo(2);
            }
        }
        #endregion
    }
}
