/*
 * Reprints point-of-sale tickets of several kinds: each tab on the form picks one kind, and most
 * of them first open a search or selection dialog that returns the chosen records in a list
 * property. When that dialog closes with OK, the handler checks that a ticket printer name is
 * stored in the application settings. It then creates a new PrintTicket for each chosen record,
 * sets the matching ID on it and calls the print method for that kind. The cash-cut tab skips the
 * dialog: it needs an open shift from the database. Only that handler uses the translated messages
 * from the CambiarLenguaje instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using welretec.Lang;
using welretec.Clases;
using welretec.Consultas;
using MetroFramework;
using static welretec.Consultas.Resultados;
using welretec.Properties;

namespace welretec
{
    public partial class frm_impresiones : MetroForm
    {
        /// <summary>
        /// Created in the constructor and used only by the cash-cut handler, which asks it for
        /// translated message text and title.
        /// </summary>
        CambiarLenguaje lang;
        public frm_impresiones()
        {
            InitializeComponent();
            // Built after InitializeComponent, so the form's controls already exist when it is
            // handed this form.
            lang = new CambiarLenguaje(this, false);
        }

        /// <summary>
        /// The close button also carries DialogResult.Cancel in the designer, but this handler then
        /// sets Abort, and that is the value the caller reads once the form closes.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// typeAction 3 is the mode passed to the note selector here; the own-use tab passes 5 to
        /// the same dialog.
        /// </summary>
        private void tab_imprimir_nota_controlClick(object sender, EventArgs e)
        {
            frm_notas_seleccionar pnt = new frm_notas_seleccionar() { typeAction = 3 };
            pnt.ShowDialog();
            if (pnt.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                // Only checks that a printer name is stored, not that the printer exists; an empty
                // name stops the handler before anything is printed.
                if (string.IsNullOrEmpty(Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // Each selected note gets its own PrintTicket and its own print call, so
                    // picking three notes prints three tickets in turn.
                    List<NotasbyText> ln = pnt.lns;
                    foreach (var item in ln)
                    {
                        PrintTicket pt = new PrintTicket() { id_nota = item.PK_NOTA };
                        pt._print_ticket(true);
                        if (!pt.is_printer_configured) DialogResult = System.Windows.Forms.DialogResult.Abort;
                    }
                    // Setting the form's result closes this form when it is shown modally, and the
                    // caller receives this value.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Prints a single advance-payment ticket for the record the search dialog returns.
        /// </summary>
        private void tab_imprimir_anticipo_controlClick(object sender, EventArgs e)
        {
            frm_buscar_anticipo pnt = new frm_buscar_anticipo();
            pnt.ShowDialog();
            if (pnt.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                if (string.IsNullOrEmpty(Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // Only the first entry of the dialog's list is printed, even if it holds
                    // several.
                    PrintTicket pt = new PrintTicket() { id_anticipo = pnt.lns.FirstOrDefault().PK_Anticipo };
                    pt.print_anticipo(true);
                }
            }
        }

        /// <summary>
        /// Prints the cut for the shift that is open now. The printer setting is checked before the
        /// database is queried, unlike the other tabs, which check it after their dialog.
        /// </summary>
        private void tab_imprimir_corte_controlClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.impresoraTicket))
            {
                MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A return value of 0 is treated as "no open shift" and leads to the error message in
            // the else branch.
            long jnr = new DB_Querys().getOpenJornada();
            if (jnr != 0)
            {
                PrintTicket pt = new PrintTicket();
                // No ID is set on this PrintTicket, unlike the shift tab, which sets id_jornada
                // and calls print_corte instead.
                pt._print_corte(false, true);
                if (!pt.is_printer_configured)
                {
                    // If the translation has no text or title, Spanish defaults fill in each empty
                    // part on its own, so a message is always shown.
                    MensajeTraducido traduccion = lang.TraducirMensaje("frm_impresiones_msg_noImpresoraConfigurada");
                    if (String.IsNullOrEmpty(traduccion.Mensaje))
                        traduccion.Mensaje = "¡No tiene una impresora configurada!";
                    if (String.IsNullOrEmpty(traduccion.Titulo))
                        traduccion.Titulo = "Error";
                    MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MensajeTraducido traduccion = lang.TraducirMensaje("frm_impresiones_msg_noTurnoAbierto");
                if (String.IsNullOrEmpty(traduccion.Mensaje))
                    traduccion.Mensaje = "No existe un turno de trabajo abierto.";
                if (String.IsNullOrEmpty(traduccion.Titulo))
                    traduccion.Titulo = "No hay jornada";
                MetroMessageBox.Show(this, traduccion.Mensaje, traduccion.Titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tab_imprimir_dia_controlClick(object sender, EventArgs e)
        {
            frm_buscar_dia_laboral frmdl = new frm_buscar_dia_laboral();
            // Uses the result returned by ShowDialog directly; any result other than OK, such as
            // closing the search, prints nothing.
            DialogResult dr = frmdl.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                if (string.IsNullOrEmpty(Properties.Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // One working-day closing ticket is printed for each day the user selected.
                List<DiaLaboralDetail> lns = frmdl.lns;
                foreach (var item in lns)
                {
                    PrintTicket pt = new PrintTicket() { id_dia = item.PK_DIA };
                    pt.print_findia(true);
                }
            }
        }

        /// <summary>
        /// Reprints the cuts of past shifts chosen in the search dialog, one ticket per shift ID.
        /// </summary>
        private void tab_imprimir_jornada_controlClick(object sender, EventArgs e)
        {
            frm_buscar_corte pnt = new frm_buscar_corte();
            pnt.ShowDialog();
            if (pnt.DialogResult == System.Windows.Forms.DialogResult.OK)
            {

                if (string.IsNullOrEmpty(Properties.Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                List<JornadaDetail> lns = pnt.lns;
                foreach (var item in lns)
                {
                    PrintTicket pt = new PrintTicket() { id_jornada = item.PK_Jornada };
                    pt.print_corte(true, false);
                }
            }
        }

        /// <summary>
        /// Uses the note selector in mode 5 with its own caption, then prints the own-use layout
        /// instead of the normal note ticket.
        /// </summary>
        private void tab_imprimir_uso_propio_controlClick(object sender, EventArgs e)
        {
            frm_notas_seleccionar pnt = new frm_notas_seleccionar() { typeAction = 5, Text = "NOTAS DE USO PROPIO" };
            if (pnt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                if (string.IsNullOrEmpty(Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // Only the first selected note is printed, read by index 0.
                    PrintTicket pt = new PrintTicket() { id_nota = pnt.lns[0].PK_NOTA };
                    pt.print_ticket_usopropio(true);
                }
            }
        }

        /// <summary>
        /// Unlike the note tabs, a failing ticket here does not stop the rest: each print runs in
        /// its own try block and failures are counted.
        /// </summary>
        private void tab_imprimir_retiros_controlClick(object sender, EventArgs e)
        {
            frm_buscar_retiros_efectivo frm_ = new frm_buscar_retiros_efectivo();
            frm_.ShowDialog();
            if (frm_.DialogResult == DialogResult.OK)
            {

                if (string.IsNullOrEmpty(Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                List<Consultas.Resultados.RETRetiroBusqueda> lns = frm_.lista_retiros;
                int incorrectos = 0;
                foreach (Consultas.Resultados.RETRetiroBusqueda item in lns)
                {
                    // Any exception from creating or printing one ticket is caught and counted,
                    // then the loop goes on to the next withdrawal.
                    try
                    {
                        PrintTicket pnt = new PrintTicket() { id_retiro_efectivo = item.PK_Retiro };
                        pnt._print_retiro_efectivo(true);
                    }
                    catch
                    {
                        incorrectos++;
                    }
                }
                // For example, 5 selected withdrawals with 1 failure gives "Se imprimieron 4 de 5
                // tickets."; an empty list gives "0 de 0".
                MetroMessageBox.Show(this, "Se imprimieron " + (lns.Count - incorrectos) + " de " + lns.Count + " tickets.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }
        }

        /// <summary>
        /// Same counting pattern as the withdrawals tab, applied to cash payments and their
        /// PK_Pago_Efectivo IDs.
        /// </summary>
        private void tab_imprimir_pagos_controlClick(object sender, EventArgs e)
        {
            frm_buscar_pagos_efectivo frm_ = new frm_buscar_pagos_efectivo();
            if (frm_.ShowDialog() == DialogResult.OK)
            {

                if (string.IsNullOrEmpty(Settings.Default.impresoraTicket))
                {
                    MetroMessageBox.Show(this, "No se ha configurado una impresora previamente", "No se encontró impresora", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                List<Consultas.Resultados.RETPagosBusqueda> lns = frm_.lista_pagos;
                int incorrectos = 0;
                foreach (RETPagosBusqueda item in lns)
                {
                    try
                    {
                        PrintTicket pnt = new PrintTicket() { id_pago_efectivo = item.PK_Pago_Efectivo };
                        pnt._print_pago_efectivo(true);
                    }
                    catch
                    {
                        incorrectos++;
                    }
                }
                // The summary shows printed tickets as the total minus the ones whose print threw
                // an exception.
                MetroMessageBox.Show(this, "Se imprimieron " + (lns.Count - incorrectos) + " de " + lns.Count + " tickets.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question);
            }

        }
    }
}
