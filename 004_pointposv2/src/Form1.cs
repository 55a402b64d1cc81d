/*
 * Main point-of-sale window that ties several background activities to the UI: a translation
 * thread at construction, a ten-minute auto-update timer, and a serial barcode reader whose lines
 * are passed to the UI thread. Sincronizar starts the catalog loop. That loop's first pass starts
 * the inventory loop, which starts the client loop, which starts the sales loop. Each loop reports
 * through AddThread/RemoveThread, which share the locked hilos list and the sincronizandoToolTip
 * text to drive the status indicator. PermaListen answers UDP datagrams and hands accepted orders
 * to ResolverPp, which creates notes, stores their lines through AddPedidoANota and prints
 * tickets.
 */
using MetroFramework.Controls;
using MetroFramework.Forms;
using System;
using System.Timers;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using welretec.Services;
using welretecUserControls;
using QRCoder;
using Point_TriPos;
using AutoUpdaterDotNET;
using welretec.Lang;
using welretec.Properties;
using welretec.Models;
using welretec.Models.DTOs;

namespace welretec
{
    public partial class Form1 : MetroForm
    {

        #region Default

        /// <summary>
        /// The translation thread replaces this with a form-bound instance when the language is not
        /// Spanish; the sync loops call TraducirTexto on whichever instance is current at that
        /// moment.
        /// </summary>
        public CambiarLenguaje lang = new CambiarLenguaje();

        public Form1()
        {
            InitializeComponent();
            // Registers this instance as Globals.MainForm so other code can reach the main window.
            Globals.MainForm = this;
            // Lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            // Translation runs off the UI thread so the constructor returns without waiting for
            // it; as a background thread it does not keep the process alive on exit.
            Thread tTraducir = new Thread(() => Traducir()) { IsBackground = true };
            tTraducir.Start();
            // With both buttons hidden, the AutoUpdater dialog offers no way to skip or postpone
            // an update.
            AutoUpdater.ShowSkipButton = false;
            AutoUpdater.ShowRemindLaterButton = false;
        }

        #endregion

        #region Updater
        /// <summary>
        /// Every 600000 ms (ten minutes) asks AutoUpdater to check the XML at
        /// Repository.Settings.XmlUpdatePath; SynchronizingObject = this makes Elapsed fire on the
        /// form's UI thread.
        /// </summary>
        private void setUpdateTimer()
        {
            //10 minutos = 600000
            System.Timers.Timer timer = new System.Timers.Timer()
            {
                Interval = 600000,
                SynchronizingObject = this
            };
            // AutoReset defaults to true, so the check repeats every interval rather than once.
            timer.Elapsed+= delegate (object sender, ElapsedEventArgs e) { AutoUpdater.Start(Repository.Settings.XmlUpdatePath); };
            timer.Start();
        }
        #endregion

        #region Utils

        private void Traducir()
        {
            // For Spanish the default instance from the field initializer is kept; any other
            // Lenguaje value builds one bound to this form.
            if (!isEspanol)
            {
                lang = new CambiarLenguaje(this, false);
            }
        }

        #endregion

        #region Utils bidyng database values

        //성성성성성성성성성성성성성성성성성성성성
        #region Nota 

        private FormState formState = new FormState();

        /// <summary>
        /// Read from Repository.Settings on every access, so a changed setting takes effect without
        /// restarting the form.
        /// </summary>
        private int tipoNota { get { return Repository.Settings.TipoNota; } }
        #endregion

        //성성성성성성성성성성성성성성성성성성성성
        #region Idioma 

        private bool isEspanol {
            get
            {
                string Lang = Repository.Settings.Lenguaje;
                // Exact, case-sensitive comparison: "Espanol" or a null setting counts as not
                // Spanish.
                return Lang == "espanol";
            }
        }
        #endregion

        #endregion

        #region Default and it's callbacks

        //성성성성성성성성성성성성성성성성성성성성
        #region Variables

        private bool barCodeWorking;
        private Thread hiloSecundario;
        private frm_cliente_new frmClienteNew = new frm_cliente_new();

        #region BackgroundWorker

        private BackgroundWorker bgWorker = new BackgroundWorker();
        #endregion

        #region Modulo de sincronizacion

        //프프프프프프프프프프프프프프프프
        #region Inventarios
        private Sync sync = new Sync();

        /// <summary>
        /// Ids of sync loops currently mid-pass (0 catalogs, 1 clients, 2 sales, 3 inventories),
        /// guarded by lock(hilos) because each loop runs on its own thread; the busy indicator
        /// stays while the list is non-empty.
        /// </summary>
        private List<int> hilos = new List<int>();
        #endregion

