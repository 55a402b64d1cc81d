/*
 * Holds the receipt-printing labels as public static strings, each filled once by asking a shared
 * Lang.CambiarLenguaje instance to translate a key built from the prefix PrintTicket_ plus a short
 * suffix, with Spanish text passed as the second argument. All lookups run together in the type
 * initializer the first time any field of the class is touched. After that the values stay fixed
 * for the life of the process, so a language change made later is not reflected unless a field is
 * assigned again.
 */
namespace welretec.Consultas
{
    /// <summary>
    /// Being static, the class has no instances, and every field below is shared by all code that
    /// prints tickets.
    /// </summary>
    public static class PrintTicketLang
    {
        /// <summary>
        /// Declared first on purpose: static field initializers run in textual order, so moving
        /// this below any lang_ field would leave it null when that field's TraducirTexto call
        /// runs, and the type initializer would throw.
        /// </summary>
        private static Lang.CambiarLenguaje lang = new Lang.CambiarLenguaje();

        /// <summary>
        /// Each field is public and not readonly, so any code can overwrite a label. The key suffix
        /// usually matches the field name, which makes it possible to find the key for a printed
        /// label.
        /// </summary>
        public static string lang_reimpresion = lang.TraducirTexto("PrintTicket_reimpresion", "REIMPRESION");
        public static string lang_folio = lang.TraducirTexto("PrintTicket_folio", "Folio:");
        /// <summary>
        /// Kept separate from lang_fecha so the print timestamp and the note date can carry
        /// different labels.
        /// </summary>
        public static string lang_fecha_impresion = lang.TraducirTexto("PrintTicket_fecha_impresion", "Impr:");
        public static string lang_fecha = lang.TraducirTexto("PrintTicket_fecha", "Fecha:");
        public static string lang_cajero = lang.TraducirTexto("PrintTicket_cajero", "Cajero:");
        public static string lang_atendio = lang.TraducirTexto("PrintTicket_atendio", "Atendió:");
        public static string lang_mesa = lang.TraducirTexto("PrintTicket_mesa", "Mesa:");
        public static string lang_cliente = lang.TraducirTexto("PrintTicket_cliente", "Cliente:");
        public static string lang_cliente_saldo = lang.TraducirTexto("PrintTicket_cliente_saldo", "Saldo actual:");
        /// <summary>
        /// The three column headings of the item table. lang_titulo_total and lang_total below pass
        /// the same Spanish text but use different keys, so each can be translated on its own.
        /// </summary>
        public static string lang_titulo_cant = lang.TraducirTexto("PrintTicket_titulo_cant", "CANT");
        public static string lang_titulo_prod = lang.TraducirTexto("PrintTicket_titulo_prod", "PROD");
        public static string lang_titulo_total = lang.TraducirTexto("PrintTicket_titulo_total", "TOTAL");
        public static string lang_subtotal = lang.TraducirTexto("PrintTicket_subtotal", "SUBTOTAL");
        public static string lang_iva = lang.TraducirTexto("PrintTicket_iva", "IVA");
        public static string lang_total = lang.TraducirTexto("PrintTicket_total", "TOTAL");
        /// <summary>
        /// Labels for the signature line and the delivery block.
        /// </summary>
        public static string lang_firma_cliente = lang.TraducirTexto("PrintTicket_firma_cliente", "Firma del cliente");
        public static string lang_dir_entrega = lang.TraducirTexto("PrintTicket_dir_entrega", "Dirección Entrega");
        public static string lang_telefono = lang.TraducirTexto("PrintTicket_telefono", "Teléfono");
        public static string lang_observaciones = lang.TraducirTexto("PrintTicket_observaciones", "Observaciones:");
        public static string lang_tipo_nota = lang.TraducirTexto("PrintTicket_tipo_nota", "Tipo de nota:");
        
        /// <summary>
        /// Payment summary labels: card, amount paid and change given back.
        /// </summary>
        public static string lang_tarjeta = lang.TraducirTexto("PrintTicket_tarjeta", "Tarjeta:");
        public static string lang_se_pago = lang.TraducirTexto("PrintTicket_se_pago", "SE PAGÓ:");
        public static string lang_cambio = lang.TraducirTexto("PrintTicket_cambio", "CAMBIO:");
        /// <summary>
        /// Labels for internal-use notes and for the closing line of a note.
        /// </summary>
        public static string lang_nota_uso_propio = lang.TraducirTexto("PrintTicket_nota_uso_propio", "NOTA USO PROPIO");
        public static string lang_firma = lang.TraducirTexto("PrintTicket_firma", "Firma:");
        public static string lang_empleado = lang.TraducirTexto("PrintTicket_empleado", "Empleado");
        public static string lang_fin_nota = lang.TraducirTexto("PrintTicket_fin_nota", "FIN DE LA NOTA");

        /// <summary>
        /// Labels for advance-payment notes. lang_mesa_2 is the same word as lang_mesa but without
        /// the trailing colon, for layouts that add their own separator.
        /// </summary>
        public static string lang_nota_anticipo = lang.TraducirTexto("PrintTicket_nota_anticipo", "NOTA DE ANTICIPO");
        public static string lang_monto = lang.TraducirTexto("PrintTicket_monto", "MONTO:");
        public static string lang_atiende = lang.TraducirTexto("PrintTicket_atiende", "Atiende:");
        public static string lang_mesa_2 = lang.TraducirTexto("PrintTicket_mesa_2", "Mesa");

