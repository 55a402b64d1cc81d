/*
 * Reads and writes customer records by building SQL text and passing it to Database helpers, which
 * either map rows onto Resultados types or return counts and scalars. Lookups go by note key,
 * customer key, billing-address key or free text. GetData instead reads an untyped result and
 * converts each column by hand. New assigns the next negative key, inserts the row, and then, if
 * billing data is given, saves it and possibly an address through DatosDeFacturacion and
 * DireccionDeFacturacion. Edit rewrites the editable columns of an existing row, and in both New
 * and Edit text values pass through EscapeSql before going inside quoted literals.
 */
using welretec.Consultas;
using static welretec.Consultas.Resultados;
using System;
using System.Collections.Generic;
using System.Linq;

namespace welretec.Repository.Catalogos.Cliente
{
    using Cliente = welretec.Consultas.Resultados.Cliente;

    public static class Clientes
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. Null stays
        /// null, and String.Format renders a null argument as empty text, so a null nombre becomes
        /// ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the customer linked to the given note. City, state and country are joined into
        /// one "Ciudad, Estado, Pais" location string, and a missing membership type shows as 'Sin
        /// asignar'. The list is empty when the note has no customer, the customer's Activo is not
        /// 1, or the city, state or country rows are missing, because those are inner joins.
        /// Productos.GetPrecio uses the first row to find customer-specific prices.
        /// </summary>
        public static List<ClienteDataByText> GetbyNota(long pkNota)
        {
            string query = @"select c.PK_Cliente,c.Membresia,c.Nombre,c.Apellidos,c.Direccion1 as Direccion,c.Telefono1 as Telefono,c.Telefono2 as Celular ,c.Fecha_nacimiento,IFNULL(t.Nombre,'Sin asignar') as Tipo_membresia,c.Email,ciu.Ciudad||', '||e.Estado||', '||p.Pais as Ubicacion,c.Observaciones 
                  from VTS_Notas n 
                  inner join CLT_Clientes c on c.PK_CLIENTE=n.FK_Cliente 
                  left join CTL_Tipos_membresias t on t.PK_tipo_membresia=c.FK_tipo_membresia 
                  inner join CTL_Ciudades ciu on ciu.PK_Ciudad=c.FK_Ciudad 
                  inner join CTL_Estados e on e.PK_Estado=ciu.FK_Estado 
                  inner join CTL_Paises p on p.PK_Pais=e.FK_Pais 
                  where c.Activo=1 and n.PK_Nota=" + pkNota;
            return Database.getQueryResult<ClienteDataByText>(query);
        }

        /// <summary>
        /// Loads full detail for one customer, aliasing columns to Cliente's property names so
        /// getQueryResult can map them. Unlike GetbyNota it does not filter on Activo. The inner
        /// joins on sex and city leave out a customer lacking either.
        /// </summary>
        public static List<Cliente> GetInfo(long pkCliente)
        {
            string query = @"select c.PK_CLIENTE as pkCliente,c.Membresia as membresia,c.Nombre as nombre,c.Apellidos as apellidos,c.FK_Sexo as fkSexo,s.Sexo as sexo,c.Fecha_nacimiento as fechaNacimiento,c.FK_tipo_membresia as fkTipoMembresia,m.Nombre as tipoMembresia,c.Cliente_credito as hasCredito,c.limite_credito as limiteCredito,c.dias_credito as diasCredito,c.Saldo as saldo,c.Puntos as puntos,c.Email as email,c.Telefono1 as telefono,c.Telefono2 as celular,c.Direccion1 as direccion,c.Direccion2 as direccion2,c.cp as cp,c.FK_Ciudad as fkCiudad,ciu.Ciudad,c.Facebook_id as facebookID,c.Twitter as twitterID,c.observaciones as observaciones,e.PK_Estado as fkEstado,e.Estado as estado,p.PK_Pais as fkPais,p.Pais as Pais,c.ret_iva as retieneIva,c.FK_tipo_pago_pred as fkTipoPagoPredeterminado 
                  from CLT_Clientes c 
                  inner join CTL_Sexo s on c.FK_Sexo=s.PK_Sexo 
                  left join CTL_Tipos_membresias m on m.PK_tipo_membresia=c.FK_tipo_membresia 
                  inner join CTL_Ciudades ciu on ciu.PK_Ciudad=c.FK_Ciudad 
                  inner join CTL_Estados e on e.PK_Estado=ciu.FK_Estado 
                  inner join CTL_Paises p on p.PK_Pais=e.FK_Pais 
                  where c.PK_CLIENTE=" + pkCliente;
            return Database.getQueryResult<Cliente>(query);
        }

