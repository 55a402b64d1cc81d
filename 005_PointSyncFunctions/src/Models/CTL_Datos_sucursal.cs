/*
 * Plain property bag with no logic: every value is stored and returned as set, with no validation.
 */
using System.Windows.Forms;

namespace PointSyncFunctions.Models
{
    public class CTL_Datos_sucursal
    {
        public long PK_Sucursal { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string RFC { get; set; }
        public string token { get; set; }
        /// <summary>
        /// Nullable, unlike fk_lista_precios, so a missing value reads as null rather than 0.
        /// </summary>
        public long? FK_ciudad { get; set; }
        public string Razon_social { get; set; }
        public string Serie { get; set; }
        public string nombre_tipo_doc { get; set; }
        public string Serie_NC { get; set; }
        public string nombre_tipo_doc_NC { get; set; }
        public long fk_lista_precios { get; set; }
    }
}
