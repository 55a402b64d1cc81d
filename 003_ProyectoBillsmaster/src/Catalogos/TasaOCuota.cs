/*
 * Declares an empty internal class that has no fields or methods.
 */
namespace FacturacionElectronica_33.Catalogos
{
    internal class TasaOCuota
    {
    }
}
