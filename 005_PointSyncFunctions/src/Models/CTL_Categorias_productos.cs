/*
 * Plain mutable product category record; unlike the other category classes it carries FK_Familia,
 * which is nullable and so may be absent.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CTL_Categorias_productos
    {
        public long PK_Categoria_producto { get; set; }
        public string Categoria { get; set; }
        public string Categoria_corto { get; set; }
        public Nullable<long> FK_Familia { get; set; }
        public bool Activo { get; set; }
    }
}
