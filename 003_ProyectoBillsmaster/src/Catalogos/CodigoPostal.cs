/*
 * Maps a postal code string to its c_CodigoPostal enum member through a case-sensitive name parse,
 * and throws when no member matches.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class CodigoPostal
    {
        public static c_CodigoPostal getLugarExpedicion(string codigoPostal)
        {
            c_CodigoPostal result = c_CodigoPostal.Item00000;
            // A null code is parsed as empty text.
            bool flag = Enum.TryParse<c_CodigoPostal>(codigoPostal ?? "", out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar el código postal");
        }
    }
}
