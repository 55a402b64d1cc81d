namespace welretec.PointCloud {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PointCloud.Ipoint_webapp_ws")]
    public interface Ipoint_webapp_ws {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getPDF", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getPDFResponse")]
        byte[] CLT_Abono_getPDF(string access_token, long pkAbono);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_bySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_bySucursalResponse")]
        string CTL_Lista_Precios_bySucursal(string access_token, long fk_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_Sucursal_Update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_Sucursal_UpdateResponse")]
        bool CTL_Lista_Precios_Sucursal_Update(string access_token, long fk_sucursal, long fk_lista_precios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promo_Sucursal_Rel", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promo_Sucursal_RelResponse")]
        bool CTL_Promo_Sucursal_Rel(string access_token, long fkSucursal, string json_Promos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_bySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_bySucursalResponse")]
        string CTL_Promos_bySucursal(string access_token, long fk_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_Sucursal_Rel", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_Sucursal_RelResponse")]
        bool CTL_Empleados_Sucursal_Rel(string access_token, long fk_sucursal, string jsonEmpleados);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Anticipos_getbyFechas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Anticipos_getbyFechasResponse")]
        string RPT_Anticipos_getbyFechas(string access_token, System.Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/MOB_Existencias_ProductoInsumo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/MOB_Existencias_ProductoInsumoResponse")]
        welretec.PointCloud.MOB_Existencias_ProductoInsumo_Result[] MOB_Existencias_ProductoInsumo(string access_token, string id, string isInsumo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_NotasResponse")]
        string RPT_Notas(string access_token, System.Nullable<long> fkSucursal, System.Nullable<bool> credito, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_usoPropio", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_usoPropioResponse")]
        string RPT_Notas_usoPropio(string access_token, System.Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_canceladas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_canceladasResponse")]
        string RPT_Notas_canceladas(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_credito", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Notas_creditoResponse")]
        string RPT_Notas_credito(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Venta_categoria_unidades", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Venta_categoria_unidadesResponse")]
        string RPT_Venta_categoria_unidades(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Venta_categoria_unidades_resumen", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Venta_categoria_unidades_resumenResponse")]
        string RPT_Venta_categoria_unidades_resumen(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_antiguedad_saldos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_antiguedad_saldosResponse")]
        string RPT_antiguedad_saldos(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Pagos_aplicados", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Pagos_aplicadosResponse")]
        string RPT_Pagos_aplicados(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Facturacion", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_FacturacionResponse")]
        string RPT_Facturacion(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Facturacion_cancelada", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Facturacion_canceladaResponse")]
        string RPT_Facturacion_cancelada(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Lista_Clientes_Activos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Lista_Clientes_ActivosResponse")]
        string RPT_Lista_Clientes_Activos(string access_token, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Descuentos_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Descuentos_getbyFechaResponse")]
        string RPT_Descuentos_getbyFecha(string access_token, System.Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_Descuentos_Detalle_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_Descuentos_Detalle_getbyFechaResponse")]
        string RPT_Descuentos_Detalle_getbyFecha(string access_token, System.Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_TiposPagos_getTotales", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_TiposPagos_getTotalesResponse")]
        string RPT_TiposPagos_getTotales(string access_token, long fkSucursal, System.DateTime fechainicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_byEmpleado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_byEmpleadoResponse")]
        string VTS_Ventas_byEmpleado(string access_token, System.Nullable<long> fkSucursal, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoria", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoriaResponse")]
        string GPH_Venta_categoria(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoria2", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoria2Response")]
        string GPH_Venta_categoria2(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_sucursales", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_sucursalesResponse")]
        string GPH_Venta_sucursales(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_sucursales_mensual", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_sucursales_mensualResponse")]
        string GPH_Venta_sucursales_mensual(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<bool> credito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_Clientes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_ClientesResponse")]
        string GPH_TOPn_Clientes(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, int topN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_cartera_clientes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_cartera_clientesResponse")]
        string GPH_TOPn_cartera_clientes(string access_token, System.Nullable<long> fkSucursal, int topN, System.Nullable<bool> vencidos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_unidades", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_unidadesResponse")]
        string GPH_TOPn_producto_unidades(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, int topN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_venta", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_ventaResponse")]
        string GPH_TOPn_producto_venta(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, int topN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_descuentos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_TOPn_producto_descuentosResponse")]
        string GPH_TOPn_producto_descuentos(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, int topN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_indicador_venta_tickets", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_indicador_venta_ticketsResponse")]
        string GPH_indicador_venta_tickets(string access_token, System.DateTime fecha, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_notas_x_hora", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_notas_x_horaResponse")]
        string GPH_Venta_notas_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_venta_ingresos_x_hora", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_venta_ingresos_x_horaResponse")]
        string GPH_venta_ingresos_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoria_x_hora", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/GPH_Venta_categoria_x_horaResponse")]
        string GPH_Venta_categoria_x_hora(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin, System.Nullable<long> fkSucursal, long fkCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_ReporteLargo_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_ReporteLargo_newResponse")]
        bool RPT_ReporteLargo_new(string access_token, string reportID, string nombreReporte, string Filtros, string Filtros_Letra, string Descripcion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_ReporteLargo_getEnlace", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_ReporteLargo_getEnlaceResponse")]
        string RPT_ReporteLargo_getEnlace(string access_token, long pkReporte);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_getbyFechaResponse")]
        string RPT_ReportesLargos_getbyFecha(string access_token, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_share", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_shareResponse")]
        bool RPT_ReportesLargos_share(string access_token, long pkReporte, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/RPT_ReportesLargos_getbyActivoResponse")]
        string RPT_ReportesLargos_getbyActivo(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Asistencia_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Asistencia_getbySucursalResponse")]
        string CHK_Asistencia_getbySucursal(string access_token, System.Nullable<long> id_sucursal, System.Nullable<System.DateTime> fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Configuraciones_get", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Configuraciones_getResponse")]
        string CHK_Configuraciones_get(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Configuraciones_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Configuraciones_updateResponse")]
        int CHK_Configuraciones_update(string access_token, int minutos_retardo, int minutos_falta, int horas_fuera_rango, System.Nullable<bool> usa_biometrico, System.Nullable<bool> usa_codigo, System.Nullable<bool> usa_tarjeta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Falta_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Falta_updateResponse")]
        int CHK_Falta_update(string access_token, long id_turno, bool falta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_FueraRango_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_FueraRango_updateResponse")]
        int CHK_FueraRango_update(string access_token, long id_turno, bool fuera_rango);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_HoraSalida_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_HoraSalida_updateResponse")]
        int CHK_HoraSalida_update(string access_token, long id_turno, System.DateTime h_salida);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Retardo_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Retardo_updateResponse")]
        int CHK_Retardo_update(string access_token, long id_turno, bool retardo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Historial_getbyEmpleado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Historial_getbyEmpleadoResponse")]
        string CHK_Historial_getbyEmpleado(string access_token, long id_empleado, System.DateTime fecha_inicio, System.DateTime fecha_fin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_Inasistencias_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_Inasistencias_getbySucursalResponse")]
        string CHK_Inasistencias_getbySucursal(string access_token, System.Nullable<long> id_sucursal, System.Nullable<System.DateTime> fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CHK_RetardosFaltas_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CHK_RetardosFaltas_getbySucursalResponse")]
        string CHK_RetardosFaltas_getbySucursal(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_getbyTipoLectura", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_getbyTipoLecturaResponse")]
        string LEC_Afectaciones_getbyTipoLectura(string access_token, long id_tipo_lectura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_getbySucursalResponse")]
        string LEC_Medidores_getbySucursal(string access_token, long id_sucursal, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_getbyActivoResponse")]
        string LEC_Tipos_Lectura_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getbyFechaResponse")]
        string LEC_Registros_getbyFecha(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_final, long FK_Sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getProduccionesCategorias", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getProduccionesCategoriasResponse")]
        string LEC_Registros_getProduccionesCategorias(string access_token, long PK_Registro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getResumenByTipoLectura", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getResumenByTipoLecturaResponse")]
        string LEC_Registros_getResumenByTipoLectura(string access_token, long PK_Registro, long PK_Tipo_Lectura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getResumenMesByTipoLectura", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getResumenMesByTipoLecturaResponse")]
        string LEC_Registros_getResumenMesByTipoLectura(string access_token, long PK_Registro, long PK_Tipo_Lectura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getProduccionesMensual", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_getProduccionesMensualResponse")]
        string LEC_Registros_getProduccionesMensual(string access_token, System.DateTime Fecha_fin, long PK_Tipo_Lectura, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_byEquipo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_byEquipoResponse")]
        string LEC_Registros_byEquipo(string access_token, System.DateTime Fecha_inicio, System.DateTime Fecha_fin, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_byEquipoMes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registros_byEquipoMesResponse")]
        string LEC_Registros_byEquipoMes(string access_token, System.DateTime Fecha_inicio, System.DateTime Fecha_fin, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registro_getFirstDateOfMonth", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registro_getFirstDateOfMonthResponse")]
        System.DateTime LEC_Registro_getFirstDateOfMonth(string access_token, System.DateTime fecha, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Registro_LecturabyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Registro_LecturabyIdResponse")]
        string LEC_Registro_LecturabyId(string access_token, long PK_Registro);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Dia_getbyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Dia_getbyIDResponse")]
        string VTS_Dia_getbyID(string access_token, long PK_Dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Jornada_getbyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Jornada_getbyIDResponse")]
        string VTS_Jornada_getbyID(string access_token, long PK_Jornada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_New", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_NewResponse")]
        bool LEC_Afectaciones_New(string access_token, long id_tipo_lectura, long id_producto, float cantidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_New", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_NewResponse")]
        bool LEC_Medidores_New(string access_token, long id_sucursal, long id_tipo_lectura, string nombre, string descripcion, long cantidad_inicial);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_New", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_NewResponse")]
        bool LEC_Tipos_Lectura_New(string access_token, string nombre, string descripcion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_updateResponse")]
        bool LEC_Afectaciones_update(string access_token, long id_afectacion, long id_producto, float cantidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_updateResponse")]
        bool LEC_Medidores_update(string access_token, long id_medidor, long id_tipo_lectura, string nombre, string descripcion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_updateResponse")]
        bool LEC_Tipos_Lectura_update(string access_token, long id_tipo_lectura, string nombre, string descripcion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Afectaciones_desactivarResponse")]
        bool LEC_Afectaciones_desactivar(string access_token, long id_afectacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Medidores_desactivarResponse")]
        bool LEC_Medidores_desactivar(string access_token, long id_medidor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/LEC_Tipos_Lectura_desactivarResponse")]
        bool LEC_Tipos_Lectura_desactivar(string access_token, long id_tipo_lectura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getAllNotas_byText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getAllNotas_byTextResponse")]
        string VTS_Ventas_getAllNotas_byText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getAllFacturas_byText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getAllFacturas_byTextResponse")]
        string VTS_Ventas_getAllFacturas_byText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_mesbyDialaboral", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_mesbyDialaboralResponse")]
        string VTS_ventas_mesbyDialaboral(string access_token, long id_sucursal, System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_dialaboral_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_dialaboral_getDetalleResponse")]
        string VTS_ventas_dialaboral_getDetalle(string access_token, long dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getDetalleNotas_byDialaboral", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getDetalleNotas_byDialaboralResponse")]
        string VTS_ventas_getDetalleNotas_byDialaboral(string access_token, long id_sucursal, long dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getDetalleNotas_byTurno", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getDetalleNotas_byTurnoResponse")]
        string VTS_ventas_getDetalleNotas_byTurno(string access_token, long id_sucursal, long id_jornada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getVentaxCategoria_byDialaboral", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getVentaxCategoria_byDialaboralResponse" +
            "")]
        string VTS_Ventas_getVentaxCategoria_byDialaboral(string access_token, long id_sucursal, long id_dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxCategoria_byTurno", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxCategoria_byTurnoResponse")]
        string VTS_ventas_getVentaxCategoria_byTurno(string access_token, long id_sucursal, long id_jornada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxhora_byDialaboral", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxhora_byDialaboralResponse")]
        string VTS_ventas_getVentaxhora_byDialaboral(string access_token, long id_dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxhora_byTurno", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getVentaxhora_byTurnoResponse")]
        string VTS_ventas_getVentaxhora_byTurno(string access_token, long id_jornada);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getComentarios", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getComentariosResponse")]
        string VTS_Notas_getComentarios(string access_token, long pkNota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getComentarios", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getComentariosResponse")]
        string VTS_Facturas_getComentarios(string access_token, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getNotasByReferencia", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Ventas_getNotasByReferenciaResponse")]
        string VTS_Ventas_getNotasByReferencia(string access_token, string referencia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GenerateGiftCards", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GenerateGiftCardsResponse")]
        int VTS_GiftCards_GenerateGiftCards(string access_token, string folio, int folioInicial, int folioFinal, double value, System.DateTime expirationDate, System.DateTime creationDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_ValidateCode", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_ValidateCodeResponse")]
        bool VTS_GiftCards_ValidateCode(string access_token, string giftCardCode, string folio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetInactive", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetInactiveResponse")]
        string VTS_GiftCards_GetInactive(string access_token, string prefijo, int inicialSecuencia, int finSecuencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_ActivateSequence", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_ActivateSequenceResponse")]
        bool VTS_GiftCards_ActivateSequence(string access_token, string prefijo, int inicialSecuencia, int finSecuencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_DesactivateSequence", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_DesactivateSequenceResponse")]
        bool VTS_GiftCards_DesactivateSequence(string access_token, string prefijo, int inicialSecuencia, int finSecuencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_Collect", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_CollectResponse")]
        int VTS_GiftCards_Collect(string access_token, long id_cliente, string folio, string codigoTarjetaRegalo, long id_sucursal, System.DateTime fecha_registro, System.Guid usuario_id, long id_nota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetStatus", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetStatusResponse")]
        string VTS_GiftCards_GetStatus(string access_token, System.DateTime fechaInicial, System.DateTime fechaFinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetOrdersByGivenTop", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_GiftCards_GetOrdersByGivenTopResponse")]
        string VTS_GiftCards_GetOrdersByGivenTop(string access_token, int numeroRenglones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Cotizaciones_getbyText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Cotizaciones_getbyTextResponse")]
        string VTS_Cotizaciones_getbyText(string access_token, System.Nullable<System.DateTime> fecha_inicio, System.Nullable<System.DateTime> fecha_fin, long FK_Sucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Cotizaciones_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Cotizaciones_getDetalleResponse")]
        string VTS_Cotizaciones_getDetalle(string access_token, long PK_Cotizacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getBySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getBySucursalResponse")]
        string INV_Devoluciones_getBySucursal(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getByProducto", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getByProductoResponse")]
        string INV_Devoluciones_getByProducto(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_getXML", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_getXMLResponse")]
        string INV_Devolucion_getXML(string access_token, long pkDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_getPDF", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_getPDFResponse")]
        byte[] INV_Devolucion_getPDF(string access_token, long pkDevolucion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/SYS_Uso_cfdi_getByActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/SYS_Uso_cfdi_getByActivoResponse")]
        string SYS_Uso_cfdi_getByActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_newResponse")]
        bool NAV_Pantalla_new(string access_token, long FK_Diseño, int Index, string Id, string Header, string Body, string Footer, string HeaderOriginal, string BodyOriginal, string FooterOriginal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_updateResponse")]
        bool NAV_Pantalla_update(string access_token, long FK_Diseño, long PK_Pantalla, int Index, string Id, string Header, string Body, string Footer, string HeaderOriginal, string BodyOriginal, string FooterOriginal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_delete", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_deleteResponse")]
        bool NAV_Pantalla_delete(string access_token, long PK_Pantalla);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_getbyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_getbyIdResponse")]
        string NAV_Pantalla_getbyId(string access_token, long PK_Pantalla);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Pantalla_getbyActivoResponse")]
        string NAV_Pantalla_getbyActivo(string access_token, long PK_Diseño, System.Nullable<bool> Activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_delete", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_deleteResponse")]
        bool NAV_Diseño_delete(string access_token, long PK_Diseño);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_getbyActivoResponse")]
        string NAV_Diseño_getbyActivo(string access_token, System.Nullable<long> FK_Sucursal, System.Nullable<bool> Activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_getbyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_getbyIdResponse")]
        string NAV_Diseño_getbyId(string access_token, long PK_Diseño);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_newResponse")]
        long NAV_Diseño_new(string access_token, string Nombre, string Resolucion, string ResolucionOriginal, long FK_Tipo_Navegacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_updateResponse")]
        bool NAV_Diseño_update(string access_token, long PK_Diseño, string Nombre, string Resolucion, string ResolucionOriginal, long FK_Tipo_Navegacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_setSucursales", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_setSucursalesResponse")]
        bool NAV_Diseño_setSucursales(string access_token, long PK_Diseño, string Sucursales);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_setDefault", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/NAV_Diseño_setDefaultResponse")]
        bool NAV_Diseño_setDefault(string access_token, long PK_Diseño);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/SYS_NAV_TiposNavegacion_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/SYS_NAV_TiposNavegacion_getbyActivoResponse")]
        string SYS_NAV_TiposNavegacion_getbyActivo(string access_token, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Listas_getDetallebyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Listas_getDetallebyIdResponse")]
        string INV_IF_Listas_getDetallebyId(string access_token, long fkLista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_AddbyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_AddbyIdResponse")]
        long INV_IF_Lista_AddbyId(string access_token, long fkLista, long fkConcepto, bool isInsumo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_desactivarResponse")]
        bool INV_IF_Lista_desactivar(string access_token, long pkLista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_CapturabyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_CapturabyIDResponse")]
        bool INV_IF_Lista_CapturabyID(string access_token, long fkLista, string jsonCaptura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_AjustebyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_AjustebyIdResponse")]
        string INV_IF_AjustebyId(string access_token, long fkIF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_ProcesarInventario", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_ProcesarInventarioResponse")]
        bool INV_IF_ProcesarInventario(string access_token, long fkIF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_updateResponse")]
        bool INV_IF_Lista_update(string access_token, long fkLista, long fkEmpleado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Merma_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Merma_newResponse")]
        bool INV_Merma_new(string access_token, long fkSucursal, string jsonDetalle, string justificacion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Mermas_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Mermas_getbyActivoResponse")]
        string INV_Mermas_getbyActivo(string access_token, System.Nullable<long> fkSucursal, System.Nullable<System.DateTime> fechaInicial, System.Nullable<System.DateTime> fechaFinal, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Merma_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Merma_cancelarResponse")]
        bool INV_Merma_cancelar(string access_token, long fkMovimiento, string cancelacion_info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_newResponse")]
        bool INV_Produccion_new(string access_token, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_desactivarResponse")]
        bool INV_Produccion_desactivar(string access_token, long fkProduccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_cerrar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_cerrarResponse")]
        bool INV_Produccion_cerrar(string access_token, long fkProduccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_getbyActivoResponse")]
        string INV_Produccion_getbyActivo(string access_token, System.Nullable<bool> activo, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFinal, System.Nullable<long> fkSucursal, System.Nullable<int> Status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_detalle_getbyOrden", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_detalle_getbyOrdenResponse")]
        string INV_Produccion_detalle_getbyOrden(string access_token, long fkProduccion);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_add", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_addResponse")]
        bool INV_Produccion_orden_add(string access_token, long fkProduccion, string jsonContenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_remove", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_removeResponse")]
        bool INV_Produccion_orden_remove(string access_token, long fkProduccionDetalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_captura", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_orden_capturaResponse")]
        bool INV_Produccion_orden_captura(string access_token, long fkProduccion, string jsonContenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_updateStatus", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Produccion_updateStatusResponse")]
        bool INV_Produccion_updateStatus(string access_token, string jsonContenido, int status);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Conversion_New", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Conversion_NewResponse")]
        bool INV_Conversion_New(string db_cloud, long FK_Sucursal, long FK_Empleado, long LFK_Jornada, string Producto_Origen, string Productos_Resultado, System.DateTime Fecha_Info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_desactivarResponse")]
        bool FAC_Datos_Emisor_desactivar(string access_token, long pkEmisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_newResponse")]
        bool FAC_Datos_Emisor_new(string access_token, string razonSocial, string giro, string rfc, long fkRegimenFiscal, byte[] selloDigital, byte[] KEY, string password, string domicilioFiscal, string colonia, string codigoPostal, string series, long fkCiudad, string noInterior, string noExterior, string EMAIL, string banco_RFC, string no_Cuenta, string CURP, string DiverzaPass, string idCliente, string telefono, string localidad, string referencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_updateResponse")]
        bool FAC_Datos_Emisor_update(string access_token, long pkEmisor, string giro, long fkRegimenFiscal, byte[] selloDigital, byte[] KEY, string password, string domicilioFiscal, string colonia, string codigoPostal, string series, long fkCiudad, string noInterior, string noExterior, string telefono, string localidad, string referencia, string CURP, string EMAIL, string DiverzaPass, string idCliente, string banco_RFC, string no_Cuenta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Emisor_predeterminar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Emisor_predeterminarResponse")]
        bool FAC_Emisor_predeterminar(string access_token, long pkEmisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_Update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_UpdateResponse")]
        bool FAC_Sucursal_Update(string access_token, long fkSucursal, long fkEmisor, string Series, long fkPlantilla, long fkCiudad, string domicilio, string colonia, string codigoPostal, System.Nullable<short> zona_horaria, string telefono);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Plantilla_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Plantilla_newResponse")]
        bool FAC_Plantilla_new(string access_token, string imagen);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_getbyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisor_getbyIDResponse")]
        string FAC_Datos_Emisor_getbyID(string access_token, long pkEmisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisores_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Datos_Emisores_getbyActivoResponse")]
        string FAC_Datos_Emisores_getbyActivo(string access_token, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Plantillas_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Plantillas_getbyActivoResponse")]
        string FAC_Plantillas_getbyActivo(string access_token, System.Nullable<bool> activo, System.Nullable<bool> privado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Series_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Series_getbyActivoResponse")]
        string FAC_Series_getbyActivo(string access_token, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_getbyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_getbyIDResponse")]
        string FAC_Sucursal_getbyID(string access_token, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursales_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursales_getbyActivoResponse")]
        string FAC_Sucursales_getbyActivo(string access_token, System.Nullable<bool> activo, long fkTipoDoc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Regimen_getbyTipo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Regimen_getbyTipoResponse")]
        string FAC_Regimen_getbyTipo(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_usarDefault", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_usarDefaultResponse")]
        bool FAC_Sucursal_usarDefault(string access_token, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_CompraTimbres_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_CompraTimbres_getbyFechaResponse")]
        string FAC_CompraTimbres_getbyFecha(string access_token, System.Nullable<long> fkEmisor, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_CompraTimbres_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_CompraTimbres_newResponse")]
        bool FAC_CompraTimbres_new(string access_token, long fkEmisor, long fkPaquete);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Timbres_getPaquetes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Timbres_getPaquetesResponse")]
        string FAC_Timbres_getPaquetes(string access_token, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Tipo_Docs_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Tipo_Docs_getbyActivoResponse")]
        string FAC_Tipo_Docs_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_getFacturas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_getFacturasResponse")]
        string FAC_PublicoGeneral_getFacturas(string access_token, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFinal, System.Nullable<long> fkSucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_cancelarResponse")]
        string VTS_Facturar_cancelar(string access_token, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_getTotal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_getTotalResponse")]
        string VTS_Notas_SinFactura_getTotal(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byNota", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byNotaResponse")]
        string VTS_Notas_SinFactura_byNota(string access_token, long fkSucursal, System.DateTime dia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byDay", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byDayResponse")]
        string VTS_Notas_SinFactura_byDay(string access_token, long fkSucursal, System.DateTime mes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byMonth", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_byMonthResponse")]
        string VTS_Notas_SinFactura_byMonth(string access_token, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_bySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_SinFactura_bySucursalResponse")]
        string VTS_Notas_SinFactura_bySucursal(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byMonths", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byMonthsResponse")]
        string VTS_Facturar_byMonths(string access_token, long fkSucursal, string meses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_NotaCaja", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_NotaCajaResponse")]
        string VTS_Facturar_NotaCaja(string dbCloud, long fkSucursal, string notas, long fkDireccion, string infoFacturar);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byDays", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byDaysResponse")]
        string VTS_Facturar_byDays(string access_token, long fkSucursal, string dias);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byTickets", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_byTicketsResponse")]
        string VTS_Facturar_byTickets(string access_token, long fkSucursal, string notas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_Credito_byFacturas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturar_Credito_byFacturasResponse")]
        string VTS_Facturar_Credito_byFacturas(string access_token, long fkSucursal, string facturas, string referencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_enviaCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_enviaClienteResponse")]
        string VTS_Factura_enviaCliente(string access_token, long pkFactura, bool isCredito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_getPDF", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_getPDFResponse")]
        byte[] VTS_Factura_getPDF(string access_token, long pkFactura, bool isCredito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_getPDF", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_getPDFResponse")]
        byte[] VTS_FacturaCaja_getPDF(string dbCloud, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_getXML", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Factura_getXMLResponse")]
        string VTS_Factura_getXML(string access_token, long pkFactura, bool isCredito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Factura_getRefacturacion", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Factura_getRefacturacionResponse")]
        long FAC_Factura_getRefacturacion(string access_token, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getAllFacturasCaja_byText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getAllFacturasCaja_byTextResponse")]
        string VTS_ventas_getAllFacturasCaja_byText(string dbCloud, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, long id_sucursal, int horasZona);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getAllNotasCredito_byText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_ventas_getAllNotasCredito_byTextResponse")]
        string VTS_ventas_getAllNotasCredito_byText(string access_token, System.DateTime fechaInicio, System.DateTime fechaFinal, System.Nullable<long> pkSucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_getbyActivoResponse")]
        string FAC_PublicoGeneral_getbyActivo(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_PublicoGeneral_updateResponse")]
        bool FAC_PublicoGeneral_update(string access_token, long fkSucursal, string direccion, string colonia, int codigoPostal, string ciudad, string estado, string email);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Facturar_byNotas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Facturar_byNotasResponse")]
        string FAC_Facturar_byNotas(string access_token, long fkSucursal, long fkDireccionReceptor, string notas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Nota_Credito_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Nota_Credito_cancelarResponse")]
        string VTS_Nota_Credito_cancelar(string access_token, long pkNotaCredito);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_getXML", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_getXMLResponse")]
        string VTS_FacturaCaja_getXML(string db_cloud, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_enviaCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_enviaClienteResponse")]
        string VTS_FacturaCaja_enviaCliente(string db_cloud, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_FacturaCaja_cancelarResponse")]
        string VTS_FacturaCaja_cancelar(string db_cloud, long pkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_getPlantilla", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Sucursal_getPlantillaResponse")]
        string FAC_Sucursal_getPlantilla(string db_cloud, long pkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Mail_Update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Mail_UpdateResponse")]
        bool FAC_Mail_Update(string access_token, long FK_Emisor, string Usuario, string Contrasenia, string Servidor, string Puerto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/FAC_Mail_GetbyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/FAC_Mail_GetbyIdResponse")]
        string FAC_Mail_GetbyId(string access_token, long FK_Emisor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getbyActivoResponse")]
        string CLT_Clientes_getbyActivo(string access_token, bool activo, System.Nullable<long> fkTipo, System.Nullable<long> fkSucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getby_ID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getby_IDResponse")]
        string CLT_Clientes_getby_ID(string access_token, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_newResponse")]
        long CLT_Clientes_new(
                    string access_token, 
                    string nombre, 
                    string apellidos, 
                    long fk_sexo, 
                    System.Nullable<System.DateTime> fecha_nacimiento, 
                    long fk_tipo_membresia, 
                    bool tiene_credito, 
                    System.Nullable<int> dias_credito, 
                    System.Nullable<float> limite_credito, 
                    System.Nullable<float> saldo, 
                    System.Nullable<float> puntos, 
                    bool activo, 
                    string email, 
                    string tel1, 
                    string dir1, 
                    long fk_ciudad, 
                    long fk_sucursal, 
                    long fk_estado, 
                    long fk_pais, 
                    string tel2, 
                    string dir2, 
                    string CP, 
                    string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_updateResponse")]
        bool CLT_Clientes_update(
                    string access_token, 
                    long id_cliente, 
                    string nombre, 
                    string apellidos, 
                    long fk_sexo, 
                    System.Nullable<System.DateTime> fecha_nacimiento, 
                    long fk_tipo_membresia, 
                    bool tiene_credito, 
                    System.Nullable<int> dias_credito, 
                    System.Nullable<float> limite_credito, 
                    System.Nullable<float> saldo, 
                    System.Nullable<float> puntos, 
                    bool activo, 
                    string email, 
                    string tel1, 
                    string dir1, 
                    long fk_ciudad, 
                    long fk_sucursal, 
                    long fk_estado, 
                    long fk_pais, 
                    string tel2, 
                    string dir2, 
                    string CP, 
                    string observaciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_newResponse")]
        bool CLT_Clientes_RFC_new(string access_token, long id_cliente, string RFC, string razon_social, long tipo_pago_predet, string email, bool retiene_iva, string direcciones, long id_uso_cfdi, string num_cuenta, System.Nullable<float> cantidad_retiene);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_getByCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_getByClienteResponse")]
        string CLT_Clientes_RFC_getByCliente(string access_token, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_updateResponse")]
        bool CLT_Clientes_RFC_update(
                    string access_token, 
                    long id_rfc, 
                    long id_cliente, 
                    string RFC, 
                    string razon_social, 
                    long tipo_pago_predeterminado, 
                    string email, 
                    bool retiene_iva, 
                    string direcciones, 
                    long id_uso_cfdi, 
                    string num_cuenta, 
                    System.Nullable<float> cantidad_retiene);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_RFC_desactivarResponse")]
        bool CLT_Clientes_RFC_desactivar(string access_token, long idRFC, long idCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_membresias_getbyEdoCd", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_membresias_getbyEdoCdResponse")]
        string CLT_Clientes_membresias_getbyEdoCd(string access_token, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_edadesXsexo_getbyEdoCd", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_edadesXsexo_getbyEdoCdResponse")]
        string CLT_Clientes_edadesXsexo_getbyEdoCd(string access_token, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getEstadisticas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getEstadisticasResponse")]
        string CLT_Clientes_getEstadisticas(string access_token, System.DateTime fecha_inicio, System.DateTime fecha_fin, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_sexo_getbyEdoCd", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_sexo_getbyEdoCdResponse")]
        string CLT_Clientes_sexo_getbyEdoCd(string access_token, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_ticket_promedio", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_ticket_promedioResponse")]
        string CLT_Clientes_ticket_promedio(string access_token, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getSegmentoMercado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getSegmentoMercadoResponse")]
        long CLT_Clientes_getSegmentoMercado(string access_token, int edad_minima, int edad_maxima, System.Nullable<long> id_sexo, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_CompraPromedio_getbyMonth", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_CompraPromedio_getbyMonthResponse")]
        string CLT_Clientes_CompraPromedio_getbyMonth(string access_token, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_tipo_membresia, System.Nullable<long> id_sucursal, System.Nullable<int> no_meses_a_calcular, System.Nullable<bool> neto, System.Nullable<System.DateTime> fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_cambiarMembresia", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_cambiarMembresiaResponse")]
        int CLT_Clientes_cambiarMembresia(string access_token, int edad_minima, int edad_maxima, long id_nuevo_tipo_membresia, System.Nullable<long> id_sexo, System.Nullable<long> id_estado, System.Nullable<long> id_ciudad, System.Nullable<long> id_sucursal, System.Nullable<long> id_tipo_membresia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_promoPuntosRecompensa", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_promoPuntosRecompensaResponse")]
        int CLT_Clientes_promoPuntosRecompensa(
                    string access_token, 
                    int edad_minima, 
                    int edad_maxima, 
                    float puntos_a_sumar, 
                    string info, 
                    System.Nullable<long> id_sexo, 
                    System.Nullable<long> id_estado, 
                    System.Nullable<long> id_ciudad, 
                    System.Nullable<long> id_sucursal, 
                    System.Nullable<long> id_tipo_membresia, 
                    string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_promoSaldo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_promoSaldoResponse")]
        int CLT_Clientes_promoSaldo(
                    string access_token, 
                    int edad_minima, 
                    int edad_maxima, 
                    float saldo_a_sumar, 
                    string info, 
                    System.Nullable<long> id_sexo, 
                    System.Nullable<long> id_estado, 
                    System.Nullable<long> id_ciudad, 
                    System.Nullable<long> id_sucursal, 
                    System.Nullable<long> id_tipo_membresia, 
                    string nombre);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialSaldo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialSaldoResponse")]
        string CLT_Clientes_historialSaldo(string access_token, int n, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialPuntos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialPuntosResponse")]
        string CLT_Clientes_historialPuntos(string access_token, int n, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialCompras", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_historialComprasResponse")]
        string CLT_Clientes_historialCompras(string access_token, int n, long id_cliente, System.DateTime start_date, System.DateTime end_date);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_recurrencia", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_recurrenciaResponse")]
        string CLT_Clientes_recurrencia(string access_token, int numero_meses, int cuantos_clientes, System.DateTime fecha, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_menosConcurridos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_menosConcurridosResponse")]
        string CLT_Clientes_menosConcurridos(string access_token, int numero_meses, int cuantos_clientes, System.DateTime fecha, bool order_mas_dias, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getCampanas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getCampanasResponse")]
        string CLT_Clientes_getCampanas(string access_token, System.DateTime fechaInicio, System.DateTime fechaFin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getCampanasClientes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Clientes_getCampanasClientesResponse")]
        string CLT_Clientes_getCampanasClientes(string access_token, long pkMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasbyBusqueda", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasbyBusquedaResponse")]
        string CLT_Cobranza_getNotasbyBusqueda(string access_token, System.Nullable<long> id_sucursal, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasXCobrar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasXCobrarResponse")]
        string CLT_Cobranza_getNotasXCobrar(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasXCobrarbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getNotasXCobrarbySucursalResponse")]
        string CLT_Cobranza_getNotasXCobrarbySucursal(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getPorClienteDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getPorClienteDetalleResponse")]
        string CLT_Cobranza_getPorClienteDetalle(string access_token, long id_cliente, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getPorClientes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getPorClientesResponse")]
        string CLT_Cobranza_getPorClientes(string access_token, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getDetalleResponse")]
        string VTS_Notas_getDetalle(string access_token, long id_nota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXCobrar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXCobrarResponse")]
        string CLT_Cobranza_getSaldoXCobrar(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXCobrarbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXCobrarbySucursalResponse")]
        string CLT_Cobranza_getSaldoXCobrarbySucursal(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXRFC", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXRFCResponse")]
        string CLT_Cobranza_getSaldoXRFC(string access_token, System.Nullable<long> id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXRFCDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldoXRFCDetalleResponse")]
        string CLT_Cobranza_getSaldoXRFCDetalle(string access_token, string rfc, System.Nullable<long> id_sucursal, System.Nullable<bool> isVencido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getEncabezado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getEncabezadoResponse")]
        string VTS_Notas_getEncabezado(string access_token, long id_nota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldobyBusqueda", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getSaldobyBusquedaResponse")]
        string CLT_Cobranza_getSaldobyBusqueda(string access_token, System.Nullable<long> id_sucursal, string text);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getTiposPagos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_getTiposPagosResponse")]
        string VTS_Notas_getTiposPagos(string access_token, long id_nota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_Efectivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_EfectivoResponse")]
        string CLT_Cobranza_setAbonoSaldos_Efectivo(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_Cheque", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_ChequeResponse")]
        string CLT_Cobranza_setAbonoSaldos_Cheque(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_Transferencia", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_TransferenciaResponse")]
        string CLT_Cobranza_setAbonoSaldos_Transferencia(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante, string CadPago);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_TarjetaCredito", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_TarjetaCreditoResponse")]
        string CLT_Cobranza_setAbonoSaldos_TarjetaCredito(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_TarjetaDebito", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_setAbonoSaldos_TarjetaDebitoResponse")]
        string CLT_Cobranza_setAbonoSaldos_TarjetaDebito(string access_token, string Saldos, long fkSucursal, System.DateTime fechaAbono, string referencia, string RfcEmisorCtaOrd, string CtaOrdenante);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getEstadoCuenta", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getEstadoCuentaResponse")]
        string CLT_Cobranza_getEstadoCuenta(string access_token, long pkCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getTransacciones", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getTransaccionesResponse")]
        string CLT_Cobranza_getTransacciones(string access_token, long pkCliente, System.DateTime mes, int topN);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_Pago_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_Pago_getbyActivoResponse")]
        string CTL_Tipo_Pago_getbyActivo(string access_token, System.Nullable<bool> activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioNota_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioNota_newResponse")]
        bool CLT_Cobranza_ComentarioNota_new(string access_token, long id_nota, string json_comentarios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getEncabezado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getEncabezadoResponse")]
        string VTS_Facturas_getEncabezado(string access_token, long id_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getDetalleResponse")]
        string VTS_Facturas_getDetalle(string access_token, long id_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getNotas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getNotasResponse")]
        string VTS_Facturas_getNotas(string access_token, long id_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getTiposPagosContado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getTiposPagosContadoResponse")]
        string VTS_Facturas_getTiposPagosContado(string access_token, long id_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getTiposPagosCredito", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Facturas_getTiposPagosCreditoResponse")]
        string VTS_Facturas_getTiposPagosCredito(string access_token, long id_factura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioFactura_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioFactura_newResponse")]
        bool CLT_Cobranza_ComentarioFactura_new(string access_token, long id_factura, string json_comentarios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_credito_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_credito_getbyActivoResponse")]
        string VTS_Notas_credito_getbyActivo(string access_token, System.Nullable<System.DateTime> fechainicio, System.Nullable<System.DateTime> fechaFin, System.Nullable<long> fkSucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_Credito_getEncabezado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_Credito_getEncabezadoResponse")]
        string VTS_Notas_Credito_getEncabezado(string access_token, long fkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_Credito_getFacturas", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/VTS_Notas_Credito_getFacturasResponse")]
        string VTS_Notas_Credito_getFacturas(string access_token, long fkFactura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getAbonosbyText", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_getAbonosbyTextResponse")]
        string CLT_Cobranza_getAbonosbyText(string access_token, string texto, System.DateTime fecha_inicio, System.DateTime fecha_fin, long id_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Cobranza_setAbonoCancel", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Cobranza_setAbonoCancelResponse")]
        bool CTL_Cobranza_setAbonoCancel(string access_token, long pkAbono, long fkEmpleado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioAbono_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Cobranza_ComentarioAbono_newResponse")]
        bool CLT_Cobranza_ComentarioAbono_new(string access_token, long id_abono, string json_comentarios);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getComentarios", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getComentariosResponse")]
        string CLT_Abono_getComentarios(string access_token, long pkAbono);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getXML", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CLT_Abono_getXMLResponse")]
        string CLT_Abono_getXML(string access_token, long pkAbono);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_New", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_NewResponse")]
        bool CTL_Familia_New(string access_token, string familia, string familiaCorto, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_updateResponse")]
        bool CTL_Familia_update(string access_token, long idFamilia, string familia, string familiaCorto, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_desactivarResponse")]
        bool CTL_Familia_desactivar(string access_token, long idFamilia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Familia_getbyActivoResponse")]
        string CTL_Familia_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_newResponse")]
        bool CTL_Proveedor_new(string access_token, string nombre, string nombreContacto, string rfc, string direccion, string telefono, int diasEntrega, string correo, System.Nullable<long> fkEstado, System.Nullable<int> codigoPostal, string localidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_updateResponse")]
        bool CTL_Proveedor_update(string access_token, long pkProveedor, string nombre, string nombreContacto, string rfc, string direccion, string telefono, int diasEntrega, string correo, System.Nullable<long> fkEstado, System.Nullable<int> codigoPostal, string localidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_desactivarResponse")]
        bool CTL_Proveedor_desactivar(string access_token, long pkProveedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Proveedor_getbyActivoResponse")]
        string CTL_Proveedor_getbyActivo(string access_token, bool activo, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_newResponse")]
        bool CTL_Categoria_insumos_new(string access_token, string categoria, string categoriaCorto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_updateResponse")]
        bool CTL_Categoria_insumos_update(string access_token, long pkCategoriaInsumos, string categoria, string categoriaCorto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_desactivarResponse")]
        bool CTL_Categoria_insumos_desactivar(string access_token, long pkCategoriaInsumos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_insumos_getbyActivoResponse")]
        string CTL_Categoria_insumos_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_newResponse")]
        bool CTL_Categoria_new(string access_token, string categoria, string categoriaCorto, System.Nullable<long> idFamilia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_updateResponse")]
        bool CTL_Categoria_update(string access_token, long idCategoria, string categoria, string categoriaCorto, System.Nullable<long> idFamilia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_desactivarResponse")]
        bool CTL_Categoria_desactivar(string access_token, long idCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Categoria_getbyActivoResponse")]
        string CTL_Categoria_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_newResponse")]
        bool CTL_Unidades_new(string access_token, string unidad, string unidadCorto, string satCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_updateResponse")]
        bool CTL_Unidades_update(string access_token, long idUnidad, string unidad, string unidadCorto, string satCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_desactivarResponse")]
        bool CTL_Unidades_desactivar(string access_token, long idUnidad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Unidades_getbyActivoResponse")]
        string CTL_Unidades_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_newResponse")]
        long CTL_Articulos_new(
                    string access_token, 
                    string codigoArticulo, 
                    string nombre, 
                    string nombreCorto, 
                    long idCategoria, 
                    long idUBase, 
                    long idUCompra, 
                    long idUVenta, 
                    float convUCompra, 
                    float convUVenta, 
                    float existenciaMin, 
                    System.Nullable<long> idProveedorDefault, 
                    string codigoBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_updateResponse")]
        bool CTL_Articulos_update(
                    string access_token, 
                    long idArticulo, 
                    string codigoArticulo, 
                    string nombre, 
                    string nombreCorto, 
                    long idCategoria, 
                    long idUCompra, 
                    long idUVenta, 
                    float convUCompra, 
                    float convUVenta, 
                    float existenciaMin, 
                    System.Nullable<long> idProveedorDefault, 
                    string codigoBarras);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_desactivarResponse")]
        bool CTL_Articulos_desactivar(string access_token, long idArticulo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Articulos_getbyActivoResponse")]
        string CTL_Articulos_getbyActivo(string access_token, bool activo, System.Nullable<long> idCategoria, string byText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_ProdInsumo_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_ProdInsumo_getbyActivoResponse")]
        string CTL_ProdInsumo_getbyActivo(string access_token, bool activo, string text, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_ProdInsumo_getExistencias", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_ProdInsumo_getExistenciasResponse")]
        string CTL_ProdInsumo_getExistencias(string access_token, long fkSucursal, string jsonDetalle);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_newResponse")]
        long CTL_Producto_new(string access_token, string codigo, string codigoBarras, string nombre, string abreviacion, long fkFamilia, long fkCategoria, float precioDefault, bool complemento, byte[] imagen, System.Nullable<long> fkUnidad, string bom, string impuestos, bool reducirNVenta, bool servicio, bool produccion, string SATCODE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_updateResponse")]
        bool CTL_Producto_update(string access_token, long pkProducto, string codigo, string codigoBarras, string nombre, string abreviacion, long fkFamilia, long fkCategoria, float precioDefault, bool complemento, byte[] imagen, System.Nullable<long> fkUnidad, string bom, string impuestos, bool reducirNVenta, bool servicio, bool produccion, string SATCODE);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_desactivarResponse")]
        bool CTL_Producto_desactivar(string access_token, long pkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Producto_getbyActivoResponse")]
        string CTL_Producto_getbyActivo(string access_token, bool activo, System.Nullable<long> fkCategoria, System.Nullable<long> fkFamilia, System.Nullable<bool> buscaReceta, System.Nullable<bool> buscaInventariable, string byText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Bom_getbyProducto", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Bom_getbyProductoResponse")]
        string CTL_Bom_getbyProducto(string access_token, long pkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_getbyProducto", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_getbyProductoResponse")]
        string CTL_Impuesto_getbyProducto(string access_token, long pkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_newResponse")]
        bool CTL_Lista_Precios_new(string access_token, string nombre, string descripcion, bool isDefault);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_desactivarResponse")]
        bool CTL_Lista_Precios_desactivar(string access_token, long pkLista);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_updateResponse")]
        bool CTL_Lista_Precios_update(string access_token, long fkLista, string nombre, string descripcion, bool isDefault);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Lista_Precios_getbyActivoResponse")]
        string CTL_Lista_Precios_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precio_setbyLista", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precio_setbyListaResponse")]
        bool CTL_Precio_setbyLista(string access_token, long fkLista, long fkProducto, float precio, string mayoreo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getbyLista", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getbyListaResponse")]
        string CTL_Precios_getbyLista(string access_token, long pkLista, System.Nullable<long> fkFamilia, System.Nullable<long> fkCategoria, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_mayoreo_getbyProducto", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_mayoreo_getbyProductoResponse")]
        string CTL_Precios_mayoreo_getbyProducto(string access_token, long fkLista, long fkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getbyProducto", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getbyProductoResponse")]
        string CTL_Precios_getbyProducto(string access_token, long fkLista, long fkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL__Lista_Precios_clonar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL__Lista_Precios_clonarResponse")]
        bool CTL__Lista_Precios_clonar(string access_token, long listaOrigen, long listaDestino);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_producto_byCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_producto_byClienteResponse")]
        string CTL_Precios_producto_byCliente(string access_token, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getByClientes", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_getByClientesResponse")]
        string CTL_Precios_getByClientes(string access_token, bool activo, string inputString, System.Nullable<long> fk_tipo, System.Nullable<long> fk_sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_deleteCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_deleteClienteResponse")]
        bool CTL_Precios_deleteCliente(string access_token, long id_cliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_newOrUpdate_byCliente", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Precios_newOrUpdate_byClienteResponse")]
        bool CTL_Precios_newOrUpdate_byCliente(string access_token, string json);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_newResponse")]
        bool CTL_Impuesto_new(string access_token, string descripcion, string abreviatura, float porcentaje, string satCode, string sucursales);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_updateResponse")]
        bool CTL_Impuesto_update(string access_token, long pkImpuesto, string descripcion, string abreviatura, float porcentaje, string satCode, string sucursales);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_desactivarResponse")]
        bool CTL_Impuesto_desactivar(string access_token, long pkImpuesto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuesto_getbyActivoResponse")]
        string CTL_Impuesto_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuestos_UpdatebySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuestos_UpdatebySucursalResponse")]
        bool CTL_Impuestos_UpdatebySucursal(string access_token, long PK_Sucursal, string impuestos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuestos_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Impuestos_getbySucursalResponse")]
        string CTL_Impuestos_getbySucursal(string access_token, long PK_Sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Estados_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Estados_getbyActivoResponse")]
        string CTL_Estados_getbyActivo(string access_token, bool activo, System.Nullable<long> pais);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Paises_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Paises_getbyActivoResponse")]
        string CTL_Paises_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_estadosXpais_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_estadosXpais_getbyActivoResponse")]
        string CTL_estadosXpais_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Ciudades_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Ciudades_getbyActivoResponse")]
        string CTL_Ciudades_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Sucursales_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Sucursales_getbyActivoResponse")]
        string CTL_Sucursales_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/SYS_Tipos_Pagos_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/SYS_Tipos_Pagos_getbyActivoResponse")]
        string SYS_Tipos_Pagos_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_newResponse")]
        bool CTL_Puesto_new(string access_token, string puesto, string puestoCorto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_updateResponse")]
        bool CTL_Puesto_update(string access_token, long pkPuesto, string puesto, string puestoCorto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_desactivarResponse")]
        bool CTL_Puesto_desactivar(string access_token, long pkPuesto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Puesto_getbyActivoResponse")]
        string CTL_Puesto_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_getbyActivoResponse")]
        string CTL_Empleados_getbyActivo(string access_token, bool activo, System.Nullable<long> fkSucursal, string texto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_newResponse")]
        bool CTL_Empleados_new(string access_token, string Sucursales, string codigo, string nombre, string apellidos, long fkPuesto, System.TimeSpan hEntrada, System.TimeSpan hSalida, int nivelAutorizacion, bool soloCodigo, int codigoAutorizacion, float maxDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_updateResponse")]
        bool CTL_Empleados_update(string access_token, long idEmpleado, string Sucursales, string codigo, string nombre, string apellidos, long fkPuesto, System.TimeSpan hEntrada, System.TimeSpan hSalida, int nivelAutorizacion, bool soloCodigo, float maxDesc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_desactivarResponse")]
        bool CTL_Empleados_desactivar(string access_token, long idEmpleado, System.Nullable<long> fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleado_Assign", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleado_AssignResponse")]
        bool CTL_Empleado_Assign(string access_token, long pkEmpleado, string Sucursales);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_changeAuthCode", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Empleados_changeAuthCodeResponse")]
        int CTL_Empleados_changeAuthCode(string access_token, long idEmpleado, int codigoNuevo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_newResponse")]
        bool CTL_Zonas_new(string access_token, string nombre, string abreviatura, long fkSucursal, string jsonContenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_updateResponse")]
        bool CTL_Zonas_update(string access_token, long pkZona, string nombre, string abreviatura, string jsonContenido);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_desactivarResponse")]
        bool CTL_Zonas_desactivar(string access_token, long pkZona);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Zonas_getbyActivoResponse")]
        string CTL_Zonas_getbyActivo(string access_token, bool activo, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_newResponse")]
        bool CTL_Promos_new(
                    string access_token, 
                    string nombre, 
                    string nombreCorto, 
                    long fkTipoPromo, 
                    System.DateTime fechaInicio, 
                    System.DateTime fechaFin, 
                    string jsonHorarios, 
                    byte[] imagenBoton, 
                    byte[] imagenPromocional, 
                    bool aplicaAuto, 
                    bool aplicaOtras, 
                    int maxPerTicket, 
                    System.Nullable<float> descuento, 
                    System.Nullable<float> nuevoPrecio, 
                    string jsonRequeridos, 
                    string jsonAfectados, 
                    string jsonSucursales, 
                    bool aplicaTodasSucursales, 
                    string instrucciones, 
                    string InfoImagenes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_updateResponse")]
        bool CTL_Promos_update(
                    string access_token, 
                    long pkPromo, 
                    string nombre, 
                    string nombreCorto, 
                    System.DateTime fechaInicio, 
                    System.DateTime fechaFin, 
                    string jsonHorarios, 
                    byte[] imagenBoton, 
                    byte[] imagenPromocional, 
                    bool aplicaAuto, 
                    bool aplicaOtras, 
                    int maxPerTicket, 
                    System.Nullable<float> descuento, 
                    System.Nullable<float> nuevoPrecio, 
                    string jsonRequeridos, 
                    string jsonAfectados, 
                    string jsonSucursales, 
                    bool aplicaTodasSucursales, 
                    string instrucciones, 
                    string InfoImagenes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_desactivarResponse")]
        bool CTL_Promos_desactivar(string access_token, long pkPromo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_updatePriority", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_updatePriorityResponse")]
        bool CTL_Promos_updatePriority(string access_token, string jsonPrioridad);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_getbyActivoResponse")]
        string CTL_Promos_getbyActivo(string access_token, System.Nullable<bool> activo, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFin, System.Nullable<long> fkSucursal, System.Nullable<bool> aplicaAuto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_getTipoPromos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promos_getTipoPromosResponse")]
        string CTL_Promos_getTipoPromos(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Promo_getbyID", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Promo_getbyIDResponse")]
        string CTL_Promo_getbyID(string access_token, long pkPromo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_newResponse")]
        bool CTL_Tipo_membresias_new(string access_token, string nombre, string descripcion, long idTipoRec, int N);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_updateResponse")]
        bool CTL_Tipo_membresias_update(string access_token, long idTipo, string nombre, string descripcion, long idTipoRec, int N);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_desactivarResponse")]
        bool CTL_Tipo_membresias_desactivar(string access_token, long idTipo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Tipo_membresias_getbyActivoResponse")]
        string CTL_Tipo_membresias_getbyActivo(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/SYS_Tipo_Recompensas_get", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/SYS_Tipo_Recompensas_getResponse")]
        string SYS_Tipo_Recompensas_get(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Ticket_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Ticket_updateResponse")]
        bool CTL_Ticket_update(string access_token, long fkSucursal, string encabezado, string pie, byte[] logo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/CTL_Ticket_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/CTL_Ticket_getbySucursalResponse")]
        string CTL_Ticket_getbySucursal(string access_token, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_TiposMovimientos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_TiposMovimientosResponse")]
        string INV_TiposMovimientos(string access_token, bool activo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Mov_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Mov_getDetalleResponse")]
        string INV_Mov_getDetalle(string access_token, long fkMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Mov_getEncabezado", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Mov_getEncabezadoResponse")]
        string INV_Mov_getEncabezado(string access_token, long fkMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_newResponse")]
        bool INV_Compra_new(
                    string access_token, 
                    long sucursal, 
                    System.DateTime fechaCompra, 
                    long fkProveedor, 
                    string detallesCompra, 
                    float numArticulos, 
                    float monto, 
                    float subtotal, 
                    float impuestos, 
                    System.Nullable<int> diasCredito, 
                    string folio, 
                    string folioFiscal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_cancelarResponse")]
        bool INV_Compra_cancelar(string access_token, long fkMovimiento, string cancelacion_info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyActivoResponse")]
        string INV_Compra_getbyActivo(string access_token, bool activo, System.DateTime fechaInicio, System.DateTime fechaFinal, System.Nullable<long> fkProveedor, System.Nullable<long> fkScurusal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyFolio", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyFolioResponse")]
        string INV_Compra_getbyFolio(string access_token, string folio);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getDetalleResponse")]
        string INV_Compra_getDetalle(string access_token, long fkMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyFecha", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compra_getbyFechaResponse")]
        string INV_Compra_getbyFecha(string access_token, System.Nullable<bool> activo, System.Nullable<long> almacen, System.DateTime fechaInicio, System.DateTime fechaFinal, System.Nullable<bool> categoria, System.Nullable<bool> proveedor);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Compras_search", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Compras_searchResponse")]
        string INV_Compras_search(string access_token, string RFC, string Articulos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Relacion_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Relacion_newResponse")]
        bool INV_Relacion_new(string access_token, long pkArticulo, string RFC, string Articulo, bool isInsumo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_newResponse")]
        bool INV_Devolucion_new(
                    string access_token, 
                    long sucursal, 
                    long fkNota, 
                    string devoluciones, 
                    System.Nullable<System.DateTime> fechaNota, 
                    System.Nullable<long> fkCliente, 
                    string motivos, 
                    string telefonoCliente);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devolucion_cancelarResponse")]
        bool INV_Devolucion_cancelar(string access_token, long fkMovimiento, string cancelacion_info);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_Facturar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_FacturarResponse")]
        string INV_Devoluciones_Facturar(string access_token, long fkSucursal, string devoluciones);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getbyActivoResponse")]
        string INV_Devoluciones_getbyActivo(string access_token, System.DateTime fechaInicio, System.DateTime fechaFinal, System.Nullable<long> sucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getDetalle", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Devoluciones_getDetalleResponse")]
        string INV_Devoluciones_getDetalle(string access_token, long pkNota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_newResponse")]
        bool INV_Transf_new(string access_token, long fkSolicita, long fkProvee, string jsonDet, bool isUrgent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_updateResponse")]
        bool INV_Transf_update(string access_token, long fkTransferencia, long fkProvee, string jsonDet, bool isUrgent);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_Cancelar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_CancelarResponse")]
        bool INV_Transf_Cancelar(string access_token, long fkTransferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_getbyEstatus", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_getbyEstatusResponse")]
        string INV_Transf_getbyEstatus(string access_token, System.Nullable<long> fkSolicita, System.Nullable<bool> cancelado, bool recibido, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_getDetallebyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_getDetallebyIdResponse")]
        string INV_Transf_getDetallebyId(string access_token, long fkTransferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_Atender", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_AtenderResponse")]
        bool INV_Transf_Atender(string access_token, long fkTransferencia, string jsonDet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_Recibir", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Transf_RecibirResponse")]
        bool INV_Transf_Recibir(string access_token, long fkTransferencia, string jsonDet);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_getbyEstatus", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_getbyEstatusResponse")]
        string INV_TransfCaja_getbyEstatus(string db, System.Nullable<long> fkSolicita, System.Nullable<bool> cancelado, System.Nullable<bool> recibido, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_getDetallebyId", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_getDetallebyIdResponse")]
        string INV_TransfCaja_getDetallebyId(string db, long fkTransferencia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_Recibir", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_TransfCaja_RecibirResponse")]
        bool INV_TransfCaja_Recibir(string db, long fkTransferencia, string jsonDet, long fkEmpleado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumos_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumos_getbySucursalResponse")]
        string INV_Existencias_Insumos_getbySucursal(string access_token, long pkSucursal, long fkCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_getbySucursal", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_getbySucursalResponse")]
        string INV_Existencias_Productos_getbySucursal(string access_token, long pkSucursal, long fkCategoria);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_InsumosResponse")]
        string INV_Existencias_Insumos(string access_token, long pkInsumo);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_ProductosResponse")]
        string INV_Existencias_Productos(string access_token, long pkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_Caja", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_CajaResponse")]
        string INV_Existencias_Productos_Caja(string DB_Cloud, long pkProducto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumo_getHistorial", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumo_getHistorialResponse")]
        string INV_Existencias_Insumo_getHistorial(string access_token, long pkSucursal, long pkInsumo, int cantidadMovimientos, System.Nullable<long> tipoMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Producto_getHistorial", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Producto_getHistorialResponse")]
        string INV_Existencias_Producto_getHistorial(string access_token, long pkSucursal, long pkProducto, int cantidadMovimientos, System.Nullable<long> tipoMovimiento);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_Indicadores", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Productos_IndicadoresResponse")]
        string INV_Existencias_Productos_Indicadores(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumos_Indicadores", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Existencias_Insumos_IndicadoresResponse")]
        string INV_Existencias_Insumos_Indicadores(string access_token);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Ajuste_Insumo_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Ajuste_Insumo_newResponse")]
        bool INV_Ajuste_Insumo_new(string access_token, long fkSucursal, long pkArticulo, float existenciaNueva);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_Ajuste_Producto_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_Ajuste_Producto_newResponse")]
        bool INV_Ajuste_Producto_new(string access_token, long fkSucursal, long pkProducto, float existenciaNueva);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_newResponse")]
        bool INV_IF_new(string access_token, System.DateTime fecha, long fkSucursal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_update", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_updateResponse")]
        bool INV_IF_update(string access_token, long pkIF, System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_desactivar", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_desactivarResponse")]
        bool INV_IF_desactivar(string access_token, long pkIF);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_getbyActivoResponse")]
        string INV_IF_getbyActivo(string access_token, System.Nullable<bool> activo, System.Nullable<int> estatus, System.Nullable<long> fkSucursal, System.Nullable<System.DateTime> fechaInicio, System.Nullable<System.DateTime> fechaFinal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_new", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF_Lista_newResponse")]
        bool INV_IF_Lista_new(string access_token, long fkIF, long fkZona, long fkEmpleado);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Ipoint_webapp_ws/INV_IF__Lista_getbyActivo", ReplyAction="http://tempuri.org/Ipoint_webapp_ws/INV_IF__Lista_getbyActivoResponse")]
        string INV_IF__Lista_getbyActivo(string access_token, long fkIF);
    }
}