        //프프프프프프프프프프프프프프프프
        #region Ventas
        private Thread ListenSocket { get; set; }
        #endregion

        //프프프프프프프프프프프프프프프프
        #endregion

        //성성성성성성성성성성성성성성성성성성성성
        #region PromosAutos
        public bool HasPromosAutos = false;

        #endregion

        public bool isBarCodeWorking { get => barCodeWorking; set => barCodeWorking = value; }

        #endregion

        //성성성성성성성성성성성성성성성성성성성성
        #region Methods Containers

        //프프프프프프프프프프프프프프프프
        #region Barcode
        private void rev_serial_Barcode()
        {
            // Closing first lets this method be called again to apply a changed port, since
            // SerialPort.PortName cannot be changed while the port is open.
            if (serialBarcode.IsOpen)
                serialBarcode.Close();

            string portName = Repository.Settings.PuertoCodigoBarras.Trim();

            // A blank port setting means no scanner: the white icon is shown and the flag cleared
            // without trying to open anything.
            if (string.IsNullOrEmpty(portName))
            {
                pb_barcode.Image = Properties.Resources.barcode_white;
                isBarCodeWorking = false;
                return;
            }

            // Any failure opening the port, such as a missing or busy device, falls back to the
            // same white-icon, not-working state.
            try
            {
                serialBarcode.PortName = portName;
                serialBarcode.Open();
                if (serialBarcode.IsOpen)
                {
                    pb_barcode.Image = Properties.Resources.barcode_black;
                    isBarCodeWorking = true;
                }
            }
            catch
            {
                pb_barcode.Image = Properties.Resources.barcode_white;
                isBarCodeWorking = false;
            }
        }
        #endregion

        //프프프프프프프프프프프프프프프프
        #region Socket Listening / Threads

        private static bool ctxStateMenuMenu;
        private static bool ctxStateNotaMenu;
        private frm_recordatorio_retiro_notificacion _frmCashWithDrawalReminder;
    #endregion

        #endregion

        //성성성성성성성성성성성성성성성성성성성성 1
        #region Barcode
        private void serialBarcode_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on a SerialPort worker thread and blocks until a CRLF-terminated code arrives,
            // so each scan must end with \r\n.
            string line = serialBarcode.ReadTo("\r\n");
            // BeginInvoke queues LineReceived on the UI thread without making the serial thread
            // wait for it.
            BeginInvoke(new LineReceivedEvent(LineReceived), line);
        }

        private void LineReceived(string line)
        {
            addProductosByBarCode(line);
        }

        private void serialBarcode_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {

        }

        private void serialBarcode_PinChanged(object sender, SerialPinChangedEventArgs e)
        {

        }
        #endregion

        //성성성성성성성성성성성성성성성성성성성성 5
        #region Sincronizacion

        //◊◊◊◊◊◊ Inicia los hilos de sincronizacion
        private void Sincronizar()
        {
            // Only the catalog loop is started here; the others are started by the loops
            // themselves, in the order catalogs, inventories, clients, sales, each after its
            // predecessor's first pass.
            sync.Catalogos = new Thread(new ThreadStart(SincronizaCatalogos)) { IsBackground = true };
            sync.Catalogos.Start();
        }

        //-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-
        #region UI

        //◊◊◊◊◊◊ Agrega un numero a la lista de actividades realizadas
        private void AddThread(int id)
        {
            // The id is added before the UI update, so a RemoveThread from another loop sees a
            // non-empty list and leaves the busy indicator in place.
            lock (hilos) hilos.Add(id);
            // Called from sync threads, so the control updates go through SynchronizedInvoke.
            this.SynchronizedInvoke(() =>
            {
                if (pb_sincronizando.Image != welretec.Properties.Resources.loader1)
                    pb_sincronizando.Image = welretec.Properties.Resources.loader1;
                // Shows the text the calling loop stored just before the call; with several loops
                // active, the last one to write it wins.
                lbl_sincronizando.Text = sincronizandoToolTip;
            });
        }

