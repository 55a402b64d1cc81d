// Escrito para la compilación: NumeroALetra (el importe en letra que se imprime en los tickets) lo llaman las
// piezas de PrintTicket del primer commit pero no está en él.
using System;

namespace welretec
{
    public class NumeroALetra
    {
        /// <summary>
        /// Holds whole words for 0 to 29, so every number in the twenties is a single word. Entries
        /// 1 and 21 use the short forms "un" and "veintiún" that go before "mil" or "pesos".
        /// </summary>
        private static readonly string[] unidades = { "cero", "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve", "diez",
            "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve", "veinte",
            "veintiún", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve" };
        /// <summary>
        /// Indexed by the tens digit; entries 0 to 2 are empty because Letras takes values below 30
        /// straight from unidades.
        /// </summary>
        private static readonly string[] decenas = { "", "", "", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        private static readonly string[] centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };

        /// <summary>Importe en letra, p. ej. 1234.5 -> "mil doscientos treinta y cuatro pesos 50/100 M.N."</summary>
        public string Convert(decimal importe)
        {
            // The sign is dropped and the amount is rounded to cents first, using banker's
            // rounding (0.125 becomes 0.12). This keeps centavos between 0 and 99.
            importe = Math.Round(Math.Abs(importe), 2);
            long enteros = (long)Math.Truncate(importe);
            int centavos = (int)((importe - enteros) * 100);
            string letras = Letras(enteros);
            // Exact millions take "de pesos", e.g. 2000000 gives "dos millones de pesos 00/100
            // M.N.", and exactly 1 takes the singular "peso".
            string moneda = enteros == 1 ? " peso " : (enteros >= 1000000 && enteros % 1000000 == 0 ? " de pesos " : " pesos ");
            return letras + moneda + centavos.ToString("00") + "/100 M.N.";
        }

        private static string Letras(long n)
        {
            if (n < 30) return unidades[n];
            if (n < 100) return decenas[n / 10] + (n % 10 > 0 ? " y " + unidades[n % 10] : "");
            if (n == 100) return "cien";
            // From 101 to 999 the hundreds word is followed by the rest, e.g. 150 gives "ciento
            // cincuenta"; 100 alone is "cien".
            if (n < 1000) return centenas[n / 100] + (n % 100 > 0 ? " " + Letras(n % 100) : "");
            // Example 1234: 1234/1000 = 1 gives "mil", and the remainder 234 gives "doscientos
            // treinta y cuatro".
            if (n < 1000000) return (n / 1000 == 1 ? "mil" : Letras(n / 1000) + " mil") + (n % 1000 > 0 ? " " + Letras(n % 1000) : "");
            if (n < 1000000000000) return (n / 1000000 == 1 ? "un millón" : Letras(n / 1000000) + " millones") + (n % 1000000 > 0 ? " " + Letras(n % 1000000) : "");
            return (n / 1000000000000 == 1 ? "un billón" : Letras(n / 1000000000000) + " billones") + (n % 1000000000000 > 0 ? " " + Letras(n % 1000000000000) : "");
        }
    }
}
