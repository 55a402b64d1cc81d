// Escrito para la compilación: los renglones de promociones (PromosActivas: Services.Promos.LoadPromos; PromosAplicables:
// Repository.Catalogos.Promos.AplicaCombo) y Descuento_Detalle (Repository.Ventas.Notas) los usa el primer commit
// con estos espacios de nombres pero no están en él.
namespace welretec.Models.DTOs
{
    /// <summary>Un producto que participa en una promoción automática activa.</summary>
    public class PromosActivas
    {
        public long PK_Promo { get; set; }
        /// <summary>Producto de la nota que hace posible la promoción.</summary>
        public long PkPromoFk { get; set; }
        public long PK_Producto { get; set; }
        public int Num_Requerimiento { get; set; }
        /// <summary>
        /// Quantities here and in PromosAplicables are float, so fractional amounts fit.
        /// </summary>
        public float Cantidad { get; set; }
        /// <summary>
        /// Nullable, unlike PromosAplicables.Descuento, so readers must handle a row without a
        /// value.
        /// </summary>
        public float? Descuento { get; set; }
    }

    /// <summary>Un renglón de la nota al que se aplica un requerimiento de un combo.</summary>
    public class PromosAplicables
    {
        public long PK_Detalle { get; set; }
        public long PK_Producto { get; set; }
        public float Precio_Venta { get; set; }
        public float Cantidad { get; set; }
        public float Descuento { get; set; }
        /// <summary>
        /// Vuelta and Num_requerimiento together tell apart rows of the same PK_Detalle.
        /// </summary>
        public int Vuelta { get; set; }
        public int Num_requerimiento { get; set; }
    }
}

namespace welretec.Models.Ventas.Notas
{
    /// <summary>Renglón de VTS_Notas_detalle_descuentos.</summary>
    public class Descuento_Detalle
    {
        /// <summary>
        /// Property names follow the table's columns.
        /// </summary>
        public long PK_Descuento { get; set; }
        public long FK_Detalle { get; set; }
        public long FK_Promocion { get; set; }
        public float Descuento_p { get; set; }
        public float Descuento_i { get; set; }
        public long FK_Autoriza { get; set; }
    }
}