        //◊◊◊◊◊◊ Remueve un numero de la lista de actividades realizadas
        private void RemoveThread(int id)
        {
            // Remove drops one occurrence of the id; if any other loop is still mid-pass, the
            // method returns here without touching the indicator.
            lock (hilos)
            {
                hilos.Remove(id);
                if (hilos.Count > 0) return;
            }

            // Reached only when no loop is active; the label reverts to "Point " followed by the
            // configured version.
            this.sincronizandoToolTip = "Point " + welretec.Repository.Settings.Version;
            this.SynchronizedInvoke(() =>
            {
                if (pb_sincronizando.Image != welretec.Properties.Resources.loader)
                    pb_sincronizando.Image = welretec.Properties.Resources.loader;
                lbl_sincronizando.Text = sincronizandoToolTip;
            });
        }

        /// <summary>
        /// Initial label before any pass finishes; after the first idle moment RemoveThread
        /// replaces it with the version text.
        /// </summary>
        private string sincronizandoToolTip = new CambiarLenguaje().TraducirTexto("Form1_code_sincronizandoToolTip", "Esperando");
        #endregion

        //프프프프프프프프프프프프프프프프
        #region Catalogos
        //◊◊◊◊◊◊ Catalogos
        private void SincronizaCatalogos()
        {
            // Never exits; the thread ends only with the process because it is a background
            // thread.
            while (true)
            {
                //#UI
                sincronizandoToolTip = lang.TraducirTexto("Form1_code_syncCatalogos", "Sincronizando catálogos...");
                AddThread(0);

                //#Se sincroniza
                sync.SNC_Catalogos();

                //#UI
                RemoveThread(0);

                //#Se inicia el siguiente hilo
                if (sync.Otros == null)
                {
                    // Started only on the first pass; afterwards sync.Otros is non-null and this
                    // block is skipped.
                    sync.Otros = new Thread(new ThreadStart(SincronizaInventarios)) { IsBackground = true };
                    sync.Otros.Start();
                }
                // Tick settings are in seconds: a value of 600 sleeps 600 * 1000 = 600000 ms, ten
                // minutes, between catalog passes.
                Thread.Sleep(Repository.Settings.SyncCatalogosTick * 1000);
            }
        }

        #endregion

        #region Clientes
        //프프프프프프프프프프프프프프프프
        //◊◊◊◊◊◊ Clientes
        private void SincronizaClientes()
        {
            while (true)
            {
                //#UI
                sincronizandoToolTip = lang.TraducirTexto("Form1_code_syncClientes", "Sincronizando clientes...");
                AddThread(1);

                //#Se sincroniza
                sync.SNC_Clientes();

                //#UI
                RemoveThread(1);

                //#Se inicia el siguiente hilo
                if (sync.Ventas == null)
                {
                    // Sales sync starts only after the first client pass completes.
                    sync.Ventas = new Thread(new ThreadStart(SincronizaVentas)) { IsBackground = true };
                    sync.Ventas.Start();
                }
                Thread.Sleep(Repository.Settings.SyncClientesTick * 1000);
            }
        }
        #endregion

        #region Ventas
        //프프프프프프프프프프프프프프프프
        //◊◊◊◊◊◊ Notas
        private void SincronizaVentas()
        {
            while (true)
            {
                //#UI
                sincronizandoToolTip = lang.TraducirTexto("Form1_code_syncVentas", "Sincronizando ventas...");
                AddThread(2);

                //#Se sincroniza
                sync.SNC_Ventas();

                //#UI
                RemoveThread(2);
                // Sales is the last loop in the chain and starts no other thread.
                Thread.Sleep(Repository.Settings.SyncNotasTick * 1000);
            }
        }
        #endregion

        #region Inventarios
        //프프프프프프프프프프프프프프프프
        //◊◊◊◊◊◊ Otros
        private void SincronizaInventarios()
        {
            while (true)
            {
                //#UI
                sincronizandoToolTip = lang.TraducirTexto("Form1_code_syncInventarios", "Sincronizando inventarios...");
                AddThread(3);

                //#Se sincroniza
                sync.SNC_Otros();

                //#UI
                RemoveThread(3);

                //#Se inicia el siguiente hilo
                if (sync.Clientes == null)
                {
                    // Client sync starts only after the first inventory pass completes.
                    sync.Clientes = new Thread(new ThreadStart(SincronizaClientes)) { IsBackground = true };
                    sync.Clientes.Start();
                }
                // Inventories wait SyncPreciosTick seconds between passes.
                Thread.Sleep(Repository.Settings.SyncPreciosTick * 1000);
            }
        }
        #endregion
        #endregion

