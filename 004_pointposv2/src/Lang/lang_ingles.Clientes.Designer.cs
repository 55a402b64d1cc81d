namespace welretec.Lang {
    internal partial class lang_ingles {
        
        internal static string frm_cliente_edit_lblNombre {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblNombre", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblObservaciones {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblObservaciones", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblPais {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblPais", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblSexo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblSexo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_lblTelefono {
            get {
                return ResourceManager.GetString("frm_cliente_edit_lblTelefono", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_camposRequeridos_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_camposRequeridos_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_camposRequeridos_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_camposRequeridos_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_clienteEditado_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_clienteEditado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_clienteEditado_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_clienteEditado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_clienteNoEditado_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_clienteNoEditado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_msg_clienteNoEditado_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_msg_clienteNoEditado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_select_ciudad {
            get {
                return ResourceManager.GetString("frm_cliente_edit_select_ciudad", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_select_estado {
            get {
                return ResourceManager.GetString("frm_cliente_edit_select_estado", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_select_pais {
            get {
                return ResourceManager.GetString("frm_cliente_edit_select_pais", resourceCulture);
            }
        }
        
        internal static string frm_cliente_edit_select_sexo {
            get {
                return ResourceManager.GetString("frm_cliente_edit_select_sexo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new {
            get {
                return ResourceManager.GetString("frm_cliente_new", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_btnAgregar {
            get {
                return ResourceManager.GetString("frm_cliente_new_btnAgregar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cliente_new_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblApellidos {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblApellidos", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblCelular {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblCelular", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblCiudad {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblCiudad", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblCiudadCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblCiudadCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblCodigoPostal {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblCodigoPostal", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblCodigoPostalCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblCodigoPostalCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblDatosCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblDatosCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblDireccion {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblDireccion", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblDireccionCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblDireccionCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblEmail {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblEmail", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblEmailCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblEmailCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblEstado {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblEstado", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblEstadoCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblEstadoCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblFechaNacimiento {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblFechaNacimiento", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblMetodoPago {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblMetodoPago", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblNombre {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblNombre", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblNumeroCuenta {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblNumeroCuenta", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblObservaciones {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblObservaciones", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblPais {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblPais", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblPaisCliente {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblPaisCliente", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblRazonSocial {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblRazonSocial", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblRFC {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblRFC", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblSexo {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblSexo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblTelefono {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblTelefono", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblTipoMembresia {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblTipoMembresia", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblTipoPersona {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblTipoPersona", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_lblUsoCfdi {
            get {
                return ResourceManager.GetString("frm_cliente_new_lblUsoCfdi", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_camposRequeridos_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_camposRequeridos_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_camposRequeridos_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_camposRequeridos_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_clienteAgregado_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_clienteAgregado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_clienteAgregado_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_clienteAgregado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_clienteNoAgregado_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_clienteNoAgregado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_msg_clienteNoAgregado_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_new_msg_clienteNoAgregado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_select_metodo_pago {
            get {
                return ResourceManager.GetString("frm_cliente_new_select_metodo_pago", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_select_tipo_membresia {
            get {
                return ResourceManager.GetString("frm_cliente_new_select_tipo_membresia", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_select_tipo_persona {
            get {
                return ResourceManager.GetString("frm_cliente_new_select_tipo_persona", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_uc_tab_datos {
            get {
                return ResourceManager.GetString("frm_cliente_new_uc_tab_datos", resourceCulture);
            }
        }
        
        internal static string frm_cliente_new_uc_tab_facturacion {
            get {
                return ResourceManager.GetString("frm_cliente_new_uc_tab_facturacion", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select {
            get {
                return ResourceManager.GetString("frm_cliente_select", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_btnAgregar {
            get {
                return ResourceManager.GetString("frm_cliente_select_btnAgregar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cliente_select_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_code_noResults {
            get {
                return ResourceManager.GetString("frm_cliente_select_code_noResults", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_msg_noCliente_mensaje {
            get {
                return ResourceManager.GetString("frm_cliente_select_msg_noCliente_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_msg_noCliente_titulo {
            get {
                return ResourceManager.GetString("frm_cliente_select_msg_noCliente_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_tablHeaderDireccion {
            get {
                return ResourceManager.GetString("frm_cliente_select_tablHeaderDireccion", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_tablHeaderEmail {
            get {
                return ResourceManager.GetString("frm_cliente_select_tablHeaderEmail", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_tablHeaderFecha_nacimiento {
            get {
                return ResourceManager.GetString("frm_cliente_select_tablHeaderFecha_nacimiento", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_tablHeaderMembresia {
            get {
                return ResourceManager.GetString("frm_cliente_select_tablHeaderMembresia", resourceCulture);
            }
        }
        
        internal static string frm_cliente_select_tablHeaderNombre_completo {
            get {
                return ResourceManager.GetString("frm_cliente_select_tablHeaderNombre_completo", resourceCulture);
            }
        }
        
        internal static string frm_comentarios_detalle_btn_guardar {
            get {
                return ResourceManager.GetString("frm_comentarios_detalle_btn_guardar", resourceCulture);
            }
        }
        
        internal static string frm_comentarios_detalle_msg_noComentario_mensaje {
            get {
                return ResourceManager.GetString("frm_comentarios_detalle_msg_noComentario_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_comentarios_detalle_msg_noComentario_titulo {
            get {
                return ResourceManager.GetString("frm_comentarios_detalle_msg_noComentario_titulo", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones {
            get {
                return ResourceManager.GetString("frm_configuraciones", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_buscarCarpeta {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_buscarCarpeta", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_catalogos {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_catalogos", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_clientes {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_clientes", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_inventarios {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_inventarios", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_RenovarLicencia {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_RenovarLicencia", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_Restaurant {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_Restaurant", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_Retail {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_Retail", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_Standar {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_Standar", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_btn_ventas {
            get {
                return ResourceManager.GetString("frm_configuraciones_btn_ventas", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_code_impComandas {
            get {
                return ResourceManager.GetString("frm_configuraciones_code_impComandas", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_code_impReportes {
            get {
                return ResourceManager.GetString("frm_configuraciones_code_impReportes", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_code_impTicket {
            get {
                return ResourceManager.GetString("frm_configuraciones_code_impTicket", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_code_puertoSerial {
            get {
                return ResourceManager.GetString("frm_configuraciones_code_puertoSerial", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lbl_cambios {
            get {
                return ResourceManager.GetString("frm_configuraciones_lbl_cambios", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lbl_comand {
            get {
                return ResourceManager.GetString("frm_configuraciones_lbl_comand", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblCaja {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblCaja", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblCarpetaContenedora {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblCarpetaContenedora", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblCatalogoClientes {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblCatalogoClientes", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblCatalogoSistema {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblCatalogoSistema", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblDerechosReservados {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblDerechosReservados", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblDiasOffline {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblDiasOffline", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblDireccionFisica {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblDireccionFisica", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblEmpresa {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblEmpresa", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblImpComandas {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblImpComandas", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblImpEstandar {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblImpEstandar", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblImpTicket {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblImpTicket", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblInventarios {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblInventarios", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblLogoFactura {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblLogoFactura", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblNombreEquipo {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblNombreEquipo", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblPDF {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblPDF", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblPuertoBascula {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblPuertoBascula", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblPuertoCodigoBarra {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblPuertoCodigoBarra", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSizeComanda {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSizeComanda", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSizeTicket {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSizeTicket", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSucursal {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSucursal", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSyncInicioInventarios {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSyncInicioInventarios", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSyncInicioPrograma {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSyncInicioPrograma", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSyncInicioSistema {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSyncInicioSistema", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblSyncTitulo {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblSyncTitulo", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTicket {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTicket", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTipoImpresion {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTipoImpresion", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTipoNotaTitulo {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTipoNotaTitulo", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTituloFacturacion {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTituloFacturacion", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTituloGeneralSistema {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTituloGeneralSistema", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblTituloLicencia {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblTituloLicencia", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblUltimaValidacion {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblUltimaValidacion", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblVentasRegistradas {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblVentasRegistradas", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_lblVersionTexto {
            get {
                return ResourceManager.GetString("frm_configuraciones_lblVersionTexto", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_mrb_no {
            get {
                return ResourceManager.GetString("frm_configuraciones_mrb_no", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_mrb_si {
            get {
                return ResourceManager.GetString("frm_configuraciones_mrb_si", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_Bascula {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_Bascula", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_CodigoBarras {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_CodigoBarras", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_Facturacion {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_Facturacion", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_Impresoras {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_Impresoras", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_Informacion {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_Informacion", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_Sync {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_Sync", resourceCulture);
            }
        }
        
        internal static string frm_configuraciones_tab_TipoNota {
            get {
                return ResourceManager.GetString("frm_configuraciones_tab_TipoNota", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas_btnCancelar {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas_btnGuardar {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas_btnGuardar", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas_cmb_tipo_lectura_DiaLaboral {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas_cmb_tipo_lectura_DiaLaboral", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas_cmb_tipo_lectura_porTurno {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas_cmb_tipo_lectura_porTurno", resourceCulture);
            }
        }
        
        internal static string frm_configurar_lecturas_lblTipoLectura {
            get {
                return ResourceManager.GetString("frm_configurar_lecturas_lblTipoLectura", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_btn_cancelar {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_btn_cancelar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_lblCorreoCliente {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_lblCorreoCliente", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoEnviado_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoEnviado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoEnviado_titulo {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoEnviado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoNoEnviado_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoNoEnviado_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoNoEnviado_titulo {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoNoEnviado_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoNoEnviado2_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoNoEnviado2_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_enviar_msg_correoNoEnviado2_titulo {
            get {
                return ResourceManager.GetString("frm_cotizacion_enviar_msg_correoNoEnviado2_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_reporte {
            get {
                return ResourceManager.GetString("frm_cotizacion_reporte", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_reporte_btn_enviar {
            get {
                return ResourceManager.GetString("frm_cotizacion_reporte_btn_enviar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_btn_aceptar {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_btn_aceptar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_btnCancelar {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_btnCancelar", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_chk_todos {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_chk_todos", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_code_noResultados {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_code_noResultados", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_headerTable_Cantidad {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_headerTable_Cantidad", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_headerTable_Descuento {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_headerTable_Descuento", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_headerTable_Nombre {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_headerTable_Nombre", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_headerTable_Precio_venta {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_headerTable_Precio_venta", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_lblCliente {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_lblCliente", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_lblCtrlTodos {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_lblCtrlTodos", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_lblEmpleado {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_lblEmpleado", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_lblExpira {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_lblExpira", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_lblSeleccioneProd {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_lblSeleccioneProd", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_msg_unDetalle_mensaje {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_msg_unDetalle_mensaje", resourceCulture);
            }
        }
        
        internal static string frm_cotizacion_select_detalle_msg_unDetalle_titulo {
            get {
                return ResourceManager.GetString("frm_cotizacion_select_detalle_msg_unDetalle_titulo", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones {
            get {
                return ResourceManager.GetString("frm_cotizaciones", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_btn_CancelarCotizacion {
            get {
                return ResourceManager.GetString("frm_cotizaciones_btn_CancelarCotizacion", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_btn_removerSeleccion {
            get {
                return ResourceManager.GetString("frm_cotizaciones_btn_removerSeleccion", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_btnAplicarDescuento {
            get {
                return ResourceManager.GetString("frm_cotizaciones_btnAplicarDescuento", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_btnGuardarCotizacion {
            get {
                return ResourceManager.GetString("frm_cotizaciones_btnGuardarCotizacion", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_code_dias {
            get {
                return ResourceManager.GetString("frm_cotizaciones_code_dias", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_code_restante {
            get {
                return ResourceManager.GetString("frm_cotizaciones_code_restante", resourceCulture);
            }
        }
        
        internal static string frm_cotizaciones_code_restantes {
            get {
                return ResourceManager.GetString("frm_cotizaciones_code_restantes", resourceCulture);
            }
        }
        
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
    }
}
