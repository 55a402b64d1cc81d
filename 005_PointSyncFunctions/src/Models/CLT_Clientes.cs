using System;

namespace PointSyncFunctions.Models
{
    public partial class CLT_Clientes
    {
        public long PK_CLIENTE { get; set; }
        public Nullable<long> LPK_Cliente { get; set; }
        public string Membresia { get; set; }
        public string Nombre { get; set; }
        public string Apellidos { get; set; }
        public long FK_Sexo { get; set; }
        public Nullable<System.DateTime> Fecha_nacimiento { get; set; }
        public long FK_tipo_membresia { get; set; }
        public Nullable<long> FK_clasificacion_cliente { get; set; }
        public bool Cliente_credito { get; set; }
        public double limite_credito { get; set; }
        public int dias_credito { get; set; }
        public double Saldo { get; set; }
        public double Puntos { get; set; }
        public System.DateTime Fecha_registro { get; set; }
        public System.DateTime Fecha_ult_visita { get; set; }
        public Nullable<long> FK_etapa { get; set; }
        public bool Activo { get; set; }
        public string Email { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string Direccion1 { get; set; }
        public string Direccion2 { get; set; }
        public string cp { get; set; }
        public long FK_Ciudad { get; set; }
        public Nullable<long> FK_Sucursal { get; set; }
        public string Facebook_id { get; set; }
        public string Twitter { get; set; }
        public bool registrado { get; set; }
        public bool req_actualizar { get; set; }
        public string observaciones { get; set; }
        public long FK_Estado { get; set; }
        public long FK_Pais { get; set; }
        public bool ret_iva { get; set; }
        public Nullable<long> FK_tipo_pago_pred { get; set; }
        public double Credito_actual { get; set; }
    }
}
