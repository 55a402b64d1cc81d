namespace welretec.PointCloud {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class Ipoint_webapp_wsClient : System.ServiceModel.ClientBase<welretec.PointCloud.Ipoint_webapp_ws>, welretec.PointCloud.Ipoint_webapp_ws {
        
        public Ipoint_webapp_wsClient() {
        }
        
        public Ipoint_webapp_wsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public Ipoint_webapp_wsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ipoint_webapp_wsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public Ipoint_webapp_wsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public byte[] CLT_Abono_getPDF(string access_token, long pkAbono) {
            return base.Channel.CLT_Abono_getPDF(access_token, pkAbono);
        }
        
        public string CTL_Lista_Precios_bySucursal(string access_token, long fk_sucursal) {
            return base.Channel.CTL_Lista_Precios_bySucursal(access_token, fk_sucursal);
        }
        
        public bool CTL_Lista_Precios_Sucursal_Update(string access_token, long fk_sucursal, long fk_lista_precios) {
            return base.Channel.CTL_Lista_Precios_Sucursal_Update(access_token, fk_sucursal, fk_lista_precios);
        }
        
        public bool CTL_Promo_Sucursal_Rel(string access_token, long fkSucursal, string json_Promos) {
            return base.Channel.CTL_Promo_Sucursal_Rel(access_token, fkSucursal, json_Promos);
        }
        
        public string CTL_Promos_bySucursal(string access_token, long fk_sucursal) {
            return base.Channel.CTL_Promos_bySucursal(access_token, fk_sucursal);
        }
        
        public bool CTL_Empleados_Sucursal_Rel(string access_token, long fk_sucursal, string jsonEmpleados) {
            return base.Channel.CTL_Empleados_Sucursal_Rel(access_token, fk_sucursal, jsonEmpleados);
        }
        
        public string RPT_Anticipos_getbyFechas(string access_token, Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.RPT_Anticipos_getbyFechas(access_token, fkSucursal, fechaInicio, fechaFin);
        }
        
        public MOB_Existencias_ProductoInsumo_Result[] MOB_Existencias_ProductoInsumo(string access_token, string id, string isInsumo) {
            return base.Channel.MOB_Existencias_ProductoInsumo(access_token, id, isInsumo);
        }
        
        public string RPT_Notas(string access_token, Nullable<long> fkSucursal, Nullable<bool> credito, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.RPT_Notas(access_token, fkSucursal, credito, fechaInicio, fechaFin);
        }
        
        public string RPT_Notas_usoPropio(string access_token, Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.RPT_Notas_usoPropio(access_token, fkSucursal, fechaInicio, fechaFin);
        }
        
        public string RPT_Notas_canceladas(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.RPT_Notas_canceladas(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string RPT_Notas_credito(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.RPT_Notas_credito(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string RPT_Venta_categoria_unidades(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, Nullable<bool> credito) {
            return base.Channel.RPT_Venta_categoria_unidades(access_token, fechaInicio, fechaFin, fkSucursal, credito);
        }
        
        public string RPT_Venta_categoria_unidades_resumen(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, Nullable<bool> credito) {
            return base.Channel.RPT_Venta_categoria_unidades_resumen(access_token, fechaInicio, fechaFin, fkSucursal, credito);
        }
        
        public string RPT_antiguedad_saldos(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.RPT_antiguedad_saldos(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string RPT_Pagos_aplicados(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.RPT_Pagos_aplicados(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string RPT_Facturacion(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, Nullable<bool> credito) {
            return base.Channel.RPT_Facturacion(access_token, fechaInicio, fechaFin, fkSucursal, credito);
        }
        
        public string RPT_Facturacion_cancelada(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.RPT_Facturacion_cancelada(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string RPT_Lista_Clientes_Activos(string access_token, Nullable<long> fkSucursal) {
            return base.Channel.RPT_Lista_Clientes_Activos(access_token, fkSucursal);
        }
        
        public string RPT_Descuentos_getbyFecha(string access_token, Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.RPT_Descuentos_getbyFecha(access_token, fkSucursal, fechaInicio, fechaFin);
        }
        
        public string RPT_Descuentos_Detalle_getbyFecha(string access_token, Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.RPT_Descuentos_Detalle_getbyFecha(access_token, fkSucursal, fechaInicio, fechaFin);
        }
        
        public string RPT_TiposPagos_getTotales(string access_token, long fkSucursal, System.DateTime fechainicio, System.DateTime fechaFin) {
            return base.Channel.RPT_TiposPagos_getTotales(access_token, fkSucursal, fechainicio, fechaFin);
        }
        
        public string VTS_Ventas_byEmpleado(string access_token, Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.VTS_Ventas_byEmpleado(access_token, fkSucursal, fechaInicio, fechaFin);
        }
        
        public string GPH_Venta_categoria(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, Nullable<bool> credito) {
            return base.Channel.GPH_Venta_categoria(access_token, fechaInicio, fechaFin, fkSucursal, credito);
        }
        
        public string GPH_Venta_categoria2(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, Nullable<bool> credito) {
            return base.Channel.GPH_Venta_categoria2(access_token, fechaInicio, fechaFin, fkSucursal, credito);
        }
        
        public string GPH_Venta_sucursales(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<bool> credito) {
            return base.Channel.GPH_Venta_sucursales(access_token, fechaInicio, fechaFin, credito);
        }
        
        public string GPH_Venta_sucursales_mensual(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<bool> credito) {
            return base.Channel.GPH_Venta_sucursales_mensual(access_token, fechaInicio, fechaFin, credito);
        }
        
        public string GPH_TOPn_Clientes(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, int topN) {
            return base.Channel.GPH_TOPn_Clientes(access_token, fechaInicio, fechaFin, fkSucursal, topN);
        }
        
        public string GPH_TOPn_cartera_clientes(string access_token, Nullable<long> fkSucursal, int topN, Nullable<bool> vencidos) {
            return base.Channel.GPH_TOPn_cartera_clientes(access_token, fkSucursal, topN, vencidos);
        }
        
        public string GPH_TOPn_producto_unidades(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, int topN) {
            return base.Channel.GPH_TOPn_producto_unidades(access_token, fechaInicio, fechaFin, fkSucursal, topN);
        }
        
        public string GPH_TOPn_producto_venta(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, int topN) {
            return base.Channel.GPH_TOPn_producto_venta(access_token, fechaInicio, fechaFin, fkSucursal, topN);
        }
        
        public string GPH_TOPn_producto_descuentos(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, int topN) {
            return base.Channel.GPH_TOPn_producto_descuentos(access_token, fechaInicio, fechaFin, fkSucursal, topN);
        }
        
        public string GPH_indicador_venta_tickets(string access_token, System.DateTime fecha, Nullable<long> fkSucursal) {
            return base.Channel.GPH_indicador_venta_tickets(access_token, fecha, fkSucursal);
        }
        
        public string GPH_Venta_notas_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.GPH_Venta_notas_x_hora(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string GPH_venta_ingresos_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal) {
            return base.Channel.GPH_venta_ingresos_x_hora(access_token, fechaInicio, fechaFin, fkSucursal);
        }
        
        public string GPH_Venta_categoria_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, Nullable<long> fkSucursal, long fkCategoria) {
            return base.Channel.GPH_Venta_categoria_x_hora(access_token, fechaInicio, fechaFin, fkSucursal, fkCategoria);
        }
        
        public bool RPT_ReporteLargo_new(string access_token, string reportID, string nombreReporte, string Filtros, string Filtros_Letra, string Descripcion) {
            return base.Channel.RPT_ReporteLargo_new(access_token, reportID, nombreReporte, Filtros, Filtros_Letra, Descripcion);
        }
        
        public string RPT_ReporteLargo_getEnlace(string access_token, long pkReporte) {
            return base.Channel.RPT_ReporteLargo_getEnlace(access_token, pkReporte);
        }
        
        public string RPT_ReportesLargos_getbyFecha(string access_token, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin) {
            return base.Channel.RPT_ReportesLargos_getbyFecha(access_token, fechaInicio, fechaFin);
        }
        
        public bool RPT_ReportesLargos_share(string access_token, long pkReporte, string email) {
            return base.Channel.RPT_ReportesLargos_share(access_token, pkReporte, email);
        }
        
        public string RPT_ReportesLargos_getbyActivo(string access_token) {
            return base.Channel.RPT_ReportesLargos_getbyActivo(access_token);
        }
        
        public string CHK_Asistencia_getbySucursal(string access_token, Nullable<long> id_sucursal, Nullable<System.DateTime> fecha) {
            return base.Channel.CHK_Asistencia_getbySucursal(access_token, id_sucursal, fecha);
        }
        
        public string CHK_Configuraciones_get(string access_token) {
            return base.Channel.CHK_Configuraciones_get(access_token);
        }
        
        public int CHK_Configuraciones_update(string access_token, int minutos_retardo, int minutos_falta, int horas_fuera_rango, Nullable<bool> usa_biometrico, Nullable<bool> usa_codigo, Nullable<bool> usa_tarjeta) {
            return base.Channel.CHK_Configuraciones_update(access_token, minutos_retardo, minutos_falta, horas_fuera_rango, usa_biometrico, usa_codigo, usa_tarjeta);
        }
        
        public int CHK_Falta_update(string access_token, long id_turno, bool falta) {
            return base.Channel.CHK_Falta_update(access_token, id_turno, falta);
        }
        
        public int CHK_FueraRango_update(string access_token, long id_turno, bool fuera_rango) {
            return base.Channel.CHK_FueraRango_update(access_token, id_turno, fuera_rango);
        }
        
        public int CHK_HoraSalida_update(string access_token, long id_turno, System.DateTime h_salida) {
            return base.Channel.CHK_HoraSalida_update(access_token, id_turno, h_salida);
        }
        
        public int CHK_Retardo_update(string access_token, long id_turno, bool retardo) {
            return base.Channel.CHK_Retardo_update(access_token, id_turno, retardo);
        }
        
        public string CHK_Historial_getbyEmpleado(string access_token, long id_empleado, System.DateTime fecha_inicio, System.DateTime fecha_fin) {
            return base.Channel.CHK_Historial_getbyEmpleado(access_token, id_empleado, fecha_inicio, fecha_fin);
        }
        
        public string CHK_Inasistencias_getbySucursal(string access_token, Nullable<long> id_sucursal, Nullable<System.DateTime> fecha) {
            return base.Channel.CHK_Inasistencias_getbySucursal(access_token, id_sucursal, fecha);
        }
        
        public string CHK_RetardosFaltas_getbySucursal(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_sucursal) {
            return base.Channel.CHK_RetardosFaltas_getbySucursal(access_token, fecha_inicio, fecha_fin, id_sucursal);
        }
        
        public string LEC_Afectaciones_getbyTipoLectura(string access_token, long id_tipo_lectura) {
            return base.Channel.LEC_Afectaciones_getbyTipoLectura(access_token, id_tipo_lectura);
        }
        
        public string LEC_Medidores_getbySucursal(string access_token, long id_sucursal, bool activo) {
            return base.Channel.LEC_Medidores_getbySucursal(access_token, id_sucursal, activo);
        }
        
        public string LEC_Tipos_Lectura_getbyActivo(string access_token, bool activo) {
            return base.Channel.LEC_Tipos_Lectura_getbyActivo(access_token, activo);
        }
        
        public string LEC_Registros_getbyFecha(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_final, long FK_Sucursal) {
            return base.Channel.LEC_Registros_getbyFecha(access_token, fecha_inicio, fecha_final, FK_Sucursal);
        }
        
        public string LEC_Registros_getProduccionesCategorias(string access_token, long PK_Registro) {
            return base.Channel.LEC_Registros_getProduccionesCategorias(access_token, PK_Registro);
        }
        
        public string LEC_Registros_getResumenByTipoLectura(string access_token, long PK_Registro, long PK_Tipo_Lectura) {
            return base.Channel.LEC_Registros_getResumenByTipoLectura(access_token, PK_Registro, PK_Tipo_Lectura);
        }
        
        public string LEC_Registros_getResumenMesByTipoLectura(string access_token, long PK_Registro, long PK_Tipo_Lectura) {
            return base.Channel.LEC_Registros_getResumenMesByTipoLectura(access_token, PK_Registro, PK_Tipo_Lectura);
        }
        
        public string LEC_Registros_getProduccionesMensual(string access_token, System.DateTime Fecha_fin, long PK_Tipo_Lectura, long pkSucursal) {
            return base.Channel.LEC_Registros_getProduccionesMensual(access_token, Fecha_fin, PK_Tipo_Lectura, pkSucursal);
        }
        
        public string LEC_Registros_byEquipo(string access_token, System.DateTime Fecha_inicio, System.DateTime Fecha_fin, long pkSucursal) {
            return base.Channel.LEC_Registros_byEquipo(access_token, Fecha_inicio, Fecha_fin, pkSucursal);
        }
        
        public string LEC_Registros_byEquipoMes(string access_token, System.DateTime Fecha_inicio, System.DateTime Fecha_fin, long pkSucursal) {
            return base.Channel.LEC_Registros_byEquipoMes(access_token, Fecha_inicio, Fecha_fin, pkSucursal);
        }
        
        public System.DateTime LEC_Registro_getFirstDateOfMonth(string access_token, System.DateTime fecha, long fkSucursal) {
            return base.Channel.LEC_Registro_getFirstDateOfMonth(access_token, fecha, fkSucursal);
        }
        
        public string LEC_Registro_LecturabyId(string access_token, long PK_Registro) {
            return base.Channel.LEC_Registro_LecturabyId(access_token, PK_Registro);
        }
        
        public string VTS_Dia_getbyID(string access_token, long PK_Dia) {
            return base.Channel.VTS_Dia_getbyID(access_token, PK_Dia);
        }
        
        public string VTS_Jornada_getbyID(string access_token, long PK_Jornada) {
            return base.Channel.VTS_Jornada_getbyID(access_token, PK_Jornada);
        }
        
        public bool LEC_Afectaciones_New(string access_token, long id_tipo_lectura, long id_producto, float cantidad) {
            return base.Channel.LEC_Afectaciones_New(access_token, id_tipo_lectura, id_producto, cantidad);
        }
        
        public bool LEC_Medidores_New(string access_token, long id_sucursal, long id_tipo_lectura, string nombre, string descripcion, long cantidad_inicial) {
            return base.Channel.LEC_Medidores_New(access_token, id_sucursal, id_tipo_lectura, nombre, descripcion, cantidad_inicial);
        }
        
        public bool LEC_Tipos_Lectura_New(string access_token, string nombre, string descripcion) {
            return base.Channel.LEC_Tipos_Lectura_New(access_token, nombre, descripcion);
        }
        
        public bool LEC_Afectaciones_update(string access_token, long id_afectacion, long id_producto, float cantidad) {
            return base.Channel.LEC_Afectaciones_update(access_token, id_afectacion, id_producto, cantidad);
        }
        
        public bool LEC_Medidores_update(string access_token, long id_medidor, long id_tipo_lectura, string nombre, string descripcion) {
            return base.Channel.LEC_Medidores_update(access_token, id_medidor, id_tipo_lectura, nombre, descripcion);
        }
        
        public bool LEC_Tipos_Lectura_update(string access_token, long id_tipo_lectura, string nombre, string descripcion) {
            return base.Channel.LEC_Tipos_Lectura_update(access_token, id_tipo_lectura, nombre, descripcion);
        }
        
        public bool LEC_Afectaciones_desactivar(string access_token, long id_afectacion) {
            return base.Channel.LEC_Afectaciones_desactivar(access_token, id_afectacion);
        }
        
        public bool LEC_Medidores_desactivar(string access_token, long id_medidor) {
            return base.Channel.LEC_Medidores_desactivar(access_token, id_medidor);
        }
        
        public bool LEC_Tipos_Lectura_desactivar(string access_token, long id_tipo_lectura) {
            return base.Channel.LEC_Tipos_Lectura_desactivar(access_token, id_tipo_lectura);
        }
        
        public string VTS_Ventas_getAllNotas_byText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_sucursal) {
            return base.Channel.VTS_Ventas_getAllNotas_byText(access_token, texto, fecha_inicio, fecha_fin, id_sucursal);
        }
        
        public string VTS_Ventas_getAllFacturas_byText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_sucursal) {
            return base.Channel.VTS_Ventas_getAllFacturas_byText(access_token, texto, fecha_inicio, fecha_fin, id_sucursal);
        }
        
        public string VTS_ventas_mesbyDialaboral(string access_token, long id_sucursal, System.DateTime fecha) {
            return base.Channel.VTS_ventas_mesbyDialaboral(access_token, id_sucursal, fecha);
        }
        
        public string VTS_ventas_dialaboral_getDetalle(string access_token, long dia) {
            return base.Channel.VTS_ventas_dialaboral_getDetalle(access_token, dia);
        }
        
        public string VTS_ventas_getDetalleNotas_byDialaboral(string access_token, long id_sucursal, long dia) {
            return base.Channel.VTS_ventas_getDetalleNotas_byDialaboral(access_token, id_sucursal, dia);
        }
        
        public string VTS_ventas_getDetalleNotas_byTurno(string access_token, long id_sucursal, long id_jornada) {
            return base.Channel.VTS_ventas_getDetalleNotas_byTurno(access_token, id_sucursal, id_jornada);
        }
        
        public string VTS_Ventas_getVentaxCategoria_byDialaboral(string access_token, long id_sucursal, long id_dia) {
            return base.Channel.VTS_Ventas_getVentaxCategoria_byDialaboral(access_token, id_sucursal, id_dia);
        }
        
        public string VTS_ventas_getVentaxCategoria_byTurno(string access_token, long id_sucursal, long id_jornada) {
            return base.Channel.VTS_ventas_getVentaxCategoria_byTurno(access_token, id_sucursal, id_jornada);
        }
        
        public string VTS_ventas_getVentaxhora_byDialaboral(string access_token, long id_dia) {
            return base.Channel.VTS_ventas_getVentaxhora_byDialaboral(access_token, id_dia);
        }
        
        public string VTS_ventas_getVentaxhora_byTurno(string access_token, long id_jornada) {
            return base.Channel.VTS_ventas_getVentaxhora_byTurno(access_token, id_jornada);
        }
        
        public string VTS_Notas_getComentarios(string access_token, long pkNota) {
            return base.Channel.VTS_Notas_getComentarios(access_token, pkNota);
        }
        
        public string VTS_Facturas_getComentarios(string access_token, long pkFactura) {
            return base.Channel.VTS_Facturas_getComentarios(access_token, pkFactura);
        }
        
        public string VTS_Ventas_getNotasByReferencia(string access_token, string referencia, Nullable<long> id_sucursal) {
            return base.Channel.VTS_Ventas_getNotasByReferencia(access_token, referencia, id_sucursal);
        }
        
        public int VTS_GiftCards_GenerateGiftCards(string access_token, string folio, int folioInicial, int folioFinal, double value, System.DateTime expirationDate, System.DateTime creationDate) {
            return base.Channel.VTS_GiftCards_GenerateGiftCards(access_token, folio, folioInicial, folioFinal, value, expirationDate, creationDate);
        }
        
        public bool VTS_GiftCards_ValidateCode(string access_token, string giftCardCode, string folio) {
            return base.Channel.VTS_GiftCards_ValidateCode(access_token, giftCardCode, folio);
        }
        
        public string VTS_GiftCards_GetInactive(string access_token, string prefijo, int inicialSecuencia, int finSecuencia) {
            return base.Channel.VTS_GiftCards_GetInactive(access_token, prefijo, inicialSecuencia, finSecuencia);
        }
        
        public bool VTS_GiftCards_ActivateSequence(string access_token, string prefijo, int inicialSecuencia, int finSecuencia) {
            return base.Channel.VTS_GiftCards_ActivateSequence(access_token, prefijo, inicialSecuencia, finSecuencia);
        }
        
        public bool VTS_GiftCards_DesactivateSequence(string access_token, string prefijo, int inicialSecuencia, int finSecuencia) {
            return base.Channel.VTS_GiftCards_DesactivateSequence(access_token, prefijo, inicialSecuencia, finSecuencia);
        }
        
        public int VTS_GiftCards_Collect(string access_token, long id_cliente, string folio, string codigoTarjetaRegalo, long id_sucursal, System.DateTime fecha_registro, System.Guid usuario_id, long id_nota) {
            return base.Channel.VTS_GiftCards_Collect(access_token, id_cliente, folio, codigoTarjetaRegalo, id_sucursal, fecha_registro, usuario_id, id_nota);
        }
        
        public string VTS_GiftCards_GetStatus(string access_token, System.DateTime fechaInicial, System.DateTime fechaFinal) {
            return base.Channel.VTS_GiftCards_GetStatus(access_token, fechaInicial, fechaFinal);
        }
        
        public string VTS_GiftCards_GetOrdersByGivenTop(string access_token, int numeroRenglones) {
            return base.Channel.VTS_GiftCards_GetOrdersByGivenTop(access_token, numeroRenglones);
        }
        
        public string VTS_Cotizaciones_getbyText(string access_token, Nullable<System.DateTime> fecha_inicio, Nullable<System.DateTime> fecha_fin, long FK_Sucursal, string texto) {
            return base.Channel.VTS_Cotizaciones_getbyText(access_token, fecha_inicio, fecha_fin, FK_Sucursal, texto);
        }
        
        public string VTS_Cotizaciones_getDetalle(string access_token, long PK_Cotizacion) {
            return base.Channel.VTS_Cotizaciones_getDetalle(access_token, PK_Cotizacion);
        }
        
        public string INV_Devoluciones_getBySucursal(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_sucursal) {
            return base.Channel.INV_Devoluciones_getBySucursal(access_token, fecha_inicio, fecha_fin, id_sucursal);
        }
        
        public string INV_Devoluciones_getByProducto(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_sucursal) {
            return base.Channel.INV_Devoluciones_getByProducto(access_token, fecha_inicio, fecha_fin, id_sucursal);
        }
        
        public string INV_Devolucion_getXML(string access_token, long pkDevolucion) {
            return base.Channel.INV_Devolucion_getXML(access_token, pkDevolucion);
        }
        
        public byte[] INV_Devolucion_getPDF(string access_token, long pkDevolucion) {
            return base.Channel.INV_Devolucion_getPDF(access_token, pkDevolucion);
        }
        
        public string SYS_Uso_cfdi_getByActivo(string access_token, bool activo) {
            return base.Channel.SYS_Uso_cfdi_getByActivo(access_token, activo);
        }
        
        public bool NAV_Pantalla_new(string access_token, long FK_Diseño, int Index, string Id, string Header, string Body, string Footer, string HeaderOriginal, string BodyOriginal, string FooterOriginal) {
            return base.Channel.NAV_Pantalla_new(access_token, FK_Diseño, Index, Id, Header, Body, Footer, HeaderOriginal, BodyOriginal, FooterOriginal);
        }

        public bool NAV_Pantalla_update(string access_token, long FK_Diseño, long PK_Pantalla, int Index, string Id, string Header, string Body, string Footer, string HeaderOriginal, string BodyOriginal, string FooterOriginal) {
            return base.Channel.NAV_Pantalla_update(access_token, FK_Diseño, PK_Pantalla, Index, Id, Header, Body, Footer, HeaderOriginal, BodyOriginal, FooterOriginal);
        }

        public bool NAV_Pantalla_delete(string access_token, long PK_Pantalla) {
            return base.Channel.NAV_Pantalla_delete(access_token, PK_Pantalla);
        }

        public string NAV_Pantalla_getbyId(string access_token, long PK_Pantalla) {
            return base.Channel.NAV_Pantalla_getbyId(access_token, PK_Pantalla);
        }

        public string NAV_Pantalla_getbyActivo(string access_token, long PK_Diseño, Nullable<bool> Activo) {
            return base.Channel.NAV_Pantalla_getbyActivo(access_token, PK_Diseño, Activo);
        }

        public bool NAV_Diseño_delete(string access_token, long PK_Diseño) {
            return base.Channel.NAV_Diseño_delete(access_token, PK_Diseño);
        }

        public string NAV_Diseño_getbyActivo(string access_token, Nullable<long> FK_Sucursal, Nullable<bool> Activo) {
            return base.Channel.NAV_Diseño_getbyActivo(access_token, FK_Sucursal, Activo);
        }

        public string NAV_Diseño_getbyId(string access_token, long PK_Diseño) {
            return base.Channel.NAV_Diseño_getbyId(access_token, PK_Diseño);
        }

        public long NAV_Diseño_new(string access_token, string Nombre, string Resolucion, string ResolucionOriginal, long FK_Tipo_Navegacion) {
            return base.Channel.NAV_Diseño_new(access_token, Nombre, Resolucion, ResolucionOriginal, FK_Tipo_Navegacion);
        }

        public bool NAV_Diseño_update(string access_token, long PK_Diseño, string Nombre, string Resolucion, string ResolucionOriginal, long FK_Tipo_Navegacion) {
            return base.Channel.NAV_Diseño_update(access_token, PK_Diseño, Nombre, Resolucion, ResolucionOriginal, FK_Tipo_Navegacion);
        }

        public bool NAV_Diseño_setSucursales(string access_token, long PK_Diseño, string Sucursales) {
            return base.Channel.NAV_Diseño_setSucursales(access_token, PK_Diseño, Sucursales);
        }

        public bool NAV_Diseño_setDefault(string access_token, long PK_Diseño) {
            return base.Channel.NAV_Diseño_setDefault(access_token, PK_Diseño);
        }

        public string SYS_NAV_TiposNavegacion_getbyActivo(string access_token, Nullable<bool> activo) {
            return base.Channel.SYS_NAV_TiposNavegacion_getbyActivo(access_token, activo);
        }

        public string INV_IF_Listas_getDetallebyId(string access_token, long fkLista) {
            return base.Channel.INV_IF_Listas_getDetallebyId(access_token, fkLista);
        }

        public long INV_IF_Lista_AddbyId(string access_token, long fkLista, long fkConcepto, bool isInsumo) {
            return base.Channel.INV_IF_Lista_AddbyId(access_token, fkLista, fkConcepto, isInsumo);
        }

        public bool INV_IF_Lista_desactivar(string access_token, long pkLista) {
            return base.Channel.INV_IF_Lista_desactivar(access_token, pkLista);
        }

        public bool INV_IF_Lista_CapturabyID(string access_token, long fkLista, string jsonCaptura) {
            return base.Channel.INV_IF_Lista_CapturabyID(access_token, fkLista, jsonCaptura);
        }

        public string INV_IF_AjustebyId(string access_token, long fkIF) {
            return base.Channel.INV_IF_AjustebyId(access_token, fkIF);
        }

        public bool INV_IF_ProcesarInventario(string access_token, long fkIF) {
            return base.Channel.INV_IF_ProcesarInventario(access_token, fkIF);
        }

        public bool INV_IF_Lista_update(string access_token, long fkLista, long fkEmpleado) {
            return base.Channel.INV_IF_Lista_update(access_token, fkLista, fkEmpleado);
        }

        public bool INV_Merma_new(string access_token, long fkSucursal, string jsonDetalle, string justificacion) {
            return base.Channel.INV_Merma_new(access_token, fkSucursal, jsonDetalle, justificacion);
        }
        
        public string INV_Mermas_getbyActivo(string access_token, Nullable<long> fkSucursal, Nullable<System.DateTime> fechaInicial, Nullable<System.DateTime> fechaFinal, Nullable<bool> activo) {
            return base.Channel.INV_Mermas_getbyActivo(access_token, fkSucursal, fechaInicial, fechaFinal, activo);
        }

        public bool INV_Merma_cancelar(string access_token, long fkMovimiento, string cancelacion_info) {
            return base.Channel.INV_Merma_cancelar(access_token, fkMovimiento, cancelacion_info);
        }

        public bool INV_Produccion_new(string access_token, long fkSucursal) {
            return base.Channel.INV_Produccion_new(access_token, fkSucursal);
        }

        public bool INV_Produccion_desactivar(string access_token, long fkProduccion) {
            return base.Channel.INV_Produccion_desactivar(access_token, fkProduccion);
        }

        public bool INV_Produccion_cerrar(string access_token, long fkProduccion) {
            return base.Channel.INV_Produccion_cerrar(access_token, fkProduccion);
        }

        public string INV_Produccion_getbyActivo(string access_token, Nullable<bool> activo, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<long> fkSucursal, Nullable<int> Status) {
            return base.Channel.INV_Produccion_getbyActivo(access_token, activo, fechaInicio, fechaFinal, fkSucursal, Status);
        }

        public string INV_Produccion_detalle_getbyOrden(string access_token, long fkProduccion) {
            return base.Channel.INV_Produccion_detalle_getbyOrden(access_token, fkProduccion);
        }

        public bool INV_Produccion_orden_add(string access_token, long fkProduccion, string jsonContenido) {
            return base.Channel.INV_Produccion_orden_add(access_token, fkProduccion, jsonContenido);
        }

        public bool INV_Produccion_orden_remove(string access_token, long fkProduccionDetalle) {
            return base.Channel.INV_Produccion_orden_remove(access_token, fkProduccionDetalle);
        }

        public bool INV_Produccion_orden_captura(string access_token, long fkProduccion, string jsonContenido) {
            return base.Channel.INV_Produccion_orden_captura(access_token, fkProduccion, jsonContenido);
        }

        public bool INV_Produccion_updateStatus(string access_token, string jsonContenido, int status) {
            return base.Channel.INV_Produccion_updateStatus(access_token, jsonContenido, status);
        }

        public bool INV_Conversion_New(string db_cloud, long FK_Sucursal, long FK_Empleado, long LFK_Jornada, string Producto_Origen, string Productos_Resultado, System.DateTime Fecha_Info) {
            return base.Channel.INV_Conversion_New(db_cloud, FK_Sucursal, FK_Empleado, LFK_Jornada, Producto_Origen, Productos_Resultado, Fecha_Info);
        }

        public bool FAC_Datos_Emisor_desactivar(string access_token, long pkEmisor) {
            return base.Channel.FAC_Datos_Emisor_desactivar(access_token, pkEmisor);
        }

        public bool FAC_Datos_Emisor_new(string access_token, string razonSocial, string giro, string rfc, long fkRegimenFiscal, byte[] selloDigital, byte[] KEY, string password, string domicilioFiscal, string colonia, string codigoPostal, string series, long fkCiudad, string noInterior, string noExterior, string EMAIL, string banco_RFC, string no_Cuenta, string CURP, string DiverzaPass, string idCliente, string telefono, string localidad, string referencia) {
            return base.Channel.FAC_Datos_Emisor_new(access_token, razonSocial, giro, rfc, fkRegimenFiscal, selloDigital, KEY, password, domicilioFiscal, colonia, codigoPostal, series, fkCiudad, noInterior, noExterior, EMAIL, banco_RFC, no_Cuenta, CURP, DiverzaPass, idCliente, telefono, localidad, referencia);
        }

        public bool FAC_Datos_Emisor_update(string access_token, long pkEmisor, string giro, long fkRegimenFiscal, byte[] selloDigital, byte[] KEY, string password, string domicilioFiscal, string colonia, string codigoPostal, string series, long fkCiudad, string noInterior, string noExterior, string telefono, string localidad, string referencia, string CURP, string EMAIL, string DiverzaPass, string idCliente, string banco_RFC, string no_Cuenta) {
            return base.Channel.FAC_Datos_Emisor_update(access_token, pkEmisor, giro, fkRegimenFiscal, selloDigital, KEY, password, domicilioFiscal, colonia, codigoPostal, series, fkCiudad, noInterior, noExterior, telefono, localidad, referencia, CURP, EMAIL, DiverzaPass, idCliente, banco_RFC, no_Cuenta);
        }

        public bool FAC_Emisor_predeterminar(string access_token, long pkEmisor) {
            return base.Channel.FAC_Emisor_predeterminar(access_token, pkEmisor);
        }

        public bool FAC_Sucursal_Update(string access_token, long fkSucursal, long fkEmisor, string Series, long fkPlantilla, long fkCiudad, string domicilio, string colonia, string codigoPostal, Nullable<short> zona_horaria, string telefono) {
            return base.Channel.FAC_Sucursal_Update(access_token, fkSucursal, fkEmisor, Series, fkPlantilla, fkCiudad, domicilio, colonia, codigoPostal, zona_horaria, telefono);
        }

        public bool FAC_Plantilla_new(string access_token, string imagen) {
            return base.Channel.FAC_Plantilla_new(access_token, imagen);
        }

        public string FAC_Datos_Emisor_getbyID(string access_token, long pkEmisor) {
            return base.Channel.FAC_Datos_Emisor_getbyID(access_token, pkEmisor);
        }

        public string FAC_Datos_Emisores_getbyActivo(string access_token, Nullable<bool> activo) {
            return base.Channel.FAC_Datos_Emisores_getbyActivo(access_token, activo);
        }

        public string FAC_Plantillas_getbyActivo(string access_token, Nullable<bool> activo, Nullable<bool> privado) {
            return base.Channel.FAC_Plantillas_getbyActivo(access_token, activo, privado);
        }

        public string FAC_Series_getbyActivo(string access_token, Nullable<bool> activo) {
            return base.Channel.FAC_Series_getbyActivo(access_token, activo);
        }

        public string FAC_Sucursal_getbyID(string access_token, long pkSucursal) {
            return base.Channel.FAC_Sucursal_getbyID(access_token, pkSucursal);
        }

        public string FAC_Sucursales_getbyActivo(string access_token, Nullable<bool> activo, long fkTipoDoc) {
            return base.Channel.FAC_Sucursales_getbyActivo(access_token, activo, fkTipoDoc);
        }

        public string FAC_Regimen_getbyTipo(string access_token) {
            return base.Channel.FAC_Regimen_getbyTipo(access_token);
        }

        public bool FAC_Sucursal_usarDefault(string access_token, long pkSucursal) {
            return base.Channel.FAC_Sucursal_usarDefault(access_token, pkSucursal);
        }

        public string FAC_CompraTimbres_getbyFecha(string access_token, Nullable<long> fkEmisor, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin) {
            return base.Channel.FAC_CompraTimbres_getbyFecha(access_token, fkEmisor, fechaInicio, fechaFin);
        }

        public bool FAC_CompraTimbres_new(string access_token, long fkEmisor, long fkPaquete) {
            return base.Channel.FAC_CompraTimbres_new(access_token, fkEmisor, fkPaquete);
        }

        public string FAC_Timbres_getPaquetes(string access_token, Nullable<bool> activo) {
            return base.Channel.FAC_Timbres_getPaquetes(access_token, activo);
        }

        public string FAC_Tipo_Docs_getbyActivo(string access_token, bool activo) {
            return base.Channel.FAC_Tipo_Docs_getbyActivo(access_token, activo);
        }

        public string FAC_PublicoGeneral_getFacturas(string access_token, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal, Nullable<long> fkSucursal, string texto) {
            return base.Channel.FAC_PublicoGeneral_getFacturas(access_token, fechaInicio, fechaFinal, fkSucursal, texto);
        }

        public string VTS_Facturar_cancelar(string access_token, long pkFactura) {
            return base.Channel.VTS_Facturar_cancelar(access_token, pkFactura);
        }

        public string VTS_Notas_SinFactura_getTotal(string access_token) {
            return base.Channel.VTS_Notas_SinFactura_getTotal(access_token);
        }

        public string VTS_Notas_SinFactura_byNota(string access_token, long fkSucursal, System.DateTime dia) {
            return base.Channel.VTS_Notas_SinFactura_byNota(access_token, fkSucursal, dia);
        }

        public string VTS_Notas_SinFactura_byDay(string access_token, long fkSucursal, System.DateTime mes) {
            return base.Channel.VTS_Notas_SinFactura_byDay(access_token, fkSucursal, mes);
        }

        public string VTS_Notas_SinFactura_byMonth(string access_token, long fkSucursal) {
            return base.Channel.VTS_Notas_SinFactura_byMonth(access_token, fkSucursal);
        }

        public string VTS_Notas_SinFactura_bySucursal(string access_token) {
            return base.Channel.VTS_Notas_SinFactura_bySucursal(access_token);
        }

        public string VTS_Facturar_byMonths(string access_token, long fkSucursal, string meses) {
            return base.Channel.VTS_Facturar_byMonths(access_token, fkSucursal, meses);
        }

        public string VTS_Facturar_NotaCaja(string dbCloud, long fkSucursal, string notas, long fkDireccion, string infoFacturar) {
            return base.Channel.VTS_Facturar_NotaCaja(dbCloud, fkSucursal, notas, fkDireccion, infoFacturar);
        }

        public string VTS_Facturar_byDays(string access_token, long fkSucursal, string dias) {
            return base.Channel.VTS_Facturar_byDays(access_token, fkSucursal, dias);
        }

        public string VTS_Facturar_byTickets(string access_token, long fkSucursal, string notas) {
            return base.Channel.VTS_Facturar_byTickets(access_token, fkSucursal, notas);
        }

        public string VTS_Facturar_Credito_byFacturas(string access_token, long fkSucursal, string facturas, string referencia) {
            return base.Channel.VTS_Facturar_Credito_byFacturas(access_token, fkSucursal, facturas, referencia);
        }

        public string VTS_Factura_enviaCliente(string access_token, long pkFactura, bool isCredito) {
            return base.Channel.VTS_Factura_enviaCliente(access_token, pkFactura, isCredito);
        }

        public byte[] VTS_Factura_getPDF(string access_token, long pkFactura, bool isCredito) {
            return base.Channel.VTS_Factura_getPDF(access_token, pkFactura, isCredito);
        }

        public byte[] VTS_FacturaCaja_getPDF(string dbCloud, long pkFactura) {
            return base.Channel.VTS_FacturaCaja_getPDF(dbCloud, pkFactura);
        }

        public string VTS_Factura_getXML(string access_token, long pkFactura, bool isCredito) {
            return base.Channel.VTS_Factura_getXML(access_token, pkFactura, isCredito);
        }

        public long FAC_Factura_getRefacturacion(string access_token, long pkFactura) {
            return base.Channel.FAC_Factura_getRefacturacion(access_token, pkFactura);
        }

        public string VTS_ventas_getAllFacturasCaja_byText(string dbCloud, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, long id_sucursal, int horasZona) {
            return base.Channel.VTS_ventas_getAllFacturasCaja_byText(dbCloud, texto, fecha_inicio, fecha_fin, id_sucursal, horasZona);
        }

        public string VTS_ventas_getAllNotasCredito_byText(string access_token, System.DateTime fechaInicio, System.DateTime fechaFinal, Nullable<long> pkSucursal, string texto) {
            return base.Channel.VTS_ventas_getAllNotasCredito_byText(access_token, fechaInicio, fechaFinal, pkSucursal, texto);
        }

        public string FAC_PublicoGeneral_getbyActivo(string access_token) {
            return base.Channel.FAC_PublicoGeneral_getbyActivo(access_token);
        }

        public bool FAC_PublicoGeneral_update(string access_token, long fkSucursal, string direccion, string colonia, int codigoPostal, string ciudad, string estado, string email) {
            return base.Channel.FAC_PublicoGeneral_update(access_token, fkSucursal, direccion, colonia, codigoPostal, ciudad, estado, email);
        }

        public string FAC_Facturar_byNotas(string access_token, long fkSucursal, long fkDireccionReceptor, string notas) {
            return base.Channel.FAC_Facturar_byNotas(access_token, fkSucursal, fkDireccionReceptor, notas);
        }

        public string VTS_Nota_Credito_cancelar(string access_token, long pkNotaCredito) {
            return base.Channel.VTS_Nota_Credito_cancelar(access_token, pkNotaCredito);
        }

        public string VTS_FacturaCaja_getXML(string db_cloud, long pkFactura) {
            return base.Channel.VTS_FacturaCaja_getXML(db_cloud, pkFactura);
        }

        public string VTS_FacturaCaja_enviaCliente(string db_cloud, long pkFactura) {
            return base.Channel.VTS_FacturaCaja_enviaCliente(db_cloud, pkFactura);
        }

        public string VTS_FacturaCaja_cancelar(string db_cloud, long pkFactura) {
            return base.Channel.VTS_FacturaCaja_cancelar(db_cloud, pkFactura);
        }

        public string FAC_Sucursal_getPlantilla(string db_cloud, long pkSucursal) {
            return base.Channel.FAC_Sucursal_getPlantilla(db_cloud, pkSucursal);
        }

        public bool FAC_Mail_Update(string access_token, long FK_Emisor, string Usuario, string Contrasenia, string Servidor, string Puerto) {
            return base.Channel.FAC_Mail_Update(access_token, FK_Emisor, Usuario, Contrasenia, Servidor, Puerto);
        }

        public string FAC_Mail_GetbyId(string access_token, long FK_Emisor) {
            return base.Channel.FAC_Mail_GetbyId(access_token, FK_Emisor);
        }

        public string CLT_Clientes_getbyActivo(string access_token, bool activo, Nullable<long> fkTipo, Nullable<long> fkSucursal, string texto) {
            return base.Channel.CLT_Clientes_getbyActivo(access_token, activo, fkTipo, fkSucursal, texto);
        }

        public string CLT_Clientes_getby_ID(string access_token, long id_cliente) {
            return base.Channel.CLT_Clientes_getby_ID(access_token, id_cliente);
        }

        public long CLT_Clientes_new(string access_token, string nombre, string apellidos, long fk_sexo, Nullable<System.DateTime> fecha_nacimiento, long fk_tipo_membresia, bool tiene_credito, Nullable<int> dias_credito, Nullable<float> limite_credito, Nullable<float> saldo, Nullable<float> puntos, bool activo, string email, string tel1, string dir1, long fk_ciudad, long fk_sucursal, long fk_estado, long fk_pais, string tel2, string dir2, string CP, string observaciones) {
            return base.Channel.CLT_Clientes_new(access_token, nombre, apellidos, fk_sexo, fecha_nacimiento, fk_tipo_membresia, tiene_credito, dias_credito, limite_credito, saldo, puntos, activo, email, tel1, dir1, fk_ciudad, fk_sucursal, fk_estado, fk_pais, tel2, dir2, CP, observaciones);
        }

        public bool CLT_Clientes_update(string access_token, long id_cliente, string nombre, string apellidos, long fk_sexo, Nullable<System.DateTime> fecha_nacimiento, long fk_tipo_membresia, bool tiene_credito, Nullable<int> dias_credito, Nullable<float> limite_credito, Nullable<float> saldo, Nullable<float> puntos, bool activo, string email, string tel1, string dir1, long fk_ciudad, long fk_sucursal, long fk_estado, long fk_pais, string tel2, string dir2, string CP, string observaciones) {
            return base.Channel.CLT_Clientes_update(access_token, id_cliente, nombre, apellidos, fk_sexo, fecha_nacimiento, fk_tipo_membresia, tiene_credito, dias_credito, limite_credito, saldo, puntos, activo, email, tel1, dir1, fk_ciudad, fk_sucursal, fk_estado, fk_pais, tel2, dir2, CP, observaciones);
        }

        public bool CLT_Clientes_RFC_new(string access_token, long id_cliente, string RFC, string razon_social, long tipo_pago_predet, string email, bool retiene_iva, string direcciones, long id_uso_cfdi, string num_cuenta, Nullable<float> cantidad_retiene) {
            return base.Channel.CLT_Clientes_RFC_new(access_token, id_cliente, RFC, razon_social, tipo_pago_predet, email, retiene_iva, direcciones, id_uso_cfdi, num_cuenta, cantidad_retiene);
        }

        public string CLT_Clientes_RFC_getByCliente(string access_token, long id_cliente) {
            return base.Channel.CLT_Clientes_RFC_getByCliente(access_token, id_cliente);
        }

        public bool CLT_Clientes_RFC_update(string access_token, long id_rfc, long id_cliente, string RFC, string razon_social, long tipo_pago_predeterminado, string email, bool retiene_iva, string direcciones, long id_uso_cfdi, string num_cuenta, Nullable<float> cantidad_retiene) {
            return base.Channel.CLT_Clientes_RFC_update(access_token, id_rfc, id_cliente, RFC, razon_social, tipo_pago_predeterminado, email, retiene_iva, direcciones, id_uso_cfdi, num_cuenta, cantidad_retiene);
        }

        public bool CLT_Clientes_RFC_desactivar(string access_token, long idRFC, long idCliente) {
            return base.Channel.CLT_Clientes_RFC_desactivar(access_token, idRFC, idCliente);
        }

        public string CLT_Clientes_membresias_getbyEdoCd(string access_token, Nullable<long> id_estado, Nullable<long> id_ciudad) {
            return base.Channel.CLT_Clientes_membresias_getbyEdoCd(access_token, id_estado, id_ciudad);
        }

        public string CLT_Clientes_edadesXsexo_getbyEdoCd(string access_token, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_edadesXsexo_getbyEdoCd(access_token, id_estado, id_ciudad, id_tipo_membresia, id_sucursal);
        }

        public string CLT_Clientes_getEstadisticas(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_getEstadisticas(access_token, fecha_inicio, fecha_fin, id_estado, id_ciudad, id_tipo_membresia, id_sucursal);
        }

        public string CLT_Clientes_sexo_getbyEdoCd(string access_token, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_sexo_getbyEdoCd(access_token, id_estado, id_ciudad, id_tipo_membresia, id_sucursal);
        }

        public string CLT_Clientes_ticket_promedio(string access_token, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_ticket_promedio(access_token, id_estado, id_ciudad, id_tipo_membresia, id_sucursal);
        }

        public long CLT_Clientes_getSegmentoMercado(string access_token, int edad_minima, int edad_maxima, Nullable<long> id_sexo, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_getSegmentoMercado(access_token, edad_minima, edad_maxima, id_sexo, id_estado, id_ciudad, id_tipo_membresia, id_sucursal);
        }

        public string CLT_Clientes_CompraPromedio_getbyMonth(string access_token, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_tipo_membresia, Nullable<long> id_sucursal, Nullable<int> no_meses_a_calcular, Nullable<bool> neto, Nullable<System.DateTime> fecha) {
            return base.Channel.CLT_Clientes_CompraPromedio_getbyMonth(access_token, id_estado, id_ciudad, id_tipo_membresia, id_sucursal, no_meses_a_calcular, neto, fecha);
        }

        public int CLT_Clientes_cambiarMembresia(string access_token, int edad_minima, int edad_maxima, long id_nuevo_tipo_membresia, Nullable<long> id_sexo, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_sucursal, Nullable<long> id_tipo_membresia) {
            return base.Channel.CLT_Clientes_cambiarMembresia(access_token, edad_minima, edad_maxima, id_nuevo_tipo_membresia, id_sexo, id_estado, id_ciudad, id_sucursal, id_tipo_membresia);
        }

        public int CLT_Clientes_promoPuntosRecompensa(string access_token, int edad_minima, int edad_maxima, float puntos_a_sumar, string info, Nullable<long> id_sexo, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_sucursal, Nullable<long> id_tipo_membresia, string nombre) {
            return base.Channel.CLT_Clientes_promoPuntosRecompensa(access_token, edad_minima, edad_maxima, puntos_a_sumar, info, id_sexo, id_estado, id_ciudad, id_sucursal, id_tipo_membresia, nombre);
        }

        public int CLT_Clientes_promoSaldo(string access_token, int edad_minima, int edad_maxima, float saldo_a_sumar, string info, Nullable<long> id_sexo, Nullable<long> id_estado, Nullable<long> id_ciudad, Nullable<long> id_sucursal, Nullable<long> id_tipo_membresia, string nombre) {
            return base.Channel.CLT_Clientes_promoSaldo(access_token, edad_minima, edad_maxima, saldo_a_sumar, info, id_sexo, id_estado, id_ciudad, id_sucursal, id_tipo_membresia, nombre);
        }

        public string CLT_Clientes_historialSaldo(string access_token, int n, long id_cliente) {
            return base.Channel.CLT_Clientes_historialSaldo(access_token, n, id_cliente);
        }

        public string CLT_Clientes_historialPuntos(string access_token, int n, long id_cliente) {
            return base.Channel.CLT_Clientes_historialPuntos(access_token, n, id_cliente);
        }

        public string CLT_Clientes_historialCompras(string access_token, int n, long id_cliente, System.DateTime start_date, System.DateTime end_date) {
            return base.Channel.CLT_Clientes_historialCompras(access_token, n, id_cliente, start_date, end_date);
        }

        public string CLT_Clientes_recurrencia(string access_token, int numero_meses, int cuantos_clientes, System.DateTime fecha, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_recurrencia(access_token, numero_meses, cuantos_clientes, fecha, id_sucursal);
        }

        public string CLT_Clientes_menosConcurridos(string access_token, int numero_meses, int cuantos_clientes, System.DateTime fecha, bool order_mas_dias, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Clientes_menosConcurridos(access_token, numero_meses, cuantos_clientes, fecha, order_mas_dias, id_sucursal);
        }

        public string CLT_Clientes_getCampanas(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin) {
            return base.Channel.CLT_Clientes_getCampanas(access_token, fechaInicio, fechaFin);
        }

        public string CLT_Clientes_getCampanasClientes(string access_token, long pkMovimiento) {
            return base.Channel.CLT_Clientes_getCampanasClientes(access_token, pkMovimiento);
        }

        public string CLT_Cobranza_getNotasbyBusqueda(string access_token, Nullable<long> id_sucursal, string text) {
            return base.Channel.CLT_Cobranza_getNotasbyBusqueda(access_token, id_sucursal, text);
        }

        public string CLT_Cobranza_getNotasXCobrar(string access_token) {
            return base.Channel.CLT_Cobranza_getNotasXCobrar(access_token);
        }

        public string CLT_Cobranza_getNotasXCobrarbySucursal(string access_token) {
            return base.Channel.CLT_Cobranza_getNotasXCobrarbySucursal(access_token);
        }

        public string CLT_Cobranza_getPorClienteDetalle(string access_token, long id_cliente, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Cobranza_getPorClienteDetalle(access_token, id_cliente, id_sucursal);
        }

        public string CLT_Cobranza_getPorClientes(string access_token, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Cobranza_getPorClientes(access_token, id_sucursal);
        }

        public string VTS_Notas_getDetalle(string access_token, long id_nota) {
            return base.Channel.VTS_Notas_getDetalle(access_token, id_nota);
        }

        public string CLT_Cobranza_getSaldoXCobrar(string access_token) {
            return base.Channel.CLT_Cobranza_getSaldoXCobrar(access_token);
        }

        public string CLT_Cobranza_getSaldoXCobrarbySucursal(string access_token) {
            return base.Channel.CLT_Cobranza_getSaldoXCobrarbySucursal(access_token);
        }

        public string CLT_Cobranza_getSaldoXRFC(string access_token, Nullable<long> id_sucursal) {
            return base.Channel.CLT_Cobranza_getSaldoXRFC(access_token, id_sucursal);
        }

        public string CLT_Cobranza_getSaldoXRFCDetalle(string access_token, string rfc, Nullable<long> id_sucursal, Nullable<bool> isVencido) {
            return base.Channel.CLT_Cobranza_getSaldoXRFCDetalle(access_token, rfc, id_sucursal, isVencido);
        }

        public string VTS_Notas_getEncabezado(string access_token, long id_nota) {
            return base.Channel.VTS_Notas_getEncabezado(access_token, id_nota);
        }

        public string CLT_Cobranza_getSaldobyBusqueda(string access_token, Nullable<long> id_sucursal, string text) {
            return base.Channel.CLT_Cobranza_getSaldobyBusqueda(access_token, id_sucursal, text);
        }

        public string VTS_Notas_getTiposPagos(string access_token, long id_nota) {
            return base.Channel.VTS_Notas_getTiposPagos(access_token, id_nota);
        }

        public string CLT_Cobranza_setAbonoSaldos_Efectivo(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia) {
            return base.Channel.CLT_Cobranza_setAbonoSaldos_Efectivo(access_token, Saldos, fkSucursal, fechaAbono, referencia);
        }

        public string CLT_Cobranza_setAbonoSaldos_Cheque(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante) {
            return base.Channel.CLT_Cobranza_setAbonoSaldos_Cheque(access_token, Saldos, fkSucursal, fechaAbono, referencia, RfcEmisorCtaOrd, CtaOrdenante);
        }

        public string CLT_Cobranza_setAbonoSaldos_Transferencia(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante, string CadPago) {
            return base.Channel.CLT_Cobranza_setAbonoSaldos_Transferencia(access_token, Saldos, fkSucursal, fechaAbono, referencia, RfcEmisorCtaOrd, CtaOrdenante, CadPago);
        }

        public string CLT_Cobranza_setAbonoSaldos_TarjetaCredito(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante) {
            return base.Channel.CLT_Cobranza_setAbonoSaldos_TarjetaCredito(access_token, Saldos, fkSucursal, fechaAbono, referencia, RfcEmisorCtaOrd, CtaOrdenante);
        }

        public string CLT_Cobranza_setAbonoSaldos_TarjetaDebito(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante) {
            return base.Channel.CLT_Cobranza_setAbonoSaldos_TarjetaDebito(access_token, Saldos, fkSucursal, fechaAbono, referencia, RfcEmisorCtaOrd, CtaOrdenante);
        }

        public string CLT_Cobranza_getEstadoCuenta(string access_token, long pkCliente) {
            return base.Channel.CLT_Cobranza_getEstadoCuenta(access_token, pkCliente);
        }

        public string CLT_Cobranza_getTransacciones(string access_token, long pkCliente, System.DateTime mes, int topN) {
            return base.Channel.CLT_Cobranza_getTransacciones(access_token, pkCliente, mes, topN);
        }

        public string CTL_Tipo_Pago_getbyActivo(string access_token, Nullable<bool> activo) {
            return base.Channel.CTL_Tipo_Pago_getbyActivo(access_token, activo);
        }

        public bool CLT_Cobranza_ComentarioNota_new(string access_token, long id_nota, string json_comentarios) {
            return base.Channel.CLT_Cobranza_ComentarioNota_new(access_token, id_nota, json_comentarios);
        }

        public string VTS_Facturas_getEncabezado(string access_token, long id_factura) {
            return base.Channel.VTS_Facturas_getEncabezado(access_token, id_factura);
        }

        public string VTS_Facturas_getDetalle(string access_token, long id_factura) {
            return base.Channel.VTS_Facturas_getDetalle(access_token, id_factura);
        }

        public string VTS_Facturas_getNotas(string access_token, long id_factura) {
            return base.Channel.VTS_Facturas_getNotas(access_token, id_factura);
        }

        public string VTS_Facturas_getTiposPagosContado(string access_token, long id_factura) {
            return base.Channel.VTS_Facturas_getTiposPagosContado(access_token, id_factura);
        }

        public string VTS_Facturas_getTiposPagosCredito(string access_token, long id_factura) {
            return base.Channel.VTS_Facturas_getTiposPagosCredito(access_token, id_factura);
        }

        public bool CLT_Cobranza_ComentarioFactura_new(string access_token, long id_factura, string json_comentarios) {
            return base.Channel.CLT_Cobranza_ComentarioFactura_new(access_token, id_factura, json_comentarios);
        }

        public string VTS_Notas_credito_getbyActivo(string access_token, Nullable<System.DateTime> fechainicio, Nullable<System.DateTime> fechaFin, Nullable<long> fkSucursal, string texto) {
            return base.Channel.VTS_Notas_credito_getbyActivo(access_token, fechainicio, fechaFin, fkSucursal, texto);
        }

        public string VTS_Notas_Credito_getEncabezado(string access_token, long fkFactura) {
            return base.Channel.VTS_Notas_Credito_getEncabezado(access_token, fkFactura);
        }

        public string VTS_Notas_Credito_getFacturas(string access_token, long fkFactura) {
            return base.Channel.VTS_Notas_Credito_getFacturas(access_token, fkFactura);
        }

        public string CLT_Cobranza_getAbonosbyText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, long id_sucursal) {
            return base.Channel.CLT_Cobranza_getAbonosbyText(access_token, texto, fecha_inicio, fecha_fin, id_sucursal);
        }

        public bool CTL_Cobranza_setAbonoCancel(string access_token, long pkAbono, long fkEmpleado) {
            return base.Channel.CTL_Cobranza_setAbonoCancel(access_token, pkAbono, fkEmpleado);
        }

        public bool CLT_Cobranza_ComentarioAbono_new(string access_token, long id_abono, string json_comentarios) {
            return base.Channel.CLT_Cobranza_ComentarioAbono_new(access_token, id_abono, json_comentarios);
        }

        public string CLT_Abono_getComentarios(string access_token, long pkAbono) {
            return base.Channel.CLT_Abono_getComentarios(access_token, pkAbono);
        }

        public string CLT_Abono_getXML(string access_token, long pkAbono) {
            return base.Channel.CLT_Abono_getXML(access_token, pkAbono);
        }

        public bool CTL_Familia_New(string access_token, string familia, string familiaCorto, string color) {
            return base.Channel.CTL_Familia_New(access_token, familia, familiaCorto, color);
        }

        public bool CTL_Familia_update(string access_token, long idFamilia, string familia, string familiaCorto, string color) {
            return base.Channel.CTL_Familia_update(access_token, idFamilia, familia, familiaCorto, color);
        }

        public bool CTL_Familia_desactivar(string access_token, long idFamilia) {
            return base.Channel.CTL_Familia_desactivar(access_token, idFamilia);
        }

        public string CTL_Familia_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Familia_getbyActivo(access_token, activo);
        }

        public bool CTL_Proveedor_new(string access_token, string nombre, string nombreContacto, string rfc, string direccion, string telefono, int diasEntrega, string correo, Nullable<long> fkEstado, Nullable<int> codigoPostal, string localidad) {
            return base.Channel.CTL_Proveedor_new(access_token, nombre, nombreContacto, rfc, direccion, telefono, diasEntrega, correo, fkEstado, codigoPostal, localidad);
        }

        public bool CTL_Proveedor_update(string access_token, long pkProveedor, string nombre, string nombreContacto, string rfc, string direccion, string telefono, int diasEntrega, string correo, Nullable<long> fkEstado, Nullable<int> codigoPostal, string localidad) {
            return base.Channel.CTL_Proveedor_update(access_token, pkProveedor, nombre, nombreContacto, rfc, direccion, telefono, diasEntrega, correo, fkEstado, codigoPostal, localidad);
        }

        public bool CTL_Proveedor_desactivar(string access_token, long pkProveedor) {
            return base.Channel.CTL_Proveedor_desactivar(access_token, pkProveedor);
        }

        public string CTL_Proveedor_getbyActivo(string access_token, bool activo, string texto) {
            return base.Channel.CTL_Proveedor_getbyActivo(access_token, activo, texto);
        }

        public bool CTL_Categoria_insumos_new(string access_token, string categoria, string categoriaCorto) {
            return base.Channel.CTL_Categoria_insumos_new(access_token, categoria, categoriaCorto);
        }

        public bool CTL_Categoria_insumos_update(string access_token, long pkCategoriaInsumos, string categoria, string categoriaCorto) {
            return base.Channel.CTL_Categoria_insumos_update(access_token, pkCategoriaInsumos, categoria, categoriaCorto);
        }

        public bool CTL_Categoria_insumos_desactivar(string access_token, long pkCategoriaInsumos) {
            return base.Channel.CTL_Categoria_insumos_desactivar(access_token, pkCategoriaInsumos);
        }

        public string CTL_Categoria_insumos_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Categoria_insumos_getbyActivo(access_token, activo);
        }

        public bool CTL_Categoria_new(string access_token, string categoria, string categoriaCorto, Nullable<long> idFamilia) {
            return base.Channel.CTL_Categoria_new(access_token, categoria, categoriaCorto, idFamilia);
        }

        public bool CTL_Categoria_update(string access_token, long idCategoria, string categoria, string categoriaCorto, Nullable<long> idFamilia) {
            return base.Channel.CTL_Categoria_update(access_token, idCategoria, categoria, categoriaCorto, idFamilia);
        }

        public bool CTL_Categoria_desactivar(string access_token, long idCategoria) {
            return base.Channel.CTL_Categoria_desactivar(access_token, idCategoria);
        }

        public string CTL_Categoria_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Categoria_getbyActivo(access_token, activo);
        }

        public bool CTL_Unidades_new(string access_token, string unidad, string unidadCorto, string satCode) {
            return base.Channel.CTL_Unidades_new(access_token, unidad, unidadCorto, satCode);
        }

        public bool CTL_Unidades_update(string access_token, long idUnidad, string unidad, string unidadCorto, string satCode) {
            return base.Channel.CTL_Unidades_update(access_token, idUnidad, unidad, unidadCorto, satCode);
        }

        public bool CTL_Unidades_desactivar(string access_token, long idUnidad) {
            return base.Channel.CTL_Unidades_desactivar(access_token, idUnidad);
        }

        public string CTL_Unidades_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Unidades_getbyActivo(access_token, activo);
        }

        public long CTL_Articulos_new(string access_token, string codigoArticulo, string nombre, string nombreCorto, long idCategoria, long idUBase, long idUCompra, long idUVenta, float convUCompra, float convUVenta, float existenciaMin, Nullable<long> idProveedorDefault, string codigoBarras) {
            return base.Channel.CTL_Articulos_new(access_token, codigoArticulo, nombre, nombreCorto, idCategoria, idUBase, idUCompra, idUVenta, convUCompra, convUVenta, existenciaMin, idProveedorDefault, codigoBarras);
        }

        public bool CTL_Articulos_update(string access_token, long idArticulo, string codigoArticulo, string nombre, string nombreCorto, long idCategoria, long idUCompra, long idUVenta, float convUCompra, float convUVenta, float existenciaMin, Nullable<long> idProveedorDefault, string codigoBarras) {
            return base.Channel.CTL_Articulos_update(access_token, idArticulo, codigoArticulo, nombre, nombreCorto, idCategoria, idUCompra, idUVenta, convUCompra, convUVenta, existenciaMin, idProveedorDefault, codigoBarras);
        }

        public bool CTL_Articulos_desactivar(string access_token, long idArticulo) {
            return base.Channel.CTL_Articulos_desactivar(access_token, idArticulo);
        }

        public string CTL_Articulos_getbyActivo(string access_token, bool activo, Nullable<long> idCategoria, string byText) {
            return base.Channel.CTL_Articulos_getbyActivo(access_token, activo, idCategoria, byText);
        }

        public string CTL_ProdInsumo_getbyActivo(string access_token, bool activo, string text, Nullable<long> fkSucursal) {
            return base.Channel.CTL_ProdInsumo_getbyActivo(access_token, activo, text, fkSucursal);
        }

        public string CTL_ProdInsumo_getExistencias(string access_token, long fkSucursal, string jsonDetalle) {
            return base.Channel.CTL_ProdInsumo_getExistencias(access_token, fkSucursal, jsonDetalle);
        }

        public long CTL_Producto_new(string access_token, string codigo, string codigoBarras, string nombre, string abreviacion, long fkFamilia, long fkCategoria, float precioDefault, bool complemento, byte[] imagen, Nullable<long> fkUnidad, string bom, string impuestos, bool reducirNVenta, bool servicio, bool produccion, string SATCODE) {
            return base.Channel.CTL_Producto_new(access_token, codigo, codigoBarras, nombre, abreviacion, fkFamilia, fkCategoria, precioDefault, complemento, imagen, fkUnidad, bom, impuestos, reducirNVenta, servicio, produccion, SATCODE);
        }

        public bool CTL_Producto_update(string access_token, long pkProducto, string codigo, string codigoBarras, string nombre, string abreviacion, long fkFamilia, long fkCategoria, float precioDefault, bool complemento, byte[] imagen, Nullable<long> fkUnidad, string bom, string impuestos, bool reducirNVenta, bool servicio, bool produccion, string SATCODE) {
            return base.Channel.CTL_Producto_update(access_token, pkProducto, codigo, codigoBarras, nombre, abreviacion, fkFamilia, fkCategoria, precioDefault, complemento, imagen, fkUnidad, bom, impuestos, reducirNVenta, servicio, produccion, SATCODE);
        }

        public bool CTL_Producto_desactivar(string access_token, long pkProducto) {
            return base.Channel.CTL_Producto_desactivar(access_token, pkProducto);
        }

        public string CTL_Producto_getbyActivo(string access_token, bool activo, Nullable<long> fkCategoria, Nullable<long> fkFamilia, Nullable<bool> buscaReceta, Nullable<bool> buscaInventariable, string byText) {
            return base.Channel.CTL_Producto_getbyActivo(access_token, activo, fkCategoria, fkFamilia, buscaReceta, buscaInventariable, byText);
        }

        public string CTL_Bom_getbyProducto(string access_token, long pkProducto) {
            return base.Channel.CTL_Bom_getbyProducto(access_token, pkProducto);
        }

        public string CTL_Impuesto_getbyProducto(string access_token, long pkProducto) {
            return base.Channel.CTL_Impuesto_getbyProducto(access_token, pkProducto);
        }

        public bool CTL_Lista_Precios_new(string access_token, string nombre, string descripcion, bool isDefault) {
            return base.Channel.CTL_Lista_Precios_new(access_token, nombre, descripcion, isDefault);
        }

        public bool CTL_Lista_Precios_desactivar(string access_token, long pkLista) {
            return base.Channel.CTL_Lista_Precios_desactivar(access_token, pkLista);
        }

        public bool CTL_Lista_Precios_update(string access_token, long fkLista, string nombre, string descripcion, bool isDefault) {
            return base.Channel.CTL_Lista_Precios_update(access_token, fkLista, nombre, descripcion, isDefault);
        }

        public string CTL_Lista_Precios_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Lista_Precios_getbyActivo(access_token, activo);
        }

        public bool CTL_Precio_setbyLista(string access_token, long fkLista, long fkProducto, float precio, string mayoreo) {
            return base.Channel.CTL_Precio_setbyLista(access_token, fkLista, fkProducto, precio, mayoreo);
        }

        public string CTL_Precios_getbyLista(string access_token, long pkLista, Nullable<long> fkFamilia, Nullable<long> fkCategoria, string texto) {
            return base.Channel.CTL_Precios_getbyLista(access_token, pkLista, fkFamilia, fkCategoria, texto);
        }

        public string CTL_Precios_mayoreo_getbyProducto(string access_token, long fkLista, long fkProducto) {
            return base.Channel.CTL_Precios_mayoreo_getbyProducto(access_token, fkLista, fkProducto);
        }

        public string CTL_Precios_getbyProducto(string access_token, long fkLista, long fkProducto) {
            return base.Channel.CTL_Precios_getbyProducto(access_token, fkLista, fkProducto);
        }

        public bool CTL__Lista_Precios_clonar(string access_token, long listaOrigen, long listaDestino) {
            return base.Channel.CTL__Lista_Precios_clonar(access_token, listaOrigen, listaDestino);
        }

        public string CTL_Precios_producto_byCliente(string access_token, long id_cliente) {
            return base.Channel.CTL_Precios_producto_byCliente(access_token, id_cliente);
        }

        public string CTL_Precios_getByClientes(string access_token, bool activo, string inputString, Nullable<long> fk_tipo, Nullable<long> fk_sucursal) {
            return base.Channel.CTL_Precios_getByClientes(access_token, activo, inputString, fk_tipo, fk_sucursal);
        }

        public bool CTL_Precios_deleteCliente(string access_token, long id_cliente) {
            return base.Channel.CTL_Precios_deleteCliente(access_token, id_cliente);
        }

        public bool CTL_Precios_newOrUpdate_byCliente(string access_token, string json) {
            return base.Channel.CTL_Precios_newOrUpdate_byCliente(access_token, json);
        }

        public bool CTL_Impuesto_new(string access_token, string descripcion, string abreviatura, float porcentaje, string satCode, string sucursales) {
            return base.Channel.CTL_Impuesto_new(access_token, descripcion, abreviatura, porcentaje, satCode, sucursales);
        }

        public bool CTL_Impuesto_update(string access_token, long pkImpuesto, string descripcion, string abreviatura, float porcentaje, string satCode, string sucursales) {
            return base.Channel.CTL_Impuesto_update(access_token, pkImpuesto, descripcion, abreviatura, porcentaje, satCode, sucursales);
        }

        public bool CTL_Impuesto_desactivar(string access_token, long pkImpuesto) {
            return base.Channel.CTL_Impuesto_desactivar(access_token, pkImpuesto);
        }

        public string CTL_Impuesto_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Impuesto_getbyActivo(access_token, activo);
        }

        public bool CTL_Impuestos_UpdatebySucursal(string access_token, long PK_Sucursal, string impuestos) {
            return base.Channel.CTL_Impuestos_UpdatebySucursal(access_token, PK_Sucursal, impuestos);
        }

        public string CTL_Impuestos_getbySucursal(string access_token, long PK_Sucursal) {
            return base.Channel.CTL_Impuestos_getbySucursal(access_token, PK_Sucursal);
        }

        public string CTL_Estados_getbyActivo(string access_token, bool activo, Nullable<long> pais) {
            return base.Channel.CTL_Estados_getbyActivo(access_token, activo, pais);
        }

        public string CTL_Paises_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Paises_getbyActivo(access_token, activo);
        }

        public string CTL_estadosXpais_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_estadosXpais_getbyActivo(access_token, activo);
        }

        public string CTL_Ciudades_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Ciudades_getbyActivo(access_token, activo);
        }

        public string CTL_Sucursales_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Sucursales_getbyActivo(access_token, activo);
        }

        public string SYS_Tipos_Pagos_getbyActivo(string access_token, bool activo) {
            return base.Channel.SYS_Tipos_Pagos_getbyActivo(access_token, activo);
        }

        public bool CTL_Puesto_new(string access_token, string puesto, string puestoCorto) {
            return base.Channel.CTL_Puesto_new(access_token, puesto, puestoCorto);
        }

        public bool CTL_Puesto_update(string access_token, long pkPuesto, string puesto, string puestoCorto) {
            return base.Channel.CTL_Puesto_update(access_token, pkPuesto, puesto, puestoCorto);
        }

        public bool CTL_Puesto_desactivar(string access_token, long pkPuesto) {
            return base.Channel.CTL_Puesto_desactivar(access_token, pkPuesto);
        }

        public string CTL_Puesto_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Puesto_getbyActivo(access_token, activo);
        }

        public string CTL_Empleados_getbyActivo(string access_token, bool activo, Nullable<long> fkSucursal, string texto) {
            return base.Channel.CTL_Empleados_getbyActivo(access_token, activo, fkSucursal, texto);
        }

        public bool CTL_Empleados_new(string access_token, string Sucursales, string codigo, string nombre, string apellidos, long fkPuesto, System.TimeSpan hEntrada, System.TimeSpan hSalida, int nivelAutorizacion, bool soloCodigo, int codigoAutorizacion, float maxDesc) {
            return base.Channel.CTL_Empleados_new(access_token, Sucursales, codigo, nombre, apellidos, fkPuesto, hEntrada, hSalida, nivelAutorizacion, soloCodigo, codigoAutorizacion, maxDesc);
        }

        public bool CTL_Empleados_update(string access_token, long idEmpleado, string Sucursales, string codigo, string nombre, string apellidos, long fkPuesto, System.TimeSpan hEntrada, System.TimeSpan hSalida, int nivelAutorizacion, bool soloCodigo, float maxDesc) {
            return base.Channel.CTL_Empleados_update(access_token, idEmpleado, Sucursales, codigo, nombre, apellidos, fkPuesto, hEntrada, hSalida, nivelAutorizacion, soloCodigo, maxDesc);
        }

        public bool CTL_Empleados_desactivar(string access_token, long idEmpleado, Nullable<long> fkSucursal) {
            return base.Channel.CTL_Empleados_desactivar(access_token, idEmpleado, fkSucursal);
        }

        public bool CTL_Empleado_Assign(string access_token, long pkEmpleado, string Sucursales) {
            return base.Channel.CTL_Empleado_Assign(access_token, pkEmpleado, Sucursales);
        }

        public int CTL_Empleados_changeAuthCode(string access_token, long idEmpleado, int codigoNuevo) {
            return base.Channel.CTL_Empleados_changeAuthCode(access_token, idEmpleado, codigoNuevo);
        }

        public bool CTL_Zonas_new(string access_token, string nombre, string abreviatura, long fkSucursal, string jsonContenido) {
            return base.Channel.CTL_Zonas_new(access_token, nombre, abreviatura, fkSucursal, jsonContenido);
        }

        public bool CTL_Zonas_update(string access_token, long pkZona, string nombre, string abreviatura, string jsonContenido) {
            return base.Channel.CTL_Zonas_update(access_token, pkZona, nombre, abreviatura, jsonContenido);
        }

        public bool CTL_Zonas_desactivar(string access_token, long pkZona) {
            return base.Channel.CTL_Zonas_desactivar(access_token, pkZona);
        }

        public string CTL_Zonas_getbyActivo(string access_token, bool activo, long fkSucursal) {
            return base.Channel.CTL_Zonas_getbyActivo(access_token, activo, fkSucursal);
        }

        public bool CTL_Promos_new(string access_token, string nombre, string nombreCorto, long fkTipoPromo, System.DateTime fechaInicio, System.DateTime fechaFin, string jsonHorarios, byte[] imagenBoton, byte[] imagenPromocional, bool aplicaAuto, bool aplicaOtras, int maxPerTicket, Nullable<float> descuento, Nullable<float> nuevoPrecio, string jsonRequeridos, string jsonAfectados, string jsonSucursales, bool aplicaTodasSucursales, string instrucciones, string InfoImagenes) {
            return base.Channel.CTL_Promos_new(access_token, nombre, nombreCorto, fkTipoPromo, fechaInicio, fechaFin, jsonHorarios, imagenBoton, imagenPromocional, aplicaAuto, aplicaOtras, maxPerTicket, descuento, nuevoPrecio, jsonRequeridos, jsonAfectados, jsonSucursales, aplicaTodasSucursales, instrucciones, InfoImagenes);
        }

        public bool CTL_Promos_update(string access_token, long pkPromo, string nombre, string nombreCorto, System.DateTime fechaInicio, System.DateTime fechaFin, string jsonHorarios, byte[] imagenBoton, byte[] imagenPromocional, bool aplicaAuto, bool aplicaOtras, int maxPerTicket, Nullable<float> descuento, Nullable<float> nuevoPrecio, string jsonRequeridos, string jsonAfectados, string jsonSucursales, bool aplicaTodasSucursales, string instrucciones, string InfoImagenes) {
            return base.Channel.CTL_Promos_update(access_token, pkPromo, nombre, nombreCorto, fechaInicio, fechaFin, jsonHorarios, imagenBoton, imagenPromocional, aplicaAuto, aplicaOtras, maxPerTicket, descuento, nuevoPrecio, jsonRequeridos, jsonAfectados, jsonSucursales, aplicaTodasSucursales, instrucciones, InfoImagenes);
        }

        public bool CTL_Promos_desactivar(string access_token, long pkPromo) {
            return base.Channel.CTL_Promos_desactivar(access_token, pkPromo);
        }

        public bool CTL_Promos_updatePriority(string access_token, string jsonPrioridad) {
            return base.Channel.CTL_Promos_updatePriority(access_token, jsonPrioridad);
        }

        public string CTL_Promos_getbyActivo(string access_token, Nullable<bool> activo, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFin, Nullable<long> fkSucursal, Nullable<bool> aplicaAuto) {
            return base.Channel.CTL_Promos_getbyActivo(access_token, activo, fechaInicio, fechaFin, fkSucursal, aplicaAuto);
        }

        public string CTL_Promos_getTipoPromos(string access_token) {
            return base.Channel.CTL_Promos_getTipoPromos(access_token);
        }

        public string CTL_Promo_getbyID(string access_token, long pkPromo) {
            return base.Channel.CTL_Promo_getbyID(access_token, pkPromo);
        }

        public bool CTL_Tipo_membresias_new(string access_token, string nombre, string descripcion, long idTipoRec, int N) {
            return base.Channel.CTL_Tipo_membresias_new(access_token, nombre, descripcion, idTipoRec, N);
        }

        public bool CTL_Tipo_membresias_update(string access_token, long idTipo, string nombre, string descripcion, long idTipoRec, int N) {
            return base.Channel.CTL_Tipo_membresias_update(access_token, idTipo, nombre, descripcion, idTipoRec, N);
        }

        public bool CTL_Tipo_membresias_desactivar(string access_token, long idTipo) {
            return base.Channel.CTL_Tipo_membresias_desactivar(access_token, idTipo);
        }

        public string CTL_Tipo_membresias_getbyActivo(string access_token, bool activo) {
            return base.Channel.CTL_Tipo_membresias_getbyActivo(access_token, activo);
        }

        public string SYS_Tipo_Recompensas_get(string access_token) {
            return base.Channel.SYS_Tipo_Recompensas_get(access_token);
        }

        public bool CTL_Ticket_update(string access_token, long fkSucursal, string encabezado, string pie, byte[] logo) {
            return base.Channel.CTL_Ticket_update(access_token, fkSucursal, encabezado, pie, logo);
        }

        public string CTL_Ticket_getbySucursal(string access_token, long fkSucursal) {
            return base.Channel.CTL_Ticket_getbySucursal(access_token, fkSucursal);
        }

        public string INV_TiposMovimientos(string access_token, bool activo) {
            return base.Channel.INV_TiposMovimientos(access_token, activo);
        }

        public string INV_Mov_getDetalle(string access_token, long fkMovimiento) {
            return base.Channel.INV_Mov_getDetalle(access_token, fkMovimiento);
        }

        public string INV_Mov_getEncabezado(string access_token, long fkMovimiento) {
            return base.Channel.INV_Mov_getEncabezado(access_token, fkMovimiento);
        }

        public bool INV_Compra_new(string access_token, long sucursal, System.DateTime fechaCompra, long fkProveedor, string detallesCompra, float numArticulos, float monto, float subtotal, float impuestos, Nullable<int> diasCredito, string folio, string folioFiscal) {
            return base.Channel.INV_Compra_new(access_token, sucursal, fechaCompra, fkProveedor, detallesCompra, numArticulos, monto, subtotal, impuestos, diasCredito, folio, folioFiscal);
        }

        public bool INV_Compra_cancelar(string access_token, long fkMovimiento, string cancelacion_info) {
            return base.Channel.INV_Compra_cancelar(access_token, fkMovimiento, cancelacion_info);
        }

        public string INV_Compra_getbyActivo(string access_token, bool activo, System.DateTime fechaInicio, System.DateTime fechaFinal, Nullable<long> fkProveedor, Nullable<long> fkScurusal) {
            return base.Channel.INV_Compra_getbyActivo(access_token, activo, fechaInicio, fechaFinal, fkProveedor, fkScurusal);
        }

        public string INV_Compra_getbyFolio(string access_token, string folio) {
            return base.Channel.INV_Compra_getbyFolio(access_token, folio);
        }

        public string INV_Compra_getDetalle(string access_token, long fkMovimiento) {
            return base.Channel.INV_Compra_getDetalle(access_token, fkMovimiento);
        }

        public string INV_Compra_getbyFecha(string access_token, Nullable<bool> activo, Nullable<long> almacen, System.DateTime fechaInicio, System.DateTime fechaFinal, Nullable<bool> categoria, Nullable<bool> proveedor) {
            return base.Channel.INV_Compra_getbyFecha(access_token, activo, almacen, fechaInicio, fechaFinal, categoria, proveedor);
        }

        public string INV_Compras_search(string access_token, string RFC, string Articulos) {
            return base.Channel.INV_Compras_search(access_token, RFC, Articulos);
        }

        public bool INV_Relacion_new(string access_token, long pkArticulo, string RFC, string Articulo, bool isInsumo) {
            return base.Channel.INV_Relacion_new(access_token, pkArticulo, RFC, Articulo, isInsumo);
        }

        public bool INV_Devolucion_new(string access_token, long sucursal, long fkNota, string devoluciones, Nullable<System.DateTime> fechaNota, Nullable<long> fkCliente, string motivos, string telefonoCliente) {
            return base.Channel.INV_Devolucion_new(access_token, sucursal, fkNota, devoluciones, fechaNota, fkCliente, motivos, telefonoCliente);
        }

        public bool INV_Devolucion_cancelar(string access_token, long fkMovimiento, string cancelacion_info) {
            return base.Channel.INV_Devolucion_cancelar(access_token, fkMovimiento, cancelacion_info);
        }

        public string INV_Devoluciones_Facturar(string access_token, long fkSucursal, string devoluciones) {
            return base.Channel.INV_Devoluciones_Facturar(access_token, fkSucursal, devoluciones);
        }

        public string INV_Devoluciones_getbyActivo(string access_token, System.DateTime fechaInicio, System.DateTime fechaFinal, Nullable<long> sucursal) {
            return base.Channel.INV_Devoluciones_getbyActivo(access_token, fechaInicio, fechaFinal, sucursal);
        }

        public string INV_Devoluciones_getDetalle(string access_token, long pkNota) {
            return base.Channel.INV_Devoluciones_getDetalle(access_token, pkNota);
        }

        public bool INV_Transf_new(string access_token, long fkSolicita, long fkProvee, string jsonDet, bool isUrgent) {
            return base.Channel.INV_Transf_new(access_token, fkSolicita, fkProvee, jsonDet, isUrgent);
        }

        public bool INV_Transf_update(string access_token, long fkTransferencia, long fkProvee, string jsonDet, bool isUrgent) {
            return base.Channel.INV_Transf_update(access_token, fkTransferencia, fkProvee, jsonDet, isUrgent);
        }

        public bool INV_Transf_Cancelar(string access_token, long fkTransferencia) {
            return base.Channel.INV_Transf_Cancelar(access_token, fkTransferencia);
        }

        public string INV_Transf_getbyEstatus(string access_token, Nullable<long> fkSolicita, Nullable<bool> cancelado, bool recibido, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal) {
            return base.Channel.INV_Transf_getbyEstatus(access_token, fkSolicita, cancelado, recibido, fechaInicio, fechaFinal);
        }

        public string INV_Transf_getDetallebyId(string access_token, long fkTransferencia) {
            return base.Channel.INV_Transf_getDetallebyId(access_token, fkTransferencia);
        }

        public bool INV_Transf_Atender(string access_token, long fkTransferencia, string jsonDet) {
            return base.Channel.INV_Transf_Atender(access_token, fkTransferencia, jsonDet);
        }

        public bool INV_Transf_Recibir(string access_token, long fkTransferencia, string jsonDet) {
            return base.Channel.INV_Transf_Recibir(access_token, fkTransferencia, jsonDet);
        }

        public string INV_TransfCaja_getbyEstatus(string db, Nullable<long> fkSolicita, Nullable<bool> cancelado, Nullable<bool> recibido, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal) {
            return base.Channel.INV_TransfCaja_getbyEstatus(db, fkSolicita, cancelado, recibido, fechaInicio, fechaFinal);
        }

        public string INV_TransfCaja_getDetallebyId(string db, long fkTransferencia) {
            return base.Channel.INV_TransfCaja_getDetallebyId(db, fkTransferencia);
        }

        public bool INV_TransfCaja_Recibir(string db, long fkTransferencia, string jsonDet, long fkEmpleado) {
            return base.Channel.INV_TransfCaja_Recibir(db, fkTransferencia, jsonDet, fkEmpleado);
        }

        public string INV_Existencias_Insumos_getbySucursal(string access_token, long pkSucursal, long fkCategoria) {
            return base.Channel.INV_Existencias_Insumos_getbySucursal(access_token, pkSucursal, fkCategoria);
        }

        public string INV_Existencias_Productos_getbySucursal(string access_token, long pkSucursal, long fkCategoria) {
            return base.Channel.INV_Existencias_Productos_getbySucursal(access_token, pkSucursal, fkCategoria);
        }

        public string INV_Existencias_Insumos(string access_token, long pkInsumo) {
            return base.Channel.INV_Existencias_Insumos(access_token, pkInsumo);
        }

        public string INV_Existencias_Productos(string access_token, long pkProducto) {
            return base.Channel.INV_Existencias_Productos(access_token, pkProducto);
        }

        public string INV_Existencias_Productos_Caja(string DB_Cloud, long pkProducto) {
            return base.Channel.INV_Existencias_Productos_Caja(DB_Cloud, pkProducto);
        }

        public string INV_Existencias_Insumo_getHistorial(string access_token, long pkSucursal, long pkInsumo, int cantidadMovimientos, Nullable<long> tipoMovimiento) {
            return base.Channel.INV_Existencias_Insumo_getHistorial(access_token, pkSucursal, pkInsumo, cantidadMovimientos, tipoMovimiento);
        }

        public string INV_Existencias_Producto_getHistorial(string access_token, long pkSucursal, long pkProducto, int cantidadMovimientos, Nullable<long> tipoMovimiento) {
            return base.Channel.INV_Existencias_Producto_getHistorial(access_token, pkSucursal, pkProducto, cantidadMovimientos, tipoMovimiento);
        }

        public string INV_Existencias_Productos_Indicadores(string access_token) {
            return base.Channel.INV_Existencias_Productos_Indicadores(access_token);
        }

        public string INV_Existencias_Insumos_Indicadores(string access_token) {
            return base.Channel.INV_Existencias_Insumos_Indicadores(access_token);
        }

        public bool INV_Ajuste_Insumo_new(string access_token, long fkSucursal, long pkArticulo, float existenciaNueva) {
            return base.Channel.INV_Ajuste_Insumo_new(access_token, fkSucursal, pkArticulo, existenciaNueva);
        }

        public bool INV_Ajuste_Producto_new(string access_token, long fkSucursal, long pkProducto, float existenciaNueva) {
            return base.Channel.INV_Ajuste_Producto_new(access_token, fkSucursal, pkProducto, existenciaNueva);
        }

        public bool INV_IF_new(string access_token, System.DateTime fecha, long fkSucursal) {
            return base.Channel.INV_IF_new(access_token, fecha, fkSucursal);
        }

        public bool INV_IF_update(string access_token, long pkIF, System.DateTime fecha) {
            return base.Channel.INV_IF_update(access_token, pkIF, fecha);
        }

        public bool INV_IF_desactivar(string access_token, long pkIF) {
            return base.Channel.INV_IF_desactivar(access_token, pkIF);
        }

        public string INV_IF_getbyActivo(string access_token, Nullable<bool> activo, Nullable<int> estatus, Nullable<long> fkSucursal, Nullable<System.DateTime> fechaInicio, Nullable<System.DateTime> fechaFinal) {
            return base.Channel.INV_IF_getbyActivo(access_token, activo, estatus, fkSucursal, fechaInicio, fechaFinal);
        }

        public bool INV_IF_Lista_new(string access_token, long fkIF, long fkZona, long fkEmpleado) {
            return base.Channel.INV_IF_Lista_new(access_token, fkIF, fkZona, fkEmpleado);
        }

        public string INV_IF__Lista_getbyActivo(string access_token, long fkIF) {
            return base.Channel.INV_IF__Lista_getbyActivo(access_token, fkIF);
        }
    }
}
