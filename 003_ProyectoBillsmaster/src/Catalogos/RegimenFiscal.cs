/*
 * Works with the tax-regime catalog, which is keyed by integer codes. getRegimen turns the number
 * into its decimal text and hands it to the c_RegimenFiscal enum parser, throwing if parsing
 * fails. getCompleto formats a label "(code) DESCRIPTION" from a fixed switch. The two methods are
 * independent, and the label method returns text for every integer, including zero and negative
 * values.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class RegimenFiscal
    {
        public static c_RegimenFiscal getRegimen(int regimenFiscal)
        {
            // Item601 is only a start value: TryParse always writes its out argument, and a failed
            // parse leads to the throw rather than a return.
            c_RegimenFiscal result = c_RegimenFiscal.Item601;
            // The int is first turned into decimal text because Enum.TryParse takes a string; 612
            // becomes "612".
            bool flag = Enum.TryParse<c_RegimenFiscal>(regimenFiscal.ToString(), out result);
            if (flag)
            {
                return result;
            }
            throw new Exception("No se ha podido encontrar este regimen fiscal");
        }

        /// <summary>
        /// Builds "(code) DESCRIPTION" with parentheses, unlike the bracketed payment-form labels.
        /// The int is concatenated as decimal text.
        /// </summary>
        public static string getCompleto(int regimenFiscal)
        {
            int num = regimenFiscal;
            string result;
            // The listed codes run from 601 to 630 but skip 602, 604, 613, 617 to 619 and 625 to
            // 627. Those codes, and any value outside the range, take the unknown label at the
            // end.
            switch (num)
            {
                case 601:
                    {
                        // Example: 601 gives "(601) GENERAL DE LEY PERSONAS MORALES".
                        result = "(" + regimenFiscal + ") GENERAL DE LEY PERSONAS MORALES";
                        return result;
                    }
                case 603:
                    {
                        result = "(" + regimenFiscal + ") PERSONAS MORALES CON FINES NO LUCRATIVOS";
                        return result;
                    }
                case 605:
                    {
                        result = "(" + regimenFiscal + ") SUELDOS Y SALARIOS E INGRESOS ASIMILADOS A SALARIOS";
                        return result;
                    }
                case 606:
                    {
                        result = "(" + regimenFiscal + ") ARRENDAMIENTO";
                        return result;
                    }
                case 607:
                    {
                        result = "(" + regimenFiscal + ") RÉGIMEN DE ENAJENACIÓN O ADQUISICIÓN DE BIENES";
                        return result;
                    }
                case 608:
                    {
                        result = "(" + regimenFiscal + ") DEMÁS INGRESOS";
                        return result;
                    }
                case 609:
                    {
                        result = "(" + regimenFiscal + ") CONSOLIDACIÓN";
                        return result;
                    }
                case 610:
                    {
                        result = "(" + regimenFiscal + ") RESIDENTES EN EL EXTRANJERO SIN ESTABLECIMIENTO PERMANENTE EN MÉXICO";
                        return result;
                    }
                case 611:
                    {
                        result = "(" + regimenFiscal + ") INGRESOS POR DIVIDENDOS (SOCIOS Y ACCIONISTAS)";
                        return result;
                    }
                case 612:
                    {
                        // 612 yields "(612) PERSONAS FÍSICAS CON ACTIVIDADES EMPRESARIALES Y
                        // PROFESIONALES".
                        result = "(" + regimenFiscal + ") PERSONAS FÍSICAS CON ACTIVIDADES EMPRESARIALES Y PROFESIONALES";
                        return result;
                    }
                case 614:
                    {
                        result = "(" + regimenFiscal + ") INGRESOS POR INTERESES";
                        return result;
                    }
                case 615:
                    {
                        result = "(" + regimenFiscal + ") RÉGIMEN DE LOS INGRESOS POR OBTENCIÓN DE PREMIOS";
                        return result;
                    }
                case 616:
                    {
                        // 616 is a listed code, so it maps to its own text rather than to the
                        // unknown fallback.
                        result = "(" + regimenFiscal + ") SIN OBLIGACIONES FISCALES";
                        return result;
                    }
                case 620:
                    {
                        result = "(" + regimenFiscal + ") SOCIEDADES COOPERATIVAS DE PRODUCCIÓN QUE OPTAN POR DIFERIR SUS INGRESOS";
                        return result;
                    }
                case 621:
                    {
                        // 621 returns "(621) INCORPORACIÓN FISCAL". Every case builds its string
                        // the same way and returns at once, so no case falls through into another.
                        result = "(" + regimenFiscal + ") INCORPORACIÓN FISCAL";
                        return result;
                    }
                case 622:
                    {
                        result = "(" + regimenFiscal + ") ACTIVIDADES AGRÍCOLAS, GANADERAS, SILVÍCOLAS Y PESQUERAS";
                        return result;
                    }
                case 623:
                    {
                        result = "(" + regimenFiscal + ") OPCIONAL PARA GRUPOS DE SOCIEDADES";
                        return result;
                    }
                case 624:
                    {
                        result = "(" + regimenFiscal + ") COORDINADOS";
                        return result;
                    }
                case 628:
                    {
                        result = "(" + regimenFiscal + ") HIDROCARBUROS";
                        return result;
                    }
                case 629:
                    {
                        result = "(" + regimenFiscal + ") DE LOS REGÍMENES FISCALES PREFERENTES Y DE LAS EMPRESAS MULTINACIONAL";
                        return result;
                    }
                case 630:
                    {
                        result = "(" + regimenFiscal + ") ENAJENACIÓN DE ACCIONES EN BOLSA DE VALORES";
                        return result;
                    }
            }
            // Reached for every unlisted value: 602 gives "(602) DESCONOCIDO" and 0 gives "(0)
            // DESCONOCIDO". The method never throws.
            result = "(" + regimenFiscal + ") DESCONOCIDO";
            return result;
        }
    }
}
