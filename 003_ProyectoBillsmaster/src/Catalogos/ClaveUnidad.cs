/*
 * Converts a unit key string into a c_ClaveUnidad enum member, throwing an exception when it
 * matches none.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class ClaveUnidad
    {
        public static c_ClaveUnidad getClaveUnidad(string claveUnidad)
        {
            c_ClaveUnidad result = c_ClaveUnidad.C81;
            bool flag = Enum.TryParse<c_ClaveUnidad>(claveUnidad ?? "", out result);
            // TryParse also accepts numeric strings such as "999", so IsDefined rejects numbers
            // that name no member.
            if (flag && Enum.IsDefined(typeof(c_ClaveUnidad), result))
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar la clave de la unidad");
        }
    }
}