        #region Socket Listen
        /// <summary>
        /// Each iteration binds a new UDP socket on port 16789, waits for one datagram, replies
        /// "true" or "false" to the sender and closes the socket before looping.
        /// </summary>
        private void PermaListen()
        {
            while (true)
            {
                // Default reply; only the two accepted cases below change it.
                string respuesta = "false";

                int port = 16789;
                Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                byte[] received = new byte[1024 * 16];
                IPEndPoint from = new IPEndPoint(IPAddress.Any, port);
                s.Bind(from);
                EndPoint remote = from;
                s.ReceiveFrom(received, ref remote);
                string mensajeIn = Encoding.UTF8.GetString(received);
                // solvePP turns the text into an EnvioPp whose Tipo selects how the message is
                // handled.
                EnvioPp enviado = InternalFunctions.solvePP(mensajeIn);
                // Tipo 1 is acknowledged with "true" and nothing else is done.
                if (enviado.Tipo == 1)
                {
                    respuesta = "true";
                }
                else
                {
                    // Other types are accepted only while idJornada is non-zero and the sender's
                    // IP address appears in the comma-separated PantallasPP setting; otherwise the
                    // reply stays "false".
                    if (idJornada != 0 && Properties.Settings.Default.PantallasPP.Split(',').Contains(((IPEndPoint)remote).Address.ToString()))
                    {
                        // Processing runs on its own background thread, so the listener replies at
                        // once and returns to receiving.
                        Thread t = new Thread(() => ResolverPp(enviado)) { IsBackground = true };
                        t.Start();
                        respuesta = "true";
                    }
                }

                received = Encoding.UTF8.GetBytes(respuesta);
                s.SendTo(received, remote);
                s.Close();
            }
        }

        private void ResolverPp(EnvioPp enviado)
        {
            // Tipo 0 returns here; types other than 2, 3 and 4 reach the switch and match no case,
            // so nothing happens.
            if (enviado.Tipo == 0) return;

            DB_Querys querys = new DB_Querys();

            switch (enviado.Tipo)
            {
                //Tipo 2 => Mesa con formato para Manual
                case 2:
                    // This type only prints a ticket and creates no note; the table is matched by
                    // Tag and is null when nothing matches.
                    new PrintTicket()
                    {
                        Pedido = enviado.Comanda,
                        Mesa = new DB_Querys().getMesas().FirstOrDefault(m => m.Tag.Equals(enviado.Comanda.Tag))
                    }
                    .print_comanda_manual();
                    break;
                //Tipo 3 => Mesa con formato para Point
                case 3:
                    Pedido pedido = enviado.Pedido;
                    Mesa mesa = querys.getMesas().FirstOrDefault(m => m.Tag.Equals(pedido.Tag));
                    // A missing table falls back to an empty Mesa so that mesa.Tag can still be
                    // read below.
                    mesa = mesa ?? new Mesa();

                    // A separated order becomes one note per distinct Persona: for persons 1 and
                    // 2, two notes are created, each holding only that person's top-level lines
                    // (FK_Detalle_Padre null), saved and printed on its own.
                    if (pedido.Separado)
                    {
                        // The full list is kept aside because pedido.Detalle is overwritten with
                        // each person's subset inside the loop.
                        List<DetallePedido> detalles = pedido.Detalle;
                        pedido.Detalle.Select(x => x.Persona).Distinct().ToList().ForEach(person => {
                            List<DetallePedido> subDetail = detalles.Where(d => d.Persona == person && d.FK_Detalle_Padre == null).ToList();
                            long _skey = uc_nota_restaurant_contenedor.Folio, __norden = querys.crearNota(idJornada, _skey, pedido.FK_Empleado, mesa.Tag);

                            // The same Pedido object is changed for each person before saving and
                            // printing, so after the loop it holds the last person's values.
                            pedido.Persona = person;
                            pedido.Detalle = subDetail;
                            querys.savePedido(pedido);

                            AddPedidoANota(__norden, subDetail);

                            new PrintTicket
                            {
                                Pedido = pedido,
                            }
                            .print_comanda();
                        });
                    }
                    else
                    {
                        List<DetallePedido> aDetails = pedido.Detalle;
                        // An order with no lines creates no note.
                        if (aDetails.Count > 0)
                        {
                            // The folio from uc_nota_restaurant_contenedor is passed to crearNota
                            // with the open jornada, the employee and the table tag; the returned
                            // id links the saved lines to the new note.
                            long skey = uc_nota_restaurant_contenedor.Folio, norden = querys.crearNota(idJornada, skey, pedido.FK_Empleado, mesa.Tag);
                            AddPedidoANota(norden, aDetails);
                        }
                    }

                    // Table orders show the form's icon in the balloon; the drive-thru case below
                    // uses a car icon instead.
                    notification.Icon = this.Icon;
                    notification.ShowBalloonTip(4000, "Ha recibido una cuenta", "Mesa: " + pedido.Mesa + "\nAtendió: " + pedido.Empleado, ToolTipIcon.None);
                    break;
                //Tipo 4 => DriveThru
                case 4:
                    // Drive-thru orders always print a manual-format ticket first, then are split
                    // or stored like table orders, but crearNota receives no employee or table.
                    new PrintTicket()
                    {
                        Pedido = enviado.DriveThru,
                        Mesa = null
                    }
                    .print_comanda_manual();

                    DriveThru driveThru = enviado.DriveThru;

                    if (driveThru.Separado)
                    {
                        List<DetallePedido> detalles = driveThru.Detalle;
                        driveThru.Detalle.Select(x => x.Persona).Distinct().ToList().ForEach(person => {
                            List<DetallePedido> subDetail = detalles.Where(d => d.Persona == person && d.FK_Detalle_Padre == null).ToList();
                            long _skey = uc_nota_restaurant_contenedor.Folio, __norden = querys.crearNota(idJornada, _skey);

                            driveThru.Persona = person;
                            driveThru.Detalle = subDetail;
                            querys.savePedidoDrive(driveThru);

                            AddPedidoANota(__norden, subDetail);

                            new PrintTicket
                            {
                                DriveThru = driveThru
                            }
                            .print_comanda();
                        });
                    }
                    else
                    {
                        List<DetallePedido> aDetails = driveThru.Detalle;
                        if (aDetails.Count > 0)
                        {
                            long skey = uc_nota_restaurant_contenedor.Folio, norden = querys.crearNota(idJornada, skey, null);
                            AddPedidoANota(norden, aDetails);
                        }
                    }

                    Bitmap icon_car = Resources.sedan_car_model;
                    IntPtr pincon = icon_car.GetHicon();
                    notification.Icon = Icon.FromHandle(pincon);
                    notification.ShowBalloonTip(4000, "Ha recibido una cuenta", "Drive through", ToolTipIcon.None);
                    break;
            }
        }

