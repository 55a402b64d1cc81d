/*
 * Drives the main sales window's startup and its everyday controls. Form1_Load shows the splash
 * dialog and, only when it returns OK, sets up the UI in a fixed order. That order covers
 * language, restaurant-only features, reloading open notes, the cash-lock state saved in settings,
 * shift labels, popular products, the clock thread, the logo and the background sync thread. The
 * lock buttons write Locked and LockedUser to the user settings, and Form1_Load reads them back on
 * the next start. The remaining handlers open dialogs for clients, attendance, configuration and
 * exit. Several of them depend on tipoNota, which selects the standard (1) or restaurant (3) note
 * container.
 */
using MetroFramework;
using MetroFramework.Forms;
using welretec.Models.DTOs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Data.SQLite;
using welretec.Properties;
using welretec.Consultas;
using welretec.Repository.Ventas;
using System.ServiceModel;
using Settings = welretec.Repository.Settings;

namespace welretec
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Automatic promotions that are active; this part of the form never reads or writes it,
        /// and Form1_Load instead sets the HasPromosAutos flag from DB_Querys.promos.
        /// </summary>
        public List<PromosActivas> promosAutomaticas { get; set; }

        /// <summary>
        /// The splash dialog's result picks the path: OK builds the UI, Retry means no valid
        /// licence was found, and any other result aborts. Every path appends timestamped lines to
        /// the splash log and writes it through WriteLog.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            // The splash is owned by this form so it stays on top of it while the load work runs.
            Splash sp = new Splash { Owner = this };
            try
            {
                // Blocks here until the splash closes, so nothing below runs before its loading
                // has finished.
                DialogResult dr = sp.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    // Sets up the update timer first, before any UI work that could throw.
                    setUpdateTimer();
                    //se actualiza el idioma en la aplicación si en la cargatotal se descargo el idioma
                    if (sp.verificaLenguaje)
                        configLang(false);

                    // tipoNota 3 is the restaurant mode: it shows the table map and may start the
                    // listener thread and load screens.
                    if (tipoNota == 3)
                    {
                        mapaDeMesasToolStripMenuItem.Visible = true;
                        mapaDeMesasToolStripMenuItem.Enabled = true;

                        if (Settings.BuscarPP)
                        {
                            // Background thread, so a listener left running does not keep the
                            // process alive after the forms close.
                            ListenSocket = new System.Threading.Thread(PermaListen);
                            ListenSocket.IsBackground = true;
                            ListenSocket.Start();
                        }

                        if (Settings.UseScreens)
                            uc_nota_restaurant_contenedor.Screens = Repository.Screens.JsonScreens;
                    }

                    // if language isn't spanish, translate control.
                    if (!string.Equals(Settings.Lenguaje, "espanol"))
                    {
                        // An empty or null Lenguaje also enters this branch, so both note
                        // containers fall back to "espanol" in that case.
                        uc_nota_estandar_contenedor.leng = (string.IsNullOrEmpty(Settings.Lenguaje) ? "espanol" : Settings.Lenguaje);
                        uc_nota_restaurant_contenedor.leng = (string.IsNullOrEmpty(Settings.Lenguaje) ? "espanol" : Settings.Lenguaje);
                        lang.TraducirMenu(this, ctx_menuMenu.Items);
                    }

                    // Open notes are reloaded from the database before the lock state is applied,
                    // because BloquearBotones hides a container only when it has a current note.
                    RecargaNotasAbiertas();

                    // Log lines use the pattern "[dd/MMMM/yyyy hh:mm:ss.f] message"; the text
                    // comes from language keys, so the log follows the UI language.
                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_cargarInterfaz") + Environment.NewLine);
                    formState.Maximize(this);

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_recargaNotas") + Environment.NewLine);

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_notasRecargadas") + Environment.NewLine);

                    DB_Querys qry = new DB_Querys();

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_verificandoBloqueo") + Environment.NewLine);
                    // The Locked user setting is stored as text and read back through
                    // Boolean.Parse, so "True" or "False" restores the lock that btn_Lock_onClick
                    // or btn_UnLock_onClick saved before the last exit.
                    BloquearBotones(Boolean.Parse(Properties.Settings.Default["Locked"].ToString()));

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_cargandoDatosJornada") + Environment.NewLine);
                    // idJornada is 0 when no shift is open, and then the employee and shift labels
                    // keep their designer text.
                    if (idJornada != 0)
                    {
                        Consultas.Resultados.JornadaDetail jd = qry.getJornadaDetail(idJornada);
                        string Cajero = lang.TraducirTexto("Form1_code_lbl_Empleado", "(cajero)");
                        // For example, an employee "Ana" gives "Ana (cajero)" when no translation
                        // exists for the key.
                        lbl_Empleado.Text = jd.Empleado + " " + Cajero;
                        string Turno = lang.TraducirTexto("Form1_code_lbl_Turno", "Turno No.");
                        lbl_Turno.Text = Turno + " " + jd.n_jornada_dia;
                        // While a shift is open, the end-of-workday menu item stays disabled.
                        terminarDíaLaboralToolStripMenuItem1.Enabled = false;
                    }

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_cargandoProdsPopulares") + Environment.NewLine);
                    CargarProductosPopulares();

                    lbl_Sucursal.Text = Properties.Settings.Default["nombreSucursal"].ToString().ToUpper();

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_iniciandoReloj") + Environment.NewLine);

                    // The clock runs on its own background thread because ColocaHora never
                    // returns; Form1_FormClosing aborts it.
                    sync.Reloj = new Thread(ColocaHora);
                    sync.Reloj.IsBackground = true;
                    sync.Reloj.Start();

                    // A stored logo is a Base64 string decoded into an image; with no stored logo,
                    // the bundled resource is used.
                    if (String.IsNullOrEmpty(Settings.Logo))
                        metroPanelPrincipal.BackgroundImage = Resources.Logo__r_;
                    else
                        metroPanelPrincipal.BackgroundImage = Image.FromStream(new System.IO.MemoryStream(Convert.FromBase64String(Settings.Logo)));

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_comenzandoSync") + Environment.NewLine);
                    // The sync thread is stored in sync so that Form1_FormClosing can abort it
                    // later.
                    sync.Sincronizador = new Thread(Sincronizar);
                    sync.Sincronizador.IsBackground = true;
                    sync.Sincronizador.Start();

                    rev_serial_Barcode();

                    // Restaurant mode also loads categories and shows the open-accounts button;
                    // the delivery button is shown only when home delivery is enabled.
                    if (tipoNota == 3)
                    {
                        CargaCategorias();
                        btn_cuentasAbiertas.Visible = true;
                        btn_cuentasDomicilio.Visible = Settings.EntregaDomicilio;
                    }

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_verificandoPromos") + Environment.NewLine);
                    // qry was created before the shift lookup, and its promos count is read only
                    // here, near the end of the load.
                    HasPromosAutos = qry.promos.Count > 0;

                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_recargaFinalizada"));
                    // Writes the whole accumulated splash log in one call once loading has
                    // finished.
                    qry.WriteLog(sp.log, true);
                    Services.Globals.CurrentCash = Settings.CurrentCash;

                }
                else if (dr == DialogResult.Retry)
                {
                    // Retry from the splash means no valid licence was found; the user is offered
                    // the activation form.
                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_licenciaValidaNoEncontrada") + Environment.NewLine);
                    Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorLicencia");
                    MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    frm_activar_licencia fl = new frm_activar_licencia();
                    // The application exits below whatever the activation form returns, so a newly
                    // activated licence takes effect only on the next start.
                    DialogResult drActiva = fl.ShowDialog();
                    if (drActiva == DialogResult.OK)
                    {
                        m = lang.TraducirMensaje("Form1_msg_licenciaActivada");
                        MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Question);
                    }
                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_cerraraAplicacion") + Environment.NewLine);
                    new DB_Querys().WriteLog(sp.log, true);
                    Application.Exit();
                }
                else
                {
                    // Any other splash result, such as Cancel, logs the abort and closes the
                    // application.
                    sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + lang.TraducirTexto("Form1_code_mensajeSplash_abortoCargaSplash") + Environment.NewLine);
                    new DB_Querys().WriteLog(sp.log, true);
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                // Appends the exception message and its inner exception to the splash log, writes
                // the log, then rethrows so the load failure still surfaces.
                string ocurrio_un_error_al_cargar_elem = lang.TraducirTexto("Form1_code_mensajeSplash_ocurrioError");
                string ver_log_de_splash = lang.TraducirTexto("Form1_code_mensajeSplash_ocurrioError_2");
                sp.log.Append("[" + DateTime.Now.ToString("dd/MMMM/yyyy hh:mm:ss.f") + "] " + ocurrio_un_error_al_cargar_elem + " " + ex.Message + "." + Environment.NewLine + "\t" + ver_log_de_splash + ex.InnerException);
                var db = new DB_Querys();
                db.WriteLog(sp.log, true);
                throw;
            }
        }

        /// <summary>
        /// Sends the product categories, sorted by Categoria, to the restaurant container as a JSON
        /// string.
        /// </summary>
        private void CargaCategorias()
        {
            uc_nota_restaurant_contenedor.CategoriasProductos = Newtonsoft.Json.JsonConvert.SerializeObject(new DB_Querys().getCategoriasProductos().OrderBy(x => x.Categoria).ToList());
        }

        /// <summary>
        /// Rebuilds the active container from the notes the database reports as open; tipoNota
        /// values other than 1 and 3 load nothing.
        /// </summary>
        private void RecargaNotasAbiertas()
        {
            DB_Querys querys = new DB_Querys();
            List<Consultas.Resultados.NotasAbiertas> lsNotas = querys.getNotasAbiertas();

            if (tipoNota == 1) {
                // Repeats the cancel until the container reports no current note, so the notes
                // already shown are cleared before the list is added again.
                while (uc_nota_estandar_contenedor.nota != null)
                    uc_nota_estandar_contenedor.cancelarNota = true;

                lsNotas.ForEach(x => {
                    // Each note's total is checked in the database before the note is added to the
                    // container.
                    querys.checkTotalNota(x.PK_Nota);
                    uc_nota_estandar_contenedor.agregarNota(x);
                });
            }
            else if (tipoNota == 3) {
                while (uc_nota_restaurant_contenedor.nota != null)
                    uc_nota_restaurant_contenedor.cancelarNota = true;

                lsNotas.ForEach(x => {
                    querys.checkTotalNota(x.PK_Nota);
                    uc_nota_restaurant_contenedor.addNota(x);
                });
            }
        }

        /// <summary>
        /// Applies or lifts the lock on the main buttons and the context menu, following the block
        /// flag. The restaurant account buttons are included here, and config and tools are also
        /// covered.
        /// </summary>
        public void BlockButtonsByCashLockReminder(bool block) {
            btn_menuAddCliente.Enabled = !block;
            btn_menuAddNota.Enabled = !block;
            btn_menuImpresion.Enabled = !block;
            btn_cuentasAbiertas.Enabled = !block;
            btn_cuentasDomicilio.Enabled = !block;

            for (int i = 0; i < ctx_menuMenu.Items.Count; i++) {
                // The entry at index 3 is handled item by item, so its sub-item at index 4 keeps
                // whatever state it has while the other sub-items follow the block flag.
                if (i == 3) {
                    for (int j = 0; j < (ctx_menuMenu.Items[i] as ToolStripMenuItem).DropDownItems.Count; j++) {

                        if (j == 4)
                            continue;
                        else
                            (ctx_menuMenu.Items[i] as ToolStripMenuItem).DropDownItems[j].Enabled = !block;
                    }
                }
                else {
                    ctx_menuMenu.Items[i].Enabled = !block;
                }
            }

            btn_menuTools.Enabled = !block;
            btn_menuConfig.Enabled = !block;

            string texto_caja_bloqueada = lang.TraducirTexto("Form1_code_lbl_caja_bloqueada");
            // Blocking appends " - " plus the translated locked text to the label, and unblocking
            // removes exactly that suffix. For example, "Caja 1" becomes "Caja 1 - <locked text>"
            // and then "Caja 1" again.
            lbl_caja.Text = block ? lbl_caja.Text + " - " + texto_caja_bloqueada : lbl_caja.Text.Replace(" - " + texto_caja_bloqueada, "");
            // btn_Lock is visible only while blocked, and btn_UnLock only while unblocked.
            btn_Lock.Visible = block;
            productos_populares.Visible = !block;
            btn_UnLock.Visible = !block;

            if (tipoNota == 1) {
                // The container is shown only when it holds a current note and the UI is not
                // blocked; with no note it stays hidden either way.
                uc_nota_estandar_contenedor.Visible = (uc_nota_estandar_contenedor.nota != null) ? !block : false;
            } else if (tipoNota == 3) {
                uc_nota_restaurant_contenedor.Visible = (uc_nota_restaurant_contenedor.nota != null) ? !block : false;
            }
        }

        /// <summary>
        /// Same lock logic as BlockButtonsByCashLockReminder, except that it disables the whole
        /// menu button instead of walking the individual context menu items. Form1_Load and the
        /// lock and unlock handlers call it.
        /// </summary>
        private void BloquearBotones(Boolean bloquear)
        {
            btn_menuAddCliente.Enabled = !bloquear;
            btn_menuAddNota.Enabled = !bloquear;
            btn_menuImpresion.Enabled = !bloquear;
            btn_menuMenu.Enabled = !bloquear;
            btn_menuTools.Enabled = !bloquear;
            btn_menuConfig.Enabled = !bloquear;

            string texto_caja_bloqueada = lang.TraducirTexto("Form1_code_lbl_caja_bloqueada");
            lbl_caja.Text = bloquear ? lbl_caja.Text + " - " + texto_caja_bloqueada : lbl_caja.Text.Replace(" - " + texto_caja_bloqueada, "");
            btn_Lock.Visible = bloquear;
            productos_populares.Visible = !bloquear;
            btn_UnLock.Visible = !bloquear;

            if (tipoNota == 1) {
                uc_nota_estandar_contenedor.Visible = (uc_nota_estandar_contenedor.nota != null) ? !bloquear : false;
            } else if (tipoNota == 3) {
                uc_nota_restaurant_contenedor.Visible = (uc_nota_restaurant_contenedor.nota != null) ? !bloquear : false;
            }
        }

        /// <summary>
        /// Loads the 10 most popular products into a two-column table of id and name, then rebuilds
        /// the popular-products panel from it.
        /// </summary>
        private void CargarProductosPopulares()
        {
            List<Consultas.Resultados.ProductosPopulares> result_pp = Repository.Catalogos.Productos.GetPopulares(10);
            DataTable dtPp = new DataTable();
            dtPp.Columns.Add("FK_PRODUCTO");
            dtPp.Columns.Add("NOMBRE");
            // Names over 35 characters are cut to their first 35 plus "...", so a 40-character
            // name shows as 38 characters.
            result_pp.ForEach(pp => dtPp.Rows.Add(pp.PK_Producto, (pp.Nombre.Length > 35 ? (pp.Nombre.Substring(0, 35) + "...") : (pp.Nombre))));

            // Clears the existing controls first so that repeated calls do not stack old product
            // entries under the new ones.
            productos_populares.Controls.Clear();
            productos_populares.Poblar(dtPp);
        }

        /// <summary>
        /// Runs forever on the clock thread and refreshes the date label about once a second; it
        /// stops only when the thread is aborted or the process ends.
        /// </summary>
        private void ColocaHora() {

            while (true) {
                DateTime hora = DateTime.Now;
                // The time is read before the call, so the lambda shows the value captured in this
                // iteration; the label itself is updated through SynchronizedInvoke.
                lblFecha.SynchronizedInvoke(() => lblFecha.Text = hora.ToString("dddd, dd 'de' MMMM yyyy hh:mm tt"));
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Aborts each sync-related thread that exists and is still running; the null checks cover
        /// threads that were never started.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sync.Reloj != null && sync.Reloj.IsAlive)
                sync.Reloj.Abort();

            if (sync.Sincronizador != null && sync.Sincronizador.IsAlive)
                sync.Sincronizador.Abort();


            if (sync.Catalogos != null && sync.Catalogos.IsAlive)
                sync.Catalogos.Abort();

            if (sync.Clientes != null && sync.Clientes.IsAlive)
                sync.Clientes.Abort();

            if (sync.Otros != null && sync.Otros.IsAlive)
                sync.Otros.Abort();

            if (sync.Ventas != null && sync.Ventas.IsAlive)
                sync.Ventas.Abort();
        }

        /// <summary>
        /// Opens the configuration form only for an employee whose authorization returns Nivel 1.
        /// Afterwards it applies any change to theme, note type, restaurant options or promotions.
        /// </summary>
        private void uc_MenuButton1_onClick_1(object sender, EventArgs e)
        {
            frm_configuraciones newConfigs = new frm_configuraciones();
            welretec.Consultas.DB_Querys querys = new welretec.Consultas.DB_Querys();
            welretec.Consultas.Resultados.JornadaDetail result = querys.getJornadaDetail(querys.getOpenJornada());
            long? empleado = null;

            // The note type is saved before the dialog so a switch between standard and restaurant
            // mode can be detected afterwards.
            int tipoNotaAnt = tipoNota;
            // With a null employee, the authorization form is not tied to a specific employee.
            frm_capturar_huella autorizarEmpleado = new frm_capturar_huella(empleado) { Owner = this };
            if (autorizarEmpleado.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (autorizarEmpleado.Empleado_autoriza.Nivel == 1)
                {
                    MetroColorStyle temaAnterior = color.Default.MetroStyle;

                    DialogResult dr = newConfigs.ShowDialog();
                    // Cancel is handled the same as OK, so the refresh below runs whichever way
                    // the configuration form closes.
                    if (dr == DialogResult.OK || dr == DialogResult.Cancel)
                    {
                        //Tema Actualizado...
                        if (color.Default.MetroStyle != temaAnterior)
                        {
                            // A changed colour style restarts the application, so none of the
                            // steps below run in that case.
                            Application.Restart();
                            return;
                        }

                        if (tipoNota == 3) {
                            uc_nota_restaurant_contenedor.useComanda = Settings.UsoComandera;
                            uc_nota_restaurant_contenedor.useEntregaDomicilio = Settings.EntregaDomicilio;
                            uc_nota_restaurant_contenedor.verificaDomicilio();
                            uc_nota_restaurant_contenedor.verificaHasComanda();

                            // On a switch to restaurant mode, the standard container's notes are
                            // cleared first, then the restaurant UI is set up and the open notes
                            // are loaded into it.
                            if (tipoNota != tipoNotaAnt)
                            {
                                while (uc_nota_estandar_contenedor.nota != null)
                                    uc_nota_estandar_contenedor.cancelarNota = true;

                                mapaDeMesasToolStripMenuItem.Visible = true;
                                mapaDeMesasToolStripMenuItem.Enabled = true;

                                CargaCategorias();
                                btn_cuentasAbiertas.Visible = true;
                                btn_cuentasDomicilio.Visible = Settings.EntregaDomicilio;
                                uc_nota_restaurant_contenedor.Resized = true;
                                RecargaNotasAbiertas();
                            }
                            // With screens disabled, an empty string is assigned, which clears any
                            // screens set before.
                            uc_nota_restaurant_contenedor.Screens = Settings.UseScreens ? Repository.Screens.JsonScreens : "" ;
                        }

                        if (tipoNota == 1)
                        {
                            // On a switch to standard mode, the restaurant notes are cleared and
                            // the table map and account buttons are hidden before the notes are
                            // reloaded.
                            if (tipoNota != tipoNotaAnt)
                            {
                                while (uc_nota_restaurant_contenedor.nota != null)
                                    uc_nota_restaurant_contenedor.cancelarNota = true;

                                mapaDeMesasToolStripMenuItem.Visible = false;
                                mapaDeMesasToolStripMenuItem.Enabled = false;

                                btn_cuentasAbiertas.Visible = false;
                                btn_cuentasDomicilio.Visible = false;
                                RecargaNotasAbiertas();
                            }
                        }

                        // Promotions are queried again because the configuration may have changed
                        // them.
                        HasPromosAutos = new DB_Querys().promos.Count > 0;
                    }
                }
                else
                {
                    Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_faltaPermisos");
                    MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_menuSalir_onClick(object sender, EventArgs e)
        {
            Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_confirmarSalida");
            // The default button is No, so pressing Enter does not close the application.
            if (MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                Application.Exit();

        }

        /// <summary>
        /// Reads Jornadas.Current on every access; Form1_Load treats 0 as no open shift.
        /// </summary>
        long idJornada
        {
            get
            {
                return Repository.Ventas.Jornadas.Current;
            }
        }

        /// <summary>
        /// Locking needs an open shift, and the authorization form is started with that shift's
        /// employee.
        /// </summary>
        private void btn_Lock_onClick(object sender, EventArgs e)
        {
            if (ExistOpenTurn)
            {
                frm_capturar_huella autorizarEmpleado = new frm_capturar_huella(new DB_Querys().getJornadaDetail(idJornada).FK_Empleado) { Owner = this };
                DB_Querys querys = new DB_Querys();
                if (autorizarEmpleado.ShowDialog() == DialogResult.OK)
                {
                    // Only the employee who owns the current shift may lock the register; anyone
                    // else gets an error message.
                    if (querys.getJornadaDetail(idJornada).FK_Empleado == autorizarEmpleado.Empleado_autoriza.PK_Empleado)// este sirve para verificar que el usuario que cerro la jornada, es el mismo que bloque la caja...
                    {
                        // The lock and the locking employee are saved to user settings, so
                        // Form1_Load restores them on the next start.
                        Properties.Settings.Default.Locked = true;
                        Properties.Settings.Default.LockedUser = autorizarEmpleado.Empleado_autoriza.PK_Empleado;
                        Properties.Settings.Default.Save();
                        BloquearBotones(true);
                    }
                    else
                    {
                        Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_msjBloqueoCaja");
                        MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Unlocking is allowed for the employee who locked the register or for any Nivel 1
        /// employee; it then clears both saved settings, with LockedUser reset to 0.
        /// </summary>
        private void btn_UnLock_onClick(object sender, EventArgs e)
        {
            if (Settings.Locked)
            {
                long Locker = Settings.LockedUser;
                frm_capturar_huella autorizarEmpleado = new frm_capturar_huella(Locker) { Owner = this };
                if (autorizarEmpleado.ShowDialog() == DialogResult.OK)
                {
                    if (Locker == autorizarEmpleado.Empleado_autoriza.PK_Empleado || autorizarEmpleado.Empleado_autoriza.Nivel == 1)
                    {
                        Properties.Settings.Default.Locked = false;
                        Properties.Settings.Default.LockedUser = 0;
                        Properties.Settings.Default.Save();
                        BloquearBotones(false);
                    }
                    else
                    {
                        Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_msjDesbloqueoCaja");
                        MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

        }

        #region eventos de botones de menu principal
        private void btn_menuMenu_onClick(object sender, EventArgs e)
        {
            // Toggles the context menu: it is shown just below the button when ctxStateMenuMenu is
            // false and hidden otherwise.
            if (!ctxStateMenuMenu)
                ctx_menuMenu.Show(btn_menuMenu, 0, btn_menuMenu.Size.Height);
            else
                ctx_menuMenu.Hide();
        }
        #endregion

        private void buttonVendedor_Click(object sender, EventArgs e)
        {
            frm_vendedor_seleccionar frmVendedorSelect = new frm_vendedor_seleccionar() { Owner = this };
            frmVendedorSelect.ShowDialog();
        }

        private void buttonSelectMesa_Click(object sender, EventArgs e)
        {
        }

        private void buttonAplicarSaldo_Click(object sender, EventArgs e)
        {
            frm_pagos frmPago = new frm_pagos();
            frmPago.saldo = Convert.ToInt64(1250);
            frmPago.Owner = this;
            frmPago.ShowDialog();
        }

        /// <summary>
        /// Opens client search with no preselected client; its result is not used here.
        /// </summary>
        private void buscarClienteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_cliente_select clim = new frm_cliente_select(null) { Owner = this };
            clim.ShowDialog();
        }

        /// <summary>
        /// After a new client is saved, the user is offered to assign it to the standard
        /// container's current note. Nothing is asked when no note is open.
        /// </summary>
        private void nuevoClienteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_cliente_new clin = new frm_cliente_new() { Owner = this };
            if (clin.ShowDialog() == DialogResult.OK)
                {
                    if (uc_nota_estandar_contenedor.nota != null)
                    {
                        Consultas.Resultados.MensajeTraducido m = lang.TraducirMensaje("Form1_msg_errorAsignarCliente");
                        if (MetroMessageBox.Show(this, m.Mensaje + " " + uc_nota_estandar_contenedor.nota.PK_Nota + "?", m.Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {


                            Consultas.Resultados.Cliente client = clin.clienteResult;

                            DB_Querys querys = new DB_Querys();
                            // The note's client, name and credit flag are updated only after the
                            // database assignment succeeds, so the screen keeps matching the
                            // stored note.
                            if (querys.assignClient(uc_nota_estandar_contenedor.nota.PK_Nota, client.pkCliente))
                            {
                                uc_nota_estandar_contenedor.nota.PK_Cliente = client.pkCliente;
                                uc_nota_estandar_contenedor.nota.Cliente = client.nombre + " " + client.apellidos;
                                // The credit flag comes from a fresh lookup of the client's data,
                                // and verificaCredito then applies it to the note.
                                uc_nota_estandar_contenedor.nota.HasCredito = (new DB_Querys().clienteGetData(client.pkCliente).isCredito);
                                uc_nota_estandar_contenedor.verificaCredito();

                                uc_nota_estandar_contenedor.verificaCliente();
                                uc_nota_estandar_contenedor.nota.buscadorCliente.SelectedClient = true;
                            }
                            else
                            {
                                m = lang.TraducirMensaje("Form1_msg_errorAsignarCliente");
                                MetroMessageBox.Show(this, m.Mensaje, m.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                        }
                    }
                }
        }

        private void controlAsistenciaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm_checador frmCkecar = new frm_checador() { Owner = this };
            frmCkecar.ShowDialog();
        }

        /// <summary>
        /// Client editing is two steps: pick a client, then open the editor only if the picker
        /// returned OK.
        /// </summary>
        private void editarClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_cliente_select proc = new frm_cliente_select(null) { Owner = this };
            if (proc.ShowDialog() == DialogResult.OK)
            {
                frm_cliente_edit client = new frm_cliente_edit(proc.clienteResult) { Owner = this };
                client.ShowDialog();
            }

        }

        /// <summary>
        /// Same two-step flow as client editing, but it opens the billing-data editor.
        /// </summary>
        private void datosDeFacturaciónToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm_cliente_select proc = new frm_cliente_select(null) { Owner = this };
            if (proc.ShowDialog() == DialogResult.OK)
            {
                frm_cliente_edit_fact client = new frm_cliente_edit_fact(proc.clienteResult) { Owner = this };
                client.ShowDialog();
            }


        }
    }
}
