/*
 * Gives typed access to a CFDI comprobante that has been turned into JSON with Json.NET's XML
 * convention, where "@"-prefixed keys are attributes and keys like "cfdi:Conceptos" are child
 * elements. CfdiRaiz is the root and holds the XML declaration and the Comprobante, which owns the
 * emisor, receptor, conceptos, taxes, related CFDIs and complements. Elements that can appear once
 * or several times use SingleOrArrayConverter, so they always come back as lists. CfdiComprobante
 * also writes its Total out in Spanish words through Convertir. The classes are built for reading
 * only, because the converter refuses to write.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

namespace FacturacionElectronica_33
{
    /// <summary>
    /// Issuer attributes, kept as the raw strings found in the JSON.
    /// </summary>
    internal class CfdiEmisor
    {
        [JsonProperty(PropertyName = "@Nombre")]
        public string Nombre { get; set; }

        [JsonProperty(PropertyName = "@Rfc")]
        public string Rfc { get; set; }

        [JsonProperty(PropertyName = "@RegimenFiscal")]
        public string RegimenFiscal { get; set; }

        public CfdiEmisor() { }
    }

    /// <summary>
    /// Recipient attributes; for a document with no foreign recipient, NumRegIdTrib and
    /// ResidenciaFiscal stay null.
    /// </summary>
    internal class CfdiReceptor
    {
        [JsonProperty(PropertyName = "@Nombre")]
        public string Nombre { get; set; }

        [JsonProperty(PropertyName = "@Rfc")]
        public string Rfc { get; set; }

        [JsonProperty(PropertyName = "@UsoCFDI")]
        public string UsoCFDI { get; set; }

        [JsonProperty(PropertyName = "@NumRegIdTrib")]
        public string NumRegIdTrib { get; set; }

        [JsonProperty(PropertyName = "@ResidenciaFiscal")]
        public string ResidenciaFiscal { get; set; }

        public CfdiReceptor() { }
    }

    /// <summary>
    /// One line item. Quantities and amounts are strings here, so no number parsing happens and the
    /// text is kept exactly as written; the nested elements stay null when absent.
    /// </summary>
    internal class CfdiConcepto
    {
        [JsonProperty(PropertyName = "@Cantidad")]
        public string Cantidad { get; set; }

        [JsonProperty(PropertyName = "@ClaveProdServ")]
        public string ClaveProdServ { get; set; }

        [JsonProperty(PropertyName = "@ClaveUnidad")]
        public string ClaveUnidad { get; set; }

        [JsonProperty(PropertyName = "@Descripcion")]
        public string Descripcion { get; set; }

        [JsonProperty(PropertyName = "@Descuento")]
        public string Descuento { get; set; }

        [JsonProperty(PropertyName = "@Importe")]
        public string Importe { get; set; }

        [JsonProperty(PropertyName = "@Unidad")]
        public string Unidad { get; set; }

        [JsonProperty(PropertyName = "@ValorUnitario")]
        public string ValorUnitario { get; set; }

        [JsonProperty(PropertyName = "@NoIdentificacion")]
        public string NoIdentificacion { get; set; }

        [JsonProperty(PropertyName = "cfdi:Impuestos")]
        public CfdiImpuestos Impuestos { get; set; }

        [JsonProperty(PropertyName = "cfdi:CuentaPredial")]
        public CfdiConceptoCuentaPredial CuentaPredial { get; set; }

        [JsonProperty(PropertyName = "cfdi:InformacionAduanera")]
        public CfdiConceptosAduanera InformacionAduanera { get; set; }

        [JsonProperty(PropertyName = "cfdi:Parte")]
        public CfdiConceptoParte Parte { get; set; }

        public CfdiConcepto() { }
    }

    internal class CfdiConceptos
    {
        /// <summary>
        /// XML-to-JSON conversion gives a single object when there is one Concepto and an array
        /// when there are more; the converter turns both shapes into a list.
        /// </summary>
        [JsonProperty(PropertyName = "cfdi:Concepto")]
        [JsonConverter(typeof(SingleOrArrayConverter<CfdiConcepto>))]
        public List<CfdiConcepto> Concepto { get; set; }

        public CfdiConceptos() { }
    }

    internal class CfdiConceptoCuentaPredial
    {
        [JsonProperty(PropertyName = "@Numero")]
        public string Numero { get; set; }

        public CfdiConceptoCuentaPredial() { }
    }

    /// <summary>
    /// Unlike CfdiConcepto, the numeric attributes here are decimal, so Json.NET must parse them
    /// and fails on text that is not a number.
    /// </summary>
    internal class CfdiConceptoParte
    {
        [JsonProperty(PropertyName = "@Cantidad")]
        public decimal Cantidad { get; set; }

        [JsonProperty(PropertyName = "@ClaveProdServ")]
        public string ClaveProdServ { get; set; }

        [JsonProperty(PropertyName = "@Descripcion")]
        public string Descripcion { get; set; }

        [JsonProperty(PropertyName = "@Importe")]
        public decimal Importe { get; set; }
        [JsonProperty(PropertyName = "cfdi:InformacionAduanera")]
        public CfdiConceptosParteAduanera InformacionAduanera { get; set; }

        [JsonProperty(PropertyName = "@NoIdentificacion")]
        public string NoIdentificacion { get; set; }

        [JsonProperty(PropertyName = "@Unidad")]
        public string Unidad { get; set; }

        [JsonProperty(PropertyName = "@ValorUnitario")]
        public decimal ValorUnitario { get; set; }

        public CfdiConceptoParte() { }
    }

    internal class CfdiConceptosParteAduanera
    {
        [JsonProperty(PropertyName = "@NumeroPedimento")]
        public string Pedimento { get; set; }

        public CfdiConceptosParteAduanera() { }
    }

    internal class CfdiConceptosAduanera
    {
        [JsonProperty(PropertyName = "@NumeroPedimento")]
        public string Pedimento { get; set; }

        public CfdiConceptosAduanera() { }
    }

    /// <summary>
    /// One transferred tax; every attribute is kept as a string.
    /// </summary>
    internal class CfdiImpuestosTraslado
    {
        [JsonProperty(PropertyName = "@Impuesto")]
        public string Impuesto { get; set; }
        [JsonProperty(PropertyName = "@TasaOCuota")]
        public string TasaOCuota { get; set; }
        [JsonProperty(PropertyName = "@TipoFactor")]
        public string TipoFactor { get; set; }
        [JsonProperty(PropertyName = "@Importe")]
        public string Importe { get; set; }

        [JsonProperty(PropertyName = "@Base")]
        public string Base { get; set; }

        public CfdiImpuestosTraslado() { }
    }

    internal class CfdiImpuestosTraslados
    {
        /// <summary>
        /// Same single-or-array handling as the Concepto list, so code can loop over Traslado
        /// without checking its shape.
        /// </summary>
        [JsonProperty(PropertyName = "cfdi:Traslado")]
        [JsonConverter(typeof(SingleOrArrayConverter<CfdiImpuestosTraslado>))]
        public List<CfdiImpuestosTraslado> Traslado { get; set; }

        public CfdiImpuestosTraslados() { }
    }

    internal class CfdiImpuestosRetencion
    {
        [JsonProperty(PropertyName = "@Impuesto")]
        public string Impuesto { get; set; }

        [JsonProperty(PropertyName = "@Importe")]
        public string Importe { get; set; }

        [JsonProperty(PropertyName = "@Base")]
        public string Base { get; set; }

        [JsonProperty(PropertyName = "@TipoFactor")]
        public string TipoFactor { get; set; }

        [JsonProperty(PropertyName = "@TasaOCuota")]
        public string TasaOCuota { get; set; }

        public CfdiImpuestosRetencion() { }
    }

    /// <summary>
    /// Retention list; a lone Retencion element still becomes a one-item list.
    /// </summary>
    internal class CfdiImpuestosRetenciones
    {
        [JsonConverter(typeof(SingleOrArrayConverter<CfdiImpuestosRetencion>))]
        [JsonProperty(PropertyName = "cfdi:Retencion")]
        public List<CfdiImpuestosRetencion> Retencion { get; set; }

        public CfdiImpuestosRetenciones() { }
    }

    /// <summary>
    /// Used at two levels: inside each CfdiConcepto and once on the CfdiComprobante for the
    /// document totals.
    /// </summary>
    internal class CfdiImpuestos
    {
        [JsonProperty(PropertyName = "cfdi:Traslados")]        
        public CfdiImpuestosTraslados Traslados { get; set; }

        [JsonProperty(PropertyName = "cfdi:Retenciones")]        
        public CfdiImpuestosRetenciones Retenciones { get; set; }

        [JsonProperty(PropertyName = "@TotalImpuestosTrasladados")]
        public string TotalImpuestosTraslados { get; set; }

        [JsonProperty(PropertyName = "@TotalImpuestosRetenidos")]
        public string TotalImpuestosRetenidos { get; set; }

        public CfdiImpuestos() { }
    }

    internal class CfdiComprobanteCfdiRelacionado
    {
        [JsonProperty(PropertyName = "@UUID")]
        public string FolioFiscal { get; set; }

        public CfdiComprobanteCfdiRelacionado() { }
    }

    /// <summary>
    /// TipoRelacion applies to the whole group, and every UUID in CfdiRelacionado shares it.
    /// </summary>
    internal class CfdiComprobanteCfdiRelacionados
    {
        [JsonProperty(PropertyName = "@TipoRelacion")]
        public string TipoRelacion { get; set; }

        [JsonProperty(PropertyName = "cfdi:CfdiRelacionado")]
        [JsonConverter(typeof(SingleOrArrayConverter<CfdiComprobanteCfdiRelacionado>))]
        public List<CfdiComprobanteCfdiRelacionado> CfdiRelacionado { get; set; }

        public CfdiComprobanteCfdiRelacionados() { }
    }

    /// <summary>
    /// Stamp data read from the complement. The "xmlns:tfd" and "xsi:schemaLocation" keys are plain
    /// attributes in the JSON and are read like any other string.
    /// </summary>
    internal class TfdTimbreFiscalDigital
    {
        [JsonProperty(PropertyName = "xmlns:tfd")]
        public string xmlnstfd { get; set; }

        [JsonProperty(PropertyName = "xsi:schemaLocation")]
        public string xsischemaLocation { get; set; }

        [JsonProperty(PropertyName = "@SelloSAT")]
        public string selloSAT { get; set; }

        [JsonProperty(PropertyName = "@NoCertificadoSAT")]
        public string noCertificadoSAT { get; set; }

        [JsonProperty(PropertyName = "@SelloCFD")]
        public string selloCFD { get; set; }

        /// <summary>
        /// Parsed as a DateTime by Json.NET, so the text must be a date it can read or
        /// deserialization fails.
        /// </summary>
        [JsonProperty(PropertyName = "@FechaTimbrado")]
        public DateTime FechaTimbrado { get; set; }

        [JsonProperty(PropertyName = "@UUID")]
        public string UUID { get; set; }
        [JsonProperty(PropertyName = "@Version")]
        public string version { get; set; }

        [JsonProperty(PropertyName = "@RfcProvCertif")]
        public string RfcProvCertif { get; set; }

        public TfdTimbreFiscalDigital() { }
    }

    /// <summary>
    /// Only the digital stamp element is mapped; any other complement content in the same object is
    /// ignored.
    /// </summary>
    internal class CfdiComplemento
    {
        [JsonProperty(PropertyName = "tfd:TimbreFiscalDigital")]
        public TfdTimbreFiscalDigital tfdTimbreFiscalDigital { get; set; }

        public CfdiComplemento() { }
    }

    /// <summary>
    /// Root element of the document. Its attributes are strings apart from Fecha, and TotalLetra is
    /// computed from Total and never read from the JSON.
    /// </summary>
    internal class CfdiComprobante
    {
        /// <summary>
        /// Namespace declarations come through as ordinary keys in the JSON, so they are mapped
        /// like attributes.
        /// </summary>
        [JsonProperty(PropertyName = "xmlns:xsi")]
        public string xmlnsxsi { get; set; }

        [JsonProperty(PropertyName = "xmlns:cfdi")]
        public string xmlnscfdi { get; set; }

        [JsonProperty(PropertyName = "xmlns:xs")]
        public string xmlnsxs { get; set; }

        [JsonProperty(PropertyName = "xsi:schemaLocation")]
        public string xsischemaLocation { get; set; }

        /// <summary>
        /// Typed as object, so any addenda content is kept as whatever Json.NET builds for untyped
        /// values, with no fixed schema.
        /// </summary>
        [JsonProperty(PropertyName = "cfdi:Addenda")]
        public object Addenda { get; set; }

        [JsonProperty(PropertyName = "cfdi:CfdiRelacionados")]
        public CfdiComprobanteCfdiRelacionados CfdiRelacionados { get; set; }

        [JsonProperty(PropertyName = "cfdi:Conceptos")]
        public CfdiConceptos Conceptos { get; set; }

        [JsonProperty(PropertyName = "@CondicionesDePago")]
        public string CondicionesDePago { get; set; }

        [JsonProperty(PropertyName = "@Confirmacion")]
        public string Confirmacion { get; set; }

        [JsonProperty(PropertyName = "@Descuento")]
        public string Descuento { get; set; }

        [JsonProperty(PropertyName = "cfdi:Emisor")]
        public CfdiEmisor Emisor { get; set; }

        [JsonProperty(PropertyName = "@Fecha")]
        public DateTime Fecha { get; set; }

        [JsonProperty(PropertyName = "@Folio")]
        public string Folio { get; set; }

        [JsonProperty(PropertyName = "@FormaPago")]
        public string FormaPago { get; set; }

        [JsonProperty(PropertyName = "cfdi:Impuestos")]
        public CfdiImpuestos Impuestos { get; set; }

        [JsonProperty(PropertyName = "@LugarExpedicion")]
        public string LugarExpedicion { get; set; }

        [JsonProperty(PropertyName = "@MetodoPago")]
        public string MetodoPago { get; set; }

        [JsonProperty(PropertyName = "@Moneda")]
        public string Moneda { get; set; }

        [JsonProperty(PropertyName = "cfdi:Receptor")]
        public CfdiReceptor Receptor { get; set; }

        [JsonProperty(PropertyName = "@Serie")]
        public string Serie { get; set; }

        [JsonProperty(PropertyName = "@SubTotal")]
        public string SubTotal { get; set; }

        [JsonProperty(PropertyName = "@TipoCambio")]
        public string TipoCambio { get; set; }

        [JsonProperty(PropertyName = "@TipoDeComprobante")]
        public string TipoDeComprobante { get; set; }

        [JsonProperty(PropertyName = "@Total")]
        public string Total { get; set; }

        /// <summary>
        /// Parses Total, rounds it to two decimals away from zero, formats it with "N2" and parses
        /// it back, all under the current culture. For Total "1215.505" the value becomes 1215.51
        /// before it reaches Convertir. A null or non-numeric Total throws.
        /// </summary>
        public string TotalLetra => Convertir(decimal.Parse(decimal.Round(decimal.Parse(Total), 2, MidpointRounding.AwayFromZero).ToString("N2")));

        [JsonProperty(PropertyName = "@Version")]
        public string Version { get; set; }

        [JsonProperty(PropertyName = "@Sello")]
        public string Sello { get; set; }

        [JsonProperty(PropertyName = "@NoCertificado")]
        public string NoCertificado { get; set; }

        [JsonProperty(PropertyName = "@Certificado")]
        public string Certificado { get; set; }

        /// <summary>
        /// Complement may be one object or an array; the list gives one entry for each
        /// cfdi:Complemento.
        /// </summary>
        [JsonConverter(typeof(SingleOrArrayConverter<CfdiComplemento>))]
        [JsonProperty(PropertyName = "cfdi:Complemento")]
        public List<CfdiComplemento> cfdiComplemento { get; set; }

        /// <summary>
        /// Indexed by a single digit 0-9. Ones[1] is "un" so that it reads correctly before a scale
        /// word such as "mil".
        /// </summary>
        static readonly string[] Ones = { "cero", "un", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve" };
        static readonly string[] Teens = { "diez", "once", "doce", "trece", "catorce", "quince", "dieciseis", "diecisiete", "dieciocho", "diecinueve" };
        static readonly string[] Tens = { "", "diez", "veinte", "treinta", "cuarenta", "cincuenta", "sesenta", "setenta", "ochenta", "noventa" };
        static readonly string[] Centenas = { "", "ciento", "doscientos", "trescientos", "cuatrocientos", "quinientos", "seiscientos", "setecientos", "ochocientos", "novecientos" };
        /// <summary>
        /// Scale words indexed by position / 3, so they cover integer parts up to 18 digits, from
        /// index 0 (units, no word) to index 5.
        /// </summary>
        static readonly string[] Thousands = { "", "mil", "millon", "mil millones", "billon", "mil billones" };

        /// <summary>
        /// Walks the integer digits from right to left and prepends words, so the text builds from
        /// units upward; then it adds the cents as "NN/100 M.N." and uppercases the whole string.
        /// </summary>
        public static string Convertir(decimal value)
        {
            // Controls the separator after a scale word: it becomes false after the first group
            // that is emitted, so later scale words get ", " and the first gets a space.
            bool firstThousand = true;
            StringBuilder result = new StringBuilder();
            // Casting to long drops the fraction; only the integer part becomes words.
            string integerPart = ((long)value).ToString();

            // The loop counter can also be decremented inside the body, when a teen uses up the
            // tens digit.
            for (int thousandIndex = integerPart.Length - 1; thousandIndex >= 0; thousandIndex--)
            {
                int number = integerPart[thousandIndex] - '0';
                int position = integerPart.Length - (thousandIndex + 1);

                // Position 0, 3, 6... is a units digit, which also carries the scale word; 1, 4...
                // are tens; 2, 5... are hundreds. For "45", '5' is position 0 and '4' is position
                // 1, which gives "cuarenta y cinco".
                switch (position % 3)
                {
                    case 0:
                        bool allZeroes = true;
                        string strNumber;
                        // The leftmost digit has no neighbour to its left, so it can only be a
                        // plain unit.
                        if (thousandIndex == 0) // first digit
                        {
                            strNumber = $"{Ones[number]} ";
                        }
                        else if (integerPart[thousandIndex - 1] == '1')
                        {
                            // A '1' in the tens place makes a teen from this digit, for example
                            // "15" gives Teens[5] "quince". The extra decrement skips the tens
                            // digit so it is not read again.
                            strNumber = $"{Teens[number]} ";
                            thousandIndex--;
                        }
                        else if (number != 0)
                        {
                            strNumber = $"{Ones[number]} ";
                        }
                        else
                        {
                            // A zero unit adds no word. If the tens digit and the hundreds digit
                            // (or the start of the number) are also zero, the group is empty and
                            // its scale word is left out.
                            strNumber = string.Empty;
                            if (integerPart[thousandIndex - 1] == '0')
                                if (!(thousandIndex > 1 && integerPart[thousandIndex - 2] != '0'))
                                    allZeroes = false; // ignore castellano millon if next ones are all zeroes
                        }
                        // Despite its name, allZeroes is true when the group should get its scale
                        // word; it is false only for an empty group.
                        if (allZeroes)
                        {
                            // Trace for 1215: "quince " at position 0, then "doscientos " at
                            // position 2, then "un " plus Thousands[1] with ", " at position 3,
                            // which gives "un mil, doscientos quince ".
                            if (position > 0)
                                strNumber = $"{strNumber}{Thousands[position / 3]}{(firstThousand ? " " : ", ")}";
                            firstThousand = false;
                        }
                        result.Insert(0, strNumber);
                        break;
                    case 1:
                        if (number > 0)
                        {
                            // Adds " y " only when the units digit after it is not zero, so 40
                            // reads "cuarenta" and 45 reads "cuarenta y cinco".
                            string strTen = $"{Tens[number]}{(integerPart[thousandIndex + 1] != '0' ? " y " : " ")}";
                            result.Insert(0, strTen);
                        }
                        break;
                    case 2:
                        if (number > 0)
                        {
                            // Hundreds digit 0 adds nothing; any other digit prepends its Centenas
                            // word.
                            string strHundred = $"{Centenas[number]} ";
                            result.Insert(0, strHundred);
                        }
                        break;
                }
            }

            // The fraction times 100 is formatted as two digits. After TotalLetra's rounding it is
            // a whole number of cents, so 0.5 becomes "50".
            result.AppendFormat("PESOS ,  {0:00}/100 M.N.", (value - (long)value) * 100);

            // The text always ends with the "PESOS" suffix, so result is never empty when its
            // first character is read; the final ToUpper uppercases everything anyway.
            return $"{char.ToUpper(result[0])}{result.ToString(1, result.Length - 1)}".ToUpper();
        }
    }

    /// <summary>
    /// Top-level object of the JSON: the "?xml" declaration next to the "cfdi:Comprobante" element.
    /// </summary>
    internal class CfdiRaiz
    {
        [JsonProperty(PropertyName = "?xml")]
        public Xml xml { get; set; }

        [JsonProperty(PropertyName = "cfdi:Comprobante")]
        public CfdiComprobante Comprobante { get; set; }

        public CfdiRaiz() { }
    }

    /// <summary>
    /// Holds the version and encoding attributes of the XML declaration.
    /// </summary>
    internal class Xml
    {
        [JsonProperty(PropertyName = "@version")]
        public string version { get; set; }

        [JsonProperty(PropertyName = "@encoding")]
        public string encoding { get; set; }

        public Xml() { }
    }

    /// <summary>
    /// Lets a property typed List&lt;T&gt; accept either a JSON array or a single JSON object.
    /// </summary>
    internal class SingleOrArrayConverter<T> : JsonConverter
    {
        /// <summary>
        /// Applies only to List&lt;T&gt;, matching the properties it is attached to.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return (objectType == typeof(List<T>));
        }

        /// <summary>
        /// Loads the whole token first so its shape can be checked before it is converted.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = Newtonsoft.Json.Linq.JToken.Load(reader);
            // An array maps straight to List<T>, with its elements converted one by one.
            if (token.Type == Newtonsoft.Json.Linq.JTokenType.Array)
            {
                return token.ToObject<List<T>>();
            }
            // Any other token is converted as a single T and wrapped in a one-item list, so
            // callers always get a list.
            return new List<T> { token.ToObject<T>() };
        }

        /// <summary>
        /// False tells Json.NET not to use this converter when serializing; those lists are written
        /// with default handling.
        /// </summary>
        public override bool CanWrite
        {
            get { return false; }
        }

        /// <summary>
        /// Not reached while CanWrite is false; it throws if it is called directly.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
