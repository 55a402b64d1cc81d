/*
 * Gives the rest of the program typed access to one existing relational database through Entity
 * Framework 6. The context takes its connection and model mapping from a configuration entry named
 * PointDbCopEntities, and it will not build a model from the classes themselves, so the mapping
 * metadata must already match these entity types. Each DbSet property exposes one entity set for
 * LINQ queries and for staging inserts, updates and deletes. Those changes reach the database only
 * when SaveChanges is called on the same instance. Callers create an instance, work through its
 * sets, save and dispose it.
 */
namespace PointSyncFunctions.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// An instance tracks every entity loaded or added through it, so it suits one unit of work on
    /// one thread, because DbContext is not thread-safe. An instance kept for a long time lets its
    /// change tracker grow, and Find will return entities cached in that tracker rather than
    /// rereading them.
    /// </summary>
    public class PointDbCopEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF look the key up only among the application's configured
        /// connection strings. If no entry has that name, the first use of the context throws
        /// rather than falling back to a database chosen by convention. The entry has to carry
        /// model metadata, which is what stops OnModelCreating from ever running.
        /// </summary>
        public PointDbCopEntities()
            : base("name=PointDbCopEntities")
        {
        }
    
        /// <summary>
        /// EF calls this only when it must derive a model from code, which happens when the
        /// connection string carries no model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing turns a misconfigured connection string into an immediate, explicit failure
            // instead of letting EF infer a mapping from these classes that may not match the real
            // tables. Fluent configuration added here has no effect while the model comes from
            // metadata.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns each public-setter DbSet property when the instance is constructed, so
        /// none is null on a fresh context. A set works only if its entity type exists in the
        /// loaded model; otherwise the first query against it fails at run time. Each property has
        /// the same name as its entity type.
        /// </summary>
        public DbSet<CHK_Configuraciones> CHK_Configuraciones { get; set; }
        public DbSet<CHK_Registro_turnos> CHK_Registro_turnos { get; set; }
        public DbSet<CLT_Bitacora_Movimientos> CLT_Bitacora_Movimientos { get; set; }
        public DbSet<CLT_Clientes> CLT_Clientes { get; set; }
        public DbSet<CLT_Clientes_MovPuntos> CLT_Clientes_MovPuntos { get; set; }
        public DbSet<CLT_Clientes_MovSaldo> CLT_Clientes_MovSaldo { get; set; }
        public DbSet<CLT_Clientes_RFC> CLT_Clientes_RFC { get; set; }
        public DbSet<CLT_Clientes_RFCs_direcciones> CLT_Clientes_RFCs_direcciones { get; set; }
        public DbSet<CLT_Clientes_TipoMembresiasLog> CLT_Clientes_TipoMembresiasLog { get; set; }
        public DbSet<CTL_Articulos_inventario> CTL_Articulos_inventario { get; set; }
        public DbSet<CTL_Boms> CTL_Boms { get; set; }
        public DbSet<CTL_Categorias_clientes> CTL_Categorias_clientes { get; set; }
        public DbSet<CTL_Categorias_insumos> CTL_Categorias_insumos { get; set; }
        public DbSet<CTL_Categorias_productos> CTL_Categorias_productos { get; set; }
        public DbSet<CTL_Ciudades> CTL_Ciudades { get; set; }
        public DbSet<CTL_Datos_sucursal> CTL_Datos_sucursal { get; set; }
        public DbSet<CTL_Datos_tickets> CTL_Datos_tickets { get; set; }
        public DbSet<CTL_Empleados> CTL_Empleados { get; set; }
        public DbSet<CTL_Estados> CTL_Estados { get; set; }
        public DbSet<CTL_Etapas_membresia> CTL_Etapas_membresia { get; set; }
        public DbSet<CTL_Familias_productos> CTL_Familias_productos { get; set; }
        public DbSet<CTL_Formas_pagos> CTL_Formas_pagos { get; set; }
        public DbSet<CTL_Impuestos> CTL_Impuestos { get; set; }
        public DbSet<CTL_Impuestos_Sucursal> CTL_Impuestos_Sucursal { get; set; }
        public DbSet<CTL_Lista_Precios_Sucursales> CTL_Lista_Precios_Sucursales { get; set; }
        public DbSet<CTL_Listas_precios> CTL_Listas_precios { get; set; }
        public DbSet<CTL_Niveles> CTL_Niveles { get; set; }
        public DbSet<CTL_Paises> CTL_Paises { get; set; }
        public DbSet<CTL_Precios> CTL_Precios { get; set; }
        public DbSet<CTL_Precios_clientes_rel> CTL_Precios_clientes_rel { get; set; }
        public DbSet<CTL_Precios_mayoreo> CTL_Precios_mayoreo { get; set; }
        public DbSet<CTL_Prefijos_folios> CTL_Prefijos_folios { get; set; }
        public DbSet<CTL_Productos> CTL_Productos { get; set; }
        public DbSet<CTL_Productos_impuestos> CTL_Productos_impuestos { get; set; }
        public DbSet<CTL_Promociones> CTL_Promociones { get; set; }
        public DbSet<CTL_Promociones_req> CTL_Promociones_req { get; set; }
        public DbSet<CTL_Promos> CTL_Promos { get; set; }
        public DbSet<CTL_Promos_Sucursales> CTL_Promos_Sucursales { get; set; }
        public DbSet<CTL_Proveedor> CTL_Proveedor { get; set; }
        public DbSet<CTL_Puestos> CTL_Puestos { get; set; }
        public DbSet<CTL_rel_Empleados> CTL_rel_Empleados { get; set; }
        public DbSet<CTL_Sexo> CTL_Sexo { get; set; }
        public DbSet<CTL_Sucursales> CTL_Sucursales { get; set; }
        public DbSet<CTL_Ticket> CTL_Ticket { get; set; }
        public DbSet<CTL_Tipos_membresias> CTL_Tipos_membresias { get; set; }
        public DbSet<CTL_Tipos_notas> CTL_Tipos_notas { get; set; }
        public DbSet<CTL_Tipos_pagos> CTL_Tipos_pagos { get; set; }
        public DbSet<CTL_Unidades> CTL_Unidades { get; set; }
        public DbSet<CTL_Zonas_almacenes> CTL_Zonas_almacenes { get; set; }
        public DbSet<CTL_Zonas_relacion> CTL_Zonas_relacion { get; set; }
        public DbSet<FAC_Bitacora> FAC_Bitacora { get; set; }
        public DbSet<FAC_Bitacora_detalle> FAC_Bitacora_detalle { get; set; }
        public DbSet<FAC_CompraTimbre> FAC_CompraTimbre { get; set; }
        public DbSet<FAC_Datos_Emisor> FAC_Datos_Emisor { get; set; }
        public DbSet<FAC_Foliador> FAC_Foliador { get; set; }
        public DbSet<FAC_Foliador_LOG> FAC_Foliador_LOG { get; set; }
        public DbSet<FAC_Plantillas> FAC_Plantillas { get; set; }
        public DbSet<FAC_PublicoGeneral> FAC_PublicoGeneral { get; set; }
        public DbSet<FAC_Series> FAC_Series { get; set; }
        public DbSet<FAC_Sucursal> FAC_Sucursal { get; set; }
        public DbSet<FOL_FOLIADOR> FOL_FOLIADOR { get; set; }
        public DbSet<INV_Devoluciones> INV_Devoluciones { get; set; }
        public DbSet<INV_Devoluciones_BKL> INV_Devoluciones_BKL { get; set; }
        public DbSet<INV_Existencias_Insumos> INV_Existencias_Insumos { get; set; }
        public DbSet<INV_Existencias_Productos> INV_Existencias_Productos { get; set; }
        public DbSet<INV_IF> INV_IF { get; set; }
        public DbSet<INV_IF_Listas> INV_IF_Listas { get; set; }
        public DbSet<INV_IF_Listas_capturas> INV_IF_Listas_capturas { get; set; }
        public DbSet<INV_Mov_Compras> INV_Mov_Compras { get; set; }
        public DbSet<INV_Mov_Devoluciones> INV_Mov_Devoluciones { get; set; }
        public DbSet<INV_Mov_Transferencias> INV_Mov_Transferencias { get; set; }
        public DbSet<INV_Mov_Transferencias_Detalle> INV_Mov_Transferencias_Detalle { get; set; }
        public DbSet<INV_Movimientos> INV_Movimientos { get; set; }
        public DbSet<INV_Movimientos_Insumos> INV_Movimientos_Insumos { get; set; }
        public DbSet<INV_Movimientos_Productos> INV_Movimientos_Productos { get; set; }
        public DbSet<INV_Produccion> INV_Produccion { get; set; }
        public DbSet<INV_Produccion_Detalle> INV_Produccion_Detalle { get; set; }
        public DbSet<INV_Relacion_Articulos> INV_Relacion_Articulos { get; set; }
        public DbSet<KON_Tipo_Transacciones> KON_Tipo_Transacciones { get; set; }
        public DbSet<KON_Transacciones_RFC> KON_Transacciones_RFC { get; set; }
        public DbSet<LEC_Afectaciones> LEC_Afectaciones { get; set; }
        public DbSet<LEC_Medidores> LEC_Medidores { get; set; }
        public DbSet<LEC_Mermas> LEC_Mermas { get; set; }
        public DbSet<LEC_Registros> LEC_Registros { get; set; }
        public DbSet<LEC_Registros_detalle> LEC_Registros_detalle { get; set; }
        public DbSet<LEC_Registros_resumen> LEC_Registros_resumen { get; set; }
        public DbSet<LEC_Registros_resumen_mes> LEC_Registros_resumen_mes { get; set; }
        public DbSet<LEC_Tipo_Lectura> LEC_Tipo_Lectura { get; set; }
        public DbSet<REG_SYNC> REG_SYNC { get; set; }
        public DbSet<RET_Pagos_Efectivo> RET_Pagos_Efectivo { get; set; }
        public DbSet<RET_Retiros> RET_Retiros { get; set; }
        public DbSet<RPT_ReportesLargos> RPT_ReportesLargos { get; set; }
        public DbSet<RPT_ReportesLargos_LOG> RPT_ReportesLargos_LOG { get; set; }
        public DbSet<SNC_LogCatalogos> SNC_LogCatalogos { get; set; }
        public DbSet<SNC_LogNotas> SNC_LogNotas { get; set; }
        public DbSet<SNC_Updates_Cajas> SNC_Updates_Cajas { get; set; }
        public DbSet<SYS_Tipo_Persona> SYS_Tipo_Persona { get; set; }
        public DbSet<SYS_Tipo_RegimenFiscal> SYS_Tipo_RegimenFiscal { get; set; }
        public DbSet<SYS_TipoDevoluciones> SYS_TipoDevoluciones { get; set; }
        public DbSet<SYS_Tipos_Documentos> SYS_Tipos_Documentos { get; set; }
        public DbSet<SYS_Tipos_promos> SYS_Tipos_promos { get; set; }
        public DbSet<SYS_Tipos_recompensas> SYS_Tipos_recompensas { get; set; }
        public DbSet<SYS_Tipos_Transacciones_CLTPuntos> SYS_Tipos_Transacciones_CLTPuntos { get; set; }
        public DbSet<SYS_Tipos_Transacciones_CLTSaldos> SYS_Tipos_Transacciones_CLTSaldos { get; set; }
        public DbSet<SYS_Tipos_Transacciones_Inv> SYS_Tipos_Transacciones_Inv { get; set; }
        public DbSet<SYS_Uso_cfdi> SYS_Uso_cfdi { get; set; }
        /// <summary>
        /// sysdiagrams is the table SQL Server Management Studio creates to store database
        /// diagrams. It is mapped like the other sets, so queries against it succeed only on
        /// databases where that table exists.
        /// </summary>
        public DbSet<sysdiagrams> sysdiagrams { get; set; }
        public DbSet<VTS_Abonos> VTS_Abonos { get; set; }
        public DbSet<VTS_Abonos_Detalle> VTS_Abonos_Detalle { get; set; }
        public DbSet<VTS_Anticipos> VTS_Anticipos { get; set; }
        public DbSet<VTS_Cotizaciones> VTS_Cotizaciones { get; set; }
        public DbSet<VTS_Cotizaciones_detalle> VTS_Cotizaciones_detalle { get; set; }
        public DbSet<VTS_Cotizaciones_detalle_descuentos> VTS_Cotizaciones_detalle_descuentos { get; set; }
        public DbSet<VTS_Devoluciones_Facturas> VTS_Devoluciones_Facturas { get; set; }
        public DbSet<VTS_Devoluciones_Facturas_Rel> VTS_Devoluciones_Facturas_Rel { get; set; }
        public DbSet<VTS_DIAS_LABORALES> VTS_DIAS_LABORALES { get; set; }
        public DbSet<VTS_FACTURAS> VTS_FACTURAS { get; set; }
        public DbSet<VTS_FACTURAS_GLOBALES> VTS_FACTURAS_GLOBALES { get; set; }
        public DbSet<VTS_FACTURAS_NOTAS> VTS_FACTURAS_NOTAS { get; set; }
        public DbSet<VTS_GiftCards> VTS_GiftCards { get; set; }
        public DbSet<VTS_Jornadas> VTS_Jornadas { get; set; }
        public DbSet<VTS_Notas> VTS_Notas { get; set; }
        public DbSet<VTS_NOTAS_CREDITO> VTS_NOTAS_CREDITO { get; set; }
        public DbSet<VTS_Notas_Credito_Detalle> VTS_Notas_Credito_Detalle { get; set; }
        public DbSet<VTS_Notas_Credito_v2> VTS_Notas_Credito_v2 { get; set; }
        public DbSet<VTS_Notas_detalle> VTS_Notas_detalle { get; set; }
        public DbSet<VTS_Notas_detalle_descuentos> VTS_Notas_detalle_descuentos { get; set; }
        public DbSet<VTS_Notas_pagos> VTS_Notas_pagos { get; set; }
        public DbSet<VTS_Precios_ajustes> VTS_Precios_ajustes { get; set; }
        public DbSet<VTS_Refacturaciones> VTS_Refacturaciones { get; set; }
        public DbSet<VTS_Saldos> VTS_Saldos { get; set; }
        /// <summary>
        /// The sets from here to the end follow the same rules as those above. Their position in
        /// the list has no effect on mapping, since EF matches each property to the model by its
        /// entity type.
        /// </summary>
        public DbSet<CTL_Mesas> CTL_Mesas { get; set; }
        public DbSet<NAV_Pantallas> NAV_Pantallas { get; set; }
        public DbSet<SYS_Configuration> SYS_Configuration { get; set; }
        public DbSet<SYS_NAV_TipoNavegacion> SYS_NAV_TipoNavegacion { get; set; }
        /// <summary>
        /// As with every set here, adding an entity only marks it Added in the change tracker.
        /// Nothing is written until SaveChanges runs, and that call writes all pending changes
        /// across all sets in one transaction.
        /// </summary>
        public DbSet<CTL_Clientes_DireccionEntrega> CTL_Clientes_DireccionEntrega { get; set; }
    }
}
