/*
 * Runs electronic invoicing for a set of sales notes behind a small progress form. The constructor
 * stores the note ids and the client address id, then Load makes sure an invoice folder is set and
 * starts generadorFacturas on a background thread. That worker syncs the client and the notes,
 * builds the invoice, marks the notes, saves the XML and, depending on the isFacturaTicket
 * setting, prints a ticket or writes, prints and sends a PDF, reporting each step in lbl_status.
 * The terminado flag is shared with FormClosing, which refuses to close the form while the worker
 * exists and has not set it.
 */
using MetroFramework;
using welretec.Consultas;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace welretec
{
    public partial class frm_generando_factura : MetroFramework.Forms.MetroForm
    {
        public frm_generando_factura(List<String> notas, Int64 fkDireccion)
        {
            // The field initializers run before this body, so these assignments replace the empty
            // list and the zero default.
            InitializeComponent();
            notasSelected = notas;
            fkDireccionCliente = fkDireccion;
        }
        List<String> notasSelected = new List<String>();
        Int64 fkDireccionCliente = 0;
        /// <summary>
        /// Set only by the worker right before its final close request; FormClosing reads it to
        /// decide whether a close is allowed.
        /// </summary>
        Boolean terminado = false;

        private void frm_generando_factura_Load(object sender, EventArgs e)
        {
            // A missing setting and an empty one are treated the same: both lead to the folder
            // prompt.
            var ruta = Properties.Settings.Default["CarpetaFacturas"] != null ? Properties.Settings.Default["CarpetaFacturas"].ToString() : null;
            if (string.IsNullOrEmpty(ruta))
            {
                FolderBrowserDialog FBD = new FolderBrowserDialog();
                DialogResult dr = FBD.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    Properties.Settings.Default["CarpetaFacturas"] = FBD.SelectedPath;
                    Properties.Settings.Default.Save();
                }
                else
                {
                    // generaFactura is still null here, so FormClosing lets this close go through.
                    this.Close();
                    return;
                }
                
            }

            // A background thread does not keep the process alive after the UI exits.
            generaFactura = new Thread(() => generadorFacturas(notasSelected, fkDireccionCliente)) { IsBackground = true };
            generaFactura.Start();
        }

        private System.Threading.Thread generaFactura;
        /// <summary>
        /// Parsed on every read; a value other than True/False throws, which the worker's outer
        /// catch reports as an invoice error.
        /// </summary>
        private Boolean isTicket { get { return Boolean.Parse(Properties.Settings.Default["isFacturaTicket"].ToString()); } }

        private void generadorFacturas(List<String> notasSelected, Int64 fkDireccion)
        {
            try
            {
                // Zero means no address was chosen; positive ids are used as they are and negative
                // ones are resolved below.
                if (fkDireccion == 0) throw new Exception("No se ha seleccionado ninguna dirección para el receptor");

                spiner.SynchronizedInvoke(() => spiner.Visible = true);
                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Sincronizando cliente...");
                //SINCRONIZAR CLIENTES
                new Sync().SNC_Clientes();

                //Obtenemos el cliente, comprobamos que no exista en la remota y sincronizamos
                if (fkDireccion < 0)
                {
                    // A negative id is looked up locally, and getDireccionRemota must then return
                    // a positive remote id, e.g. -5 resolving to 37; zero or less stops the
                    // invoice.
                    lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Sincronizando cliente...");
                    var direccionDatos = new DB_Querys().getDireccion(fkDireccion);
                    if (direccionDatos.Count == 0) throw new Exception("No se ha encontrado la dirección del cliente.\nFavor de verificarla.");

                    //Buscarlo remotamente                
                    new Sync().SNC_Clientes();
                    fkDireccion = new DB_Querys().getDireccionRemota(direccionDatos.FirstOrDefault());

                    if (fkDireccion <= 0)
                        throw new Exception("No se pudo sincronizar el cliente.\nVerifique su conexión a internet, sincronice los clientes e inténtelo de nuevo.");
                }

                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Sincronizando nota(s)...");
                new Sync().SNC_Ventas();
                // Each note is refreshed in turn; the first one that fails throws and stops the
                // whole invoice.
                notasSelected.ForEach(n => {
                    if (!new DB_Querys().ActualizaNota(n))
                        throw new Exception("No se pudo obtener la información actualizada de la nota " + n);
                });

                // Wraps the remote notes under a Notas key in a JSON object, which getFactura
                // receives with the address and note ids.
                string notasEnXml = "{\"Notas\":" + new DB_Querys().getnotasRemotas(notasSelected) + "}";

                FacturacionElectronica fe = new FacturacionElectronica();
                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Generando factura...");
                FacturacionElectronica.JsonXml jsonXml = fe.getFactura(notasEnXml, fkDireccion, notasSelected);

                XmlDocument xml = new XmlDocument();
                xml.LoadXml(jsonXml.XML);

                // A failure to read the name from the XML is not fatal; the files are then saved
                // as Name_Error.xml and Name_Error.pdf.
                try
                {
                    fe.setNombreFactura(xml);
                }
                catch
                {
                    fe.nombreFactura = "Name_Error";
                }

                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Guardando resultados...");                
                // The notes are marked before any file is saved, printed or sent, so a later
                // failure in those steps leaves them marked.
                fe.marcaFacturado(notasSelected);

                if (xml == null) throw new Exception("No se ha podido generar la factura electrónica.\nVerifique los datos e inténtelo de nuevo.");

                var rutaFacturas = Properties.Settings.Default["CarpetaFacturas"].ToString();
                if (string.IsNullOrEmpty(rutaFacturas))
                {
                    // Message boxes and dialogs run on the UI thread through Invoke, with the form
                    // as owner.
                    this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "No se ha encontrado una carpeta donde guardar las facturas.\nSeleccione una para continuar.", "Carpeta de facturas", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1)));
                    var FBD = new FolderBrowserDialog();
                    // Repeats until a non-blank path is chosen; cancelling leaves rutaFacturas
                    // empty, so the XML save below is skipped.
                    while (string.IsNullOrEmpty(rutaFacturas))
                    {
                        var dr = (DialogResult)this.Invoke(new Func<DialogResult>(() => FBD.ShowDialog(this)));
                        if (dr != DialogResult.OK) break;
                        if (!string.IsNullOrWhiteSpace(FBD.SelectedPath))
                        {
                            Properties.Settings.Default["CarpetaFacturas"] = FBD.SelectedPath;
                            rutaFacturas = FBD.SelectedPath;
                            Properties.Settings.Default.Save();
                        }
                    }
                }

                if (!string.IsNullOrEmpty(rutaFacturas))
                {
                    lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Guardando factura...");
                    xml.Save(Path.Combine(rutaFacturas, fe.nombreFactura + ".xml"));
                }

                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Imprimiendo factura...");

                // In ticket mode no PDF is fetched or sent, and a printing error is reported
                // without stopping the invoice.
                if (isTicket)
                {
                    try
                    {
                        var Impresora = Properties.Settings.Default["impresoraTicket"].ToString();
                        fe.getTicket(xml, Impresora);
                    }
                    catch
                    {
                        this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "Ocurrió un error imprimiendo la factura. Verifique su impresora de tickets", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)));
                    }
                }
                else
                {
                    var bytesPDF = fe.getPDF(jsonXml.PK_Factura);
                    // A missing PDF is fatal, but the XML is already saved and the notes are
                    // already marked.
                    if (bytesPDF == null) throw new Exception("Ocurrió un error al generar el PDF de la factura.");

                    using (
                            FileStream FS = new FileStream(Path.Combine(rutaFacturas, fe.nombreFactura + ".pdf"), FileMode.Create)
                        )
                        FS.Write(bytesPDF, 0, bytesPDF.Length);

                    // Printing and sending each report their own failure and open the invoice
                    // folder so the user can finish by hand; neither one stops the success
                    // message.
                    try
                    {
                        InternalFunctions.imprime_archivo_pdf(fe.nombreFactura + ".pdf");
                    }
                    catch
                    {
                        this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "Se creó la factura en la carpeta indicada pero ocurrió un error imprimiendola. Inténtelo manualmente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)));
                        InternalFunctions.abre_carpeta(rutaFacturas);
                    }
                    try
                    {
                        lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Enviando factura...");
                        fe.EnviaFactura(bytesPDF, xml, null, null);
                    }
                    catch
                    {
                        this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "Se creó la factura en la carpeta indicada pero ocurrió un error enviándola. Inténtelo manualmente", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)));
                        InternalFunctions.abre_carpeta(rutaFacturas);
                    }
                }
            
                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Factura creada");
                this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "La factura se ha enviado al cliente.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)));
                this.Invoke((MethodInvoker)(() => this.Close()));
            }
            catch (Exception ex)
            {
                // Hides the spinner, shows the error text and waits two seconds before falling
                // through to the final close below.
                lbl_status.SynchronizedInvoke(() => lbl_status.Text = "Error en la factura");
                spiner.SynchronizedInvoke(() => spiner.Visible = false);
                this.Invoke((MethodInvoker)(() => MetroMessageBox.Show(this, "Ocurrió un error al procesar la factura: \n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1)));
                System.Threading.Thread.Sleep(2000);                
            }
            // Must be set before the close request, or FormClosing would cancel it.
            terminado = true;
            this.Invoke((MethodInvoker)(() => this.Close()));
        }

        private void frm_generando_factura_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On the worker's final close the thread is still inside its Invoke call, so IsAlive
            // is true and the thread is aborted.
            if (generaFactura != null && generaFactura.IsAlive && terminado) generaFactura.Abort();
            // Any close request, including the user's, is cancelled while a started worker has not
            // set terminado.
            if (generaFactura != null && !terminado) e.Cancel = true;
        }
    }
}
