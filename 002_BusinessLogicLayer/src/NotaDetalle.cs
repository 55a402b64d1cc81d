/*
 * A plain data holder with public settable properties and no validation or logic of its own.
 */
namespace welretecUserControls
{
    public class NotaDetalle
    {
        public long PK_Detalle { get; set; }
        public long PK_Producto { get; set; }
        public string Nombre { get; set; }
        public float Cantidad { get; set; }
        public float Precio_venta { get; set; }
        public float Impuesto { get; set; }
        public float Descuento { get; set; }
        public bool Editable { get; set; }
        public bool Enviado { get; set; }
        /// <summary>
        /// This is the only nullable key, so it stays null unless a caller sets it.
        /// </summary>
        public long? FK_Detalle_Padre { get; set; }
    }
}
