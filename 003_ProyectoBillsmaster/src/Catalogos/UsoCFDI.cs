/*
 * Handles the CFDI-use catalog. getUsoCFDI parses a code such as "G01" into a c_UsoCFDI member by
 * case-sensitive name and throws when parsing fails. getCompleto returns the code followed by a
 * space and its fixed description. The two methods are independent and hold no state.
 */
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class UsoCfdi
    {
        public static c_UsoCFDI getUsoCFDI(string UsoCFDI)
        {
            // G01 is only a start value that TryParse always overwrites. Unlike the other catalog
            // lookups, this one passes the input on without turning null into an empty string.
            c_UsoCFDI result = c_UsoCFDI.G01;
            bool flag = Enum.TryParse<c_UsoCFDI>(UsoCFDI, out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar este uso del CFDI");
        }

        /// <summary>
        /// Never throws: unknown and null codes produce a label ending in DESCONOCIDO, so "G04"
        /// gives "G04 DESCONOCIDO".
        /// </summary>
        public static string getCompleto(string UsoCFDI)
        {
            string a = UsoCFDI;
            if (a != null)
            {
                // Codes are grouped by prefix: G01 to G03, I01 to I08, D01 to D10, and P01.
                // Matching is exact, so "g01" falls through to the unknown label.
                switch (a)
                {
                    case "G01":
                        // Example: "G01" gives "G01 ADQUISICIÓN DE MERCANCIAS".
                        return UsoCFDI + " ADQUISICIÓN DE MERCANCIAS";
                    case "G02":
                        return UsoCFDI + " DEVOLUCIONES, DESCUENTOS O BONIFICACIONES";
                    case "G03":
                        return UsoCFDI + " GASTOS EN GENERAL";
                    case "I01":
                        return UsoCFDI + " CONSTRUCCIONES";
                    case "I02":
                        return UsoCFDI + " MOBILARIO Y EQUIPO DE OFICINA POR INVERSIONES";
                    case "I03":
                        return UsoCFDI + " EQUIPO DE TRANSPORTE";
                    case "I04":
                        return UsoCFDI + " EQUIPO DE COMPUTO Y ACCESORIOS";
                    case "I05":
                        return UsoCFDI + " DADOS, TROQUELES, MOLDES, MATRICES Y HERRAMENTAL";
                    case "I06":
                        return UsoCFDI + " COMUNICACIONES TELEFÓNICAS";
                    case "I07":
                        return UsoCFDI + " COMUNICACIONES SATELITALES";
                    case "I08":
                        return UsoCFDI + " OTRA MAQUINARIA Y EQUIPO";
                    case "D01":
                        // Some descriptions end with a period and others do not; each text is
                        // returned exactly as written.
                        return UsoCFDI + " HONORARIOS MÉDICOS, DENTALES Y GASTOS HOSPITALARIOS.";
                    case "D02":
                        return UsoCFDI + " GASTOS MÉDICOS POR INCAPACIDAD O DISCAPACIDAD";
                    case "D03":
                        return UsoCFDI + " GASTOS FUNERALES.";
                    case "D04":
                        return UsoCFDI + " DONATIVOS.";
                    case "D05":
                        return UsoCFDI + " INTERESES REALES EFECTIVAMENTE PAGADOS POR CRÉDITOS HIPOTECARIOS (CASA HABITACIÓN).";
                    case "D06":
                        return UsoCFDI + " APORTACIONES VOLUNTARIAS AL SAR.";
                    case "D07":
                        return UsoCFDI + " PRIMAS POR SEGUROS DE GASTOS MÉDICOS.";
                    case "D08":
                        return UsoCFDI + " GASTOS DE TRANSPORTACIÓN ESCOLAR OBLIGATORIA.";
                    case "D09":
                        return UsoCFDI + " DEPÓSITOS EN CUENTAS PARA EL AHORRO, PRIMAS QUE TENGAN COMO BASE PLANES DE PENSIONES.";
                    case "D10":
                        return UsoCFDI + " PAGOS POR SERVICIOS EDUCATIVOS (COLEGIATURAS)";
                    case "P01":
                        // "P01" has its own label, POR DEFINIR, distinct from the unknown
                        // fallback.
                        return UsoCFDI + " POR DEFINIR";
                }
            }
            return UsoCFDI + " DESCONOCIDO";
        }
    }
}
