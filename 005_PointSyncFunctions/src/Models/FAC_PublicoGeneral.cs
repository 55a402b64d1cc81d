/*
 * Property bag keyed only by FK_Sucursal, holding name, RFC, address and Email strings.
 */
namespace PointSyncFunctions.Models
{
    public class FAC_PublicoGeneral
    {
        public long FK_Sucursal { get; set; }
        public string Razon_social { get; set; }
        public string RFC { get; set; }
        public string Direccion { get; set; }
        public string Colonia { get; set; }
        /// <summary>
        /// An int, unlike the string Codigo_Postal on FAC_Datos_Emisor, so leading zeros are not
        /// kept: 01234 reads back as 1234.
        /// </summary>
        public int Codigo_postal { get; set; }
        public string Ciudad { get; set; }
        public string Estado { get; set; }
        public string Email { get; set; }
    }
}
