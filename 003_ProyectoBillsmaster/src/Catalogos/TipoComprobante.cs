/*
 * Converts voucher-type text in both directions. getTipoComprobante accepts either a one-letter
 * code or its Spanish word and returns a c_TipoDeComprobante member, throwing otherwise.
 * getCompleto turns only a one-letter code into a labeled string. Because the two accept different
 * inputs, a word that parses does not get a known label.
 */
using FacturacionElectronica_33.Catalogos;
using System;

namespace FacturacionElectronica_33.Catalogos
{
    internal class TipoComprobante
    {

        public static c_TipoDeComprobante getTipoComprobante(string tipoComprobante)
        {
            string a = tipoComprobante;
            // Each letter shares a case with its word, so "I" and "Ingreso" both give I. Matching
            // is case-sensitive, and "Nomina" must be written without an accent.
            switch (a)
            {
                case "I":
                case "Ingreso":
                    {
                        return c_TipoDeComprobante.I;
                    }
                case "E":
                case "Egreso":
                    {
                        return c_TipoDeComprobante.E;
                    }
                case "T":
                case "Traslado":
                    {
                        return c_TipoDeComprobante.T;
                    }
                case "N":
                case "Nomina":
                    {
                        return c_TipoDeComprobante.N;
                    }
                case "P":
                case "Pago":
                    {
                        return c_TipoDeComprobante.P;
                    }
                // Null, lower-case letters such as "i", and any other text reach this default and
                // throw.
                default:
                    {
                        throw new Exception("No se ha podido establecer el tipo de comprobante");
                    }
            }
        }

        public static string getCompleto(string tipoComprobante)
        {
            string a;
            if ((a = tipoComprobante) != null)
            {
                switch (a)
                {
                    // Only single letters are listed here, so "Ingreso" yields "Ingreso
                    // DESCONOCIDO" rather than an income label.
                    case "I":
                        {
                            return tipoComprobante + " INGRESO";
                        }
                    case "E":
                        {
                            return tipoComprobante + " EGRESO";
                        }
                    case "T":
                        {
                            return tipoComprobante + " TRASLADO";
                        }
                    case "N":
                        {
                            return tipoComprobante + " NÓMINA";
                        }
                    case "P":
                        {
                            return tipoComprobante + " PAGO";
                        }
                }
            }
            // Example: "X" gives "X DESCONOCIDO", and null gives " DESCONOCIDO".
            return tipoComprobante + " DESCONOCIDO";
        }
    }
        
}
