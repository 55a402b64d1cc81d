// Escrito para la compilación: Declarations.PP_Codes (los tipos de mensaje que envían las pantallas de meseros,
// que leen Resultados.EnvioPp.Tipo y el receptor de Form1) no está en el primer commit.
namespace welretec
{
    public static class Declarations
    {
        public static class PP_Codes
        {
            /// <summary>
            /// UNKNOWN is 0, so a default or unset Tipo reads as UNKNOWN rather than as a real
            /// message type.
            /// </summary>
            public enum Tipo
            {
                UNKNOWN = 0,
                SALUDO = 1,
                COMANDA = 2,
                PEDIDO = 3,
                DTH = 4
            }
        }
    }
}
