/*
 * Gives the prompt texts of the customer combos. Each one is read from the language table on every
 * access through a new CambiarLenguaje, so a change of language in the settings shows on the next
 * read.
 */
namespace welretec.Lang
{
    /// <summary>Textos de selección ("Seleccione ...") de los combos del cliente, en el idioma configurado.</summary>
    public static class ClienteLang
    {
        /// <summary>
        /// TraducirTexto without a default returns whatever ResourceManager.GetString gives, which
        /// is null when the key is not in the table.
        /// </summary>
        public static string s_pais { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_edit_select_pais"); } }
        public static string s_estado { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_edit_select_estado"); } }
        public static string s_ciudad { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_edit_select_ciudad"); } }
        public static string s_sexo { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_edit_select_sexo"); } }
        /// <summary>
        /// The membership, person-type and payment-method prompts use frm_cliente_new keys; the
        /// rest use frm_cliente_edit keys.
        /// </summary>
        public static string s_t_mem { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_new_select_tipo_membresia"); } }
        public static string s_t_per { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_new_select_tipo_persona"); } }
        public static string s_m_pago { get { return new CambiarLenguaje().TraducirTexto("frm_cliente_new_select_metodo_pago"); } }
    }
}