        /// <summary>
        /// Reads one billing-address row by its key and returns an empty list when none matches.
        /// </summary>
        public static List<ClienteDataDireccion> GetDireccion(long fkDireccion)
        {
            string query = @"select d.PK_Direccion,d.Direccion,d.Municipio,d.Estado,d.Pais,d.CP,d.email,d.Delegacion,d.Telefono from CLT_Clientes_RFCs_direcciones d where d.PK_Direccion=" + fkDireccion;
            return Database.getQueryResult<ClienteDataDireccion>(query);
        }

        /// <summary>
        /// Reads the raw table result and parses each column itself, so a value that fails to parse
        /// leaves its field at 0, false or DateTime.MinValue instead of throwing. When no row
        /// matches, a clienteData with default values is returned, never null.
        /// </summary>
        public static clienteData GetData(long pkCliente)
        {
            // Nombre, telefonos and direccion are built with ||, and under standard SQL a null
            // part makes the whole result null. A DBNull value's ToString then gives empty text.
            string query = @"select PK_cliente, fk_tipo_membresia , fk_sexo, fk_ciudad, membresia, nombre||' '||apellidos as Nombre, saldo, puntos, cliente_credito, limite_credito, dias_credito, fecha_nacimiento, email, observaciones, telefono1||' - '||telefono2 as telefonos, direccion1||' '||direccion2 as direccion, activo from clt_clientes where pk_cliente=" + pkCliente + " limit 1";

            var cliente = Database.getQueryResult(query, true);

            clienteData client = new clienteData();

            if (cliente.Rows.Count > 0)
            {
                long pkClient = 0;
                long fkMembresia = 0;
                long fkSexo = 0;
                long fkCiudad = 0;
                float saldo = 0;
                float puntos = 0;
                float limiteCredito = 0;
                int diasCredito = 0;
                bool isCliente = false;
                bool isActivo = false;

                long.TryParse(cliente.Rows[0]["PK_cliente"].ToString(), out pkClient);
                long.TryParse(cliente.Rows[0]["fk_tipo_membresia"].ToString(), out fkMembresia);
                long.TryParse(cliente.Rows[0]["fk_sexo"].ToString(), out fkSexo);
                long.TryParse(cliente.Rows[0]["fk_ciudad"].ToString(), out fkCiudad);
                float.TryParse(cliente.Rows[0]["saldo"].ToString(), out saldo);
                float.TryParse(cliente.Rows[0]["puntos"].ToString(), out puntos);
                float.TryParse(cliente.Rows[0]["limite_credito"].ToString(), out limiteCredito);
                int.TryParse(cliente.Rows[0]["dias_credito"].ToString(), out diasCredito);
                bool.TryParse(cliente.Rows[0]["cliente_credito"].ToString(), out isCliente);
                bool.TryParse(cliente.Rows[0]["activo"].ToString(), out isActivo);
                DateTime cumple;
                DateTime.TryParse(cliente.Rows[0]["fecha_nacimiento"].ToString(), out cumple);

                client.pkCliente = pkClient;
                client.pkTipoMembresia = fkMembresia;
                client.pkSexo = fkSexo;
                client.pkCiudad = fkCiudad;
                client.membresia = cliente.Rows[0]["membresia"].ToString();
                client.nombre = cliente.Rows[0]["Nombre"].ToString();
                client.saldo = saldo;
                client.puntos = puntos;
                client.isCredito = isCliente;
                client.maxCredito = limiteCredito;
                client.diasCredito = diasCredito;
                client.birthday = cumple;
                client.email = cliente.Rows[0]["email"].ToString();
                client.comentarios = cliente.Rows[0]["observaciones"].ToString();
                client.telefonos = cliente.Rows[0]["telefonos"].ToString();
                client.direccion = cliente.Rows[0]["direccion"].ToString();
                client.isActivo = isActivo;
            }

            return client;
        }

        public static bool IsEspecial(long pkCliente)
        {
            string query = string.Format("select * from CTL_Precios_clientes_rel where FK_Cliente = {0}", pkCliente);

            return Database.existsQuery(query);
        }

        public static bool IsDistinguido(long pkCliente)
        {
            string query = string.Format("select COUNT(*) from VTS_Notas where FK_Cliente = {0}", pkCliente);

            long cuenta = Database.executeScalar(query);

            return cuenta >= 10;
        }

