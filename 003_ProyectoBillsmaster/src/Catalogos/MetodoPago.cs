/*
 * Converts the payment-method codes PUE, PIP and PPD into c_MetodoPago members or into display
 * labels. Parsing throws on anything else, while labeling falls back to an unknown text.
 */
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class MetodoPago
    {
        public static c_MetodoPago getMetodoPago(string metodoPago)
        {
            string a;
            if ((a = metodoPago) != null)
            {
                if (a == "PUE")
                    return c_MetodoPago.PUE;
                if (a == "PIP")
                    return c_MetodoPago.PIP;
                if (a == "PPD")
                    return c_MetodoPago.PPD;
            }
            throw new Exception("Ocurrió un error al determinar el método de pago");
        }

        public static string getCompleto(string metodoPago)
        {
            string a;
            if ((a = metodoPago) != null)
            {
                // The hyphen follows the code with no space, so "PUE" gives "PUE- PAGO EN UNA SOLA
                // EXHIBICIÓN".
                if (a == "PUE")
                    return metodoPago + "- PAGO EN UNA SOLA EXHIBICIÓN";
                if (a == "PIP")
                    return metodoPago + "- PAGO INICIAL Y PARCIALIDADES";
                if (a == "PPD")
                    return metodoPago + "- PAGO EN PARCIALIDADES O DIFERIDO";
            }
            // Lower-case "pue" and null also land here, because matching is exact.
            return metodoPago + "- DESCONOCIDO";
        }
    }
}
