/*
 * Plain mutable article record with codes, names, unit ids, conversion factors, an active flag and
 * dates; it computes nothing, so any unit conversion is done by its callers.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CTL_Articulos_inventario
    {
        public long PK_Articulo { get; set; }
        public string Codigo_Articulo { get; set; }
        public string Codigo_barras { get; set; }
        public string Nombre_Articulo { get; set; }
        public string Nombre_corto { get; set; }
        public long FK_Categoria { get; set; }
        public long FK_UBase { get; set; }
        public long FK_UCompra { get; set; }
        public long FK_UVenta { get; set; }
        /// <summary>
        /// Doubles with no range check here; an unset factor is 0, so dividing by it would give
        /// infinity or NaN.
        /// </summary>
        public double Conv_UCompra { get; set; }
        public double Conv_UVenta { get; set; }
        public bool Activo { get; set; }
        public System.DateTime Fecha_registro { get; set; }
        /// <summary>
        /// Null means no Fecha_baja; Activo is a separate flag not kept in step with it.
        /// </summary>
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public Nullable<long> FK_proveedor_default { get; set; }
        public double Existencia_Min { get; set; }
    }
}
