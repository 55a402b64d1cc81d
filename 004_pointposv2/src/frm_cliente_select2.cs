// Escrito para la compilación: frm_cliente_select2 (elegir el cliente de una nota de restaurante o de un envío a
// domicilio) no está en el primer commit. Sus llamadas usan lo mismo que frm_cliente_select: búsqueda y clienteResult.
namespace welretec
{
    /// <summary>
    /// Adds nothing of its own. It uses the base constructor, search and clienteResult unchanged.
    /// </summary>
    public class frm_cliente_select2 : frm_cliente_select
    {
        public frm_cliente_select2(string texto) : base(texto)
        {
        }
    }
}