        /// <summary>
        /// Inserts a new active customer with zero credit, balance and points, registration and
        /// last-visit set to now, req_actualizar 1 and Resync 0. If billing data is given, it then
        /// stores that data and may store an address. An empty membership gets one from
        /// InternalFunctions.genera_membresia. The method returns the same Cliente object, or null
        /// when any step throws, including an insert that affects no rows.
        /// </summary>
        public static Cliente New(Cliente cliente, ClienteDataRFC datosFacturacion, ClienteDataDireccion direccionFacturacion)
        {
            // Local keys are negative: the next key is one below the smallest negative PK_Cliente,
            // so existing keys -1 and -4 give -5. When no negative key exists, the scalar comes
            // back as 0, which becomes -1 for the first local customer.
            long pkCliente = Database.executeScalar("Select min(PK_Cliente)-1 from CLT_Clientes where PK_Cliente<0");
            pkCliente = pkCliente==0?-1:pkCliente;
            string commandText =
                String.Format(@"INSERT INTO [CLT_Clientes] ([PK_CLIENTE],[Membresia],[Nombre],[Apellidos],[FK_Sexo],[Fecha_nacimiento],[FK_tipo_membresia],[Cliente_credito],[limite_credito],[dias_credito],[Saldo],[Puntos],[Fecha_registro],[Fecha_ult_visita],[Activo],[Email],[Telefono1],[Telefono2],[Direccion1],[cp],[FK_Ciudad],[registrado],[req_actualizar],[observaciones],[FK_Estado],[FK_Pais],[ret_iva],[Resync]) VALUES ({0},'{1}','{2}','{3}',{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27});"
                , pkCliente
                , EscapeSql(!string.IsNullOrEmpty(cliente.membresia) ? cliente.membresia : InternalFunctions.genera_membresia())
                , EscapeSql(cliente.nombre)
                , EscapeSql(cliente.apellidos)
                , cliente.fkSexo
                , cliente.fechaNacimiento.HasValue ? "'" + cliente.fechaNacimiento.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null"
                , cliente.fkTipoMembresia ?? 0
                , 0
                , 0
                , 0
                , 0
                , 0
                , "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                , "'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'"
                , 1
                , !string.IsNullOrEmpty(cliente.email) ? "'" + EscapeSql(cliente.email) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.telefono) ? "'" + EscapeSql(cliente.telefono) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.celular) ? "'" + EscapeSql(cliente.celular) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.direccion) ? "'" + EscapeSql(cliente.direccion) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.cp) ? "'" + EscapeSql(cliente.cp) + "'" : "null"
                , cliente.fkCiudad
                , 0
                , 1
                , !string.IsNullOrEmpty(cliente.observaciones) ? "'" + EscapeSql(cliente.observaciones) + "'" : "null"
                , cliente.fkEstado
                , cliente.fkPais
                , 0 //ret_iva
                , 0);
            // The key is written onto the caller's object before the insert runs, so it stays set
            // even when null is returned.
            cliente.pkCliente = pkCliente;
            int result;

            try
            {
                result = Database.executeQuery(commandText);

                // Zero affected rows counts as failure and ends in the catch. A negative count
                // skips the billing steps but still returns the customer.
                if (result == 0)
                    throw new Exception("No se pudo registrar a este cliente.");

                if (result > 0)
                {
                    if(datosFacturacion != null)
                    { 
                        var facturaDatos = DatosDeFacturacion.New(pkCliente, datosFacturacion);

                        // The address is saved only if the returned PK_RFC is 1 or lower and an
                        // address was passed. Afterwards, a positive PK_Direccion on the passed
                        // address object raises an exception, which the catch turns into a null
                        // result.
                        if (facturaDatos.PK_RFC <= 1 && direccionFacturacion != null)
                        {
                            var facturaDireccion =
                                DireccionDeFacturacion.New(pkCliente, facturaDatos.PK_RFC, direccionFacturacion);

                            if (direccionFacturacion.PK_Direccion > 0)
                            {
                                throw new Exception("No se ha podido guardar la dirección del cliente");
                            }
                        }
                    }
                }

                return cliente;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Overwrites the customer's editable columns and sets req_actualizar=1. Resync is set to 1
        /// only for positive keys, so a locally created customer with key -3 gets Resync 0. Unlike
        /// New, an empty membership is stored as null rather than generated, and a missing
        /// membership type as null rather than 0. Returns true when at least one row changed, and
        /// false when none changed or anything threw.
        /// </summary>
        public static bool Edit(Cliente cliente)
        {
            
            try
            {
                string commandText = string.Format("Update CLT_Clientes set Membresia={0},Nombre='{1}',Apellidos='{2}',FK_Sexo={3},Fecha_nacimiento={4},FK_tipo_membresia={5},Email={6},Telefono1={7},Telefono2={8},Direccion1={9},cp={10},FK_Ciudad={11},FK_Estado={12},FK_Pais={13},req_actualizar=1,observaciones={14},Resync="+(cliente.pkCliente>0? 1:0)+" where PK_Cliente=" + cliente.pkCliente
                , !string.IsNullOrEmpty(cliente.membresia) ? "'" + EscapeSql(cliente.membresia) + "'" : "null"
                , EscapeSql(cliente.nombre)
                , EscapeSql(cliente.apellidos)
                , cliente.fkSexo
                , cliente.fechaNacimiento.HasValue? "'" + cliente.fechaNacimiento.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'" : "null"
                , cliente.fkTipoMembresia.HasValue? cliente.fkTipoMembresia.ToString():"null"
                , !string.IsNullOrEmpty(cliente.email) ? "'" + EscapeSql(cliente.email) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.telefono) ? "'" + EscapeSql(cliente.telefono) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.celular) ? "'" + EscapeSql(cliente.celular) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.direccion) ? "'" + EscapeSql(cliente.direccion) + "'" : "null"
                , !string.IsNullOrEmpty(cliente.cp) ? "'" + EscapeSql(cliente.cp) + "'" : "null"
                , cliente.fkCiudad
                , cliente.fkEstado
                , cliente.fkPais
                , !string.IsNullOrEmpty(cliente.observaciones) ? "'" + EscapeSql(cliente.observaciones) + "'" : "null");

                int result = Database.executeQuery(commandText);

                return result > 0;
            }
            catch
            {
                return false;
            } 
        }

        /// <summary>
        /// Text must not be null, since it is split on spaces. Every word must appear in the joined
        /// membership, RFC, business name, names, membership type, email, phones, city, state and
        /// country, so "ana gdl" gives two LIKE clauses joined by AND. Each word loses its single
        /// quotes and has its accents stripped by quitaAcentos.
        /// </summary>
        public static List<ClienteDataByText> GetbyText(string text="")
        {
            string where = string.Empty;
            foreach (string wrd in text.Split(' '))
            {
                if (!string.IsNullOrEmpty(wrd))
                {
                    where += "((IFNULL(c.Membresia,'') || IFNULL(r.RFC,'') || IFNULL(r.Razon_social,'') || c.Nombre || c.Apellidos || IFNULL(t.Nombre,'') || IFNULL(c.Email,'')|| IFNULL(c.Telefono1,'')|| IFNULL(c.Telefono2,'') || ciu.Ciudad || e.Estado || p.Pais) like '%" + wrd.Replace("'", "").quitaAcentos() + "%') AND ";
                }
            }
            where = !string.IsNullOrEmpty(where) ? where.Remove(where.LastIndexOf("AND")) : "1=1";
            // The trailing "AND " is cut at its last occurrence, and with no words the filter
            // becomes 1=1, returning up to 100 active customers. distinct collapses the repeats
            // that appear when a customer has several RFC rows.
            string query =
                    @"select distinct c.PK_Cliente,c.Membresia,c.Nombre,c.Apellidos, (c.Nombre || ' ' || c.Apellidos) as Nombre_completo ,c.Fecha_nacimiento,IFNULL(t.Nombre,'Sin asignar') as Tipo_membresia,c.Email,ciu.Ciudad||', '||e.Estado||', '||p.Pais as Ubicacion,c.Observaciones, c.Direccion1 as Direccion from CLT_Clientes c left join CLT_Clientes_RFC r on r.FK_Cliente=c.PK_Cliente left join CTL_Tipos_membresias t on t.PK_tipo_membresia=c.FK_tipo_membresia left join CTL_Ciudades ciu on ciu.PK_Ciudad=c.FK_Ciudad left join CTL_Estados e on e.PK_Estado=ciu.FK_Estado left join CTL_Paises p on p.PK_Pais=e.FK_Pais where c.Activo=1 and "+where+" limit 100";
            return Database.getQueryResult<ClienteDataByText>(query);
        }
    }
}
