using System.Data;

namespace FacturacionElectronica_33.Impresiones
{
    // Conjunto de datos (DataSet tipado) del comprobante para las impresiones; sin tablas propias.
    [System.ComponentModel.DesignerCategory("code")]
    public class dsComprobante : DataSet
    {
        /// <summary>
        /// DataSetName is the root element name when the set is written as XML.
        /// </summary>
        public dsComprobante()
        {
            this.DataSetName = "dsComprobante";
        }
    }
}
