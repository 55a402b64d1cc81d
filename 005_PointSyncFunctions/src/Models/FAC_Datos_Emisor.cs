/*
 * Property bag keyed by PK_Emisor, holding name, address and contact strings, two byte arrays,
 * password strings, stamp counters and audit fields. It has no logic or validation, so every rule
 * on these values lives in the code that fills or reads it.
 */
using System;

namespace PointSyncFunctions.Models
{
    public class FAC_Datos_Emisor
    {
        public long PK_Emisor { get; set; }
        public string Razon_Social { get; set; }
        public string Giro { get; set; }
        public string RFC { get; set; }
        public long FK_RegimenFiscal { get; set; }
        /// <summary>
        /// Sello_Digital and KEY hold raw bytes; as reference-type auto-properties they stay null
        /// until assigned.
        /// </summary>
        public byte[] Sello_Digital { get; set; }
        public byte[] KEY { get; set; }
        public string Password { get; set; }
        public string Domicilio_Fiscal { get; set; }
        public string Colonia { get; set; }
        public string Codigo_Postal { get; set; }
        public long FK_Ciudad { get; set; }
        public string Telefono { get; set; }
        /// <summary>
        /// The two counters are separate longs; nothing in this class keeps them in step or stops
        /// either from going negative.
        /// </summary>
        public long Timbres_Utilizados { get; set; }
        public long Timbres_Restantes { get; set; }
        public DateTime Fecha_alta { get; set; }
        /// <summary>
        /// Fecha_alta and FK_UsuarioAlta are required, while Fecha_baja and FK_UsuarioBaja are
        /// nullable, so a record can have no baja values at all.
        /// </summary>
        public DateTime? Fecha_baja { get; set; }
        public Guid FK_UsuarioAlta { get; set; }
        public Guid? FK_UsuarioBaja { get; set; }
        public bool Activo { get; set; }
        public string Localidad { get; set; }
        public string noInterior { get; set; }
        public string noExterior { get; set; }
        public string referencia { get; set; }
        public string CURP { get; set; }
        public string EMAIL { get; set; }
        public string DiverzaPassword { get; set; }
        public string IdCliente_Diverza { get; set; }
        public string Banco_RFC { get; set; }
        public string No_Cuenta { get; set; }
    }
}
