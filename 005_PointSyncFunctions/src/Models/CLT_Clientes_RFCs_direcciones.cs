/*
 * Plain mutable address record whose long ids each have a nullable L-prefixed counterpart, plus
 * text fields and an Activo flag; it stores data only.
 */
using System;

namespace PointSyncFunctions.Models
{
    public partial class CLT_Clientes_RFCs_direcciones
    {
        public long PK_Direccion { get; set; }
        public long FK_Cliente { get; set; }
        public long FK_RFC { get; set; }
        /// <summary>
        /// These nullable ids mirror PK_Direccion, FK_Cliente and FK_RFC, but no code here keeps
        /// them equal, so they may differ or be null.
        /// </summary>
        public Nullable<long> LPK_Direccion { get; set; }
        public Nullable<long> LFK_Cliente { get; set; }
        public Nullable<long> LFK_RFC { get; set; }
        public string Direccion { get; set; }
        public string Municipio { get; set; }
        public string Estado { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// Stored as a string, so leading zeros survive.
        /// </summary>
        public string CP { get; set; }
        public string email { get; set; }
        public Nullable<long> FK_Sucursal { get; set; }
        public string Delegacion { get; set; }
        public string Telefono { get; set; }
        public bool Activo { get; set; }
    }
}