        /// <summary>
        /// Cash-register closing report: headings for the register and shift cuts, their number and
        /// start/end times, the opening float, the per-family and discount sections, totals,
        /// payments, advances, withdrawals and the closing lines.
        /// </summary>
        public static string lang_corte_caja = lang.TraducirTexto("PrintTicket_corte_caja", "CORTE DE CAJA");
        public static string lang_corte_turno = lang.TraducirTexto("PrintTicket_corte_turno", "CORTE DEL TURNO");
        public static string lang_corte_no = lang.TraducirTexto("PrintTicket_corte_no", "Corte No.");
        public static string lang_inicio = lang.TraducirTexto("PrintTicket_inicio", "Inicio:");
        public static string lang_cierre = lang.TraducirTexto("PrintTicket_cierre", "Cierre:");
        public static string lang_fondo_caja = lang.TraducirTexto("PrintTicket_fondo_caja", "Fondo de caja:");
        public static string lang_venta_familia = lang.TraducirTexto("PrintTicket_venta_familia", "VENTA POR FAMILIA");
        public static string lang_descuentos = lang.TraducirTexto("PrintTicket_descuentos", "DESCUENTOS");
        public static string lang_ventas_totales = lang.TraducirTexto("PrintTicket_ventas_totales", "VENTAS TOTALES");
        public static string lang_pagos = lang.TraducirTexto("PrintTicket_pagos", "PAGOS");
        public static string lang_anticipos = lang.TraducirTexto("PrintTicket_anticipos", "ANTICIPOS");
        public static string lang_retiro = lang.TraducirTexto("PrintTicket_retiro", "RETIRO");
        public static string lang_pago = lang.TraducirTexto("PrintTicket_pago", "PAGO");
        public static string lang_efectivo_generado = lang.TraducirTexto("PrintTicket_efectivo_generado", "EFECTIVO GENERADO");
        public static string lang_fondo_inicial = lang.TraducirTexto("PrintTicket_fondo_inicial", "FONDO INICIAL");
        public static string lang_fin_corte = lang.TraducirTexto("PrintTicket_fin_corte", "FIN DEL CORTE");
        public static string lang_fin_dia_laboral = lang.TraducirTexto("PrintTicket_fin_dia_laboral", "FIN DEL DIA LABORAL");
        

        /// <summary>
        /// Headings for the end-of-day cash summary.
        /// </summary>
        public static string lang_efectivo_dia = lang.TraducirTexto("PrintTicket_efectivo_dia", "EFECTIVO DEL DIA");
        public static string lang_fin_dia = lang.TraducirTexto("PrintTicket_fin_dia", "FIN DEL DIA");

        /// <summary>
        /// Withdrawal and cash-payment receipts share lang_fin_ticket as their closing line.
        /// </summary>
        public static string lang_retiro_efectivo = lang.TraducirTexto("PrintTicket_retiro_efectivo", "RETIRO DE EFECTIVO");
        public static string lang_comprobante_retiro = lang.TraducirTexto("PrintTicket_comprobante_retiro", "COMPROBANTE DE RETIRO");
        public static string lang_fin_ticket = lang.TraducirTexto("PrintTicket_fin_ticket", "FIN DEL TICKET");

        public static string lang_pago_efectivo = lang.TraducirTexto("PrintTicket_pago_efectivo", "PAGO DE EFECTIVO");
        public static string lang_comprobante_pago = lang.TraducirTexto("PrintTicket_comprobante_pago", "COMPROBANTE DE PAGO");

        /// <summary>
        /// The _chico and _grande fields come in pairs holding a shorter and a longer form of the
        /// same heading; the choice between them is left to the code that prints.
        /// </summary>
        public static string lang_corte_prod_chico = lang.TraducirTexto("PrintTicket_corte_prod_chico", "CORTE/PRODUCTOS");
        public static string lang_corte_prod_grande = lang.TraducirTexto("PrintTicket_corte_prod_grande", "CORTE POR PRODUCTOS");
        public static string lang_fecha_inicio = lang.TraducirTexto("PrintTicket_fecha_inicio", "Fecha de inicio:");
        public static string lang_fecha_cierre = lang.TraducirTexto("PrintTicket_fecha_cierre", "Fecha de cierre:");
        public static string lang_venta_producto = lang.TraducirTexto("PrintTicket_venta_producto", "VENTA POR PRODUCTO");

        /// <summary>
        /// Another short/long pair, followed by the day-summary pair.
        /// </summary>
        public static string lang_ventas_productos_chico = lang.TraducirTexto("PrintTicket_ventas_productos_chico", "VNTS/PRODUCTOS");
        public static string lang_ventas_productos_grande = lang.TraducirTexto("PrintTicket_ventas_productos_grande", "VENTAS POR PRODUCTOS");
        public static string lang_resumen_dia_chico = lang.TraducirTexto("PrintTicket_resumen_dia_chico", "RESUMEN DÍA");
        public static string lang_resumen_dia_grande = lang.TraducirTexto("PrintTicket_resumen_dia_grande", "RESUMEN DEL DÍA");
        /// <summary>
        /// Labels for return receipts and their item list.
        /// </summary>
        public static string lang_devolucion = lang.TraducirTexto("PrintTicket_devolucion", "DEVOLUCIÓN");
        public static string lang_articulos = lang.TraducirTexto("PrintTicket_articulos", "ARTÍCULOS");
        public static string lang_informacion_nota = lang.TraducirTexto("PrintTicket_informacion_nota", "INFORMACIÓN DE NOTA");
        
        /// <summary>
        /// Differs from lang_nota_uso_propio by leaving out the word for note, so it can follow
        /// another heading.
        /// </summary>
        public static string lang_uso_propio = lang.TraducirTexto("PrintTicket_uso_propio", "USO PROPIO");

        /// <summary>
        /// Label for the cash-in-register figure.
        /// </summary>
        public static string lang_efectivo_caja = lang.TraducirTexto("PrintTicket_efectivo_caja", "EFECTIVO CAJA");
    }
}
