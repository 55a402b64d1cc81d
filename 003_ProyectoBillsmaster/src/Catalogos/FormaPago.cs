/*
 * Handles the payment-form catalog in two directions: getFormaPago parses a code string into the
 * c_FormaPago enum by member name and throws on failure, while getCompleto builds a display label
 * of the form "[code] DESCRIPTION" from a fixed switch over two-digit codes. The two methods share
 * no state and can be called in any order. getCompleto never throws, and falls back to an unknown
 * label for anything it does not list.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class FormaPago
    {

        public static c_FormaPago getFormaPago(string formaPago)
        {
            // Item01 is only a start value: TryParse always overwrites its out argument, and a
            // failed parse leads to the throw below rather than a return.
            c_FormaPago result = c_FormaPago.Item01;
            // Parsing is case-sensitive, and a null code becomes an empty string first.
            bool flag = Enum.TryParse<c_FormaPago>(formaPago ?? "", out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar la clave de la forma de pago");
        }

        /// <summary>
        /// Returns the code in square brackets followed by its upper-case description. The
        /// bracketed part is always the caller's own text, so unknown codes still get a label.
        /// </summary>
        public static string getCompleto(string formaPago)
        {
            string a = formaPago;
            string result;
            // A null code skips the switch and lands on the unknown label; concatenating null adds
            // no text, so the result is "[] DESCONOCIDO".
            if (a != null)
            {
                // Matching is exact and ordinal, so "1" or " 01" do not hit the "01" case. Codes
                // 07, 09 to 11, 16, 18 to 22 and 30 to 98 have no case and fall through to the
                // unknown label.
                switch (a)
                {
                    case "01":
                        {
                            result = "[" + formaPago + "] EFECTIVO";
                            return result;
                        }
                    case "02":
                        {
                            result = "[" + formaPago + "] CHEQUE NOMINATIVO";
                            return result;
                        }
                    case "03":
                        {
                            // Example: "03" gives "[03] TRANSFERENCIA ELECTRÓNICA DE FONDOS".
                            result = "[" + formaPago + "] TRANSFERENCIA ELECTRÓNICA DE FONDOS";
                            return result;
                        }
                    case "04":
                        {
                            result = "[" + formaPago + "] TARJETA DE CRÉDITO";
                            return result;
                        }
                    case "05":
                        {
                            result = "[" + formaPago + "] MONEDERO ELECTRÓNICO";
                            return result;
                        }
                    case "06":
                        {
                            result = "[" + formaPago + "] DINERO ELECTRÓNICO";
                            return result;
                        }
                    case "08":
                        {
                            result = "[" + formaPago + "] VALES DE DESPENSA";
                            return result;
                        }
                    case "12":
                        {
                            result = "[" + formaPago + "] DACIÓN EN PAGO";
                            return result;
                        }
                    case "13":
                        {
                            result = "[" + formaPago + "] PAGO POR SUBROGACIÓN";
                            return result;
                        }
                    case "14":
                        {
                            result = "[" + formaPago + "] PAGO POR CONSIGNACIÓN";
                            return result;
                        }
                    case "15":
                        {
                            result = "[" + formaPago + "] CONDONACIÓN";
                            return result;
                        }
                    case "17":
                        {
                            result = "[" + formaPago + "] COMPENSACIÓN";
                            return result;
                        }
                    case "23":
                        {
                            result = "[" + formaPago + "] NOVACIÓN";
                            return result;
                        }
                    case "24":
                        {
                            result = "[" + formaPago + "] CONFUSIÓN";
                            return result;
                        }
                    case "25":
                        {
                            result = "[" + formaPago + "] REMISIÓN DE DEUDA";
                            return result;
                        }
                    case "26":
                        {
                            result = "[" + formaPago + "] PRESCRIPCIÓN O CADUCIDAD";
                            return result;
                        }
                    case "27":
                        {
                            result = "[" + formaPago + "] A SATISFACCIÓN DEL ACREEDOR";
                            return result;
                        }
                    case "28":
                        {
                            result = "[" + formaPago + "] TARJETA DE DÉBITO";
                            return result;
                        }
                    case "29":
                        {
                            result = "[" + formaPago + "] TARJETA DE SERVICIOS";
                            return result;
                        }
                    case "99":
                        {
                            // "99" is listed explicitly, so it gets its own label rather than the
                            // unknown one.
                            result = "[" + formaPago + "] POR DEFINIR";
                            return result;
                        }
                }
            }
            // Reached for null and for every code without a case; for example, "07" gives "[07]
            // DESCONOCIDO".
            result = "[" + formaPago + "] DESCONOCIDO";
            return result;
        }
    }
}
