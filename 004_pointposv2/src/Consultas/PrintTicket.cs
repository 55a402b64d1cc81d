/*
 * Prints the point-of-sale receipts, kitchen orders, shift and day closings, cash withdrawals and
 * payments, sold-product lists, returns, check notes and card vouchers. Each public print_ method
 * starts a background thread that runs the matching _print_ method. That method copies its
 * arguments into instance fields, builds a PrintDocument and subscribes paginaMono followed by a
 * layout handler. The handler is chosen by the configured paper size, or the size is left in is_57
 * for it to read. Print errors are caught and leave is_printer_configured false instead of
 * reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing;
using welretec.Repository;
using static welretec.Consultas.Resultados;
using QRCoder;
using MetroFramework;
using Newtonsoft.Json;
using Point_TriPos;

namespace welretec.Consultas
{
    public partial class PrintTicket
    {
        #region PROPIEDADES
        /// <summary>
        /// Record ids that a caller sets on the instance before starting a print. The dispatch
        /// methods pass only flags and strings to their threads, so any id the layout needs has to
        /// be assigned here first.
        /// </summary>
        public long id_nota { get; set; }
        public long id_anticipo { get; set; }
        public long id_jornada { get; set; }
        public long id_dia { get; set; }
        public long id_retiro_efectivo { get; set; }
        public long id_pago_efectivo { get; set; }
        public long id_devolucion { get; set; }
        public Pedido Pedido { get; set; }
        public Mesa Mesa { get; set; }
        /// <summary>
        /// These private fields are filled only by _print_nota_check from its optional arguments,
        /// and they stay null when those arguments are omitted.
        /// </summary>
        string dir_entrega { get; set; }
        string observaciones { get; set; }
        string telefono_cliente { get; set; }
        string celular_cliente { get; set; }
        public List<Comanda> DetalleComanda { get; set; }
        /// <summary>
        /// This is set from the is_reprint argument just before Print runs, so the page handlers
        /// read the value for the current job. Calls made on the same instance share this field.
        /// </summary>
        public bool reprint { get; set; }
        public bool corte_current { get; set; }
        /// <summary>
        /// This is set to true at the start of most _print_ methods and to false in their catch
        /// blocks. It reflects only the most recent job, and only after that job's thread has
        /// finished.
        /// </summary>
        public bool is_printer_configured { get; set; }
        /// <summary>
        /// This is true when Settings.ImpresoraTicketSize is 57. The handlers that have a single
        /// layout method for both sizes read it.
        /// </summary>
        public bool is_57 { get; set; }
        #endregion

        #region THREAD
        /// <summary>
        /// This is replaced on every print_ call, so only the most recently started thread stays
        /// referenced. Earlier threads keep running on their own.
        /// </summary>
        Thread Printing { get; set; }
        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// With DirectionRightToLeft, StringAlignment.Near puts text against the right edge, so
        /// dToI right-aligns amounts. trap and center use NoClip so that text longer than its
        /// layout rectangle is still drawn.
        /// </summary>
        StringFormat trap = new StringFormat(StringFormatFlags.NoClip), dToI = new StringFormat(StringFormatFlags.DirectionRightToLeft) { Alignment = StringAlignment.Near }, center = new StringFormat(StringFormatFlags.NoClip) { Alignment = StringAlignment.Center };
        /// <summary>
        /// These shared GDI+ fonts are created once per instance and reused by every job the
        /// instance prints.
        /// </summary>
        Font normal = new Font("Microsoft Sans Serif", 9, FontStyle.Regular), negritas = new Font("Microsoft Sans Serif", 9, FontStyle.Bold), centrado = new Font("Microsoft Sans Serif", 8, FontStyle.Regular), centrado2 = new Font("Microsoft Sans Serif", 7, FontStyle.Regular), underline = new Font("Microsoft Sans Serif", 9, FontStyle.Underline), font_titulo = new Font("Microsoft Sans Serif", 12, FontStyle.Bold), font_subtitulo = new Font("Microsoft Sans Serif", 10, FontStyle.Bold), font_bold_u = new Font("Microsoft Sans Serif", 9, FontStyle.Bold | FontStyle.Underline);
        SolidBrush brocha = new SolidBrush(Color.Black);

        public PrintTicket()
        {

        }
        #endregion

        #region METODOS PARA IMPRIMIR
        /// <summary>
        /// The closure captures is_reprint, and the thread applies it to the reprint field.
        /// IsBackground lets the application exit without waiting, which can cut off a job that is
        /// still printing.
        /// </summary>
        public void print_ticket(bool is_reprint)
        {
            Printing = new Thread(() => _print_ticket(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_ticket_domicilio(bool is_reprint)
        {
            Printing = new Thread(() => _print_ticket_domicilio(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_ticket_usopropio(bool is_reprint)
        {
            Printing = new Thread(() => _print_ticket_usopropio(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_anticipo(bool is_reprint)
        {
            Printing = new Thread(() => _print_anticipo(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_comanda()
        {
            Printing = new Thread(() => _print_comanda()) { IsBackground = true };
            Printing.Start();
        }

        public void print_comanda_manual()
        {
            Printing = new Thread(() => _print_comanda_manual()) { IsBackground = true };
            Printing.Start();
        }

        public void print_corte(bool is_reprint, bool is_current)
        {
            Printing = new Thread(() => _print_corte(is_reprint, is_current)) { IsBackground = true };
            Printing.Start();
        }

        public void print_findia(bool is_reprint)
        {
            Printing = new Thread(() => _print_findia(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_retiro_efectivo(bool is_reprint)
        {
            Printing = new Thread(() => _print_retiro_efectivo(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_pago_efectivo(bool is_reprint)
        {
            Printing = new Thread(() => _print_pago_efectivo(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        public void print_productos_vendidos(bool is_reprint, bool by_jornada)
        {
            Printing = new Thread(() => _print_productos_vendidos(is_reprint, by_jornada)) { IsBackground = true };
            Printing.Start();
        }

        public void print_devolucion(bool is_reprint)
        {
            Printing = new Thread(() => _print_devolucion(is_reprint)) { IsBackground = true };
            Printing.Start();
        }

        /// <summary>
        /// The optional delivery strings travel through the closure to _print_nota_check, which
        /// stores them before printing. An omitted argument prints as null.
        /// </summary>
        public void print_nota_check(bool is_reprint, string direccion_entrega = null, string observaciones = null, string telefono = null, string celular = null)
        {
            Printing = new Thread(() => _print_nota_check(is_reprint, direccion_entrega, observaciones, telefono, celular)) { IsBackground = true };
            Printing.Start();
        }
        #endregion

        #region IMPRESION
        /// <summary>
        /// This runs on the worker thread. Print blocks until every page has been handled, and any
        /// exception, such as an unknown printer name, only clears is_printer_configured.
        /// </summary>
        public void _print_ticket(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                // PrintPage is a multicast event, so paginaMono runs before the layout handler on
                // every page. That gives it the chance to prepare the page before the ticket is
                // drawn.
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                // A size of 57 selects the handler ending in _57m, and any other value, including
                // an unset 0, uses the default layout.
                if (size_ticket == 57)
                {
                    p.PrintPage += new PrintPageEventHandler(ticket_2_Print_57m);
                }
                else
                {
                    p.PrintPage += new PrintPageEventHandler(ticket_2_Print);

                }

                // The printer is chosen only after the handlers are attached. An empty name makes
                // PrintDocument fall back to the system default printer.
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_ticket_domicilio(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                // This follows the same size switch as _print_ticket but uses the home-delivery
                // layouts.
                if (size_ticket == 57)
                    p.PrintPage += new PrintPageEventHandler(ticket_2_Print_57m_Domicilio);
                else
                    p.PrintPage += new PrintPageEventHandler(ticket_2_Print_Domicilio);

                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_ticket_usopropio(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                // This follows the same size switch, using the layouts for the uso propio ticket.
                if (size_ticket == 57)
                {
                    p.PrintPage += new PrintPageEventHandler(ticket_up_2_Print_57m);
                }
                else {
                    p.PrintPage += new PrintPageEventHandler(ticket_up_2_Print);
                }

                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_anticipo(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                // There is a single layout handler whatever the paper size, and neither a size nor
                // is_57 is set for it here.
                p.PrintPage += new PrintPageEventHandler(anticipo_2_print);
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_comanda()
        {
            is_printer_configured = true;
            try
            {
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                // The kitchen printer name is set before the handlers are chosen so that an empty
                // setting can stop the job. Returning at this point prints nothing and leaves
                // is_printer_configured true.
                p.PrinterSettings.PrinterName = Settings.ImpresoraComandera;
                if (String.IsNullOrEmpty(p.PrinterSettings.PrinterName))
                    return;
                int size_ticket = Settings.ImpresoraComanderaSize;
                if (size_ticket == 57)
                    p.PrintPage += new PrintPageEventHandler(comandera_2_print_57m);
                else
                    p.PrintPage += new PrintPageEventHandler(comandera_2_print);
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_comanda_manual()
        {
            is_printer_configured = true;
            try
            {
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                // Unlike _print_comanda, there is no empty-name check here, so an unset kitchen
                // printer sends the job to the default printer.
                int size_ticket = Settings.ImpresoraComanderaSize;
                if (size_ticket == 57)
                    p.PrintPage += new PrintPageEventHandler(comandera_manual_2_print_57m);
                else
                    p.PrintPage += new PrintPageEventHandler(comandera_manual_2_print);
                p.PrinterSettings.PrinterName = Settings.ImpresoraComandera;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_corte(bool is_reprint, bool is_current)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                // corte_current carries is_current to the corte handlers. It is set before Print,
                // as reprint is.
                corte_current = is_current;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                if (size_ticket == 57)
                {
                    p.PrintPage += new PrintPageEventHandler(corte_2_print_57m);
                }
                else
                {
                    p.PrintPage += new PrintPageEventHandler(corte_2_print);
                }

                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch
            {
                is_printer_configured = false;
            }
        }

        public void _print_findia(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                // For the day closing, 57 selects corte_dia_2_print_57m and any other size selects
                // corte_dia_2_print.
                int size_ticket = Settings.ImpresoraTicketSize;
                if (size_ticket == 57)
                {
                    p.PrintPage += new PrintPageEventHandler(corte_dia_2_print_57m);
                }
                else
                {
                    p.PrintPage += new PrintPageEventHandler(corte_dia_2_print);

                }


                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_retiro_efectivo(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                // Instead of separate handlers, retiro_efectivo_2_print reads is_57 to pick its
                // layout. The flag has to be set before Print for the handler to see it.
                is_57 = size_ticket == 57;
                p.PrintPage += new PrintPageEventHandler(retiro_efectivo_2_print);
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_pago_efectivo(bool is_reprint)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;

                int size_ticket = Settings.ImpresoraTicketSize;
                // As with the withdrawal ticket, a single handler reads is_57 rather than being
                // chosen by size.
                is_57 = size_ticket == 57;

                p.PrintPage += new PrintPageEventHandler(pago_efectivo_2_print);
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_productos_vendidos(bool is_reprint, bool by_jornada)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                is_57 = size_ticket == 57;
                // by_jornada true prints the products sold in the shift through
                // productos_vendidos_turno. false prints the whole day through
                // productos_vendidos_dia.
                if (by_jornada)
                {
                    p.PrintPage += new PrintPageEventHandler(productos_vendidos_turno);
                }
                else
                {
                    p.PrintPage += new PrintPageEventHandler(productos_vendidos_dia);
                }
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_devolucion(bool is_reprint)
        {
            // is_printer_configured is not set to true here, so a success leaves whatever value
            // the previous job left, while a failure still sets it to false.
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                is_57 = size_ticket == 57;
                p.PrintPage += new PrintPageEventHandler(devolucion_print);
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }

        public void _print_nota_check(bool is_reprint, string direccion_entrega = null, string observaciones = null, string telefono = null, string celular = null)
        {
            try
            {
                reprint = is_reprint;
                // this. is needed because the parameter names shadow the private fields. The
                // fields are filled before Print so that nota_check can read them.
                this.observaciones = observaciones;
                this.dir_entrega = direccion_entrega;
                this.telefono_cliente = telefono;
                this.celular_cliente = celular;

                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                int size_ticket = Settings.ImpresoraTicketSize;
                is_57 = size_ticket == 57;
                p.PrintPage += new PrintPageEventHandler(nota_check);
                p.PrinterSettings.PrinterName = Settings.ImpresoraTicket;
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        }
        #endregion
        #region PRINT VOUCHER TRIPOS
        /// <summary>
        /// These hold the sale response and the client-or-merchant choice for the voucher handlers.
        /// They are written just before Print.
        /// </summary>
        SaleResponse infoVenta { get; set; }
        bool isToClient { get; set; }
        /// <summary>
        /// Unlike the other prints, this runs synchronously on the calling thread and blocks it
        /// until the job finishes. isToClient defaults to true.
        /// </summary>
        public void print_voucher(bool is_reprint, SaleResponse infoVenta, bool isToClient = true)
        {
            is_printer_configured = true;
            try
            {
                reprint = is_reprint;
                PrintDocument p = new PrintDocument();
                p.PrintPage += paginaMono;
                // This reads Properties.Settings.Default by key instead of through Settings. The
                // unboxing cast throws if the stored value is not an int, and that exception is
                // caught below.
                int size_ticket = (int)Properties.Settings.Default["impresoraTicketSize"];
                this.infoVenta = infoVenta;
                this.isToClient = isToClient;
                if (size_ticket == 57)
                    p.PrintPage += new PrintPageEventHandler(ticket_vaucher_Print_57m);
                else
                    p.PrintPage += new PrintPageEventHandler(ticket_vaucher_Print);

                // ToString throws a NullReferenceException if the key holds null, which ends in
                // the catch and clears is_printer_configured.
                p.PrinterSettings.PrinterName = Properties.Settings.Default["impresoraTicket"].ToString();
                p.Print();
            }
            catch (Exception e)
            {
                is_printer_configured = false;
            }
        } 
        #endregion
    }
}
