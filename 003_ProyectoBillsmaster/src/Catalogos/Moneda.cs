/*
 * Resolves a currency code string to its c_Moneda enum member through a case-sensitive name parse,
 * treating null as empty text and throwing when no member matches.
 */
using System;
using FacturacionElectronica_33.Catalogos;

namespace FacturacionElectronica_33.Catalogos
{
    internal class Moneda
    {
        public static c_Moneda getMoneda(string moneda)
        {
            c_Moneda result = c_Moneda.AED;
            bool flag = Enum.TryParse<c_Moneda>(moneda ?? "", out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar la moneda especificada");
        }
    }
}
