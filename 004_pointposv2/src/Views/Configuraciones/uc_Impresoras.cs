/*
 * Lets the user choose which installed printer receives tickets, comandas and standard prints, and
 * the paper width in mm for tickets and comandas, writing each choice into Settings.Default. On
 * load it fills the three printer lists with "No imprimir" followed by every installed printer,
 * shows the comanda panel only when the "tipoNota" setting is 3, and then restores the stored
 * choices. Each SelectionChangeCommitted handler writes the new value into settings through the
 * small assign and unassign helpers. Choosing "No imprimir" stores an empty string, which the load
 * step treats as unset and answers with a translated prompt.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using welretec.Lang;
using welretec.Properties;

namespace welretec.Views.Configuraciones
{
    public partial class uc_Impresoras : UserControl
    {
        public uc_Impresoras()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the width as an int; load reads it back with int.TryParse, so any value that is
        /// not positive counts as unset.
        /// </summary>
        private void asignaTicketSize(int size)
        {
            Settings.Default["impresoraTicketSize"] = size;
        }

        private void asignaComanderaSize(int size)
        {
            Settings.Default["impresoraComanderaSize"] = size;
        }

        private void asignaImpresoraTickets(string impresora)
        {
            Settings.Default["impresoraTicket"] = impresora;
        }

        /// <summary>
        /// The empty string is what load checks for when it decides to show the prompt text instead
        /// of selecting a printer.
        /// </summary>
        private void desasignaImpresoraTickets()
        {
            Settings.Default["impresoraTicket"] = string.Empty;
        }

        private void asignaImpresoraComanda(string impresora)
        {
            Settings.Default["impresoraComandera"] = impresora;
        }

        private void desasignaImpresoraComanda()
        {
            Settings.Default["impresoraComandera"] = string.Empty;
        }

        private void asignaImpresoraStandar(string impresora)
        {
            Settings.Default["impresoraStandar"] = impresora;
        }

        private void desasignaImpresoraStandar()
        {
            Settings.Default["impresoraStandar"] = string.Empty;
        }

        /// <summary>
        /// SelectionChangeCommitted is raised only when the user changes the selection, not when
        /// load sets SelectedItem in code. Restoring a stored printer therefore does not write it
        /// again.
        /// </summary>
        private void cbo_ticketPrinter_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            string cboSelectedItem = this.cbo_ticketPrinter.SelectedItem.ToString();
            // The literal must match the item added first in load, or the choice would be stored
            // as a printer name.
            if (cboSelectedItem != "No imprimir")
            {
                asignaImpresoraTickets(cboSelectedItem);
            }
            else
            {
                desasignaImpresoraTickets();
            }
        }

        private void cbo_standarPrinter_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            string cboSelectedItem = this.cbo_standarPrinter.SelectedItem.ToString();
            if (cboSelectedItem != "No imprimir")
            {
                asignaImpresoraStandar(cboSelectedItem);
            }
            else
            {
                desasignaImpresoraStandar();
            }
        }

        private void cbo_TicketSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int ticketSize;
            // The list holds only "57" and "76", so the parse succeeds. Had it failed, 0 would be
            // stored, and the next load would replace it with the first entry.
            int.TryParse( this.cbo_TicketSize.SelectedItem.ToString(), out ticketSize );
            asignaTicketSize( ticketSize );
        }

        private void cbo_ComanderaSize_SelectionChangeCommitted( object sender, EventArgs e )
        {
            int comanderaSize;
            int.TryParse( this.cbo_TicketComanderaSize.SelectedItem.ToString(), out comanderaSize );
            asignaComanderaSize( comanderaSize );
        }

        private void uc_Impresoras_Load( object sender, EventArgs e )
        {
            CambiarLenguaje lenguaje = new CambiarLenguaje();

            // int.Parse throws if the stored value is not numeric, so this setting must hold a
            // number before the control loads.
            int code = int.Parse(Settings.Default["tipoNota"].ToString());

            pnl_ticketComandera.Visible = (code == 3) ? true : false;
            // "No imprimir" is added before the printers, so it sits at index 0 in every list and
            // the handlers can recognise it by text.
            this.cbo_ticketPrinter.Items.Add("No imprimir");
            this.cbo_ticketComandera.Items.Add("No imprimir");

            this.cbo_standarPrinter.Items.Add("No imprimir");

            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                this.cbo_ticketPrinter.Items.Add(printer);
                this.cbo_ticketComandera.Items.Add(printer);
                this.cbo_standarPrinter.Items.Add(printer);
            }

            // Trim makes a whitespace-only name count as empty in the checks below.
            string Impresora = Settings.Default["impresoraTicket"].ToString().Trim();
            string ImpresoraComanda = Settings.Default["impresoraComandera"].ToString().Trim();
            string ImpresoraEstandar = Settings.Default["impresoraStandar"].ToString().Trim();

            int storedTicketSize;
            int.TryParse( Settings.Default["impresoraTicketSize"].ToString().Trim(), out storedTicketSize);


            int storedComanderaSize;
            int.TryParse( Settings.Default["impresoraComanderaSize"].ToString().Trim(), out storedComanderaSize );

            int _ticketSize = 0;
            int _comanderaSize = 0;

            // For example, a stored 76 selects "76". A stored 0 or unparsable text selects index 0
            // ("57") and writes 57 back, so the setting holds a usable width from then on.
            if ( storedTicketSize > 0 ) {
                _ticketSize = storedTicketSize;
                this.cbo_TicketSize.SelectedItem = storedTicketSize.ToString();

            } else {
                this.cbo_TicketSize.SelectedIndex = 0;
                int.TryParse( this.cbo_TicketSize.SelectedItem.ToString(), out _ticketSize );
                asignaTicketSize( _ticketSize );
            }

            if ( storedComanderaSize > 0 ) {
                _comanderaSize = storedComanderaSize;
                this.cbo_TicketComanderaSize.SelectedItem = storedComanderaSize.ToString();

            } else {
                this.cbo_TicketComanderaSize.SelectedIndex = 0;
                int.TryParse( this.cbo_TicketComanderaSize.SelectedItem.ToString(), out _ticketSize );
                asignaComanderaSize( _ticketSize );
            }

            string letrero;
            //Impresora
            if (Impresora == null || Impresora == "")
            {
                letrero = lenguaje.TraducirTexto("frm_configuraciones_code_impTicket");
                this.cbo_ticketPrinter.PromptText = letrero;
            }
            else
            {
                // Selects by matching the stored printer name against the items added above.
                this.cbo_ticketPrinter.SelectedItem = Impresora;
            }

            //Impresora Comanda
            if (ImpresoraComanda == null || ImpresoraComanda == "")
            {
                letrero = lenguaje.TraducirTexto("frm_configuraciones_code_impComandas");
                this.cbo_ticketComandera.PromptText = letrero;
            }
            else
            {
                this.cbo_ticketComandera.SelectedItem = ImpresoraComanda;
            }

            //Impresora estandar
            if (ImpresoraEstandar == null || ImpresoraEstandar == "")
            {
                letrero = lenguaje.TraducirTexto("frm_configuraciones_code_impReportes");
                this.cbo_standarPrinter.PromptText = letrero;
            }
            else
            {
                this.cbo_standarPrinter.SelectedItem = ImpresoraEstandar;
            }
        }

        private void cbo_ticketComandera_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string cboSelectedItem = this.cbo_ticketComandera.SelectedItem.ToString();
            if (cboSelectedItem != "No imprimir")
            {
                asignaImpresoraComanda(cboSelectedItem);
            }
            else
            {
                desasignaImpresoraComanda();
            }
        }

        /// <summary>
        /// This is the handler the size combo is bound to; it parses the chosen width and stores it
        /// as the comanda size.
        /// </summary>
        private void cbo_TicketComanderaSize_SelectionChangeCommitted(object sender, EventArgs e)
        {
            int comanderaSize;
            int.TryParse( this.cbo_TicketComanderaSize.SelectedItem.ToString(), out comanderaSize );
            asignaComanderaSize( comanderaSize );
        }
    }
}