        /// <summary>
        /// Saves each top-level line (FK_Detalle_Padre without a value) as a restaurant order row
        /// under pkNota, then calls saveNotaRestaurant once for the whole note; child lines get no
        /// row of their own here.
        /// </summary>
        private void AddPedidoANota(long pkNota, List<DetallePedido> detalles)
        {
            DB_Querys querys = new DB_Querys();

            // If any comment lacks El_ImporteOper, the comments whose text contains "✓" are joined
            // under a " Comentario" header with tab-newline-indent separators; otherwise the
            // comment is empty. Department, size, discount and state fields are fixed values, and
            // the line's own price and tax values are copied.
            detalles.Where(d => !d.FK_Detalle_Padre.HasValue).ToList().ForEach(d => querys.savePedidoRestaurant(new DatosPedidoRestaurant
            {
                Cantidad = d.Cantidad,
                DP_Comentario = d.DP_Comentario.Any(c => !c.El_ImporteOper.HasValue) ? " Comentario\t\n               " + string.Join("\t\n               ", d.DP_Comentario.Where(c => c.C_Comentario.Contains("✓")).Select(c => c.C_Comentario)) : "".Trim(),
                FK_Consecutivo = "0",
                El_PkKey = d.Pkey,
                El_PrecioReal = 0,
                FK_DepDest = 1,
                Fk_Depsrc = 1,
                Fk_Modifica = 0,
                FK_NORDEN = pkNota,
                FK_PkPrd = d.FK_Producto,
                FK_Talla = "0",
                FK_Usuario = d.FK_Empleado.ToString(),
                Impuesto = d.Impuesto,
                IVA = d.TasaIva,
                P_Descuento = "0",
                P_Precio = d.Precio,
                T_Almacen = 0,
                T_Estado = 0,
                T_FechaAlta = DateTime.Now.ToString("yyyy-MM-dd hh:mm:ss"),
                T_Llegada = DateTime.Now.ToString("yyyy MM dd hh:mm:ss"),
                T_Prioritario = 0
            }, pkNota));
            querys.saveNotaRestaurant(pkNota);
        }

        #endregion

        #region PromosAuto
        private List<PromosActivas> PrmotionsAuto;
        #endregion

        #endregion

    }
}
