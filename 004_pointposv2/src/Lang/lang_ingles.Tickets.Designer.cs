namespace welretec.Lang {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class lang_ingles {
        
        internal static string frm_promociones_seleccionar_code_aplicaOtras {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_aplicaOtras", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_code_desc {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_desc", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_code_instrucciones {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_instrucciones", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_code_maxTicket {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_maxTicket", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_code_noResultados {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_code_nuevoPrecio {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_code_nuevoPrecio", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_lblDetalle {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_lblDetalle", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_tableHeader_aplicaConOtras {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_tableHeader_aplicaConOtras", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_tableHeader_descuento {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_tableHeader_descuento", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_tableHeader_nombre {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_tableHeader_nombre", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_tableHeader_tipo {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_tableHeader_tipo", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_tableHeader_vencimiento {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_tableHeader_vencimiento", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_code_seleccionaEmpleado {
            get {
                return ResourceManager.GetString("frm_registro_huellas_code_seleccionaEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_lblCapturaHuella {
            get {
                return ResourceManager.GetString("frm_registro_huellas_lblCapturaHuella", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_lblSeleccioneEmpleado {
            get {
                return ResourceManager.GetString("frm_registro_huellas_lblSeleccioneEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_msg_error_mensaje {
            get {
                return ResourceManager.GetString("frm_registro_huellas_msg_error_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_msg_error_titulo {
            get {
                return ResourceManager.GetString("frm_registro_huellas_msg_error_titulo", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_msg_guardado_mensaje {
            get {
                return ResourceManager.GetString("frm_registro_huellas_msg_guardado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_registro_huellas_msg_guardado_titulo {
            get {
                return ResourceManager.GetString("frm_registro_huellas_msg_guardado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_reportes {
            get {
                return ResourceManager.GetString("frm_reportes", resourceCulture);
            }
        }
        
        internal static string frm_reportes_cmb_tipo_nota_contado {
            get {
                return ResourceManager.GetString("frm_reportes_cmb_tipo_nota_contado", resourceCulture);
            }
        }
        
        internal static string frm_reportes_cmb_tipo_nota_credito {
            get {
                return ResourceManager.GetString("frm_reportes_cmb_tipo_nota_credito", resourceCulture);
            }
        }
        
        internal static string frm_reportes_cmb_tipo_nota_todas {
            get {
                return ResourceManager.GetString("frm_reportes_cmb_tipo_nota_todas", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptCambioPrecio {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptCambioPrecio", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptDevoluciones {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptDevoluciones", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptFacturas {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptFacturas", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptLecturas {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptLecturas", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptNotas {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptNotas", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptNotasCanceladas {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptNotasCanceladas", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptNotasCredito {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptNotasCredito", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptNotasUsoPropio {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptNotasUsoPropio", resourceCulture);
            }
        }
        
        internal static string frm_reportes_code_titulo_rptVentasUnidades {
            get {
                return ResourceManager.GetString("frm_reportes_code_titulo_rptVentasUnidades", resourceCulture);
            }
        }
        
        internal static string frm_reportes_lbl_al {
            get {
                return ResourceManager.GetString("frm_reportes_lbl_al", resourceCulture);
            }
        }
        
        internal static string frm_reportes_lbl_tipo_nota {
            get {
                return ResourceManager.GetString("frm_reportes_lbl_tipo_nota", resourceCulture);
            }
        }
        
        internal static string frm_reportes_metroLabelDel {
            get {
                return ResourceManager.GetString("frm_reportes_metroLabelDel", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_btn_Add {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_btn_Add", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_cmb_tipo_Barra {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_cmb_tipo_Barra", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_cmb_tipo_Chica {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_cmb_tipo_Chica", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_cmb_tipo_Grande {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_cmb_tipo_Grande", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_lblMesas {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_lblMesas", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_lblNombre {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_lblNombre", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_lblOcupadas {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_lblOcupadas", resourceCulture);
            }
        }
        
        internal static string frm_selecciona_mesa_lblTipo {
            get {
                return ResourceManager.GetString("frm_selecciona_mesa_lblTipo", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_code_noResultados {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_metroLabelFf {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_metroLabelFf", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_metroLabelFi {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_metroLabelFi", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_msg_cotizacionExpiro_mensaje {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_msg_cotizacionExpiro_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_msg_cotizacionExpiro_titulo {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_msg_cotizacionExpiro_titulo", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_tableHeader_Cliente {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_tableHeader_Cliente", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_tableHeader_Empleado {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_tableHeader_Empleado", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_tableHeader_Fecha {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_tableHeader_Fecha", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_tableHeader_Fecha_expiracion {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_tableHeader_Fecha_expiracion", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_cotizacion_tableHeader_Nota {
            get {
                return ResourceManager.GetString("frm_seleccionar_cotizacion_tableHeader_Nota", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_mesas {
            get {
                return ResourceManager.GetString("frm_seleccionar_mesas", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_mesas_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_seleccionar_mesas_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_mesas_lblMesas {
            get {
                return ResourceManager.GetString("frm_seleccionar_mesas_lblMesas", resourceCulture);
            }
        }
        
        internal static string frm_seleccionar_mesas_lblOcupadas {
            get {
                return ResourceManager.GetString("frm_seleccionar_mesas_lblOcupadas", resourceCulture);
            }
        }
        
        internal static string frm_tools {
            get {
                return ResourceManager.GetString("frm_tools", resourceCulture);
            }
        }
        
        internal static string frm_tools_metroLblSeleccionarConfig {
            get {
                return ResourceManager.GetString("frm_tools_metroLblSeleccionarConfig", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_confirmacion_mensaje {
            get {
                return ResourceManager.GetString("frm_tools_msg_confirmacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_confirmacion_titulo {
            get {
                return ResourceManager.GetString("frm_tools_msg_confirmacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_confirmacionPerdidaDatos_mensaje {
            get {
                return ResourceManager.GetString("frm_tools_msg_confirmacionPerdidaDatos_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_confirmacionPerdidaDatos_titulo {
            get {
                return ResourceManager.GetString("frm_tools_msg_confirmacionPerdidaDatos_titulo", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_noDisponible_mensaje {
            get {
                return ResourceManager.GetString("frm_tools_msg_noDisponible_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_tools_msg_noDisponible_titulo {
            get {
                return ResourceManager.GetString("frm_tools_msg_noDisponible_titulo", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_actualizar_point {
            get {
                return ResourceManager.GetString("frm_tools_tab_actualizar_point", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_captura_huella {
            get {
                return ResourceManager.GetString("frm_tools_tab_captura_huella", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_descarga_bd {
            get {
                return ResourceManager.GetString("frm_tools_tab_descarga_bd", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_descarga_Datos {
            get {
                return ResourceManager.GetString("frm_tools_tab_descarga_Datos", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_exporta_bd {
            get {
                return ResourceManager.GetString("frm_tools_tab_exporta_bd", resourceCulture);
            }
        }
        
        internal static string frm_tools_tab_ubica_bd {
            get {
                return ResourceManager.GetString("frm_tools_tab_ubica_bd", resourceCulture);
            }
        }
        
        internal static string frm_turno_new {
            get {
                return ResourceManager.GetString("frm_turno_new", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_turno_new_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_btn_asignar_empleado {
            get {
                return ResourceManager.GetString("frm_turno_new_btn_asignar_empleado", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_turno_new_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_turno_new_btnBorrarTodo", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_lblEfectivoCaja {
            get {
                return ResourceManager.GetString("frm_turno_new_lblEfectivoCaja", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_lblEmpleadoCaja {
            get {
                return ResourceManager.GetString("frm_turno_new_lblEmpleadoCaja", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_lblInicio {
            get {
                return ResourceManager.GetString("frm_turno_new_lblInicio", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_msg_empleado_mensaje {
            get {
                return ResourceManager.GetString("frm_turno_new_msg_empleado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_msg_empleado_titulo {
            get {
                return ResourceManager.GetString("frm_turno_new_msg_empleado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_msg_fondoCaja_mensaje {
            get {
                return ResourceManager.GetString("frm_turno_new_msg_fondoCaja_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_turno_new_msg_fondoCaja_titulo {
            get {
                return ResourceManager.GetString("frm_turno_new_msg_fondoCaja_titulo", resourceCulture);
            }
        }
        
        internal static string frm_vendedor_seleccionar {
            get {
                return ResourceManager.GetString("frm_vendedor_seleccionar", resourceCulture);
            }
        }
        
        internal static string frm_vendedor_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_vendedor_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_vendedor_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_vendedor_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_anticipo {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_anticipo", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_cancelarNota {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_cancelarNota", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_descuento {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_descuento", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_enviarComanda {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_enviarComanda", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_guardar {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_guardar", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_pagar {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_pagar", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_precorte {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_precorte", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_Promos {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_Promos", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_remover {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_remover", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_btn_usoPropio {
            get {
                return ResourceManager.GetString("Nota_restaurant_btn_usoPropio", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_producto_Tooltip_AddComentarios {
            get {
                return ResourceManager.GetString("Nota_restaurant_producto_Tooltip_AddComentarios", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_producto_Tooltip_Seleccionar {
            get {
                return ResourceManager.GetString("Nota_restaurant_producto_Tooltip_Seleccionar", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_atiende_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_atiende_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_cliente_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_cliente_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_descuento_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_descuento_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_impuestos_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_impuestos_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_mesa_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_mesa_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_pagos_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_pagos_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_pendiente_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_pendiente_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_subtotal_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_subtotal_lbl", resourceCulture);
            }
        }
        
        internal static string Nota_restaurant_resumen_lbl_total_lbl {
            get {
                return ResourceManager.GetString("Nota_restaurant_resumen_lbl_total_lbl", resourceCulture);
            }
        }
        
        internal static string PrintTicket_anticipos {
            get {
                return ResourceManager.GetString("PrintTicket_anticipos", resourceCulture);
            }
        }
        
        internal static string PrintTicket_articulos {
            get {
                return ResourceManager.GetString("PrintTicket_articulos", resourceCulture);
            }
        }
        
        internal static string PrintTicket_atendio {
            get {
                return ResourceManager.GetString("PrintTicket_atendio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_atiende {
            get {
                return ResourceManager.GetString("PrintTicket_atiende", resourceCulture);
            }
        }
        
        internal static string PrintTicket_cajero {
            get {
                return ResourceManager.GetString("PrintTicket_cajero", resourceCulture);
            }
        }
        
        internal static string PrintTicket_cambio {
            get {
                return ResourceManager.GetString("PrintTicket_cambio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_cierre {
            get {
                return ResourceManager.GetString("PrintTicket_cierre", resourceCulture);
            }
        }
        
        internal static string PrintTicket_cliente {
            get {
                return ResourceManager.GetString("PrintTicket_cliente", resourceCulture);
            }
        }
        
        internal static string PrintTicket_comprobante_pago {
            get {
                return ResourceManager.GetString("PrintTicket_comprobante_pago", resourceCulture);
            }
        }
        
        internal static string PrintTicket_comprobante_retiro {
            get {
                return ResourceManager.GetString("PrintTicket_comprobante_retiro", resourceCulture);
            }
        }
        
        internal static string PrintTicket_corte_caja {
            get {
                return ResourceManager.GetString("PrintTicket_corte_caja", resourceCulture);
            }
        }
        
        internal static string PrintTicket_corte_no {
            get {
                return ResourceManager.GetString("PrintTicket_corte_no", resourceCulture);
            }
        }
        
        internal static string PrintTicket_corte_prod_chico {
            get {
                return ResourceManager.GetString("PrintTicket_corte_prod_chico", resourceCulture);
            }
        }
        
        internal static string PrintTicket_corte_prod_grande {
            get {
                return ResourceManager.GetString("PrintTicket_corte_prod_grande", resourceCulture);
            }
        }
        
        internal static string PrintTicket_corte_turno {
            get {
                return ResourceManager.GetString("PrintTicket_corte_turno", resourceCulture);
            }
        }
        
        internal static string PrintTicket_descuentos {
            get {
                return ResourceManager.GetString("PrintTicket_descuentos", resourceCulture);
            }
        }
        
        internal static string PrintTicket_devolucion {
            get {
                return ResourceManager.GetString("PrintTicket_devolucion", resourceCulture);
            }
        }
        
        internal static string PrintTicket_dir_entrega {
            get {
                return ResourceManager.GetString("PrintTicket_dir_entrega", resourceCulture);
            }
        }
        
        internal static string PrintTicket_efectivo_caja {
            get {
                return ResourceManager.GetString("PrintTicket_efectivo_caja", resourceCulture);
            }
        }
        
        internal static string PrintTicket_efectivo_dia {
            get {
                return ResourceManager.GetString("PrintTicket_efectivo_dia", resourceCulture);
            }
        }
        
        internal static string PrintTicket_efectivo_generado {
            get {
                return ResourceManager.GetString("PrintTicket_efectivo_generado", resourceCulture);
            }
        }
        
        internal static string PrintTicket_empleado {
            get {
                return ResourceManager.GetString("PrintTicket_empleado", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fecha {
            get {
                return ResourceManager.GetString("PrintTicket_fecha", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fecha_cierre {
            get {
                return ResourceManager.GetString("PrintTicket_fecha_cierre", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fecha_impresion {
            get {
                return ResourceManager.GetString("PrintTicket_fecha_impresion", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fecha_inicio {
            get {
                return ResourceManager.GetString("PrintTicket_fecha_inicio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fin_corte {
            get {
                return ResourceManager.GetString("PrintTicket_fin_corte", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fin_dia {
            get {
                return ResourceManager.GetString("PrintTicket_fin_dia", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fin_dia_laboral {
            get {
                return ResourceManager.GetString("PrintTicket_fin_dia_laboral", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fin_nota {
            get {
                return ResourceManager.GetString("PrintTicket_fin_nota", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fin_ticket {
            get {
                return ResourceManager.GetString("PrintTicket_fin_ticket", resourceCulture);
            }
        }
        
        internal static string PrintTicket_firma {
            get {
                return ResourceManager.GetString("PrintTicket_firma", resourceCulture);
            }
        }
        
        internal static string PrintTicket_firma_cliente {
            get {
                return ResourceManager.GetString("PrintTicket_firma_cliente", resourceCulture);
            }
        }
        
        internal static string PrintTicket_folio {
            get {
                return ResourceManager.GetString("PrintTicket_folio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fondo_caja {
            get {
                return ResourceManager.GetString("PrintTicket_fondo_caja", resourceCulture);
            }
        }
        
        internal static string PrintTicket_fondo_inicial {
            get {
                return ResourceManager.GetString("PrintTicket_fondo_inicial", resourceCulture);
            }
        }
        
        internal static string PrintTicket_informacion_nota {
            get {
                return ResourceManager.GetString("PrintTicket_informacion_nota", resourceCulture);
            }
        }
        
        internal static string PrintTicket_inicio {
            get {
                return ResourceManager.GetString("PrintTicket_inicio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_iva {
            get {
                return ResourceManager.GetString("PrintTicket_iva", resourceCulture);
            }
        }
        
        internal static string PrintTicket_mesa {
            get {
                return ResourceManager.GetString("PrintTicket_mesa", resourceCulture);
            }
        }
        
        internal static string PrintTicket_mesa_2 {
            get {
                return ResourceManager.GetString("PrintTicket_mesa_2", resourceCulture);
            }
        }
        
        internal static string PrintTicket_monto {
            get {
                return ResourceManager.GetString("PrintTicket_monto", resourceCulture);
            }
        }
        
        internal static string PrintTicket_nota_anticipo {
            get {
                return ResourceManager.GetString("PrintTicket_nota_anticipo", resourceCulture);
            }
        }
        
        internal static string PrintTicket_nota_uso_propio {
            get {
                return ResourceManager.GetString("PrintTicket_nota_uso_propio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_observaciones {
            get {
                return ResourceManager.GetString("PrintTicket_observaciones", resourceCulture);
            }
        }
        
        internal static string PrintTicket_pago {
            get {
                return ResourceManager.GetString("PrintTicket_pago", resourceCulture);
            }
        }
        
        internal static string PrintTicket_pago_efectivo {
            get {
                return ResourceManager.GetString("PrintTicket_pago_efectivo", resourceCulture);
            }
        }
        
        internal static string PrintTicket_pagos {
            get {
                return ResourceManager.GetString("PrintTicket_pagos", resourceCulture);
            }
        }
        
        internal static string PrintTicket_reimpresion {
            get {
                return ResourceManager.GetString("PrintTicket_reimpresion", resourceCulture);
            }
        }
        
        internal static string PrintTicket_resumen_dia_chico {
            get {
                return ResourceManager.GetString("PrintTicket_resumen_dia_chico", resourceCulture);
            }
        }
        
        internal static string PrintTicket_resumen_dia_grande {
            get {
                return ResourceManager.GetString("PrintTicket_resumen_dia_grande", resourceCulture);
            }
        }
        
        internal static string PrintTicket_retiro {
            get {
                return ResourceManager.GetString("PrintTicket_retiro", resourceCulture);
            }
        }
        
        internal static string PrintTicket_retiro_efectivo {
            get {
                return ResourceManager.GetString("PrintTicket_retiro_efectivo", resourceCulture);
            }
        }
        
        internal static string PrintTicket_se_pago {
            get {
                return ResourceManager.GetString("PrintTicket_se_pago", resourceCulture);
            }
        }
        
        internal static string PrintTicket_subtotal {
            get {
                return ResourceManager.GetString("PrintTicket_subtotal", resourceCulture);
            }
        }
        
        internal static string PrintTicket_tarjeta {
            get {
                return ResourceManager.GetString("PrintTicket_tarjeta", resourceCulture);
            }
        }
        
        internal static string PrintTicket_telefono {
            get {
                return ResourceManager.GetString("PrintTicket_telefono", resourceCulture);
            }
        }
        
        internal static string PrintTicket_tipo_nota {
            get {
                return ResourceManager.GetString("PrintTicket_tipo_nota", resourceCulture);
            }
        }
        
        internal static string PrintTicket_titulo_cant {
            get {
                return ResourceManager.GetString("PrintTicket_titulo_cant", resourceCulture);
            }
        }
        
        internal static string PrintTicket_titulo_prod {
            get {
                return ResourceManager.GetString("PrintTicket_titulo_prod", resourceCulture);
            }
        }
        
        internal static string PrintTicket_titulo_total {
            get {
                return ResourceManager.GetString("PrintTicket_titulo_total", resourceCulture);
            }
        }
        
        internal static string PrintTicket_total {
            get {
                return ResourceManager.GetString("PrintTicket_total", resourceCulture);
            }
        }
        
        internal static string PrintTicket_uso_propio {
            get {
                return ResourceManager.GetString("PrintTicket_uso_propio", resourceCulture);
            }
        }
        
        internal static string PrintTicket_venta_familia {
            get {
                return ResourceManager.GetString("PrintTicket_venta_familia", resourceCulture);
            }
        }
        
        internal static string PrintTicket_venta_producto {
            get {
                return ResourceManager.GetString("PrintTicket_venta_producto", resourceCulture);
            }
        }
        
        internal static string PrintTicket_ventas_productos_chico {
            get {
                return ResourceManager.GetString("PrintTicket_ventas_productos_chico", resourceCulture);
            }
        }
        
        internal static string PrintTicket_ventas_productos_grande {
            get {
                return ResourceManager.GetString("PrintTicket_ventas_productos_grande", resourceCulture);
            }
        }
        
        internal static string PrintTicket_ventas_totales {
            get {
                return ResourceManager.GetString("PrintTicket_ventas_totales", resourceCulture);
            }
        }
        
        internal static string uc_mesa_Tooltip_imagenInfo_Cliente {
            get {
                return ResourceManager.GetString("uc_mesa_Tooltip_imagenInfo_Cliente", resourceCulture);
            }
        }
        
        internal static string uc_mesa_Tooltip_imagenInfo_Mesero {
            get {
                return ResourceManager.GetString("uc_mesa_Tooltip_imagenInfo_Mesero", resourceCulture);
            }
        }
        
        internal static string uc_nota_estandar_contenedor_btn_CancelarNota {
            get {
                return ResourceManager.GetString("uc_nota_estandar_contenedor_btn_CancelarNota", resourceCulture);
            }
        }
    }
}
