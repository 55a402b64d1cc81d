namespace welretec.Lang {
    internal partial class lang_ingles {

        internal static string frm_generando_factura_code_msj3_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj3_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj4_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj4_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj5_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj5_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj6_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj6_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj7_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj7_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj8_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj8_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_code_msj9_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj9_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_carpetaNoEncontrada_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_carpetaNoEncontrada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_carpetaNoEncontrada_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_carpetaNoEncontrada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_error_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_error_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_error_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_error_titulo", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorEnviarFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorEnviarFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorEnviarFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorEnviarFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorImpresionFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorImpresionFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorImpresionFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorImpresionFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorProcesarFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorProcesarFactura_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_errorProcesarFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorProcesarFactura_titulo", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_facturaEnviada_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_facturaEnviada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_generando_factura_msg_facturaEnviada_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_facturaEnviada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_impresiones {
            get {
                return ResourceManager.GetString("frm_impresiones", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_lbl_subtitulo {
            get {
                return ResourceManager.GetString("frm_impresiones_lbl_subtitulo", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_msg_exito_mensaje {
            get {
                return ResourceManager.GetString("frm_impresiones_msg_exito_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_msg_exito_titulo {
            get {
                return ResourceManager.GetString("frm_impresiones_msg_exito_titulo", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_anticipo {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_anticipo", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_corte {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_corte", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_dia {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_dia", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_jornada {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_jornada", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_nota {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_nota", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_pagos {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_pagos", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_retiros {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_retiros", resourceCulture);
            }
        }
        
        internal static string frm_impresiones_tab_imprimir_uso_propio {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_uso_propio", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_btnReiniciarPoint", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjCorrecto_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjCorrecto_lblEstadoLicencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjCorrecto_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjCorrecto_lblInfoAdicional", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjError_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjError_lblEstadoLicencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjIncorrecto_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_btnReiniciarPoint", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjIncorrecto_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_lblEstadoLicencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjIncorrecto_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_lblInfoAdicional", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjNoInternet_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_btnReiniciarPoint", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjNoInternet_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_lblEstadoLicencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_code_msjNoInternet_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_lblInfoAdicional", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblEstadoLicencia", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblInfoAdicional", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_lblNom {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblNom", resourceCulture);
            }
        }
        
        internal static string frm_mensaje_licencia_lblSuc {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblSuc", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto {
            get {
                return ResourceManager.GetString("frm_merma_producto", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_btn_autorizar {
            get {
                return ResourceManager.GetString("frm_merma_producto_btn_autorizar", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_btnCancelar {
            get {
                return ResourceManager.GetString("frm_merma_producto_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_merma_producto_mensajeNoResultados", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_metroButtonRemoverSeleccion {
            get {
                return ResourceManager.GetString("frm_merma_producto_metroButtonRemoverSeleccion", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_msg_errorRegistroMerma_mensaje {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_errorRegistroMerma_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_msg_errorRegistroMerma_titulo {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_errorRegistroMerma_titulo", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_msg_seleccionarProducto_mensaje {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_seleccionarProducto_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_msg_seleccionarProducto_titulo {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_seleccionarProducto_titulo", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_tableHeader_cantidad {
            get {
                return ResourceManager.GetString("frm_merma_producto_tableHeader_cantidad", resourceCulture);
            }
        }
        
        internal static string frm_merma_producto_tableHeader_producto {
            get {
                return ResourceManager.GetString("frm_merma_producto_tableHeader_producto", resourceCulture);
            }
        }
        
        internal static string frm_muestra_cambio_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_muestra_cambio_labelPago {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_labelPago", resourceCulture);
            }
        }
        
        internal static string frm_muestra_cambio_lblCantidadDe {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_lblCantidadDe", resourceCulture);
            }
        }
        
        internal static string frm_muestra_cambio_lblRecibeCambioDe {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_lblRecibeCambioDe", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas {
            get {
                return ResourceManager.GetString("frm_notas_abiertas", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_code_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_code_mensajeNoResultados", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_msg_notas_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_msg_notas_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_msg_notas_titulo {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_msg_notas_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_cancelado", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_cliente {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_cliente", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_facturado {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_facturado", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_fecha", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_folio {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_folio", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_monto {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_monto", resourceCulture);
            }
        }
        
        internal static string frm_notas_abiertas_tableHeader_tipo {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_tipo", resourceCulture);
            }
        }
        
        internal static string frm_notas_check {
            get {
                return ResourceManager.GetString("frm_notas_check", resourceCulture);
            }
        }
        
        internal static string frm_notas_check_btnAgregar {
            get {
                return ResourceManager.GetString("frm_notas_check_btnAgregar", resourceCulture);
            }
        }
        
        internal static string frm_notas_check_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_check_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_notas_check_lbl_direccion_titulo {
            get {
                return ResourceManager.GetString("frm_notas_check_lbl_direccion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_check_lbl_obsevaciones_titulo {
            get {
                return ResourceManager.GetString("frm_notas_check_lbl_obsevaciones_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_checkBoxFechas", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_code_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_mensajeNoResultados", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_code_msj_notasImprimir {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_msj_notasImprimir", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_code_msj_notasUsoPropio {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_msj_notasUsoPropio", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_metroLabelFf {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLabelFf", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_metroLabelFi {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLabelFi", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_metroLblNotasCanceladas {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLblNotasCanceladas", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_cancelarNota_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_cancelarNota_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_cancelarNota_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_cancelarNota_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_confirmaFacturacion_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_confirmaFacturacion_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_confirmaFacturacion_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_confirmaFacturacion_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_error_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_error_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_error_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_error_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_errorConsulta_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_errorConsulta_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_errorConsulta_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_errorConsulta_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_exito_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_exito_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_exito_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_exito_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_noPermiteFacturar_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_noPermiteFacturar_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_noPermiteFacturar_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_noPermiteFacturar_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaCancelada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaCancelada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaCancelada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaFacturada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaFacturada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaFacturada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaFacturada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaYaCancelada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaCancelada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaYaCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaCancelada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaYaFacturada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaFacturada_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_notaYaFacturada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaFacturada_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_seleccionarNota_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_seleccionarNota_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_msg_seleccionarNota_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_seleccionarNota_titulo", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_cancelado", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_cliente {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_cliente", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_facturado {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_facturado", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_fecha", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_folio {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_folio", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_monto {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_monto", resourceCulture);
            }
        }
        
        internal static string frm_notas_seleccionar_tableHeader_tipo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_tipo", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_btnRefacturar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnRefacturar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblBuscar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblBuscar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblComentario {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblComentario", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblImporte {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblImporte", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblReferencia {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblReferencia", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblSaldoTotal {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblSaldoTotal", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblSucursal {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblSucursal", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblTipoPago {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblTipoPago", resourceCulture);
            }
        }
        
        internal static string frm_pagos_aplicar_lblUsuario {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblUsuario", resourceCulture);
            }
        }
        
        internal static string frm_pagos_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_pagos_btnBorrarTodo", resourceCulture);
            }
        }
        
        internal static string frm_pagos_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_lblCambio {
            get {
                return ResourceManager.GetString("frm_pagos_lblCambio", resourceCulture);
            }
        }
        
        internal static string frm_pagos_lblCantidadPagar {
            get {
                return ResourceManager.GetString("frm_pagos_lblCantidadPagar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_metroRadioButtonPagoEfectivo {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonPagoEfectivo", resourceCulture);
            }
        }
        
        internal static string frm_pagos_metroRadioButtonPagoTransferencia {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonPagoTransferencia", resourceCulture);
            }
        }
        
        internal static string frm_pagos_metroRadioButtonTarjetaCredito {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonTarjetaCredito", resourceCulture);
            }
        }
        
        internal static string frm_pagos_metroRadioButtonTarjetaDebito {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonTarjetaDebito", resourceCulture);
            }
        }
        
        internal static string frm_pagos_msg_pagoIncompleto_mensaje {
            get {
                return ResourceManager.GetString("frm_pagos_msg_pagoIncompleto_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_pagos_msg_pagoIncompleto_titulo {
            get {
                return ResourceManager.GetString("frm_pagos_msg_pagoIncompleto_titulo", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_metroLblPagosCancelados {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_metroLblPagosCancelados", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_cancelado", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_cantidadPago {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_cantidadPago", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_fecha", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_importe {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_importe", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_subtotal {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_subtotal", resourceCulture);
            }
        }
        
        internal static string frm_pagos_seleccionar_tableHeader_tipoPago {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_tipoPago", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento {
            get {
                return ResourceManager.GetString("frm_promociones_descuento", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnBorrarTodo", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento_btnCancelar {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento_msg_advertencia_mensaje {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_msg_advertencia_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_promociones_descuento_msg_advertencia_titulo {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_msg_advertencia_titulo", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_promociones_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_promociones_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
    }
}
