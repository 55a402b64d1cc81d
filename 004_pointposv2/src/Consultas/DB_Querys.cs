/*
 * Gives the forms one object for all database work against a local SQLite file. Four helpers run
 * raw SQL text directly, and each opens its own connection from getStringCon, so no connection or
 * transaction spans two calls. The combo box fillers read their rows through one of those helpers,
 * getQueryResult. Almost every other member hands its arguments unchanged to a static repository
 * method and returns that result, so checks, behaviour and error handling for notes, payments,
 * clients, reports, meters, cash movements, quotes, tables and stock live in those repositories.
 * The current jornada and working day are read again from static Current values on every access.
 */
using MetroFramework.Controls;
using welretec.Repository;
using welretec.Repository.Catalogos.Cliente;
using welretec.Repository.Inventario;
using welretec.Repository.Medidores;
using welretec.Repository.Movimientos_de_efectivo;
using welretec.Repository.Reportes;
using welretec.Repository.Ventas;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace welretec.Consultas
{
    partial class DB_Querys
    {
        #region Private Section
        /// <summary>
        /// Builds the connection string for the single database file DB_DALNORIX.db inside the
        /// SybeRo DATABASE folder, and builds it again on every call. FailIfMissing=True makes an
        /// explicit Open, or an adapter's own open, throw when the file is absent, instead of
        /// silently creating a new empty database. Every query therefore fails loudly until the
        /// file exists. Version=3 selects the SQLite 3 file format.
        /// </summary>
        static private string getStringCon()
        {
            // LocalApplicationData is a per-user folder, so each Windows account resolves to its
            // own copy of the database file.
            var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            var dbfolder = System.IO.Path.Combine(folder, "SybeRo DATABASE");
            return $@"Data Source={System.IO.Path.Combine(dbfolder, "DB_DALNORIX.db")};Version=3;FailIfMissing=True";
        }
        #endregion

        /// <summary>
        /// Runs any SQL text and returns every row in a new DataTable; when nothing matches, the
        /// table has no rows. The connection is never opened here, because SQLiteDataAdapter.Fill
        /// opens a closed connection itself and closes it again when it finishes. There is no
        /// try/catch, so a missing file or a syntax error reaches the caller as an exception. This
        /// differs from executeQuery and executeScalar, which turn errors into 0.
        /// </summary>
        public DataTable getQueryResult(string query)
        {
            SQLiteConnection conn = new SQLiteConnection(getStringCon());
            SQLiteCommand cmd = new SQLiteCommand(query,conn);
            cmd.CommandType = CommandType.Text;
            SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
            DataTable dt = new DataTable();
            da.Fill(dt);

            return dt;
        }

        /// <summary>
        /// Runs a statement that returns no rows and reports the count from ExecuteNonQuery. Any
        /// exception is caught and turned into 0, including a missing database file or a constraint
        /// violation. A caller that tests r &gt; 0 therefore cannot tell a failed statement from
        /// one that matched nothing. For example, an UPDATE whose WHERE finds no rows and an UPDATE
        /// on a misspelled table both yield 0.
        /// </summary>
        public static int executeQuery(string query)
        {
            try {
                SQLiteConnection conn = new SQLiteConnection(getStringCon());
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand(query, conn);
                cmd.CommandType = CommandType.Text;
                int r = cmd.ExecuteNonQuery();
                conn.Close();
                return r;
            } catch {
                return 0;
            }
            

        }

        /// <summary>
        /// Answers whether a subquery yields at least one row by wrapping it in CASE WHEN EXISTS.
        /// For example, select 1 from t where id = 5 becomes select case when exists (select 1 from
        /// t where id = 5) then 1 else 0 end as Existe, which returns a single 1 or 0. The text is
        /// pasted inside parentheses, so it must be one complete SELECT with no trailing semicolon.
        /// There is no try/catch here, so database errors propagate to the caller.
        /// </summary>
        public static bool existsQuery(string query){
            string finalQuery = "select case when exists (" + query + ") then  1 else  0 end as Existe";

            SQLiteConnection conn = new SQLiteConnection(getStringCon());
            SQLiteCommand cmd = new SQLiteCommand(finalQuery,conn);
            cmd.CommandType = CommandType.Text;
            conn.Open();
            // The ?? 0 guards against a null scalar. Comparing ToString() with "1" accepts
            // SQLite's integer result without a cast, and any other value reads as false.
            object r = cmd.ExecuteScalar()??0;
            conn.Close();


            return r.ToString() == "1";
        }

        /// <summary>
        /// Runs a query and returns the first column of its first row as a long. Every failure ends
        /// in 0: a thrown exception; an empty result, where ExecuteScalar gives null and ToString
        /// throws into the catch; a NULL value, whose DBNull text is empty; and text that is not a
        /// whole number, such as 12.5. A query returning 42 traces as object 42, string "42",
        /// TryParse succeeds, result 42. A real 0 and a failure look the same to callers.
        /// </summary>
        public static long executeScalar(string query)
        {
			long pkInsertado = 0;
			try {
				SQLiteConnection conn = new SQLiteConnection(getStringCon());
				SQLiteCommand cmd = new SQLiteCommand(query, conn) {
					CommandType = CommandType.Text
				};
				conn.Open();
				object ret = cmd.ExecuteScalar();

				// When parsing fails, TryParse sets pkInsertado to 0, so no separate check is
				// needed before returning it.
				long.TryParse(ret.ToString(), out pkInsertado);
				conn.Close();
				return pkInsertado;
			} catch {
				return 0;
			}

        }

        /// <summary>
        /// Unless a comment says otherwise, every method from here on hands its arguments straight
        /// to the named repository and returns its result. This class caches nothing and checks
        /// nothing on the way.
        /// </summary>
        public List<Resultados.CategoriasProductos> getCategoriasProductos()
        {
            return Repository.Catalogos.Categorias.Get();
        }

        /// <summary>
        /// fkFamilia defaults to null and text to the empty string. A call that gives only the two
        /// ids sends those defaults, and Productos.GetbyText decides what a null or empty filter
        /// means.
        /// </summary>
        public List<Resultados.ProductosbyText> getProductosbyText(long? fkProducto,long? fkCategoria,long? fkFamilia = null, string text = "")
        {
            return Repository.Catalogos.Productos.GetbyText(fkProducto, fkCategoria, fkFamilia, text);
        }

        public bool isComplemento(long pkProducto){
            return Repository.Catalogos.Productos.isComplemento(pkProducto);
        }
        public List<Resultados.ProductosbyText> getProductosbyCategoria(long pkCategoria)
        {
            return Repository.Catalogos.Productos.GetbyCategoria(pkCategoria);
        }

        public List<Resultados.ProductosbyText> getProductobyBarCode(string codigoBarras)
        {
            return Repository.Catalogos.Productos.GetbyBarCode(codigoBarras);
        }

        public bool isProceso(long pkNota)
        {
            return Repository.Ventas.Notas.IsProceso(pkNota);
        }

        public bool setVisible(long pkNota)
        {
            return Repository.Ventas.Notas.SetVisible(pkNota);
        }

        public List<Resultados.ProductosPopulares> getProductosPopulares(int cantidad)
        {
            return Repository.Catalogos.Productos.GetPopulares(cantidad);
        }

        /// <summary>
        /// First of four setPago overloads, chosen by argument types. This one is picked when a
        /// decimal amount and then a client id follow the note and the amount, e.g. setPago(nota,
        /// 100m, 200m, cliente). An int literal such as 200 in third place also lands here: int
        /// converts to decimal, but a long client id in fourth place cannot convert to the bool or
        /// string that the other four-argument forms need.
        /// </summary>
        public bool setPago(long pkNota,decimal cantidadPagar, decimal cantidad_pago,long fkCliente){
            return Repository.Ventas.Pagos.Set(pkNota, cantidadPagar, cantidad_pago, fkCliente);
        }

        /// <summary>
        /// The only setPago overload that returns a long instead of a bool. A bool in third place
        /// selects it, and INE and PagoInfo default to null when they are left out.
        /// </summary>
        public long setPago(long pkNota, decimal cantidadPagar, bool tarjetaCredito, string digitos_tc, long fkCliente, string INE = null, string PagoInfo = null)
        {
            return Repository.Ventas.Pagos.Set(pkNota, cantidadPagar, tarjetaCredito, digitos_tc, fkCliente, INE, PagoInfo);
        }

		/// <summary>
		/// Selected when a string follows the client id, e.g. setPago(nota, 50m, cliente, "texto").
		/// A bare null in fourth place also resolves here, because null cannot convert to the
		/// non-nullable bool of the next overload.
		/// </summary>
		public bool setPago(long pkNota, decimal cantidadPagar,long fkCliente,string num_cuenta, string INE = null)
		{
			return Repository.Ventas.Pagos.Set(pkNota, cantidadPagar,fkCliente, num_cuenta, INE);
		}
		/// <summary>
		/// A three-argument call such as setPago(nota, 50m, cliente) resolves to this overload and
		/// sends EsteParaPagoConAnticipo as true, because each of the other overloads needs at
		/// least four arguments. Pass false explicitly to forward false.
		/// </summary>
		public bool setPago(long pkNota, decimal cantidadPagar, long fkCliente, bool EsteParaPagoConAnticipo=true)
		{
			return Repository.Ventas.Pagos.Set(pkNota, cantidadPagar,fkCliente, EsteParaPagoConAnticipo);
		}


		/// <summary>
		/// Returns a nullable bool, so callers must handle null as a third outcome besides true and
		/// false.
		/// </summary>
		public bool? getIsCredito(string notas)
        {
            return Repository.Ventas.Notas.GetIsCredito(notas);
        }

        /// <summary>
        /// response is optional and is sent as null when it is left out.
        /// </summary>
        public bool cancelPago(long pkPago,long fkEmpleado, string response = null)
        {
            return Repository.Ventas.Pagos.Cancel(pkPago, fkEmpleado, response);
        }
        public List<Resultados.PagosNota> getPagosbyNota(long pkNota)
        {
            return Repository.Ventas.Pagos.GetbyNota(pkNota);
        }

        public List<Resultados.NotasAbiertas> getNotasAbiertas()
        {
            return Repository.Ventas.Notas.GetAbiertas();
        }

        public List<Resultados.NotaDetalle> getDetalleNotas(long pkNota)
        {
            return Repository.Ventas.Notas.GetDetalle(pkNota);
        }
        /// <summary>
        /// Same return type as getDetalleNotas, but the rows are read through the Restaurant
        /// repository instead of Notas.
        /// </summary>
        public List<Resultados.NotaDetalle> getDetalleNotasRestaurant(long pkNota)
        {
            return Repository.Ventas.Restaurant.GetDetalle(pkNota);
        }

        public List<Resultados.NotaDetalle> getDetalleNotasSinDescuento(long pkNota)
        {
            return Repository.Ventas.Notas.GetDetalleSinDescuento(pkNota);
        }

        public bool assignClient(long pkNota, long pkCliente)
        {
            return Repository.Ventas.Notas.SetCliente(pkNota, pkCliente);
        }

        public bool removeClient(long pkNota)
        {
            return Repository.Ventas.Notas.RemoveCliente(pkNota);
        }

        public List<Resultados.ClienteDataByText> getClientebyNota(long pkNota)
        {
            return Repository.Catalogos.Cliente.Clientes.GetbyNota(pkNota);
        }

        public List<Resultados.NotasbyText> getInfoNota(long pkNota)
        {
            return Repository.Ventas.Notas.GetInfo(pkNota);
        }

        /// <summary>
        /// use_dates is a flag separate from the two nullable dates. enProceso defaults to false
        /// and isUsoPropio to null, and Notas.GetbyText receives all of them as given.
        /// </summary>
        public List<Resultados.NotasbyText> getNotasbyText(string text, bool use_dates, DateTime? begin_date, DateTime? end_date, bool enProceso = false, bool? isUsoPropio = null)
        {
            return Repository.Ventas.Notas.GetbyText(text, use_dates, begin_date, end_date, enProceso, isUsoPropio);
        }

        public List<Resultados.NotasbyText> getNotasDefault(int top_n)
        {
            return Repository.Ventas.Notas.GetDefault(top_n);
        }

		public bool saveNotaEnProceso(long pkNota)
		{
			return Repository.Ventas.Notas.SaveEnProceso(pkNota);
		}

        public bool saveOwnUse(long pkNota)
        {
            return Repository.Ventas.Notas.SaveUsoPropio(pkNota);
        }

        public bool saveNotaDeCredito(long pkNota)
        {
            return Repository.Ventas.Notas.SaveCredito(pkNota);
        }

        public bool saveNotaRestaurant(long pkNota)
        {
            return Repository.Ventas.Restaurant.Save(pkNota);
        }

        public List<Resultados.NotasbyText> getNotasRestaurantNoVisible(string text)
        {
            return Repository.Ventas.Restaurant.GetNoVisible(text);
        }

        /// <summary>
        /// The ticket getters return untyped DataTables, except getPagosAndCambios, which returns a
        /// typed list. The columns are whatever the Ticket queries select, so callers read them by
        /// name.
        /// </summary>
        public DataTable getEncabezadoNota(long pkNota){
            return Repository.Catalogos.Ticket.GetEncabezado(pkNota);
        }
        public DataTable getDetalleNota(long pkNota)
        {
            return Repository.Catalogos.Ticket.GetDetalleNota(pkNota);
        }
        public DataTable getPagosNota(long id_nota)
        {
            return Repository.Catalogos.Ticket.GetPagos(id_nota);
        }
        public List<Resultados.PagosCambios> getPagosAndCambios(long id_nota)
        {
            return Repository.Catalogos.Ticket.GetPagosAndCambios(id_nota);
        }
        public DataTable getDescuentoDetalle(long id_detalle)
        {
            return Repository.Catalogos.Ticket.GetDescuento(id_detalle);
        }
        public DataTable getAnticipo(long id_anticipo)
        {
            return Repository.Catalogos.Ticket.GetAnticipo(id_anticipo);
        }
        /// <summary>
        /// fkEmpleadoCrea and Mesa are optional and default to null. The long result is the value
        /// that Notas.New returns.
        /// </summary>
        public long crearNota(long pkJornada, long folio,long? fkEmpleadoCrea = null, string Mesa = null)
        {
            return Repository.Ventas.Notas.New(pkJornada, folio,fkEmpleadoCrea, Mesa);
        }

        public bool cancelarNota(long pkNota,long fkEmpleado)
        {
            return Repository.Ventas.Notas.Cancelar(pkNota, fkEmpleado);
        }

		/// <summary>
		/// A one-argument call such as cancelarNota(id) resolves to this overload, because the
		/// other cancelarNota also needs an employee id. A plain long argument converts to long?
		/// implicitly.
		/// </summary>
		public bool cancelarNota(long? rPkNota)
		{
			return Repository.Ventas.Notas.Cancelar(rPkNota);
		}

		public bool ActualizaNota(string n)
        {
            return Repository.Ventas.Notas.Actualizar(n);
        }

        public bool cambiaEmpleadoNota(long pkNota, long pkEmpleado)
        {
            return Repository.Ventas.Notas.CambiaEmpleado(pkNota, pkEmpleado);
        }

        /// <summary>
        /// Takes several notes as a list of strings and returns a single string produced by
        /// Notas.GetRemotas.
        /// </summary>
        public string getnotasRemotas(List<string> notas)
        {
            return Repository.Ventas.Notas.GetRemotas(notas);
        }

        public List<Resultados.ClienteDataDireccion> getDireccion(long fkDireccion)
        {
            return Repository.Catalogos.Cliente.Clientes.GetDireccion(fkDireccion);
        }

        public long getDireccionRemota(Resultados.ClienteDataDireccion direccion)
        {
            return Repository.Catalogos.Cliente.DireccionDeFacturacion.GetRemota(direccion);
        }

        /// <summary>
        /// Has no backing field: each read calls Jornadas.Current again. Two reads can differ if
        /// the current jornada changes between them.
        /// </summary>
        public long pkJornada
        {
            get
            {
                return Jornadas.Current;
            }
        }

        /// <summary>
        /// Like pkJornada, this is read again from DiaLaboral.Current on every access.
        /// </summary>
        public long pkDiaLaboral
        {
            get
            {
                return DiaLaboral.Current;
            }
        }

        /// <summary>
        /// cantidad is a float here, while payment amounts in this class are decimal. Fractional
        /// quantities therefore reach Notas.AddProducto with float precision.
        /// </summary>
        public Resultados.NotaDetalle addProductoANota(long pkNota, long pkProducto, float cantidad)
        {
            return Notas.AddProducto(pkNota, pkProducto, cantidad);
        }

        /// <summary>
        /// restaurante defaults to false, so callers that leave it out send false along with the
        /// detail.
        /// </summary>
        public bool reCalcularDetalle(Resultados.NotaDetalle detalle, bool restaurante = false)
        {
            return Notas.RecalcularDetalle(detalle, restaurante);
        }
        /// <summary>
        /// Enviado is a nullable bool that defaults to false, so a caller may also pass null
        /// through to Restaurant.AddProducto.
        /// </summary>
        public Resultados.NotaDetalle addProductoANotaRestaurant(long pkNota, long pkProducto, float cantidad, bool? Enviado = false)
        {
            return Restaurant.AddProducto(pkNota, pkProducto, cantidad, Enviado);
        }

        public Resultados.NotaDetalle addProductoDesdePedido(long pkNota, long pkProducto, float cantidad)
        {
            return Restaurant.AddProductoDesdePedido(pkNota, pkProducto, cantidad);
        }

        /// <summary>
        /// Removal needs the product id as well as the note, while the matching add method below
        /// needs only the note id.
        /// </summary>
        public bool removeServicioDomicilioNotaRestaurant(long pkNota, long pkProducto)
        {
            return Repository.Ventas.Restaurant.RemoveServicioDomicilio(pkNota, pkProducto);
        }

        public Resultados.NotaDetalle addServicioDomicilioNotaRestaurant(long pkNota)
        {
            return Repository.Ventas.Restaurant.AddServicioDomicilio(pkNota);
        }


        /// <summary>
        /// Both complement adders require pkDetallePadre, the id of an existing detail, alongside
        /// the product and quantity. The PP variant below differs only in calling
        /// Restaurant.AddComplementoPP.
        /// </summary>
        public Resultados.NotaDetalle addProductoComplemento(long pkNota,long pkProducto,float cantidad, long pkDetallePadre)
        {
            return Restaurant.AddComplemento(pkNota, pkProducto, cantidad, pkDetallePadre);
        }

        public Resultados.NotaDetalle addProductoComplementoPP(long pkNota, long pkProducto, float cantidad, long pkDetallePadre)
        {
            return Restaurant.AddComplementoPP(pkNota, pkProducto, cantidad, pkDetallePadre);
        }

        /// <summary>
        /// Promotions can be applied in two forms: this one takes the selection as a single string,
        /// and the next takes a list of long values. Neither returns a result, so a failure is
        /// visible only if the repository throws.
        /// </summary>
        public void AplicaPromos(long pkNota, string promosSeleccionadas)
        {
            Repository.Catalogos.Promos.Aplicar(pkNota, promosSeleccionadas);
        }

        public void AplicaPromosAutomaticas(long pkNota, List<long> _Promos) {
            Repository.Catalogos.Promos.AplicaAutomaticas(pkNota, _Promos);
        }

        /// <summary>
        /// The two getPrecioProducto overloads differ only in the type of the second argument, and
        /// the note id comes first here. With an int literal as the second argument, e.g.
        /// getPrecioProducto(idProducto, 3), this overload wins, because int to long is a better
        /// conversion than int to float. Write 3f to reach the quantity overload.
        /// </summary>
        public float getPrecioProducto(long pkNota, long pkProducto)
        {
            return Repository.Catalogos.Productos.GetPrecio(pkNota, pkProducto);
        }
        public float getPrecioProducto(long pkProducto, float cantidad)
        {
            return Repository.Catalogos.Productos.GetPrecio(pkProducto, cantidad);
        }

        /// <summary>
        /// Has no access modifier, so it is private to DB_Querys and callable only from code in
        /// this partial class.
        /// </summary>
        float getImpuestosProducto(long pkProducto)
        {
            return Repository.Catalogos.Productos.GetImpuestos(pkProducto);
        }

        /// <summary>
        /// Takes a DetalleNota, a different type from the NotaDetalle used by the update methods
        /// nearby, and receives the detail id separately.
        /// </summary>
        public bool cambiaDetalleNota(long pkDetalle, Resultados.DetalleNota detalle)
        {
            return Repository.Ventas.Notas.ActualizarDetalle(pkDetalle, detalle);
        }

        /// <summary>
        /// The quantity and price updates receive the whole NotaDetalle rather than an id and a
        /// value, so the repository reads what it needs from that object.
        /// </summary>
        public bool cambiaCantidadDetalle(Resultados.NotaDetalle detalle)
        {
            return Repository.Ventas.Notas.ActualizarCantidadDetalle(detalle);
        }

        public List<Resultados.NotaDetalle> getDetalleInfo(long pkDetalle)
        {
            return Repository.Ventas.Notas.GetDetalleInfo(pkDetalle);
        }

        public bool cambiaPrecioDetalle(Resultados.NotaDetalle detalle)
        {
            return Repository.Ventas.Notas.ActualizarPrecioDetalle(detalle);
        }

        /// <summary>
        /// setDescuento sends the whole detail along with its id. setDescuentoRestaurant below
        /// takes only ids, the amount and the employee.
        /// </summary>
        public bool setDescuento(long pkDetalle,long fkPromo, decimal descuento, Resultados.NotaDetalle detalle,long fkEmpleado)
        {
            return Repository.Ventas.Notas.SetDescuento(pkDetalle, fkPromo, descuento, detalle, fkEmpleado);
        }

        public bool setDescuentoRestaurant(long pkDetalle, long fkPromo, decimal descuento, long fkEmpleado)
        {
            return Repository.Ventas.Restaurant.SetDescuento(pkDetalle, fkPromo, descuento, fkEmpleado);
        }

        /// <summary>
        /// removeDescuento and cancelDescuento call Notas.RemoveDescuento with the same argument,
        /// so they behave identically.
        /// </summary>
        public bool removeDescuento(long pkDetalle)
        {
            return Repository.Ventas.Notas.RemoveDescuento(pkDetalle);
        }

        /// <summary>
        /// nuevoPrecio is a float, while the discount amounts above are decimal.
        /// </summary>
        public bool setAjustePrecio(long pkDetalle,long pkNota, float nuevoPrecio,long fkAutorizo)
        {
            return Repository.Ventas.Notas.SetAjustePrecio(pkDetalle,pkNota, nuevoPrecio,fkAutorizo);
        }

        public bool cancelDescuento(long pkDetalle)
        {
            return Repository.Ventas.Notas.RemoveDescuento(pkDetalle);
        }

        public bool cancelaDetalleNota(long pkDetalle)
        {
            return Repository.Ventas.Notas.CancelarDetalle(pkDetalle);
        }

        /// <summary>
        /// Returns a list even though it is asked about a single note id.
        /// </summary>
        public List<Resultados.NotaTotales> getNotaTotales(long pkNota)
        {
            return Repository.Ventas.Notas.GetTotal(pkNota);
        }

        /// <summary>
        /// Takes the details as one string, not as a list. Its expected format is set by
        /// Notas.getTotalbyDetalles and by Pagos.SetbyDetalle below.
        /// </summary>
        public decimal getTotalbyDetalles(string fkDetalles)
        {
            return Repository.Ventas.Notas.getTotalbyDetalles(fkDetalles);
        }

        public bool setPagadobyDetalle(string fkDetalle)
        {
            return Repository.Ventas.Pagos.SetbyDetalle(fkDetalle);
        }

        /// <summary>
        /// marcaFacturado has a string overload and a long? overload. A bare null literal matches
        /// both equally, so it does not compile until it is cast to one of the two types.
        /// </summary>
        public bool marcaFacturado(string notas)
        {
            return Repository.Ventas.Notas.MarcarFacturado(notas);
        }

		public bool marcaFacturado(long? rPkNota)
		{
			return Repository.Ventas.Notas.MarcarFacturado(rPkNota);
		}

		public List<Resultados.DetalleNotaFactura> getDetalleNotaFactura(string notas)
        {
            return Repository.Ventas.Factura.GetDetalleNota(notas);
        }

        public List<Resultados.ClienteDataFactura> getClienteFactura(long fkDireccion)
        {
            return Repository.Ventas.Factura.GetCliente(fkDireccion);
        }

        //Configuracion

        public DataTable getTicketConfiguracion()
        {
            return Repository.Catalogos.Ticket.GetConfiguracion();
        }

        /// <summary>
        /// Sends the raw image bytes and returns the int that Ticket.UpdateLogo reports.
        /// </summary>
        public int updateTicketLogo(byte[] bytes)
        {
            return Repository.Catalogos.Ticket.UpdateLogo(bytes);
        }

        public string getNombreCajero(long id_jornada)
        {
            return Repository.Ventas.Jornadas.getNombreCajero(id_jornada);
        }

        /// <summary>
        /// The report getters come in pairs: each method ending in Jornada takes a jornada id, and
        /// its counterpart ending in Dia takes a day id. Each one calls the matching
        /// Reportes.Ventas method. Discounts and the day header come back as DataTables, and the
        /// rest as typed lists.
        /// </summary>
        public List<Resultados.VentasXFamilia> getVentasXFamiliaJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetXFamiliaJornada(id_jornada);
        }

        public List<Resultados.VentasXCategoria> getVentasXCategoriaJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetXCategoriaJornada(id_jornada);
        }

        public DataTable getDescuentosJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetDescuentosJornada(id_jornada);
        }

        

        public List<Resultados.VentasTotales> getVentasTotalesJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetTotalesJornada(id_jornada);
        }

        public List<Resultados.Pagos> getPagosJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetPagosJornada(id_jornada);
        }

        public List<Resultados.Pagos> getAnticiposJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetAnticiposJornada(id_jornada);
        }

        /// <summary>
        /// Returns the day header as an untyped DataTable, unlike the typed Dia lists around it.
        /// </summary>
        public DataTable getDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetDia(id_dia);
        }
        public List<Resultados.VentasXFamilia> getVentasXFamiliaDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetXFamiliaDia(id_dia);
        }

        public List<Resultados.VentasXCategoria> getVentasXCategoriaDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetXCategoriaDia(id_dia);
        }

        public DataTable getDescuentosDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetDescuentosDia(id_dia);
        }

        public List<Resultados.VentasTotales> getVentasTotalesDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetTotalesDia(id_dia);
        }

        public List<Resultados.Pagos> getPagosDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetPagosDia(id_dia);
        }

        public List<Resultados.Pagos> getAnticiposDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetAnticiposDia(id_dia);
        }

        /// <summary>
        /// The method forms of the current ids: like the properties above, they read Current again
        /// on each call.
        /// </summary>
        public long getOpenDia()
        {
            return Repository.Ventas.DiaLaboral.Current;
        }

        public long getOpenJornada()
        {
            return Repository.Ventas.Jornadas.Current;
        }

        /// <summary>
        /// Returns a single JornadaDetail object rather than a list.
        /// </summary>
        public Resultados.JornadaDetail getJornadaDetail(long pkJornada)
        {
            return Repository.Ventas.Jornadas.GetInfo(pkJornada);
        }

        //funciones con sqlite

        public void comboboxFillByLocal(ComboBox cbo, string sqlQuery, string d_member, string v_member, bool pValue, string pDisplay)
        {
            DataTable _temp, _temp2;
            DataRow _dRow;
            _temp = new DataTable();
            _temp.Columns.Add(v_member);
            _temp.Columns.Add(d_member);
            _temp.Columns[0].DataType = typeof(long);
            _temp.Columns[1].DataType = typeof(string);
            if (pValue == true)
            {
                _dRow = _temp.NewRow();
                // The typed column converts the string "0" to long, so the placeholder's value is
                // 0. A query row whose id is 0 would have the same value.
                _dRow[v_member] = "0";
                _dRow[d_member] = pDisplay;
                _temp.Rows.Add(_dRow);
            }

            // Goes through getQueryResult, so a bad query throws here before the combo box is
            // touched.
            _temp2 = getQueryResult(sqlQuery);
            DataTable _finalTable = new DataTable();
            // _temp is merged first so the placeholder comes before the query rows. When the query
            // returns nothing, only the placeholder is bound, or an empty list when pValue is
            // false.
            _finalTable.Merge(_temp);

            if (_temp2.Rows.Count > 0)
            {
                _finalTable.Merge(_temp2);
            }

            cbo.DataSource = _finalTable;
            cbo.ValueMember = v_member;
            cbo.DisplayMember = d_member;
            cbo.Refresh();
            // Limits the drop-down to about fifteen text lines of the current font, e.g. a font
            // height of 13 pixels gives 195.
            cbo.DropDownHeight = cbo.Font.Height * 15;
        }

        /// <summary>
        /// Same steps as the ComboBox version for a MetroComboBox, except that Refresh is not
        /// called after binding.
        /// </summary>
        public void comboboxFillByLocal(MetroComboBox cbo, string sqlQuery, string d_member, string v_member, bool pValue, string pDisplay)
        {
            DataTable _temp, _temp2;

            DataRow _dRow;
            _temp = new DataTable();
            _temp.Columns.Add(v_member);
            _temp.Columns.Add(d_member);
            _temp.Columns[0].DataType = typeof(long);
            _temp.Columns[1].DataType = typeof(string);
            if (pValue == true)
            {
                _dRow = _temp.NewRow();
                _dRow[v_member] = "0";
                _dRow[d_member] = pDisplay;
                _temp.Rows.Add(_dRow);
            }

            _temp2 = getQueryResult(sqlQuery);
            DataTable _finalTable = new DataTable();
            _finalTable.Merge(_temp);

            if (_temp2.Rows.Count > 0)
            {
                _finalTable.Merge(_temp2);
            }

            cbo.DataSource = _finalTable;
            cbo.ValueMember = v_member;
            cbo.DisplayMember = d_member;
            cbo.DropDownHeight = cbo.Font.Height * 15;
        }


        /// <summary>
        /// fondo is a float, and Jornadas.Add returns a jornadaAdd_Result object rather than a bare
        /// id.
        /// </summary>
        public Resultados.jornadaAdd_Result jornadaAdd(long pkEmpleado, float fondo)
        {
            return Repository.Ventas.Jornadas.Add(pkEmpleado, fondo);
        }

        /// <summary>
        /// Both close methods take no id, so which jornada or day is closed is decided by the
        /// repository.
        /// </summary>
        public bool jornadaClose()
        {
            return Repository.Ventas.Jornadas.Close();
        }

        public bool diaLaboralClose()
        {
            return Repository.Ventas.DiaLaboral.Close();
        }

        /// <summary>
        /// Filters by a nullable DateTime rather than a day id. Null is passed on as is.
        /// </summary>
        public List<Resultados.JornadaDetail> getJornadasPorDiaLaboral(DateTime? dia_laboral)
        {
            return Repository.Ventas.DiaLaboral.GetJornadas(dia_laboral);
        }

        public List<Resultados.JornadaDetail> getJornadasDefault()
        {
            return Repository.Ventas.Jornadas.GetDefault();
        }

        public List<Resultados.VentasXProducto> getVentasXProductoJornada(long id_jornada)
        {
            return Repository.Reportes.Ventas.GetXProductoJornada(id_jornada);
        }

        public List<Resultados.VentasXProducto> getVentasXProductoDia(long id_dia)
        {
            return Repository.Reportes.Ventas.GetXProductoDia(id_dia);
        }


        /// <summary>
        /// The day-list getters cover a date range, the last last_n days, or a single id. All of
        /// them return lists of DiaLaboralDetail.
        /// </summary>
        public List<Resultados.DiaLaboralDetail> getDiasLaborales(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Repository.Ventas.DiaLaboral.GetbyFecha(fecha_inicio, fecha_fin);
        }

        public List<Resultados.DiaLaboralDetail> getDiasLaboralesDefault(int last_n)
        {
            return Repository.Ventas.DiaLaboral.GetDefault(last_n);
        }

        public List<Resultados.DiaLaboralDetail> getDiaLaboral(long id_dia)
        {
            return Repository.Ventas.DiaLaboral.GetbyId(id_dia);
        }

        /// <summary>
        /// clienteNew sends the client, its billing data and its billing address in one call.
        /// datosFacturacionNew and direccionFacturacionNew below add those parts to an existing
        /// client by pkCliente, and the address also needs pkRFC.
        /// </summary>
        public Resultados.Cliente clienteNew(Resultados.Cliente cliente, Resultados.ClienteDataRFC datosFacturacion, Resultados.ClienteDataDireccion direccionFacturacion)
        {
            return Repository.Catalogos.Cliente.Clientes.New(cliente, datosFacturacion, direccionFacturacion);
        }

        public bool clienteEdit(Resultados.Cliente cliente)
        {
            return Repository.Catalogos.Cliente.Clientes.Edit(cliente);

        }

        public Resultados.ClienteDataRFC datosFacturacionNew(long pkCliente, Resultados.ClienteDataRFC datosFacturacion)
        {
            return Repository.Catalogos.Cliente.DatosDeFacturacion.New(pkCliente, datosFacturacion);
        }

        public bool datosFacturacionEdit(Resultados.ClienteDataRFC datosFacturacion)
        {
            return Repository.Catalogos.Cliente.DatosDeFacturacion.Edit(datosFacturacion);
        }

        public Resultados.ClienteDataDireccion direccionFacturacionNew(long pkCliente, long pkRFC, Resultados.ClienteDataDireccion direccionFacturacion)
        {
            return Repository.Catalogos.Cliente.DireccionDeFacturacion.New(pkCliente, pkRFC, direccionFacturacion);
        }

        public bool direccionFacturacionEdit(Resultados.ClienteDataDireccion direccionFacturacion)
        {
            return Repository.Catalogos.Cliente.DireccionDeFacturacion.Edit(direccionFacturacion);
        }

        public List<Resultados.ClienteDataDireccion> getDireccionbyNota(long pkNota)
        {
            return Repository.Catalogos.Cliente.DireccionDeFacturacion.GetbyNota(pkNota);
        }

        public List<Resultados.Cliente> getClienteInfo(long pkCliente)
        {
            return Repository.Catalogos.Cliente.Clientes.GetInfo(pkCliente);
        }

        /// <summary>
        /// Links a billing address to a note. removeDireccionClient below clears it, mirroring
        /// assignClient and removeClient for the client itself.
        /// </summary>
        public bool assignDireccionClient(long pkNota, long fkDireccion)
        {
            return Repository.Ventas.Notas.SetDireccionCliente(pkNota, fkDireccion);
        }

        public bool removeDireccionClient(long pkNota)
        {
            return Repository.Ventas.Notas.RemoveDireccionCliente(pkNota);
        }

        public Resultados.clienteData clienteGetData(long pkCliente)
        {
            return Repository.Catalogos.Cliente.Clientes.GetData(pkCliente);
        }

        public List<Resultados.ClienteDataRFC> getRFCsbyCliente(long pkCliente)
        {
            return Repository.Catalogos.Cliente.DatosDeFacturacion.GetbyCliente(pkCliente);
        }

        public List<Resultados.ClienteDataDireccion> getDireccionesbyRFC(long pkRFC)
        {
            return Repository.Catalogos.Cliente.DireccionDeFacturacion.GetbyRFC(pkRFC);
        }

        public List<Resultados.ClienteDataByText> getClientesbyText(string text = "")
        {
            return Repository.Catalogos.Cliente.Clientes.GetbyText(text);
        }

        public List<Resultados.ClienteDataRFC> getRFCData(long pkRFC)
        {
            return Repository.Catalogos.Cliente.DatosDeFacturacion.GetData(pkRFC);
        }


        //Promos
        public List<Resultados.PromosbyText> getPromocionesbyText(bool? AplicaAuto, bool? aplicaOtras, string text = "")
        {
            // AplicaAuto and aplicaOtras are nullable bools, and null is passed on as is. text
            // defaults to the empty string.
            return Repository.Catalogos.Promos.GetbyText(AplicaAuto, aplicaOtras, text);
        }

        /// <summary>
        /// The promos property has no backing field. Each read calls cargaPromos, and so
        /// Promos.Cargar, which means code that reads promos twice runs two loads and gets two
        /// separate lists. Store the result in a local variable when the same list is needed more
        /// than once.
        /// </summary>
        public List<Resultados.PromosAutomaticas> promos
        {
            get
            {
                return cargaPromos();
            }
        }
        public List<Resultados.PromosAutomaticas> cargaPromos()
        {
            return Repository.Catalogos.Promos.Cargar();
        }

        public List<Resultados.PromosAutomaticas> cargaPromosSeleccionadas(string promosSeleccionadas) {
            return Repository.Catalogos.Promos.CargaSeleccionadas(promosSeleccionadas);
        }

        //Empleados
        public string getEmpleadobyNota(long pkNota)
        {
            // Both employee lookups are keyed by the note id: this one returns the name as a
            // string, and getPKEmpleadobyNota below returns the id as a long.
            return Repository.Catalogos.Empleados.GetNombrebyNota(pkNota);
        }

        public long getPKEmpleadobyNota(long pkNota)
        {
            return Repository.Catalogos.Empleados.GetPKbyNota(pkNota);
        }

        /// <summary>
        /// huella is passed as raw bytes, and the int result is what Empleados.SaveFinger returns.
        /// </summary>
        public int saveFingerEmpleado(long pkEmpleado, byte[] huella)
        {
            return Repository.Catalogos.Empleados.SaveFinger(pkEmpleado, huella);
        }

        /// <summary>
        /// Returns a list of EmpleadoLastCheck entries rather than a single record.
        /// </summary>
        public List<Resultados.EmpleadoLastCheck> RegistraEntrada(long pkEmpleado){
            return Repository.Catalogos.Empleados.RegistrarEntrada(pkEmpleado);
        }

        public List<Resultados.EmpleadosbyText> getEmpleadosbyText(string text)
        {
            return Repository.Catalogos.Empleados.GetbyText(text);
        }



        public List<Resultados.EmpleadosbyText> getEmpleadobyId(long pkEmpleado)
        {
            return Repository.Catalogos.Empleados.GetbyId(pkEmpleado);
        }

        /// <summary>
        /// codigoAutoriza is an int that is sent along with the employee id.
        /// </summary>
        public List<Resultados.EmpleadosbyText> getEmpleadoAutoriza(long pkEmpleado,int codigoAutoriza)
        {
            return Repository.Catalogos.Empleados.GetAutoriza(pkEmpleado, codigoAutoriza);
        }

		public List<Resultados.AnticiposByText> getAnticiposByText(string text)
		{
			return Repository.Ventas.Anticipos.GetByText(text);
		}

		public List<Resultados.AnticiposByText> getAnticiposDefault(int last_n)
		{
			return Repository.Ventas.Anticipos.GetDefault(last_n);
		}


        /// <summary>
        /// monto is a double here, unlike the decimal amounts of setPago and the float amounts of
        /// the cash withdrawals.
        /// </summary>
        public long insertAnticipo(double monto,long id_empleado,long id_tipo_pago,long id_cliente)
        {
            return Repository.Ventas.Anticipos.New(monto, id_empleado, id_tipo_pago, id_cliente);
        }

        /// <summary>
        /// The VentaCategoria report getters share the is_uso_propio and nullable is_credito
        /// filters at three scopes: a date range, a turno and a day. The turno forms call the
        /// repository methods named after Jornada.
        /// </summary>
        public List<Resultados.VentaCategoriaUnidades> getVentaCategoriaUnidades(DateTime begin_date, DateTime end_date,bool is_uso_propio,bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaUnidades(begin_date, end_date,is_uso_propio,is_credito);
        }

        public List<Resultados.VentaCategoriaUnidades> getVentaCategoriaUnidadesTurno(long id_turno,bool is_uso_propio,bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaUnidadesJornada(id_turno,is_uso_propio,is_credito);
        }

        public List<Resultados.VentaCategoriaUnidades> getVentaCategoriaUnidadesDia(long id_dia,bool is_uso_propio, bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaUnidadesDia(id_dia,is_uso_propio, is_credito);
        }

        public List<Resultados.VentaCategoriaUnidadesResumen> getVentaCategoriaResumen(DateTime begin_date, DateTime end_date,bool is_uso_propio, bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaResumen(begin_date, end_date,is_uso_propio,is_credito);
        }

        public List<Resultados.VentaCategoriaUnidadesResumen> getVentaCategoriaResumenTurno(long id_turno,bool is_uso_propio, bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaResumenJornada(id_turno,is_uso_propio,is_credito);
        }

        public List<Resultados.VentaCategoriaUnidadesResumen> getVentaCategoriaResumenDia(long id_dia,bool is_uso_propio, bool? is_credito)
        {
            return Repository.Reportes.Ventas.GetCategoriaResumenDia(id_dia,is_uso_propio,is_credito);
        }

        /// <summary>
        /// The note report getters all take a begin and an end date. getNotas2 also passes a
        /// nullable is_credito, and null is forwarded unchanged.
        /// </summary>
        public List<Resultados.NotasCredito> getNotasCredito(DateTime begin_date, DateTime end_date)
        {
            return Repository.Ventas.Notas.GetCredito(begin_date, end_date);
        }

        public List<Resultados.Notas2> getNotas2(DateTime begin_date, DateTime end_date, bool? is_credito)
        {
            return Repository.Ventas.Notas.Get2(begin_date, end_date, is_credito);
        }

        public List<Resultados.Notas2> getNotasusoPropio(DateTime begin_date, DateTime end_date)
        {
            return Repository.Ventas.Notas.GetUsoPropio(begin_date,end_date);
        }

        public List<Resultados.NotasCanceladas> getNotasCanceladas(DateTime begin_date, DateTime end_date)
        {
            return Repository.Ventas.Notas.GetCanceladas(begin_date, end_date);
        }

        public List<Resultados.CambioPrecio> getCambiosDePrecio(DateTime begin_date, DateTime end_date)
        {
            return Repository.Ventas.Notas.GetCambiosDePrecio(begin_date,end_date);
        }

        public List<Resultados.MedidorLastLectura> getLecturasByFecha()
        {
            return Repository.Medidores.Lecturas.GetbyFecha();
        }

        /// <summary>
        /// id_jornada is nullable, so a reading record can be requested with null as its jornada.
        /// </summary>
        public long insertRegistroLectura(long id_empleado, long id_dia, long? id_jornada)
        {
            return Repository.Medidores.Lecturas.NewRegistro(id_empleado, id_dia, id_jornada);
        }

        /// <summary>
        /// The detail insert receives both readings as longs. Any difference between them is left
        /// to the repository.
        /// </summary>
        public bool insertRegistroLecturaDetalle(long id_registro,long id_medidor,long lectura_anterior,long lectura_nueva)
        {
            return Repository.Medidores.Lecturas.NewRegistroDetalle(id_registro, id_medidor, lectura_anterior, lectura_nueva);
        }

        public long getFirstDiaLaboralByFecha(DateTime begin_date, DateTime end_date)
        {
            return Repository.Ventas.DiaLaboral.GetFirstbyFecha(begin_date, end_date);
        }

        /// <summary>
        /// month and year are strings here, and their expected format is set by the DiaLaboral
        /// repository.
        /// </summary>
        public List<Resultados.DiaLaboralFecha> getFirstDiaLaboralOfMonth(string month, string year)
        {
            return Repository.Ventas.DiaLaboral.GetFirstOfMonth(month, year);
        }

        public List<Resultados.DiaLaboralFecha> getLastDiaLaboralOfMonth(string month, string year)
        {
            return Repository.Ventas.DiaLaboral.GetLastOfMonth(month, year);
        }

        public List<Resultados.ProduccionCategoria> getProduccionPorCategoriasPorRegistro(long id_registro)
        {
            return Repository.Medidores.Produccion.GetPorCategoriasPorRegistro(id_registro);
        }

        public List<Resultados.ProduccionCategoria> getProduccionPorCategoriasMensual(DateTime fecha_registro)
        {
            return Repository.Medidores.Produccion.GetPorCategoriasMensual(fecha_registro);
        }

        public List<Resultados.ProduccionCategoria> getProduccionPorCategoriasMensualByLectura(long id_tipo_lectura, DateTime fecha_registro)
        {
            return Repository.Medidores.Produccion.GetPorCategoriasMensualByLectura(id_tipo_lectura,fecha_registro);
        }

        public List<Resultados.VentaPorLectura> getVentaTipoLectura(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            return Repository.Medidores.TipoLectura.GetVenta(id_tipo_lectura, begin_date, end_date);
        }

        public List<Resultados.VentaPorLectura> getUsoPropioTipoLectura(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            return Repository.Medidores.TipoLectura.GetUsoPropio(id_tipo_lectura, begin_date, end_date);
        }

        public List<Resultados.VentaPorLectura> getEnProcesoTipoLectura(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            return Repository.Medidores.TipoLectura.GetEnProceso(id_tipo_lectura, begin_date, end_date);
        }

        public List<Resultados.VentaPorLectura> getMermasTipoLectura(long id_tipo_lectura, DateTime begin_date, DateTime end_date)
        {
            return Repository.Medidores.TipoLectura.GetMermas(id_tipo_lectura, begin_date, end_date);
        }

        public List<Resultados.LecturaEquipo> getLecturasPorEquipo(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Repository.Medidores.Lecturas.GetPorEquipo(fecha_inicio,fecha_fin);
        }

        public List<Resultados.LecturaEquipo> getLecturasPorEquipoMes(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Repository.Medidores.Lecturas.GetPorEquipoMes(fecha_inicio, fecha_fin);
        }

        public bool checkIfMedidores()
        {
            return Repository.Medidores.Lecturas.CheckIfMedidores();
        }

        /// <summary>
        /// Both date lookups return a nullable DateTime, so callers must handle null as a possible
        /// result.
        /// </summary>
        public DateTime? getFechaInicioLecturas(DateTime fecha_dia)
        {
            return Repository.Medidores.Lecturas.GetFechaInicio(fecha_dia);
        }

        public DateTime? getFechaFinLecturas(DateTime fecha_dia)
        {
            return Repository.Medidores.Lecturas.GetFechaFin(fecha_dia);
        }

        public List<Resultados.RegistroLectura> getRegistroLecturaByID(long id_registro)
        {
            return Repository.Medidores.Lecturas.GetRegistroByID(id_registro);
        }

        /// <summary>
        /// The two summary inserts take the same seven values and differ only in which method
        /// stores them, NewRegistroResumen or NewRegistroResumenMes. The five figures are doubles.
        /// </summary>
        public long addRegistroResumen(long fk_registro, long fk_tipo_lectura,double venta, double error, double uso_propio, double trabajos_en_proceso, double diferencia)
        {
            return Repository.Medidores.Lecturas.NewRegistroResumen(fk_registro, fk_tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia);
        }

        public long addRegistroResumenMes(long fk_registro, long fk_tipo_lectura, double venta, double error, double uso_propio, double trabajos_en_proceso, double diferencia)
        {
            return Repository.Medidores.Lecturas.NewRegistroResumenMes(fk_registro, fk_tipo_lectura, venta, error, uso_propio, trabajos_en_proceso, diferencia);
        }

        public List<Resultados.RegistroLectura> getRegistrosLectura(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Repository.Medidores.Lecturas.GetRegistros(fecha_inicio, fecha_fin);
        }

        public List<Resultados.RegistroResumen> getResumenByTipoLectura(long id_registro,long id_tipo_lectura)
        {
            return Repository.Medidores.TipoLectura.GetResumen(id_registro, id_tipo_lectura);
        }

        public List<Resultados.RegistroResumen> getResumenMesByTipoLectura(long id_registro, long id_tipo_lectura)
        {
            return Repository.Medidores.TipoLectura.GetResumenMes(id_registro, id_tipo_lectura);
        }

        /// <summary>
        /// The start of the month comes from Lecturas.GetFirstDateOfMonth; it is not computed in
        /// this class.
        /// </summary>
        public DateTime getFirstDateOfMonth(DateTime fecha_a_calcular)
        {
            return Repository.Medidores.Lecturas.GetFirstDateOfMonth(fecha_a_calcular);
        }

        /// <summary>
        /// The whole list is sent in one call, and a single bool comes back for all of it.
        /// </summary>
        public bool MermaNew(List<Resultados.ProductoMermar> listaProductos, long fkEmpleado)
        {
            return Repository.Inventario.Mermas.New(listaProductos, fkEmpleado);
        }

        public List<Resultados.Devoluciones_nota> getDevoluciones(DateTime fechaInicio, DateTime fechaFinal)
        {
            return Repository.Inventario.Devoluciones.Get(fechaInicio,fechaFinal);
        }

        /// <summary>
        /// Only the list, client and employee are required. observaciones, referencia and
        /// fkDireccion default to null.
        /// </summary>
        public long devolucionesNew(List<Resultados.Devoluciones_detalle> devoluciones,long pkCliente,long pkEmpleado,string observaciones = null, string referencia = null, long? fkDireccion = null)
        {
            return Repository.Inventario.Devoluciones.New(devoluciones,pkCliente,pkEmpleado,observaciones,referencia, fkDireccion);
        }

        public bool devolucionesCancel(long pkDevolucion,long pkEmpleado)
        {
            return Repository.Inventario.Devoluciones.Cancel(pkDevolucion, pkEmpleado);
        }

        public List<Resultados.NotaDetalle> getDetNotaToDev(long pkNota)
        {
            return Repository.Inventario.Devoluciones.GetDetallebyNota(pkNota);
        }

        public List<Resultados.Devoluciones_nota_ticket> getNotaByDevolucion(long pkDevolucion)
        {
            return Repository.Inventario.Devoluciones.GetNota(pkDevolucion);
        }

        public List<Resultados.Devoluciones_detalle_ticket> getDevolucionById(long pkDevolucion)
        {
            return Repository.Inventario.Devoluciones.GetbyId(pkDevolucion);
        }

        public Resultados.Devolucion_encabezado_ticket getDevolucionEncabezado(long pkDevolucion)
        {
            return Repository.Inventario.Devoluciones.GetEncabezado(pkDevolucion);
        }

        public List<Resultados.rpt_devoluciones> getDevolucionesReporte(DateTime fecha_inicio, DateTime fecha_fin)
        {
            return Repository.Inventario.Devoluciones.GetReporte(fecha_inicio, fecha_fin);
        }

        /// <summary>
        /// importe is a float. setRetiroPagoEfectivo also needs a referencia string, while its
        /// descripcion defaults to null.
        /// </summary>
        public long setRetiroCaja(float importe, long fkEmpleado)
        {
            return Repository.Movimientos_de_efectivo.Retiros.New(importe, fkEmpleado);
        }

        public long setRetiroPagoEfectivo(float importe, long fkEmpleado,string referencia,string descripcion = null)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.New(importe, fkEmpleado, referencia, descripcion);
        }

        /// <summary>
        /// Each Retiros getter below has a PagosEfectivo twin that takes the same key: by jornada,
        /// for tickets by jornada or day, by id, and by date range.
        /// </summary>
        public List<Resultados.RETRetiros> getRetirosbyJornada(long fkJornada)
        {
            return Repository.Movimientos_de_efectivo.Retiros.GetbyJornada(fkJornada);
        }

        public List<Resultados.RETPagosEfectivo> getRetirosPagosbyJornada(long fkJornada)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.GetbyJornada(fkJornada);
        }

        public List<Resultados.RETRetiroTicket> getRetirosTicket(long fkJornada)
        {
            return Repository.Movimientos_de_efectivo.Retiros.GetTicket(fkJornada);
        }

        public List<Resultados.RETRetiroTicket> getRetirosTicketPorDia(long fkDia)
        {
            return Repository.Movimientos_de_efectivo.Retiros.GetTicketPorDia(fkDia);
        }

        public List<Resultados.RETPagosEfectivoTicket> getPagosEfectivoTicket(long fkJornada)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.GetTicket(fkJornada);
        }

        public List<Resultados.RETPagosEfectivoTicket> getPagosEfectivoTicketPorDia(long fkDia)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.GetTicketPorDia(fkDia);
        }

        public List<Resultados.RETRetiros> getRetirosbyID(long pkRetiro)
        {
            return Repository.Movimientos_de_efectivo.Retiros.GetbyID(pkRetiro);
        }

        public List<Resultados.RETPagosEfectivo> getRetirosPagosEfectivobyID(long pkPago)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.GetbyID(pkPago);
        }

        public List<Resultados.RETRetiroBusqueda> getRetirosbyFechas(DateTime fechaInicio, DateTime fechaFin)
        {
            return Repository.Movimientos_de_efectivo.Retiros.GetbyFechas(fechaInicio, fechaFin);
        }

        public List<Resultados.RETPagosBusqueda> getPagosbyFechas(DateTime fechaInicio, DateTime fechaFin)
        {
            return Repository.Movimientos_de_efectivo.PagosEfectivo.GetbyFechas(fechaInicio, fechaFin);
        }

        /// <summary>
        /// Database upkeep is handled by DatabaseUpdater. VerificaScripts and VerificaScripts2 are
        /// separate entry points, and neither returns a result.
        /// </summary>
        public bool hasDatos_LDB()
        {
            return Repository.DatabaseUpdater.HasDatos_LDB();
        }

        public bool ClearDB()
        {
            return Repository.DatabaseUpdater.ClearDB();
        }

        public void VerificaScripts()
        {
            Repository.DatabaseUpdater.VerificaScripts();
        }
		public void VerificaScripts2()
		{
			Repository.DatabaseUpdater.VerificaScripts2();
		}

        #region Cotizaciones
        /// <summary>
        /// text defaults to null here, not to the empty string used by the product, client and
        /// promo text searches. Both dates are nullable as well.
        /// </summary>
        public List<Resultados.Cotizaciones> getCotizacionesbyText(DateTime? fechaInicio, DateTime? fechaFin, string text = null)
        {
            return Repository.Ventas.Cotizaciones.GetbyText(fechaInicio,fechaFin,text);
        }

        public List<Resultados.Cotizaciones> getCotizacionesById(long pkCotizacion)
        {
            return Repository.Ventas.Cotizaciones.GetbyId(pkCotizacion);
        }

        /// <summary>
        /// Returns a string that Cotizaciones.GetInfoDetalle builds from a product id and a float
        /// quantity.
        /// </summary>
        public string getInfoDetalleCotizacion(long pkProducto, float cantidad)
        {
            return Repository.Ventas.Cotizaciones.GetInfoDetalle(pkProducto, cantidad);
        }

        /// <summary>
        /// pkCliente is nullable, so a quote can be requested with no client id. diasVencimiento is
        /// an int.
        /// </summary>
        public long cotizacion_new(long? pkCliente, long fkEmpleado, List<Resultados.NotaDetalle> detalle, int diasVencimiento, string comentarios)
        {
            return Repository.Ventas.Cotizaciones.New(pkCliente,fkEmpleado, detalle, diasVencimiento, comentarios);
        }

        public List<Resultados.NotaTotales> getTotalesCotizacion(long pkCotizacion)
        {
            return Repository.Ventas.Cotizaciones.GetTotales(pkCotizacion);
        }
        public List<Resultados.NotaDetalle> getDetalleCotizacion(long pkCotizacion)
        {
            return Repository.Ventas.Cotizaciones.GetDetalle(pkCotizacion);
        }

        /// <summary>
        /// Sends the quote id with a detail list and returns the long that Cotizaciones.Transformar
        /// gives.
        /// </summary>
        public long transformaCotizacion(long pkCotizacion,List<Resultados.NotaDetalle> detalle)
        {
            return Repository.Ventas.Cotizaciones.Transformar(pkCotizacion, detalle);
        }

        /// <summary>
        /// The PDF bytes and the correo string are passed on unchanged, and the result is a bool.
        /// </summary>
        public bool enviaCotizacion(long pkCotizacion,byte[] pdf,string correo)
        {
            return Repository.Ventas.Cotizaciones.Send(pkCotizacion, pdf, correo);
        }

        #endregion

        #region Mesas

        /// <summary>
        /// tag is a string and tipoMesa an int code. The long result comes from Mesas.New.
        /// </summary>
        public long mesa_new(string tag, int tipoMesa)
        {
            return Repository.Catalogos.Mesas.New(tag, tipoMesa);
        }

        public bool mesa_desactivar(long pkMesa)
        {
            return Repository.Catalogos.Mesas.Desactivar(pkMesa);
        }

        /// <summary>
        /// location is a System.Drawing.Point that is passed as is to Mesas.UpdateLocation.
        /// </summary>
        public bool mesa_updateLocation(long pkMesa, System.Drawing.Point location)
        {
            return Repository.Catalogos.Mesas.UpdateLocation(pkMesa, location);
        }

        public List<Resultados.Mesa> getMesas()
        {
            return Repository.Catalogos.Mesas.Get();
        }

        public List<Resultados.Mesa> getMesaByid(long pkMesa)
        {
            return Repository.Catalogos.Mesas.GetbyId(pkMesa);
        }

        public List<Resultados.Mesa> getMesaByNota(long pkNota)
        {
            return Repository.Catalogos.Mesas.GetbyNota(pkNota);
        }
        /// <summary>
        /// Links a note to a table. getMesaByNota above reads that link back.
        /// </summary>
        public bool assignMesa(long pkNota, long pkMesa)
        {
            return Repository.Catalogos.Mesas.Asignar(pkNota, pkMesa);
        }

        #endregion

        /// <summary>
        /// Writes the log text to Log_start.PointLog in the same folder as the database, but only
        /// when first is true; otherwise the builder is ignored. WriteAllText replaces any earlier
        /// content, and it throws if the folder does not exist, because it does not create
        /// directories.
        /// </summary>
        public void WriteLog(StringBuilder log, bool first)
        {
            var folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            var dbfolder = System.IO.Path.Combine(folder, "SybeRo DATABASE");
            string fullPath = System.IO.Path.Combine(dbfolder, "Log_start.PointLog");
            if (first) System.IO.File.WriteAllText(fullPath, log.ToString());
        }

        #region Comentarios
        public List<Resultados.Comentarios> getComentariobyDetalle(long pkDetalle)
        {
            return Repository.Ventas.Comentarios.GetbyDetalle(pkDetalle);
        }
        /// <summary>
        /// Saves a whole Comentarios object. The detail it belongs to is whatever the object
        /// carries, since no separate id is passed.
        /// </summary>
        public bool saveComentariosbyDetalle(Resultados.Comentarios comentarios)
        {
            return Repository.Ventas.Comentarios.SavebyDetalle(comentarios);
        }

        #endregion

        #region Comandera

        public List<Resultados.Comanda> getComandabyNota(long pkNota)
        {
            return Repository.Ventas.Comandera.GetbyNota(pkNota);
        }

        public List<Resultados.NotaDetalle> getComplementosbyDetalle(long pkDetalle)
        {
            return Repository.Ventas.Notas.GetComplementosbyDetalle(pkDetalle);
        }

        /// <summary>
        /// updateComandabyNota acts on a whole note, while SeleccionTieneComanda below checks a
        /// list of detail ids and returns a single bool.
        /// </summary>
        public bool updateComandabyNota(long pkNota)
        {
            return Repository.Ventas.Comandera.UpdatebyNota(pkNota);
        }

        public bool SeleccionTieneComanda(List<long> listaDetalle)
        {
            return Repository.Ventas.Comandera.SeleccionTieneComanda(listaDetalle);
        }
        #endregion

        #region Existencias

        /// <summary>
        /// getExistencias returns a list and getExistenciaByProducto a single object. Both are
        /// keyed by the product id.
        /// </summary>
        public List<Resultados.Existencias> getExistencias(long pkProducto)
        {
            return Repository.Inventario.Existencias.Get(pkProducto);
        }

        public Resultados.Existencias getExistenciaByProducto(long pkProducto)
        {
            return Repository.Inventario.Existencias.GetByProducto(pkProducto);
        }

        #endregion
    }


    
}
