#pragma warning disable 1591

namespace welretec.Lang {
    internal partial class lang_espanol {
        
        internal static string frm_cotizaciones_lbl_comentarios {
            get {
                return ResourceManager.GetString("frm_cotizaciones_lbl_comentarios", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_lblVencimiento {
            get {
                return ResourceManager.GetString("frm_cotizaciones_lblVencimiento", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cambiarCliente_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cambiarCliente_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cambiarCliente_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cambiarCliente_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cancelarCotizacion_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cancelarCotizacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cancelarCotizacion_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cancelarCotizacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cotizacionCorrecta_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cotizacionCorrecta_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cotizacionCorrecta_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cotizacionCorrecta_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cotizacionError_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cotizacionError_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_cotizacionError_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_cotizacionError_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_noAsignar_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_noAsignar_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_noAsignar_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_noAsignar_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_seleccionDescuento_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_seleccionDescuento_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_msg_seleccionDescuento_titulo {
            get {
                return ResourceManager.GetString("frm_cotizaciones_msg_seleccionDescuento_titulo", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync {
            get {
                return ResourceManager.GetString("frm_descarga_sync", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_limpiaBD {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_limpiaBD", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncDiaLaboral {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncDiaLaboral", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncFinished {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncFinished", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncJornadas {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncJornadas", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncLecturas {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncLecturas", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncNotas {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncNotas", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncPagos {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncPagos", resourceCulture);
            }
        }
        
        internal static string frm_descarga_sync_code_syncRetiros {
            get {
                return ResourceManager.GetString("frm_descarga_sync_code_syncRetiros", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota {
            get {
                return ResourceManager.GetString("frm_detalle_nota", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_btnCancelar {
            get {
                return ResourceManager.GetString("frm_detalle_nota_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_btnCerrar {
            get {
                return ResourceManager.GetString("frm_detalle_nota_btnCerrar", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_btnReimprimir {
            get {
                return ResourceManager.GetString("frm_detalle_nota_btnReimprimir", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_CantidadProducto {
            get {
                return ResourceManager.GetString("frm_detalle_nota_CantidadProducto", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_DescuentoProducto {
            get {
                return ResourceManager.GetString("frm_detalle_nota_DescuentoProducto", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_Importe {
            get {
                return ResourceManager.GetString("frm_detalle_nota_Importe", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblDescuento {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblDescuento", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblIVA {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblIVA", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblPagos {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblPagos", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblPendiente {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblPendiente", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblSubtotal {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblSubtotal", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_lblTotal {
            get {
                return ResourceManager.GetString("frm_detalle_nota_lblTotal", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_msg_cancelarNota_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_nota_msg_cancelarNota_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_msg_cancelarNota_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_nota_msg_cancelarNota_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_msg_noCancelaNota_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_nota_msg_noCancelaNota_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_msg_noCancelaNota_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_nota_msg_noCancelaNota_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_Precio {
            get {
                return ResourceManager.GetString("frm_detalle_nota_Precio", resourceCulture);
            }
        }
        
        internal static string frm_detalle_nota_Producto {
            get {
                return ResourceManager.GetString("frm_detalle_nota_Producto", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas {
            get {
                return ResourceManager.GetString("frm_detalle_notas", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_btnAceptar {
            get {
                return ResourceManager.GetString("frm_detalle_notas_btnAceptar", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_detalle_notas_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_lblAccionATomar {
            get {
                return ResourceManager.GetString("frm_detalle_notas_lblAccionATomar", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_lblObservaciones {
            get {
                return ResourceManager.GetString("frm_detalle_notas_lblObservaciones", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_lblProductosDevueltos {
            get {
                return ResourceManager.GetString("frm_detalle_notas_lblProductosDevueltos", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_lblTotalDevuelto {
            get {
                return ResourceManager.GetString("frm_detalle_notas_lblTotalDevuelto", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_cantidadError_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_cantidadError_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_cantidadError_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_cantidadError_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noAsignarSaldo_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noAsignarSaldo_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noAsignarSaldo_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noAsignarSaldo_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noAutorizado_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noAutorizado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noAutorizado_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noAutorizado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noCliente_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noCliente_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noCliente_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noCliente_titulo", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noPermiso_mensaje {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noPermiso_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_detalle_notas_msg_noPermiso_titulo {
            get {
                return ResourceManager.GetString("frm_detalle_notas_msg_noPermiso_titulo", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_btn_agregar {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_btn_agregar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_code_noResultados {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_headerTable_Cliente {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_headerTable_Cliente", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_headerTable_Devolucion {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_headerTable_Devolucion", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_headerTable_Fecha_hora {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_headerTable_Fecha_hora", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_headerTable_Nota {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_headerTable_Nota", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_lbl_al {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_lbl_al", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_lblDel {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_lblDel", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_lblDevCanceladas {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_lblDevCanceladas", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_cancelarDev_titulo {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_cancelarDev_titulo", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_devCancel_mensaje {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_devCancel_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_devCancel_titulo {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_devCancel_titulo", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_devCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_devCancelada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_noCancelDev_mensaje {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_noCancelDev_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_cancelar_msg_noCancelDev_titulo {
            get {
                return ResourceManager.GetString("frm_devoluciones_cancelar_msg_noCancelDev_titulo", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_checkBoxFechas", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_code_noResultados {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_lblDevCanceladas {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_lblDevCanceladas", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_metroLabelFf {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_metroLabelFf", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_metroLabelFi {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_metroLabelFi", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_tableHeader_Cliente {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_tableHeader_Cliente", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_tableHeader_Devolucion {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_tableHeader_Devolucion", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_tableHeader_Fecha_hora {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_tableHeader_Fecha_hora", resourceCulture);
            }
        }
        
        internal static string frm_devoluciones_seleccionar_tableHeader_Nota {
            get {
                return ResourceManager.GetString("frm_devoluciones_seleccionar_tableHeader_Nota", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago {
            get {
                return ResourceManager.GetString("frm_efectivo_pago", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_efectivo_pago_btnBorrarTodo", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago_btnCancelar {
            get {
                return ResourceManager.GetString("frm_efectivo_pago_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_efectivo_pago_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago_lblComentarios {
            get {
                return ResourceManager.GetString("frm_efectivo_pago_lblComentarios", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_pago_lblReferencia {
            get {
                return ResourceManager.GetString("frm_efectivo_pago_lblReferencia", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro_btnBorrarTodo", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro_btnCancelar {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro_msg_cantidadRequerida_mensaje {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro_msg_cantidadRequerida_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_efectivo_retiro_msg_cantidadRequerida_titulo {
            get {
                return ResourceManager.GetString("frm_efectivo_retiro_msg_cantidadRequerida_titulo", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select {
            get {
                return ResourceManager.GetString("frm_empleado_select", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select_btnAgregar {
            get {
                return ResourceManager.GetString("frm_empleado_select_btnAgregar", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select_btnCancelar {
            get {
                return ResourceManager.GetString("frm_empleado_select_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select_code_noResultados {
            get {
                return ResourceManager.GetString("frm_empleado_select_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select_headerTable_Codigo {
            get {
                return ResourceManager.GetString("frm_empleado_select_headerTable_Codigo", resourceCulture);
            }
        }
        
        internal static string frm_empleado_select_headerTable_descuento {
            get {
                return ResourceManager.GetString("frm_empleado_select_headerTable_descuento", resourceCulture);
            }
        }
        
        internal static string frm_facturas {
            get {
                return ResourceManager.GetString("frm_facturas", resourceCulture);
            }
        }
        
        internal static string frm_facturas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_facturas_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_facturas_btnCerrar {
            get {
                return ResourceManager.GetString("frm_facturas_btnCerrar", resourceCulture);
            }
        }
        
        internal static string frm_facturas_btnReenviar {
            get {
                return ResourceManager.GetString("frm_facturas_btnReenviar", resourceCulture);
            }
        }
        
        internal static string frm_facturas_btnRegenerar {
            get {
                return ResourceManager.GetString("frm_facturas_btnRegenerar", resourceCulture);
            }
        }
        
        internal static string frm_facturas_btnReimprimir {
            get {
                return ResourceManager.GetString("frm_facturas_btnReimprimir", resourceCulture);
            }
        }
        
        internal static string frm_facturas_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_facturas_checkBoxFechas", resourceCulture);
            }
        }
        
        internal static string frm_facturas_code_exception_errorPDF {
            get {
                return ResourceManager.GetString("frm_facturas_code_exception_errorPDF", resourceCulture);
            }
        }
        
        internal static string frm_facturas_code_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_facturas_code_mensajeNoResultados", resourceCulture);
            }
        }
        
        internal static string frm_facturas_metroLabelFf {
            get {
                return ResourceManager.GetString("frm_facturas_metroLabelFf", resourceCulture);
            }
        }
        
        internal static string frm_facturas_metroLabelFi {
            get {
                return ResourceManager.GetString("frm_facturas_metroLabelFi", resourceCulture);
            }
        }
        
        internal static string frm_facturas_metroLblFacturasCanceladas {
            get {
                return ResourceManager.GetString("frm_facturas_metroLblFacturasCanceladas", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_carpetaNoEncontrada_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_carpetaNoEncontrada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_carpetaNoEncontrada_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_carpetaNoEncontrada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarCancelacion_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarCancelacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarCancelacion_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarCancelacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarEnvio_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarEnvio_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarEnvio_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarEnvio_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarRegeneracion_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarRegeneracion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarRegeneracion_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarRegeneracion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarReimpresion_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarReimpresion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_confirmarReimpresion_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_confirmarReimpresion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_envioExitoso_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_envioExitoso_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_envioExitoso_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_envioExitoso_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorCancelacion_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorCancelacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorCancelacion_mensaje1 {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorCancelacion_mensaje1", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorCancelacion_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorCancelacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorCancelacion_titulo1 {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorCancelacion_titulo1", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorConsulta_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorConsulta_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorConsulta_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorConsulta_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorFactura_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorImprimiendoFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorImprimiendoFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorImprimiendoFactura_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorImprimiendoFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorImprimirFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorImprimirFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorImprimirFactura_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorImprimirFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorRegenerarFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorRegenerarFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_errorRegenerarFactura_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_errorRegenerarFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoArchivosGenerados_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoArchivosGenerados_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoArchivosGenerados_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoArchivosGenerados_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoCancelacion_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoCancelacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoCancelacion_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoCancelacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoImprimirFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoImprimirFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_exitoImprimirFactura_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_exitoImprimirFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_facturaNoSeleccionada_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_facturaNoSeleccionada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_facturaNoSeleccionada_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_facturaNoSeleccionada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_facturaYaCancelada_mensaje {
            get {
                return ResourceManager.GetString("frm_facturas_msg_facturaYaCancelada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_facturas_msg_facturaYaCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_facturas_msg_facturaYaCancelada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_facturas_tableHeader_fechaEmision {
            get {
                return ResourceManager.GetString("frm_facturas_tableHeader_fechaEmision", resourceCulture);
            }
        }
        
        internal static string frm_facturas_tableHeader_folio {
            get {
                return ResourceManager.GetString("frm_facturas_tableHeader_folio", resourceCulture);
            }
        }
        
        internal static string frm_facturas_tableHeader_razonSocial {
            get {
                return ResourceManager.GetString("frm_facturas_tableHeader_razonSocial", resourceCulture);
            }
        }
        
        internal static string frm_facturas_tableHeader_rfc {
            get {
                return ResourceManager.GetString("frm_facturas_tableHeader_rfc", resourceCulture);
            }
        }
        
        internal static string frm_facturas_tableHeader_total {
            get {
                return ResourceManager.GetString("frm_facturas_tableHeader_total", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura {
            get {
                return ResourceManager.GetString("frm_generando_factura", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_exception_clienteNoSincronizado {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_clienteNoSincronizado", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_exception_direccionNoSeleccionada {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_direccionNoSeleccionada", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_exception_errorGenerarFactura {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_errorGenerarFactura", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_exception_errorGenerarPDF {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_errorGenerarPDF", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_exception_errorObtenerInfo {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_errorObtenerInfo", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
