// Written for the build: Declarations.PP_Codes (the kinds of message the waiter screens send, read by
// Resultados.EnvioPp.Tipo and Form1's listener) is not in the first commit.
namespace welretec
{
    public static class Declarations
    {
        public static class PP_Codes
        {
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
