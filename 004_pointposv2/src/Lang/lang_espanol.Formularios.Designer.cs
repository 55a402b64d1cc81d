namespace welretec.Lang {
    using global::System;
    
    
    internal partial class lang_espanol {
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha podido realizar el registro.
        ///        Valide que todos los datos se encuentren correctamente.
        /// </summary>
        internal static string Form1_msg_errorRegistroMerma_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_errorRegistroMerma_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error de registro.
        /// </summary>
        internal static string Form1_msg_errorRegistroMerma_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_errorRegistroMerma_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Alguno(s) de los productos presentan un acumulado superior a un 100%.
        ///        Este proceso no es reversible. ¿Está seguro que desea continuar?.
        /// </summary>
        internal static string Form1_msg_errorRemoverDescuento_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_errorRemoverDescuento_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención! Posible error.
        /// </summary>
        internal static string Form1_msg_errorRemoverDescuento_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_errorRemoverDescuento_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ha ocurrido un error al remover descuento. .................
        /// </summary>
        internal static string Form1_msg_errorRemoverDetalle_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_errorRemoverDetalle_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error al remover detalle de venta.
        /// </summary>
        internal static string Form1_msg_errorRemoverDetalle_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_errorRemoverDetalle_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ha ocurrido un problema en la petición de retiro.
        /// </summary>
        internal static string Form1_msg_errorRetiroEfectivo_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_errorRetiroEfectivo_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error de retiro de efectivo.
        /// </summary>
        internal static string Form1_msg_errorRetiroEfectivo_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_errorRetiroEfectivo_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha podido realizar la operación de facturación e.
        ///        El único medio de pago actualmente permitido para facturar electrónicamente es Efectivo.
        /// </summary>
        internal static string Form1_msg_facturacionElectronica_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_facturacionElectronica_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Metodo de pago incompatible.
        /// </summary>
        internal static string Form1_msg_facturacionElectronica_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_facturacionElectronica_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error al cancelar la venta.
        /// </summary>
        internal static string Form1_msg_falloCancelacion_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_falloCancelacion_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelación de venta.
        /// </summary>
        internal static string Form1_msg_falloCancelacion_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_falloCancelacion_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede cancelar la venta.
        /// </summary>
        internal static string Form1_msg_falloCancelacionNota_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_falloCancelacionNota_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelación de venta.
        /// </summary>
        internal static string Form1_msg_falloCancelacionNota_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_falloCancelacionNota_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asignación fallida.
        /// </summary>
        internal static string Form1_msg_falloEnAsignacion_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_falloEnAsignacion_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asignación fallida.
        /// </summary>
        internal static string Form1_msg_falloEnAsignacion_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_falloEnAsignacion_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No cuenta con los permisos necesarios para poder realizar esta operación.
        ///        Comuníquese con su supervisor.
        /// </summary>
        internal static string Form1_msg_faltaPermisos_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_faltaPermisos_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Permisos insuficientes.
        /// </summary>
        internal static string Form1_msg_faltaPermisos_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_faltaPermisos_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La web business aún requiere configuración relacionada con la operación facturación electrónica.
        ///        [Formas de pago - Asociación con sistema PAC].
        /// </summary>
        internal static string Form1_msg_guardarNotaDespues_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_guardarNotaDespues_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede realizar la facturación electrónica ahora.
        /// </summary>
        internal static string Form1_msg_guardarNotaDespues_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_guardarNotaDespues_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha configurado una impresora predeterminada en esta terminal.
        ///        Consulte con un supervisor.
        /// </summary>
        internal static string Form1_msg_impresoraNoConfigurada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_impresoraNoConfigurada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención!.
        /// </summary>
        internal static string Form1_msg_impresoraNoConfigurada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_impresoraNoConfigurada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha abierto una jornada de trabajo.
        /// </summary>
        internal static string Form1_msg_jornadaNoAbierta_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_jornadaNoAbierta_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha abierto una jornada de trabajo el día de hoy.
        ///        No podrá realizar operaciones en terminal.
        /// </summary>
        internal static string Form1_msg_jornadaNoAbierta_mensaje1 {
            get {
                return ResourceManager.GetString("Form1_msg_jornadaNoAbierta_mensaje1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sin jornada de trabajo.
        /// </summary>
        internal static string Form1_msg_jornadaNoAbierta_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_jornadaNoAbierta_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sin jornada de trabajo.
        /// </summary>
        internal static string Form1_msg_jornadaNoAbierta_titulo1 {
            get {
                return ResourceManager.GetString("Form1_msg_jornadaNoAbierta_titulo1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se han capturado lecturas en la cisterna principal.
        ///        Para poder realizar los calculos necesarios para poder crear la venta requerimos que capture la informacion necesaria.
        /// </summary>
        internal static string Form1_msg_lecturasCapturadas_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_lecturasCapturadas_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Alerta! - Punto WEB.
        /// </summary>
        internal static string Form1_msg_lecturasCapturadas_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_lecturasCapturadas_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Licencia activada correctamente.
        /// </summary>
        internal static string Form1_msg_licenciaActivada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_licenciaActivada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activación de licencia.
        /// </summary>
        internal static string Form1_msg_licenciaActivada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_licenciaActivada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha bloqueado la venta de este producto.
        /// </summary>
        internal static string Form1_msg_msjBloqueoCaja_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_msjBloqueoCaja_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bloqueo de venta.
        /// </summary>
        internal static string Form1_msg_msjBloqueoCaja_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_msjBloqueoCaja_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha habilitado la venta de este producto.
        /// </summary>
        internal static string Form1_msg_msjDesbloqueoCaja_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_msjDesbloqueoCaja_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desbloqueo de venta.
        /// </summary>
        internal static string Form1_msg_msjDesbloqueoCaja_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_msjDesbloqueoCaja_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay nivel suficiente para poder realizar esta operación.
        ///        Comuníquese con su supervisor.
        /// </summary>
        internal static string Form1_msg_nivelNoSuficiente_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_nivelNoSuficiente_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención! - Punto WEB.
        /// </summary>
        internal static string Form1_msg_nivelNoSuficiente_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_nivelNoSuficiente_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No cuenta con la autorización necesaria para realizar esta acción.
        ///        Comuníquese con su supervisor.
        /// </summary>
        internal static string Form1_msg_noAutorizado_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_noAutorizado_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operación no autorizada.
        /// </summary>
        internal static string Form1_msg_noAutorizado_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_noAutorizado_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha abierto un día laboral.
        ///        Desea continuar?.
        /// </summary>
        internal static string Form1_msg_noDiaLaboral_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_noDiaLaboral_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Atención en el cambio de turno.
        /// </summary>
        internal static string Form1_msg_noDiaLaboral_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_noDiaLaboral_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No es posible iniciar el turno de trabajo. En estos momentos no se detecta conexión a Internet, debe establecerse una conexión de red a Internet para poder iniciar turnos.
        /// </summary>
        internal static string Form1_msg_noInternet_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_noInternet_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha abierto el turno de trabajo.
        ///        Abra un turno para registrar nota.
        /// </summary>
        internal static string Form1_msg_noNotaSinTurno_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_noNotaSinTurno_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sin turno de trabajo.
        /// </summary>
        internal static string Form1_msg_noNotaSinTurno_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_noNotaSinTurno_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha guardado la nota de credito sin ningun problema.
        /// </summary>
        internal static string Form1_msg_notaCreditoGuardada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_notaCreditoGuardada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string Form1_msg_notaCreditoGuardada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_notaCreditoGuardada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ha ocurrido un problema al guardar la nota de crédito.
        /// </summary>
        internal static string Form1_msg_notaCreditoNoGuardada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_notaCreditoNoGuardada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string Form1_msg_notaCreditoNoGuardada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_notaCreditoNoGuardada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede iniciar el turno porque hay notas pendientes por facturar.
        ///        Debe hacerse una corrida de notas a facturar de los turnos anteriores.
        /// </summary>
        internal static string Form1_msg_notasAbiertas_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_notasAbiertas_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notas Pendientes.
        /// </summary>
        internal static string Form1_msg_notasAbiertas_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_notasAbiertas_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El pago en efectivo fue satisfactorio.
        /// </summary>
        internal static string Form1_msg_pagoEfectivoExitoso_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_pagoEfectivoExitoso_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pago en efectivo.
        /// </summary>
        internal static string Form1_msg_pagoEfectivoExitoso_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_pagoEfectivoExitoso_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El producto que se desea agregar a la venta no se encuentra registrado. Realice verificaciones necesarias.
        /// </summary>
        internal static string Form1_msg_productoNoEncontrado_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_productoNoEncontrado_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string Form1_msg_productoNoEncontrado_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_productoNoEncontrado_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se registrará un descuento general.
        /// </summary>
        internal static string Form1_msg_realizarDescuento_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_realizarDescuento_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se ha encontrado ninguna venta a cancelar.
        /// </summary>
        internal static string Form1_msg_realizarDescuento_mensaje_2 {
            get {
                return ResourceManager.GetString("Form1_msg_realizarDescuento_mensaje_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El descuento general ha excedido el total de la venta.
        /// </summary>
        internal static string Form1_msg_realizarDescuento_mensaje_3 {
            get {
                return ResourceManager.GetString("Form1_msg_realizarDescuento_mensaje_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención! - Punto WEB.
        /// </summary>
        internal static string Form1_msg_realizarDescuento_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_realizarDescuento_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¿Realmente desea remover descuento?.
        ///        ...................
        /// </summary>
        internal static string Form1_msg_removerDescuento_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_removerDescuento_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remover descuento.
        /// </summary>
        internal static string Form1_msg_removerDescuento_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_removerDescuento_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El retiro ha sido exitoso.
        ///        Verifique los datos de la última operación de cobranza.
        /// </summary>
        internal static string Form1_msg_retiroExitoso_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_retiroExitoso_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retiro efectuado.
        /// </summary>
        internal static string Form1_msg_retiroExitoso_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_retiroExitoso_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hay un saldo a favor de .
        ///        ¿Desea cambiarlo por crédito?.
        /// </summary>
        internal static string Form1_msg_saldoPendiente_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_saldoPendiente_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cuenta incompleta.
        /// </summary>
        internal static string Form1_msg_saldoPendiente_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_saldoPendiente_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El cliente actual tiene saldo a favor.
        ///                    ¿Desea cambiarlo por crédito?.
        /// </summary>
        internal static string Form1_msg_saldoPendienteAnticipos_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_saldoPendienteAnticipos_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención!.
        /// </summary>
        internal static string Form1_msg_saldoPendienteAnticipos_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_saldoPendienteAnticipos_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay producto seleccionado.
        /// </summary>
        internal static string Form1_msg_sinProductoSeleccionado_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_sinProductoSeleccionado_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sin producto seleccionado.
        /// </summary>
        internal static string Form1_msg_sinProductoSeleccionado_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_sinProductoSeleccionado_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se enviaron ticket de venta con folio {0} al dispositivo de memoria &apos;{1}&apos;.
        ///        Inserte el mismo dispositivo de memoria USB en el módulo Registra N.I.P., y proceda a la entrega del ticket.
        /// </summary>
        internal static string Form1_msg_ticketsImpresos_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_ticketsImpresos_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No fue posible enviar ticket de venta.
        ///        Inserte un dispositivo de memoria USB en el módulo Registra N.I.P., y proceda a la entrega del ticket.
        /// </summary>
        internal static string Form1_msg_ticketsImpresos_mensaje_2 {
            get {
                return ResourceManager.GetString("Form1_msg_ticketsImpresos_mensaje_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se ha impreso exitosamente el ticket de la venta..
        /// </summary>
        internal static string Form1_msg_ticketsImpresos_mensaje_3 {
            get {
                return ResourceManager.GetString("Form1_msg_ticketsImpresos_mensaje_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención! - Punto WEB.
        /// </summary>
        internal static string Form1_msg_ticketsImpresos_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_ticketsImpresos_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El metodo de captura de volumenes estático no soporta el modo de lectura mediante PTU.
        /// </summary>
        internal static string Form1_msg_tipoLecturaConfigurada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_tipoLecturaConfigurada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuraciones para la gasolinera.
        /// </summary>
        internal static string Form1_msg_tipoLecturaConfigurada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_tipoLecturaConfigurada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El turno ha sido cerrado exitosamente.
        /// </summary>
        internal static string Form1_msg_turnoCerrado_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_turnoCerrado_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cierre del turno.
        /// </summary>
        internal static string Form1_msg_turnoCerrado_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_turnoCerrado_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Es necesario que abra su turno de trabajo antes de poder cobrar en esta opción.
        /// </summary>
        internal static string Form1_msg_turnoNoAbierto_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_turnoNoAbierto_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No se puede eliminar los detalles de la venta.
        /// </summary>
        internal static string Form1_msg_turnoNoAbierto_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_turnoNoAbierto_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay nuevas lecturas en cisternas.
        /// </summary>
        internal static string Form1_msg_turnoYaAbierto_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_turnoYaAbierto_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención! - Punto WEB.
        /// </summary>
        internal static string Form1_msg_turnoYaAbierto_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_turnoYaAbierto_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La nota de uso propio se ha guardado correctamente.
        /// </summary>
        internal static string Form1_msg_usoPropioGuardada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_usoPropioGuardada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string Form1_msg_usoPropioGuardada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_usoPropioGuardada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La nota de uso propio no se ha podido guardar.
        /// </summary>
        internal static string Form1_msg_usoPropioNoGuardada_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_usoPropioNoGuardada_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string Form1_msg_usoPropioNoGuardada_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_usoPropioNoGuardada_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La nota realmente existe.
        ///        O es una nota de otra jornada/corte, debe hacer los ajustes correspondientes en otros módulos.
        /// </summary>
        internal static string Form1_msg_verificaNota_mensaje {
            get {
                return ResourceManager.GetString("Form1_msg_verificaNota_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string Form1_msg_verificaNota_titulo {
            get {
                return ResourceManager.GetString("Form1_msg_verificaNota_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notas canceladas.
        /// </summary>
        internal static string Form1_notasCanceladasToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_notasCanceladasToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notas de crédito.
        /// </summary>
        internal static string Form1_notasCreditoToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_notasCreditoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostrar ajustes.
        /// </summary>
        internal static string Form1_notasDeUsoPropioToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_notasDeUsoPropioToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventas generadas.
        /// </summary>
        internal static string Form1_notasToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_notasToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buscar ventas.
        /// </summary>
        internal static string Form1_notasToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_notasToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descargar cotización por código.
        /// </summary>
        internal static string Form1_nuevaCotizaciónToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_nuevaCotizaciónToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo ingreso de anticipo.
        /// </summary>
        internal static string Form1_nuevoAnticipoToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_nuevoAnticipoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo cliente.
        /// </summary>
        internal static string Form1_nuevoClienteToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_nuevoClienteToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apertura de turno.
        /// </summary>
        internal static string Form1_nuevoTurnoToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_nuevoTurnoToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anticipos.
        /// </summary>
        internal static string Form1_pagosEfectivoToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_pagosEfectivoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mostrar ingresos de efectivo de este turno.
        /// </summary>
        internal static string Form1_pagosEfectivoToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_pagosEfectivoToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registrar movimiento.
        /// </summary>
        internal static string Form1_registrarEntradaSalidaToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_registrarEntradaSalidaToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registro de huellas de empleados.
        /// </summary>
        internal static string Form1_registroDeHuellasEmpleadosToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_registroDeHuellasEmpleadosToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reimpresión de ticket venta.
        /// </summary>
        internal static string Form1_reimpresiónToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_reimpresiónToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}.
        /// </summary>
        internal static string Form1_reminderCashLock_blockBox_mensaje {
            get {
                return ResourceManager.GetString("Form1_reminderCashLock_blockBox_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No sera posible cobrar apartir de las....
        /// </summary>
        internal static string Form1_reminderCashLock_blockBox_titulo {
            get {
                return ResourceManager.GetString("Form1_reminderCashLock_blockBox_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aún le quedan {0} horas y {1} minutos para poder realizar ventas con normalidad.
        /// </summary>
        internal static string Form1_reminderCashLock_reminder_mensaje {
            get {
                return ResourceManager.GetString("Form1_reminderCashLock_reminder_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recordatorio de bloqueo.
        /// </summary>
        internal static string Form1_reminderCashLock_reminder_titulo {
            get {
                return ResourceManager.GetString("Form1_reminderCashLock_reminder_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reportes.
        /// </summary>
        internal static string Form1_reportesToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_reportesToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ver detalles de juntas.
        /// </summary>
        internal static string Form1_reporteToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_reporteToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retiro de efectivo.
        /// </summary>
        internal static string Form1_retiroEfectivoToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_retiroEfectivoToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retiros.
        /// </summary>
        internal static string Form1_retirosEfectivoToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_retirosEfectivoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corte de caja.
        /// </summary>
        internal static string Form1_terminarDíaLaboralToolStripMenuItem1 {
            get {
                return ResourceManager.GetString("Form1_terminarDíaLaboralToolStripMenuItem1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dispositivo conectado.
        /// </summary>
        internal static string Form1_toolTip_CodigoBarrasConectado {
            get {
                return ResourceManager.GetString("Form1_toolTip_CodigoBarrasConectado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dispositivo de tipo USB no conectado.
        /// </summary>
        internal static string Form1_toolTip_CodigoBarrasDesconectado {
            get {
                return ResourceManager.GetString("Form1_toolTip_CodigoBarrasDesconectado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Las señales provenientes del surtidor se encuentran activas.
        /// </summary>
        internal static string Form1_toolTip_EstadoSeñalConectado {
            get {
                return ResourceManager.GetString("Form1_toolTip_EstadoSeñalConectado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No hay señales provenientes del surtidor.
        /// </summary>
        internal static string Form1_toolTip_EstadoSeñalDesconectado {
            get {
                return ResourceManager.GetString("Form1_toolTip_EstadoSeñalDesconectado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estado del código de barras.
        /// </summary>
        internal static string Form1_toolTipTitleCodigoBarras {
            get {
                return ResourceManager.GetString("Form1_toolTipTitleCodigoBarras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estado de señal de surtidor.
        /// </summary>
        internal static string Form1_toolTipTitleEstadoSeñal {
            get {
                return ResourceManager.GetString("Form1_toolTipTitleEstadoSeñal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estado sincronización.
        /// </summary>
        internal static string Form1_toolTipTitleSync {
            get {
                return ResourceManager.GetString("Form1_toolTipTitleSync", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventas por producto del turno.
        /// </summary>
        internal static string Form1_ventasPorProductoDelTurnoToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_ventasPorProductoDelTurnoToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ventas por producto del día.
        /// </summary>
        internal static string Form1_ventasPorProductoDiaToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_ventasPorProductoDiaToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ver detalles de juntas.
        /// </summary>
        internal static string Form1_verDetalleToolStripMenuItem {
            get {
                return ResourceManager.GetString("Form1_verDetalleToolStripMenuItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activación de licencia.
        /// </summary>
        internal static string frm_activar_licencia {
            get {
                return ResourceManager.GetString("frm_activar_licencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string frm_activar_licencia_btnCancelar {
            get {
                return ResourceManager.GetString("frm_activar_licencia_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrastre y suelte aquí el archivo con la información de la licencia.
        /// </summary>
        internal static string frm_activar_licencia_lblArrastreYSuelte {
            get {
                return ResourceManager.GetString("frm_activar_licencia_lblArrastreYSuelte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Guarde todo su trabajo y cierre todas las ventanas. El programa se reiniciara después de activar la licencia.
        /// </summary>
        internal static string frm_activar_licencia_lblNotaMensaje {
            get {
                return ResourceManager.GetString("frm_activar_licencia_lblNotaMensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nota importante:.
        /// </summary>
        internal static string frm_activar_licencia_lblNotaTitulo {
            get {
                return ResourceManager.GetString("frm_activar_licencia_lblNotaTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El archivo no es correcto, por favor seleccione un archivo válido, recuerde que debe de ser un archivo .zip.
        /// </summary>
        internal static string frm_activar_licencia_msg_errorArrastrar_mensaje {
            get {
                return ResourceManager.GetString("frm_activar_licencia_msg_errorArrastrar_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notificación.
        /// </summary>
        internal static string frm_activar_licencia_msg_errorArrastrar_titulo {
            get {
                return ResourceManager.GetString("frm_activar_licencia_msg_errorArrastrar_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buscar archivo.
        /// </summary>
        internal static string frm_activar_licencia_tileBuscarLicencia {
            get {
                return ResourceManager.GetString("frm_activar_licencia_tileBuscarLicencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actualizar Ahora.
        /// </summary>
        internal static string frm_actualizacion_notificacion_buttonActualizarAhora {
            get {
                return ResourceManager.GetString("frm_actualizacion_notificacion_buttonActualizarAhora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posponer.
        /// </summary>
        internal static string frm_actualizacion_notificacion_buttonPosponer {
            get {
                return ResourceManager.GetString("frm_actualizacion_notificacion_buttonPosponer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recordarme.
        /// </summary>
        internal static string frm_actualizacion_notificacion_lblRecordarme {
            get {
                return ResourceManager.GetString("frm_actualizacion_notificacion_lblRecordarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actualización disponible!.
        /// </summary>
        internal static string frm_actualizacion_notificacion_lblTitulo {
            get {
                return ResourceManager.GetString("frm_actualizacion_notificacion_lblTitulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promociones.
        /// </summary>
        internal static string frm_agregaPromos {
            get {
                return ResourceManager.GetString("frm_agregaPromos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detalles de las promociones.
        /// </summary>
        internal static string frm_agregaPromos_lbl_status {
            get {
                return ResourceManager.GetString("frm_agregaPromos_lbl_status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aplicar Saldo a favor.
        /// </summary>
        internal static string frm_anticipo_aplicar {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string frm_anticipo_aplicar_btnCancelar {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccionar.
        /// </summary>
        internal static string frm_anticipo_aplicar_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLIENTE.
        /// </summary>
        internal static string frm_anticipo_aplicar_lblEncabezadoCliente {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_lblEncabezadoCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SALDO DISPONIBLE.
        /// </summary>
        internal static string frm_anticipo_aplicar_lblEncabezadoSaldoDisponible {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_lblEncabezadoSaldoDisponible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SALDO A PAGAR.
        /// </summary>
        internal static string frm_anticipo_aplicar_lblEncabezadoSaldoPagar {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_lblEncabezadoSaldoPagar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error al confirmar el cargo por anticipo..
        /// </summary>
        internal static string frm_anticipo_aplicar_msg_errorCargoAnticipo_mensaje {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_msg_errorCargoAnticipo_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error...
        /// </summary>
        internal static string frm_anticipo_aplicar_msg_errorCargoAnticipo_titulo {
            get {
                return ResourceManager.GetString("frm_anticipo_aplicar_msg_errorCargoAnticipo_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nuevo Saldo a favor.
        /// </summary>
        internal static string frm_anticipo_new {
            get {
                return ResourceManager.GetString("frm_anticipo_new", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limpiar.
        /// </summary>
        internal static string frm_anticipo_new_btnBorrarTodo {
            get {
                return ResourceManager.GetString("frm_anticipo_new_btnBorrarTodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string frm_anticipo_new_btnCancelar {
            get {
                return ResourceManager.GetString("frm_anticipo_new_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Realizar anticipo.
        /// </summary>
        internal static string frm_anticipo_new_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_anticipo_new_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CLIENTE....
        /// </summary>
        internal static string frm_anticipo_new_lblEncabezadoCliente {
            get {
                return ResourceManager.GetString("frm_anticipo_new_lblEncabezadoCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efectivo.
        /// </summary>
        internal static string frm_anticipo_new_metroRadioButtonPagoEfectivo {
            get {
                return ResourceManager.GetString("frm_anticipo_new_metroRadioButtonPagoEfectivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Crédito.
        /// </summary>
        internal static string frm_anticipo_new_metroRadioButtonTarjetaCredito {
            get {
                return ResourceManager.GetString("frm_anticipo_new_metroRadioButtonTarjetaCredito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Débito.
        /// </summary>
        internal static string frm_anticipo_new_metroRadioButtonTarjetaDebito {
            get {
                return ResourceManager.GetString("frm_anticipo_new_metroRadioButtonTarjetaDebito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El cliente seleccionado pertenece a CARGO A CUENTA..
        ///                         No se puede ingresar saldo a favor..
        /// </summary>
        internal static string frm_anticipo_new_msg_warningAnticipo_mensaje {
            get {
                return ResourceManager.GetString("frm_anticipo_new_msg_warningAnticipo_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención!.
        /// </summary>
        internal static string frm_anticipo_new_msg_warningAnticipo_titulo {
            get {
                return ResourceManager.GetString("frm_anticipo_new_msg_warningAnticipo_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debe seleccionar un cliente..
        ///                         Antes de continuar con el proceso..
        /// </summary>
        internal static string frm_anticipo_new_msg_warningCliente_mensaje {
            get {
                return ResourceManager.GetString("frm_anticipo_new_msg_warningCliente_mensaje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ¡Atención!.
        /// </summary>
        internal static string frm_anticipo_new_msg_warningCliente_titulo {
            get {
                return ResourceManager.GetString("frm_anticipo_new_msg_warningCliente_titulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buscar Anticipo.
        /// </summary>
        internal static string frm_buscar_anticipo {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string frm_buscar_anticipo_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccionar.
        /// </summary>
        internal static string frm_buscar_anticipo_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_btnSeleccionar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Anticipo no encontrado. Verique el estado del mismo..
        /// </summary>
        internal static string frm_buscar_anticipo_code_noResultsMessage {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_noResultsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to   CLIENTE.
        /// </summary>
        internal static string frm_buscar_anticipo_code_tableHeaderCliente {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_tableHeaderCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EMPLEADO.
        /// </summary>
        internal static string frm_buscar_anticipo_code_tableHeaderEmpleado {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_tableHeaderEmpleado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FECHA/HORA.
        /// </summary>
        internal static string frm_buscar_anticipo_code_tableHeaderFecha {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_tableHeaderFecha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MONTO.
        /// </summary>
        internal static string frm_buscar_anticipo_code_tableHeaderMonto {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_tableHeaderMonto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FORMA PAGO.
        /// </summary>
        internal static string frm_buscar_anticipo_code_tableHeaderTipoPago {
            get {
                return ResourceManager.GetString("frm_buscar_anticipo_code_tableHeaderTipoPago", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Buscar Corte.
        /// </summary>
        internal static string frm_buscar_corte {
            get {
                return ResourceManager.GetString("frm_buscar_corte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancelar.
        /// </summary>
        internal static string frm_buscar_corte_btnCancelar {
            get {
                return ResourceManager.GetString("frm_buscar_corte_btnCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seleccionar.
        /// </summary>
        internal static string frm_buscar_corte_btnSeleccionar {
            get {
                return ResourceManager.GetString("frm_buscar_corte_btnSeleccionar", resourceCulture);
            }
        }
    }
}
