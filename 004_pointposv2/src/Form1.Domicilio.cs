/*
 * Handles the main form's events for the restaurant note container and several menu items. These
 * cover removing home delivery or the client from a note, dispatching a delivery note, moving
 * selected lines to a new note, opening inventory, transfer and conversion dialogs, and the
 * cash-limit reminder. Most note handlers read the current note from uc_nota_restaurant_contenedor
 * and change it through repository calls. They then rewrite the control's totals or product JSON
 * and call its verifica methods, so the screen matches the stored data. RevisarLimiteEfectivo
 * turns tmr_cashLockReminder on or off, and each tick reopens the reminder window if it has been
 * closed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using MetroFramework;
using MetroFramework.Forms;
using static welretec.Consultas.Resultados;
using Newtonsoft.Json;
using welretec.Properties;
using welretec.Lang;
using welretec.Consultas;
using welretec.Repository.Ventas;
using welretec.Repository;
using welretecUserControls;
using PointSyncFunctions;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Removes the delivery address first; nothing else changes unless that removal succeeds.
        /// The delivery service line is removed, and totals recalculated, only when a delivery
        /// service product is configured (a nonzero key).
        /// </summary>
        private void uc_nota_restaurant_contenedor_setRemoveDomicilio(object sender, EventArgs e)
        {

            // The default button is No, so pressing Enter does not remove delivery by accident.
            if (MetroMessageBox.Show(this, "¿Está seguro que desea remover el servicio a domicilio?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                var _nota = uc_nota_restaurant_contenedor.nota;
                if (Notas.RemoveDireccionEntrega(_nota.PK_Nota))
                {
                    if (Repository.Settings.FK_ServicioDomicilio != 0)
                    {
                        Restaurant.RemoveServicioDomicilio(_nota.PK_Nota, Repository.Settings.FK_ServicioDomicilio);
                        uc_nota_restaurant_contenedor.nota.RemoveDomicilio(Repository.Settings.FK_ServicioDomicilio);

                        //Recalcula los totales de la nota
                        uc_nota_restaurant_contenedor.nota.totales = welretec.Repository.Ventas.Notas.GetTotal(_nota.PK_Nota).ToJson();
                    }
                    // The flag is cleared whenever the address was removed, even if no service
                    // line was configured, so verificaDomicilio sees the note as having no
                    // delivery.
                    _nota.HasDomicilio = false;
                    uc_nota_restaurant_contenedor.verificaDomicilio();
                }
            }
        }

        /// <summary>
        /// When the comandera is in use, a note with unsent comandas cannot be dispatched; the
        /// handler stops before asking for confirmation.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setDespachar(object sender, EventArgs e)
        {
            var _nota = uc_nota_restaurant_contenedor.nota;
            if (uc_nota_restaurant_contenedor.useComanda)
            {
                if (_nota.HasComandas)
                {
                    MetroMessageBox.Show(this, "Debe enviar las comandas pendientes antes de continuar.", "Comandas pendientes", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            if (MetroMessageBox.Show(this, "¿Está seguro que ya ha despachado la nota?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                long PKNota = _nota.PK_Nota;
                DB_Querys querys = new DB_Querys();
                // Printing and the cancelarNota flag happen only if saving the note succeeds; a
                // failed save leaves the note as it was without a message.
                if (querys.saveNotaRestaurant(PKNota))
                {
                    PrintTicket imprimir = new PrintTicket
                    {
                        id_nota = PKNota
                    };
                    // The check print runs before the delivery ticket print, both with the same
                    // note key.
                    imprimir.print_nota_check(false);
                    imprimir.print_ticket_domicilio(false);
                    uc_nota_restaurant_contenedor.cancelarNota = true;
                }
            }
        }

        /// <summary>
        /// Only an OK result reopens the chosen delivery note through abreNotaGuardada; cancelling
        /// the dialog changes nothing.
        /// </summary>
        private void btn_cuentasDomicilio_onClick(object sender, EventArgs e)
        {
            frm_notas_domicilio cuentas = new frm_notas_domicilio() { Owner = this };
            if (cuentas.ShowDialog() == DialogResult.OK)
                abreNotaGuardada(cuentas.PK_Nota_Selected);
        }

        private void existenciasDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the product search with empty search text; its selection is read from lps
            // after OK.
            var buscar = new frm_buscar_producto_standar("", false)
            {
                Owner = this
            };
            if (buscar.ShowDialog() == DialogResult.OK)
            {
                var lista = buscar.lps;
                // Only the first selected product is shown; if nothing was selected,
                // FirstOrDefault gives null and a null key is passed to the stock form.
                var prod = new frm_inventario_existencia_producto(this, lista.FirstOrDefault()?.PK_Producto)
                {
                    Owner = this
                };
                prod.ShowDialog();
            }
        }

        private void transferenciasDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var pr = new frm_transferencias_select()
            {
                Owner = this
            };
            pr.ShowDialog();
        }

        private void btn_Lock_Load(object sender, EventArgs e)
        {

        }

        private void btn_menuMenu_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new reminder only when none exists or the previous one was closed and disposed,
        /// so repeated ticks never stack several reminders.
        /// </summary>
        private void tmr_cashLockReminder_Tick(object sender, EventArgs e)
        {
            if (_frmCashWithDrawalReminder == null || _frmCashWithDrawalReminder.IsDisposed)
            {
                _frmCashWithDrawalReminder = new frm_recordatorio_retiro_notificacion() { Owner = this };
                _frmCashWithDrawalReminder.Show();
                _frmCashWithDrawalReminder.BringToFront();
                _frmCashWithDrawalReminder.Activate();
            }
        }

        /// <summary>Con el recordatorio activo, bloquea la caja y arranca el aviso cuando el efectivo llega al límite; la libera al bajar de él.</summary>
        public void RevisarLimiteEfectivo()
        {
            // The limit is inclusive: with a limit of 5000, cash of exactly 5000 locks, while
            // 4999.99 does not. If the reminder setting is off, the result is always false, which
            // unlocks.
            bool bloquear = Repository.Settings.IsCashLockReminderActive && Services.Globals.CurrentCash >= Repository.Settings.CurrentCashLock;
            // Returns early when the timer already matches, so repeated calls neither restart the
            // timer nor toggle the buttons again.
            if (bloquear == tmr_cashLockReminder.Enabled) return;
            tmr_cashLockReminder.Enabled = bloquear;
            BlockButtonsByCashLockReminder(bloquear);
        }

        private void uc_nota_restaurant_contenedor_addProducto(object sender, EventArgs e)
        {
            // The sender must be a uc_Navegacion; its single product key goes through the same
            // agregarProducto path as other additions.
            long pkProducto = (sender as uc_Navegacion).PkProducto;
            agregarProducto(pkProducto);
        }

        private void uc_nota_restaurant_contenedor_sendList(object sender, EventArgs e)
        {
            List<long> productos = (sender as uc_Navegacion).Lista_Productos;
            // Products are added one call at a time in list order; a key listed twice is added
            // twice.
            productos.ForEach(x =>
            {
                agregarProducto(x);
            });
        }

        private void conversiónDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var pkJornada = idJornada;
            // An open shift (positive idJornada) is required. The fingerprint prompt is for the
            // shift's employee.
            if (pkJornada > 0)
            {
                var frmUser = new frm_capturar_huella(Jornadas.GetInfo(pkJornada).FK_Empleado)
                {
                    Owner = this
                };

                if (frmUser.ShowDialog() == DialogResult.OK)
                {
                    var userAut = frmUser.Empleado_autoriza;
                    // Levels above 2 are rejected, so only levels 1 and 2 may open the conversion
                    // form, which is built with the authorizing employee's key.
                    if (userAut.Nivel > 2)
                    {
                        MetroMessageBox.Show(this, "Es requerido un nivel de autorización de gerente o administrador.", "Nivel de autorización insuficiente", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                        // Calling the handler again re-prompts for a fingerprint; this repeats
                        // until an authorized employee is captured or the capture dialog is
                        // cancelled.
                        conversiónDeProductosToolStripMenuItem_Click(null, null);
                    }
                    else
                    {
                        Views.Inventarios.Conversión_de_productos.frm_conversion conv = new Views.Inventarios.Conversión_de_productos.frm_conversion(userAut.PK_Empleado)
                        {
                            Owner = this
                        };
                        conv.ShowDialog();
                    }
                }


            }
            else
            {
                MetroMessageBox.Show(this, "Es necesario exista un turno abierto.", "No hay turno", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Moves the selected lines to a new note in the current shift with the same folio. Each
        /// line is cloned into the new note before the originals are cancelled, so the cloned data
        /// is read while the source lines are still active.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setMove(object sender, EventArgs e)
        {
            var nota = uc_nota_restaurant_contenedor.nota;
            var detalle = nota.getDetallesSeleccionado();
            var jornada = Repository.Ventas.Jornadas.GetInfo(Jornadas.Current);
            var folio = uc_nota_restaurant_contenedor.Folio;
            var pkNota = welretec.Repository.Ventas.Notas.New(idJornada, folio, null);

            detalle.ForEach(d => {
                Repository.Ventas.Notas.CloneDetalle(pkNota, d);
            });

            detalle.ForEach(d =>
            {
                Repository.Ventas.Notas.CancelarDetalle(d, true);
            });

            // Removes the moved lines' controls from the resumen_body panel by matching their
            // FK_Detalle against the selected keys.
            var body = nota.Controls.OfType<Panel>().FirstOrDefault(x => x.Name == "resumen_body");
            body.Controls.OfType<Nota_restaurant_producto>().Where(x => detalle.Contains(x.FK_Detalle)).ToList().ForEach(x =>
            {
                body.Controls.Remove(x);
            });

            var nuevaNota = Repository.Ventas.Restaurant.GetDetalle(pkNota);
            string nombreCliente = lang.TraducirTexto("Form1_code_nombreCliente", "DESCONOCIDO");
            // The new note is added with an unknown-client name and zero values.
            // jornada.FK_Empleado.Value throws if the shift has no employee.
            uc_nota_restaurant_contenedor.addNota(pkNota, folio, JsonConvert.SerializeObject(nuevaNota), 0, nombreCliente, jornada.FK_Empleado.Value, jornada.Empleado, 0, "S/A");
            uc_nota_restaurant_contenedor.Visible = true;
            // The container's note is read again after addNota; the local nota still refers to the
            // source note.
            var _nota = uc_nota_restaurant_contenedor.nota;
            _nota.totales = JsonConvert.SerializeObject(welretec.Repository.Ventas.Notas.GetTotal(pkNota));
            _nota.contienePagos = welretec.Repository.Ventas.Pagos.GetbyNota(pkNota).Count > 0;
            // The source note's totals are recalculated as well, since its moved lines were
            // cancelled.
            nota.totales = JsonConvert.SerializeObject(welretec.Repository.Ventas.Notas.GetTotal(nota.PK_Nota));
            uc_nota_restaurant_contenedor.verificaHasConceptos();
            uc_nota_restaurant_contenedor.useComanda = Properties.Settings.Default.usoComandera;
            uc_nota_restaurant_contenedor.useEntregaDomicilio = Repository.Settings.EntregaDomicilio;
            uc_nota_restaurant_contenedor.Resized = true;
        }

        private void ctx_menuMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            // ctxStateMenuMenu follows the context menu: true after Opened, false after Closed.
            ctxStateMenuMenu = false;
        }

        private void ctx_menuMenu_Opened(object sender, EventArgs e)
        {
            ctxStateMenuMenu = true;
        }

        /// <summary>
        /// Removes the client, then applies the same delivery removal as the delivery handler. If
        /// removing the client fails, only a translated error message is shown.
        /// </summary>
        private void uc_nota_restaurant_contenedor_setRemoveCliente(object sender, EventArgs e)
        {
            var _nota = uc_nota_restaurant_contenedor.nota;
            if (Notas.RemoveCliente(_nota.PK_Nota))
            {
                if (Notas.RemoveDireccionEntrega(_nota.PK_Nota))
                {
                    if (Repository.Settings.FK_ServicioDomicilio != 0)
                    {
                        Restaurant.RemoveServicioDomicilio(_nota.PK_Nota, Repository.Settings.FK_ServicioDomicilio);
                        uc_nota_restaurant_contenedor.nota.RemoveDomicilio(Repository.Settings.FK_ServicioDomicilio);
                    }
                    _nota.HasDomicilio = false;
                    uc_nota_restaurant_contenedor.verificaDomicilio();
                }

                DB_Querys querys = new DB_Querys();
                List<Resultados.NotaDetalle> nds = querys.getDetalleNotas(_nota.PK_Nota);
                // Recalculates every line of the note; the list is fetched again afterwards
                // because the first list holds the values from before recalculation.
                nds.ForEach(nd => Notas.RecalcularDetalle(nd, true));
                nds = querys.getDetalleNotas(_nota.PK_Nota);
                // Product JSON and totals are rewritten from the stored data before the client
                // fields are reset and verificaCliente refreshes the view.
                uc_nota_restaurant_contenedor.nota.JsonProductos = JsonConvert.SerializeObject(nds);

                uc_nota_restaurant_contenedor.nota.totales = welretec.Repository.Ventas.Notas.GetTotal(_nota.PK_Nota).ToJson();

                uc_nota_restaurant_contenedor.nota.PK_Cliente = null;
                uc_nota_restaurant_contenedor.nota.Nombre_Cliente = lang.TraducirTexto("Form1_code_nombreCliente", "DESCONOCIDO");
                uc_nota_restaurant_contenedor.verificaCliente();
            }
            else
            {
                MensajeTraducido mensaje = lang.TraducirMensaje("Form1_msg_verificaNota");
                MetroMessageBox.Show(this, mensaje.Mensaje, mensaje.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose; base.Dispose runs last
            // in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
