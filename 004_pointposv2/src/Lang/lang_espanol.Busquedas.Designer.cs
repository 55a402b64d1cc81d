namespace welretec.Lang {
    internal partial class lang_espanol {
        
        internal static string frm_buscar_corte_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_code_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_code_tableHeaderFechaCierre {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_tableHeaderFechaCierre", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_code_tableHeaderFechaInicio {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_tableHeaderFechaInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_code_tableHeaderFondoCaja {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_tableHeaderFondoCaja", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_code_tableHeaderTurnoDia {
            get {
                return ResourceManager.GetString("frm_buscar_corte_code_tableHeaderTurnoDia", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_lblSeleccioneDia {
            get {
                return ResourceManager.GetString("frm_buscar_corte_lblSeleccioneDia", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_msg_maxJornadas_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_corte_msg_maxJornadas_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_corte_msg_maxJornadas_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_corte_msg_maxJornadas_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_checkBoxFechas", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_metroLabelFin {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_metroLabelFin", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_metroLabelInicio {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_metroLabelInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_datesRangeInvalid_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_datesRangeInvalid_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_datesRangeInvalid_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_datesRangeInvalid_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_maxDays_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_maxDays_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_maxDays_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_maxDays_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_maxRange_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_maxRange_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_msg_maxRange_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_msg_maxRange_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_tableHeaderFechaCierre {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_tableHeaderFechaCierre", resourceCulture);
            }
        }
        
        internal static string frm_buscar_dia_laboral_tableHeaderFechaInicio {
            get {
                return ResourceManager.GetString("frm_buscar_dia_laboral_tableHeaderFechaInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_btnAceptar {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_btnAceptar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_checkBoxFechas {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_checkBoxFechas", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_metroLabelFin {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_metroLabelFin", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_metroLabelInicio {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_metroLabelInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_msg_warningRegistro_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_msg_warningRegistro_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_msg_warningRegistro_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_msg_warningRegistro_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_buscar_lecturas_tableHeaderFecha {
            get {
                return ResourceManager.GetString("frm_buscar_lecturas_tableHeaderFecha", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_btnAceptar {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_btnAceptar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_metroLabelFin {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_metroLabelFin", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_metroLabelInicio {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_metroLabelInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_msg_warningRetiro_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_msg_warningRetiro_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_msg_warningRetiro_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_msg_warningRetiro_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_tableHeaderDescripcion {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_tableHeaderDescripcion", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_tableHeaderFecha {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_tableHeaderFecha", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_tableHeaderImporte {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_tableHeaderImporte", resourceCulture);
            }
        }
        
        internal static string frm_buscar_pagos_efectivo_tableHeaderReferencia {
            get {
                return ResourceManager.GetString("frm_buscar_pagos_efectivo_tableHeaderReferencia", resourceCulture);
            }
        }
        
        internal static string frm_buscar_PP {
            get {
                return ResourceManager.GetString("frm_buscar_PP", resourceCulture);
            }
        }
        
        internal static string frm_buscar_PP_lbl_status {
            get {
                return ResourceManager.GetString("frm_buscar_PP_lbl_status", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_select_categoria {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_select_categoria", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_select_familia {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_select_familia", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_tableHeaderCategoria {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_tableHeaderCategoria", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_tableHeaderCodigo {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_tableHeaderCodigo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_tableHeaderFamilia {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_tableHeaderFamilia", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_tableHeaderNombre {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_tableHeaderNombre", resourceCulture);
            }
        }
        
        internal static string frm_buscar_producto_standar_tableHeaderPrecio {
            get {
                return ResourceManager.GetString("frm_buscar_producto_standar_tableHeaderPrecio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_btnAceptar {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_btnAceptar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_code_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_metroLabelFin {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_metroLabelFin", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_metroLabelInicio {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_metroLabelInicio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_msg_warningRetiro_mensaje {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_msg_warningRetiro_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_msg_warningRetiro_titulo {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_msg_warningRetiro_titulo", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_tableHeaderFecha {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_tableHeaderFecha", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_tableHeaderFolio {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_tableHeaderFolio", resourceCulture);
            }
        }
        
        internal static string frm_buscar_retiros_efectivo_tableHeaderImporte {
            get {
                return ResourceManager.GetString("frm_buscar_retiros_efectivo_tableHeaderImporte", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje_btnGuardar {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje_btnGuardar", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje_code_optionEspanol {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje_code_optionEspanol", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje_code_optionIngles {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje_code_optionIngles", resourceCulture);
            }
        }
        
        internal static string frm_cambiar_lenguaje_lbl_seleccione_idioma {
            get {
                return ResourceManager.GetString("frm_cambiar_lenguaje_lbl_seleccione_idioma", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio {
            get {
                return ResourceManager.GetString("frm_cambio_precio", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cambio_precio_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_cambio_precio_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_labelMsg4Digitos {
            get {
                return ResourceManager.GetString("frm_cambio_precio_labelMsg4Digitos", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_lblDiferencia {
            get {
                return ResourceManager.GetString("frm_cambio_precio_lblDiferencia", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_lblPrecioAnterior {
            get {
                return ResourceManager.GetString("frm_cambio_precio_lblPrecioAnterior", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_lblPrecioNuevo {
            get {
                return ResourceManager.GetString("frm_cambio_precio_lblPrecioNuevo", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_lblProducto {
            get {
                return ResourceManager.GetString("frm_cambio_precio_lblProducto", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_msg_warningNoMenor_mensaje {
            get {
                return ResourceManager.GetString("frm_cambio_precio_msg_warningNoMenor_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cambio_precio_msg_warningNoMenor_titulo {
            get {
                return ResourceManager.GetString("frm_cambio_precio_msg_warningNoMenor_titulo", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura {
            get {
                return ResourceManager.GetString("frm_captura_lectura", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_btnAceptar {
            get {
                return ResourceManager.GetString("frm_captura_lectura_btnAceptar", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_btnCancelar {
            get {
                return ResourceManager.GetString("frm_captura_lectura_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_confirmCheckCifras_mensaje {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_confirmCheckCifras_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_confirmCheckCifras_titulo {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_confirmCheckCifras_titulo", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_confirmCheckValInferior_mensaje {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_confirmCheckValInferior_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_confirmCheckValInferior_titulo {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_confirmCheckValInferior_titulo", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_errorNoCambios_mensaje {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_errorNoCambios_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_msg_errorNoCambios_titulo {
            get {
                return ResourceManager.GetString("frm_captura_lectura_msg_errorNoCambios_titulo", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_captura_lectura_noResultsMessage", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_tableHeaderDescripcion {
            get {
                return ResourceManager.GetString("frm_captura_lectura_tableHeaderDescripcion", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_tableHeaderMedidor {
            get {
                return ResourceManager.GetString("frm_captura_lectura_tableHeaderMedidor", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_tableHeaderNuevaLectura {
            get {
                return ResourceManager.GetString("frm_captura_lectura_tableHeaderNuevaLectura", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_tableHeaderUltimaLectura {
            get {
                return ResourceManager.GetString("frm_captura_lectura_tableHeaderUltimaLectura", resourceCulture);
            }
        }
        
        internal static string frm_captura_lectura_tableHeaderVariacion {
            get {
                return ResourceManager.GetString("frm_captura_lectura_tableHeaderVariacion", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc {
            get {
                return ResourceManager.GetString("frm_captura_tc", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc_btnCancelar {
            get {
                return ResourceManager.GetString("frm_captura_tc_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_captura_tc_btnSeleccionar", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc_labelMsg4Digitos {
            get {
                return ResourceManager.GetString("frm_captura_tc_labelMsg4Digitos", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc_lblOpcional {
            get {
                return ResourceManager.GetString("frm_captura_tc_lblOpcional", resourceCulture);
            }
        }
        
        internal static string frm_captura_tc_lblReferencia {
            get {
                return ResourceManager.GetString("frm_captura_tc_lblReferencia", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella {
            get {
                return ResourceManager.GetString("frm_capturar_huella", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_capturar_huella_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_capturar_huella_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_lbl_entrada_salida {
            get {
                return ResourceManager.GetString("frm_capturar_huella_lbl_entrada_salida", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_lblEmpleado {
            get {
                return ResourceManager.GetString("frm_capturar_huella_lblEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_msg_errorCodigoAgain_mensaje {
            get {
                return ResourceManager.GetString("frm_capturar_huella_msg_errorCodigoAgain_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_msg_errorCodigoAgain_titulo {
            get {
                return ResourceManager.GetString("frm_capturar_huella_msg_errorCodigoAgain_titulo", resourceCulture);
            }
        }
        
        internal static string frm_capturar_huella_select_empleado {
            get {
                return ResourceManager.GetString("frm_capturar_huella_select_empleado", resourceCulture);
            }
        }
        
        internal static string frm_checador {
            get {
                return ResourceManager.GetString("frm_checador", resourceCulture);
            }
        }
        
        internal static string frm_checador_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_checador_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_checador_btn_agregar_empleado {
            get {
                return ResourceManager.GetString("frm_checador_btn_agregar_empleado", resourceCulture);
            }
        }
        
        internal static string frm_checador_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_checador_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_checador_lblEmpleado {
            get {
                return ResourceManager.GetString("frm_checador_lblEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_checador_lblRegistroEntrada {
            get {
                return ResourceManager.GetString("frm_checador_lblRegistroEntrada", resourceCulture);
            }
        }
        
        internal static string frm_checador_lblRegistroSalida {
            get {
                return ResourceManager.GetString("frm_checador_lblRegistroSalida", resourceCulture);
            }
        }
        
        internal static string frm_checador_msg_noEntradaSalida_mensaje {
            get {
                return ResourceManager.GetString("frm_checador_msg_noEntradaSalida_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_checador_msg_noEntradaSalida_titulo {
            get {
                return ResourceManager.GetString("frm_checador_msg_noEntradaSalida_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit {
            get {
                return ResourceManager.GetString("frm_cliente_edit", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_btnAgregar {
            get {
                return ResourceManager.GetString("frm_cliente_edit_btnAgregar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cliente_edit_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_btn_editar {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_btn_editar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_btn_guardar_cambios {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_btn_guardar_cambios", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblCiudad {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblCiudad", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblClienteSeleccionado {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblClienteSeleccionado", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblCodigoPostal {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblCodigoPostal", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblDireccion {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblDireccion", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblEmail {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblEmail", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblEstado {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblEstado", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblMetodoPago {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblMetodoPago", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblNumeroCuenta {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblNumeroCuenta", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblPais {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblPais", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblRazonSocial {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblRazonSocial", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblRFC {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblRFC", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblTipoPersona {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblTipoPersona", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_lblUsoCfdi {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_lblUsoCfdi", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_addDirFail_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_addDirFail_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_addDirFail_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_addDirFail_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_addRFCFail_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_addRFCFail_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_addRFCFail_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_addRFCFail_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_camposRequeridos_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_camposRequeridos_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_camposRequeridos_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_camposRequeridos_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_editClienteFail_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_editClienteFail_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_msg_editClienteFail_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_msg_editClienteFail_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_fact_tooltip_nuevoRFC {
            get {
                return ResourceManager.GetString("frm_cliente_edit_fact_tooltip_nuevoRFC", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblApellidos {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblApellidos", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblCelular {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblCelular", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblCiudad {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblCiudad", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblCodigoPostal {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblCodigoPostal", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblDireccion {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblDireccion", resourceCulture);
            }
        }
    }
}
