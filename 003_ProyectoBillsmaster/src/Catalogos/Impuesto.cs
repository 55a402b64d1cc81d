/*
 * Translates the tax codes "001", "002" and "003" either into c_Impuesto members or into short
 * labels naming ISR, IVA or IEPS.
 */
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class Impuesto
    {

        public static c_Impuesto getImpuestos(string impuesto)
        {
            string a;
            if ((a = impuesto) != null)
            {
                if (a == "001")
                    return c_Impuesto.Item001;
                if (a == "002")
                    return c_Impuesto.Item002;
                if (a == "003")
                    return c_Impuesto.Item003;
            }
            // Null and any other string end here, so the parse method accepts only those three
            // exact codes.
            throw new Exception("No se encontró el impuesto especificado");
        }

        public static string getCompleto(string impuesto)
        {
            string a;
            if ((a = impuesto) != null)
            {
                if (a == "001")
                    return impuesto + " ISR";
                if (a == "002")
                    return impuesto + " IVA";
                if (a == "003")
                    return impuesto + " IEPS";
            }
            // The label method does not throw: "004" yields "004 DESCONOCIDO", and null yields "
            // DESCONOCIDO".
            return impuesto + " DESCONOCIDO";
        }
    }
}
