#pragma warning disable 1591

namespace welretec.Lang {
    internal partial class lang_espanol {
        
        /// <summary>
        ///   Busca una cadena traducida similar a Verificando dirección de la empresa.
        /// </summary>
        internal static string frm_generando_factura_code_exception_verificarDireccion {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_exception_verificarDireccion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Preparando switch de mensajes.
        /// </summary>
        internal static string frm_generando_factura_code_msj1_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj1_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Estableciendo conexion con pac.
        /// </summary>
        internal static string frm_generando_factura_code_msj2_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj2_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Creando comprobantes.
        /// </summary>
        internal static string frm_generando_factura_code_msj3_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj3_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Verificando nombre.
        /// </summary>
        internal static string frm_generando_factura_code_msj4_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj4_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Consumiendo el API y timbrando factura del cliente.
        /// </summary>
        internal static string frm_generando_factura_code_msj5_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj5_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Verificando estatus de timbrado.
        /// </summary>
        internal static string frm_generando_factura_code_msj6_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj6_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Timbrado correcto, Preparando impresión.
        /// </summary>
        internal static string frm_generando_factura_code_msj7_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj7_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Asignando configuración  de impresión.
        /// </summary>
        internal static string frm_generando_factura_code_msj8_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj8_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Lanzando impresión.
        /// </summary>
        internal static string frm_generando_factura_code_msj9_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_code_msj9_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Enviando, Espere un momento por favor....
        /// </summary>
        internal static string frm_generando_factura_lbl_status {
            get {
                return ResourceManager.GetString("frm_generando_factura_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La ruta indicada para guardar las comprobantes no existe, se cambiará por la ruta a los documentos del usuario.
        /// </summary>
        internal static string frm_generando_factura_msg_carpetaNoEncontrada_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_carpetaNoEncontrada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aviso.
        /// </summary>
        internal static string frm_generando_factura_msg_carpetaNoEncontrada_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_carpetaNoEncontrada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se produjo un error al intentar facturar los datos necesarios no se encontraron.
        /// </summary>
        internal static string frm_generando_factura_msg_error_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_error_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        /// </summary>
        internal static string frm_generando_factura_msg_error_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_error_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error en el envio de la factura.
        /// </summary>
        internal static string frm_generando_factura_msg_errorEnviarFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorEnviarFactura_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        /// </summary>
        internal static string frm_generando_factura_msg_errorEnviarFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorEnviarFactura_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error al imprimir factura.
        /// </summary>
        internal static string frm_generando_factura_msg_errorImpresionFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorImpresionFactura_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        /// </summary>
        internal static string frm_generando_factura_msg_errorImpresionFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorImpresionFactura_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error al procesar la factura.
        /// </summary>
        internal static string frm_generando_factura_msg_errorProcesarFactura_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorProcesarFactura_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error.
        /// </summary>
        internal static string frm_generando_factura_msg_errorProcesarFactura_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_errorProcesarFactura_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La factura se enviò correctamente!.
        /// </summary>
        internal static string frm_generando_factura_msg_facturaEnviada_mensaje {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_facturaEnviada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Éxito.
        /// </summary>
        internal static string frm_generando_factura_msg_facturaEnviada_titulo {
            get {
                return ResourceManager.GetString("frm_generando_factura_msg_facturaEnviada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Impresiones.
        /// </summary>
        internal static string frm_impresiones {
            get {
                return ResourceManager.GetString("frm_impresiones", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Selecciona el tipo de ticket que desea imprimir.
        /// </summary>
        internal static string frm_impresiones_lbl_subtitulo {
            get {
                return ResourceManager.GetString("frm_impresiones_lbl_subtitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El ticket fue enviado a imprimir.
        /// </summary>
        internal static string frm_impresiones_msg_exito_mensaje {
            get {
                return ResourceManager.GetString("frm_impresiones_msg_exito_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Impresiones.
        /// </summary>
        internal static string frm_impresiones_msg_exito_titulo {
            get {
                return ResourceManager.GetString("frm_impresiones_msg_exito_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Anticipo.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_anticipo {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_anticipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Corte de caja.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_corte {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_corte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cierre del dia.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_dia {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_dia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cierre de jornada.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_jornada {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_jornada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota de venta.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_nota {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_nota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pagos.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_pagos {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_pagos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Retiros generales.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_retiros {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_retiros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Uso propio.
        /// </summary>
        internal static string frm_impresiones_tab_imprimir_uso_propio {
            get {
                return ResourceManager.GetString("frm_impresiones_tab_imprimir_uso_propio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Informacion licencia.
        /// </summary>
        internal static string frm_mensaje_licencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Reiniciar Point.
        /// </summary>
        internal static string frm_mensaje_licencia_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_btnReiniciarPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Su licencia es correcta.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjCorrecto_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjCorrecto_lblEstadoLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha: {0}.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjCorrecto_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjCorrecto_lblInfoAdicional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Lo sentimos ocurrió un error al validar su licencia.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjError_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjError_lblEstadoLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Intentar de nuevo.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjIncorrecto_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_btnReiniciarPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La licencia asignada a esta terminal ha expirado o es incorrecta.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjIncorrecto_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_lblEstadoLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Licencia: {0}
        ///Terminal: {1}.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjIncorrecto_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjIncorrecto_lblInfoAdicional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Validar nuevamente.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjNoInternet_btnReiniciarPoint {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_btnReiniciarPoint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pudo validar la licencia porque no hay conexión a internet.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjNoInternet_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_lblEstadoLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cortesía y demostración.
        /// </summary>
        internal static string frm_mensaje_licencia_code_msjNoInternet_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_code_msjNoInternet_lblInfoAdicional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Verificando su licencia.
        /// </summary>
        internal static string frm_mensaje_licencia_lblEstadoLicencia {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblEstadoLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Espere un momento.
        /// </summary>
        internal static string frm_mensaje_licencia_lblInfoAdicional {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblInfoAdicional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nombre del punto de venta:.
        /// </summary>
        internal static string frm_mensaje_licencia_lblNom {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblNom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Sucursal:.
        /// </summary>
        internal static string frm_mensaje_licencia_lblSuc {
            get {
                return ResourceManager.GetString("frm_mensaje_licencia_lblSuc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Registro de Merma de productos.
        /// </summary>
        internal static string frm_merma_producto {
            get {
                return ResourceManager.GetString("frm_merma_producto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Revisar.
        /// </summary>
        internal static string frm_merma_producto_btn_autorizar {
            get {
                return ResourceManager.GetString("frm_merma_producto_btn_autorizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_merma_producto_btnCancelar {
            get {
                return ResourceManager.GetString("frm_merma_producto_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encontraron resultados....
        /// </summary>
        internal static string frm_merma_producto_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_merma_producto_mensajeNoResultados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Remover
        ///Selección.
        /// </summary>
        internal static string frm_merma_producto_metroButtonRemoverSeleccion {
            get {
                return ResourceManager.GetString("frm_merma_producto_metroButtonRemoverSeleccion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se pudo registrar la merma, compruebe su conexión a internet o intente mas tarde..
        /// </summary>
        internal static string frm_merma_producto_msg_errorRegistroMerma_mensaje {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_errorRegistroMerma_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¡Error!.
        /// </summary>
        internal static string frm_merma_producto_msg_errorRegistroMerma_titulo {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_errorRegistroMerma_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe seleccionar al menos un producto para registrar la merma..
        /// </summary>
        internal static string frm_merma_producto_msg_seleccionarProducto_mensaje {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_seleccionarProducto_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¡Aviso!.
        /// </summary>
        internal static string frm_merma_producto_msg_seleccionarProducto_titulo {
            get {
                return ResourceManager.GetString("frm_merma_producto_msg_seleccionarProducto_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad.
        /// </summary>
        internal static string frm_merma_producto_tableHeader_cantidad {
            get {
                return ResourceManager.GetString("frm_merma_producto_tableHeader_cantidad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Producto.
        /// </summary>
        internal static string frm_merma_producto_tableHeader_producto {
            get {
                return ResourceManager.GetString("frm_merma_producto_tableHeader_producto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_muestra_cambio_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a El cambio es por pago.
        /// </summary>
        internal static string frm_muestra_cambio_labelPago {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_labelPago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se va a entregar:.
        /// </summary>
        internal static string frm_muestra_cambio_lblCantidadDe {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_lblCantidadDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Que recibe el cambio:.
        /// </summary>
        internal static string frm_muestra_cambio_lblRecibeCambioDe {
            get {
                return ResourceManager.GetString("frm_muestra_cambio_lblRecibeCambioDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Notas.
        /// </summary>
        internal static string frm_notas_abiertas {
            get {
                return ResourceManager.GetString("frm_notas_abiertas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_notas_abiertas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_notas_abiertas_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encontraron resultados....
        /// </summary>
        internal static string frm_notas_abiertas_code_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_code_mensajeNoResultados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No hay notas pendientes.
        /// </summary>
        internal static string frm_notas_abiertas_msg_notas_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_msg_notas_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Avisos.
        /// </summary>
        internal static string frm_notas_abiertas_msg_notas_titulo {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_msg_notas_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelado.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_cancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cliente.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_cliente {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_cliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Facturado.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_facturado {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_facturado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_fecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota/Folio.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_folio {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_folio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Monto.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_monto {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_monto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo.
        /// </summary>
        internal static string frm_notas_abiertas_tableHeader_tipo {
            get {
                return ResourceManager.GetString("frm_notas_abiertas_tableHeader_tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Checkin.
        /// </summary>
        internal static string frm_notas_check {
            get {
                return ResourceManager.GetString("frm_notas_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Realizar Checkin.
        /// </summary>
        internal static string frm_notas_check_btnAgregar {
            get {
                return ResourceManager.GetString("frm_notas_check_btnAgregar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_notas_check_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_check_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Dirección:.
        /// </summary>
        internal static string frm_notas_check_lbl_direccion_titulo {
            get {
                return ResourceManager.GetString("frm_notas_check_lbl_direccion_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Observaciones.
        /// </summary>
        internal static string frm_notas_check_lbl_obsevaciones_titulo {
            get {
                return ResourceManager.GetString("frm_notas_check_lbl_obsevaciones_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Notas.
        /// </summary>
        internal static string frm_notas_seleccionar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_notas_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_notas_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Filtrar notas por rango de fechas.
        /// </summary>
        internal static string frm_notas_seleccionar_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_checkBoxFechas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encontraron resultados....
        /// </summary>
        internal static string frm_notas_seleccionar_code_mensajeNoResultados {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_mensajeNoResultados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_notas_seleccionar_code_msj_notasImprimir {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_msj_notasImprimir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Facturar.
        /// </summary>
        internal static string frm_notas_seleccionar_code_msj_notasUsoPropio {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_code_msj_notasUsoPropio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha fin.
        /// </summary>
        internal static string frm_notas_seleccionar_metroLabelFf {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLabelFf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha inicio.
        /// </summary>
        internal static string frm_notas_seleccionar_metroLabelFi {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLabelFi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mostrar canceladas.
        /// </summary>
        internal static string frm_notas_seleccionar_metroLblNotasCanceladas {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_metroLblNotasCanceladas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Desea cancelar esta Nota? Esto no se puede deshacer.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_cancelarNota_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_cancelarNota_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aviso.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_cancelarNota_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_cancelarNota_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se facturarán los platillos marcados desea continuar?.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_confirmaFacturacion_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_confirmaFacturacion_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Confirmar.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_confirmaFacturacion_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_confirmaFacturacion_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se produjo un error al intentar&lt;br /&gt;facturar la nota: {0}&lt;br /&gt;.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_error_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_error_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¡Error en ejecución!.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_error_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_error_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Error en la consulta de las notas.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_errorConsulta_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_errorConsulta_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¡Error!.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_errorConsulta_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_errorConsulta_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a La nota fue Cancelada.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_exito_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_exito_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a ¡Exito!.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_exito_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_exito_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta nota no se puede facturar.&lt;br /&gt;&lt;br /&gt;Motivo: {0}.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_noPermiteFacturar_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_noPermiteFacturar_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta Nota no se puede Facturar.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_noPermiteFacturar_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_noPermiteFacturar_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta Nota se encuentra&lt;br /&gt;en estado cancelada.&lt;br /&gt;&lt;br /&gt;Tomar en cuenta que :&lt;br /&gt;- Ya no se puede recuperar la nota.&lt;br /&gt;- Elija otra Nota.&lt;br /&gt;.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaCancelada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaCancelada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota cancelada.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaCancelada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta Nota se encuentra&lt;br /&gt;ya facturada.&lt;br /&gt;&lt;br /&gt;Tomar en cuenta que :&lt;br /&gt;- Ya no se puede recuperar la nota.&lt;br /&gt;- Elija otra Nota.&lt;br /&gt;.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaFacturada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaFacturada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota ya facturada.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaFacturada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaFacturada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta Nota se encuentra &lt;br /&gt;ya cancelada.&lt;br /&gt;&lt;br /&gt;Tomar en cuenta que :&lt;br /&gt;- Ya no se puede recuperar la nota.&lt;br /&gt;- Elija otra Nota.&lt;br /&gt;.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaYaCancelada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaCancelada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota ya cancelada.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaYaCancelada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaCancelada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Esta Nota ya se encuentra facturada.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaYaFacturada_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaFacturada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Volvemos a intentar.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_notaYaFacturada_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_notaYaFacturada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Debe seleccionar al menos una nota para poder facturar.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_seleccionarNota_mensaje {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_seleccionarNota_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aviso.
        /// </summary>
        internal static string frm_notas_seleccionar_msg_seleccionarNota_titulo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_msg_seleccionarNota_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelado.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_cancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cliente.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_cliente {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_cliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Facturado.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_facturado {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_facturado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_fecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Nota/Folio.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_folio {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_folio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Monto.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_monto {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_monto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo.
        /// </summary>
        internal static string frm_notas_seleccionar_tableHeader_tipo {
            get {
                return ResourceManager.GetString("frm_notas_seleccionar_tableHeader_tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Aplicar pagos.
        /// </summary>
        internal static string frm_pagos_aplicar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_pagos_aplicar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Reenviar por correo.
        /// </summary>
        internal static string frm_pagos_aplicar_btnRefacturar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnRefacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_pagos_aplicar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pago:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblBuscar {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblBuscar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Comentario:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblComentario {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblComentario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importe:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblImporte {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblImporte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Referencia:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblReferencia {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblReferencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Saldo Global:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblSaldoTotal {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblSaldoTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Punto de venta:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblSucursal {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblSucursal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblTipoPago {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblTipoPago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Usuario:.
        /// </summary>
        internal static string frm_pagos_aplicar_lblUsuario {
            get {
                return ResourceManager.GetString("frm_pagos_aplicar_lblUsuario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Borrar todo el texto.
        /// </summary>
        internal static string frm_pagos_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_pagos_btnBorrarTodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_pagos_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_pagos_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cambio:.
        /// </summary>
        internal static string frm_pagos_lblCambio {
            get {
                return ResourceManager.GetString("frm_pagos_lblCambio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad a pagar:.
        /// </summary>
        internal static string frm_pagos_lblCantidadPagar {
            get {
                return ResourceManager.GetString("frm_pagos_lblCantidadPagar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Efectivo.
        /// </summary>
        internal static string frm_pagos_metroRadioButtonPagoEfectivo {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonPagoEfectivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Transferencia.
        /// </summary>
        internal static string frm_pagos_metroRadioButtonPagoTransferencia {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonPagoTransferencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tarjeta Crédito.
        /// </summary>
        internal static string frm_pagos_metroRadioButtonTarjetaCredito {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonTarjetaCredito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tarjeta Débito.
        /// </summary>
        internal static string frm_pagos_metroRadioButtonTarjetaDebito {
            get {
                return ResourceManager.GetString("frm_pagos_metroRadioButtonTarjetaDebito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Su pago no es suficiente.
        /// </summary>
        internal static string frm_pagos_msg_pagoIncompleto_mensaje {
            get {
                return ResourceManager.GetString("frm_pagos_msg_pagoIncompleto_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pago incompleto.
        /// </summary>
        internal static string frm_pagos_msg_pagoIncompleto_titulo {
            get {
                return ResourceManager.GetString("frm_pagos_msg_pagoIncompleto_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Pagos.
        /// </summary>
        internal static string frm_pagos_seleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_pagos_seleccionar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_pagos_seleccionar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a No se encontraron resultados....
        /// </summary>
        internal static string frm_pagos_seleccionar_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_code_noResultsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Mostrar canceladas.
        /// </summary>
        internal static string frm_pagos_seleccionar_metroLblPagosCancelados {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_metroLblPagosCancelados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelado.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_cancelado {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_cancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cantidad.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_cantidadPago {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_cantidadPago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Fecha.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_fecha {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_fecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Importe.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_importe {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_importe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Saldo.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_subtotal {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_subtotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tipo.
        /// </summary>
        internal static string frm_pagos_seleccionar_tableHeader_tipoPago {
            get {
                return ResourceManager.GetString("frm_pagos_seleccionar_tableHeader_tipoPago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Descuento.
        /// </summary>
        internal static string frm_promociones_descuento {
            get {
                return ResourceManager.GetString("frm_promociones_descuento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Borrar todo el texto.
        /// </summary>
        internal static string frm_promociones_descuento_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnBorrarTodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Cancelar.
        /// </summary>
        internal static string frm_promociones_descuento_btnCancelar {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Seleccionar.
        /// </summary>
        internal static string frm_promociones_descuento_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Se encontraron códigos de descuentos que da derecho a transferir a puntos. &lt;br&gt;&lt;br&gt;Ingresa el código en tu app para ver cuantos puntos ganaste!.
        ///&lt;br&gt;&lt;br&gt;{0}.
        /// </summary>
        internal static string frm_promociones_descuento_msg_advertencia_mensaje {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_msg_advertencia_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Advertencia.
        /// </summary>
        internal static string frm_promociones_descuento_msg_advertencia_titulo {
            get {
                return ResourceManager.GetString("frm_promociones_descuento_msg_advertencia_titulo", resourceCulture);
            }
        }
    }
}
