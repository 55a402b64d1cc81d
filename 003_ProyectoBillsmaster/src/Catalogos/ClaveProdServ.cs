/*
 * Turns a product or service key string into its c_ClaveProdServ enum member through a
 * case-sensitive name parse, and throws when nothing matches.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    public class ClaveProdServ
    {

        public static c_ClaveProdServ getClaveProdServ(string claveProdServ)
        {
            c_ClaveProdServ result = c_ClaveProdServ.Item01010101;
            // A null key is parsed as empty text.
            bool flag = Enum.TryParse<c_ClaveProdServ>(claveProdServ ?? "", out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar la clave del servicio o producto");
        }
    }
}
