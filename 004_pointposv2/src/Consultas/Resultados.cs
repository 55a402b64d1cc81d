/*
 * Defines the row and result classes nested in the partial class Resultados. Each is a mutable
 * holder whose public properties wrap private backing fields. Each value starts at its type
 * default (null, 0, false or DateTime.MinValue) until something assigns it. Most properties pass
 * values straight through. Only a few compute anything: ClienteDataByText.Nombre_completo, the
 * write-only list setters and Diferencia of VentaPorLecturas, EnvioPp.Tipo, and Pedido.Empleado
 * and DetallePedido.Producto, which can run a DB_Querys lookup on each read. Several classes are
 * property types of others here (HorarioPromos, PromosRequeridosAfectados, Pedido, DetallePedido,
 * Comentarios), so filling an outer object means assigning those inner objects or lists too.
 * MesasComparer makes Mesa collections compare by PK_Mesa alone.
 */
using FacturaElectronica;
using System;
using System.Collections.Generic;
using System.Linq;



namespace welretec.Consultas
{
    public partial class Resultados
    {
        /// <summary>
        /// Carries an outcome as three values: a success flag, a message text and an idJornada
        /// number. A freshly created instance reads success false, message null and idJornada 0.
        /// Code that inspects it before anything is assigned therefore sees an unsuccessful, empty
        /// outcome rather than an exception.
        /// </summary>
        public class jornadaAdd_Result
        {
            /// <summary>
            /// Plain bool, so there is no third "unknown" state; an unassigned instance is
            /// indistinguishable from an explicit false.
            /// </summary>
            private bool success_Field;

            /// <summary>
            /// Null until assigned; callers that print the message should expect null as well as
            /// empty text.
            /// </summary>
            private string message_Field;

            /// <summary>
            /// A 64-bit key that stays 0 until set, so 0 cannot be told apart from "no key was
            /// returned" by looking at this class alone.
            /// </summary>
            private long idJornada_Field;

            public bool success
            {
                get => success_Field;
                set => success_Field = value;
            }

            public string message
            {
                get => message_Field;
                set => message_Field = value;
            }

            public long idJornada
            {
                get => idJornada_Field;
                set => idJornada_Field = value;
            }
        }
        /// <summary>
        /// Row for one jornada. It holds its own key PK_Jornada, the FK_dia key, start and close
        /// times, its number within the day, the cash fund amount, an open flag and the employee
        /// key and name. The times, the number, the open flag and the employee key are nullable, so
        /// a row may lack any of them. The two keys and fondo_caja are not nullable and read 0 when
        /// unset.
        /// </summary>
        public class JornadaDetail
        {
            /// <summary>
            /// Non-nullable long; a new JornadaDetail has PK_Jornada 0 until the source fills it.
            /// </summary>
            private long pK_Jornada_Field;

            /// <summary>
            /// Non-nullable like PK_Jornada, so every row carries some day key, 0 when none was
            /// assigned.
            /// </summary>
            private long fK_dia_Field;

            /// <summary>
            /// Nullable start time: null means no start is recorded, which a plain DateTime could
            /// only signal with DateTime.MinValue.
            /// </summary>
            private DateTime? fecha_hora_inicio_Field;

            /// <summary>
            /// Null while no close time exists. Code that tests for a closed jornada can check
            /// HasValue here as well as the abierta flag. Nothing in this class keeps the two
            /// consistent.
            /// </summary>
            private DateTime? fecha_hora_cierre_Field;

            /// <summary>
            /// int? so a row can report no sequence number at all (null), which is different from a
            /// number 0.
            /// </summary>
            private int? n_jornada_dia_Field;

            /// <summary>
            /// float keeps about seven significant digits, so an amount such as 12345.67 is
            /// actually stored as 12345.669921875. Adding many such values can drift by fractions
            /// of a cent before any rounding for display.
            /// </summary>
            private float fondo_caja_Field;

            /// <summary>
            /// Three states: true, false, or null when not set. In C# the expression abierta ==
            /// true is false for null, so such a check treats an unknown state as not open.
            /// </summary>
            private bool? abierta_Field;

            /// <summary>
            /// Nullable employee key; null when no employee is linked, while Empleado may still
            /// hold text, since the two are filled independently.
            /// </summary>
            private long? fK_Empleado_Field;

            /// <summary>
            /// Display text kept beside fK_Empleado_Field; nothing in this class derives one from
            /// the other or checks that they agree.
            /// </summary>
            private string empleado_Field;

            /// <summary>
            /// Exposes the key under the name PK_Jornada; the backing field uses a different
            /// capitalisation and an _Field suffix.
            /// </summary>
            public long PK_Jornada
            {
                get => pK_Jornada_Field;
                set => pK_Jornada_Field = value;
            }

            public long FK_dia
            {
                get => fK_dia_Field;
                set => fK_dia_Field = value;
            }

            public DateTime? fecha_hora_inicio
            {
                get => fecha_hora_inicio_Field;
                set => fecha_hora_inicio_Field = value;
            }

            public DateTime? fecha_hora_cierre
            {
                get => fecha_hora_cierre_Field;
                set => fecha_hora_cierre_Field = value;
            }

            public int? n_jornada_dia
            {
                get => n_jornada_dia_Field;
                set => n_jornada_dia_Field = value;
            }

            /// <summary>
            /// Exposed as float; callers mixing it with the decimal totals in NotaTotales need an
            /// explicit cast, because C# does not convert float to decimal implicitly.
            /// </summary>
            public float fondo_caja
            {
                get => fondo_caja_Field;
                set => fondo_caja_Field = value;
            }

            /// <summary>
            /// Returns the nullable flag unchanged; use abierta.GetValueOrDefault() to read null as
            /// false explicitly.
            /// </summary>
            public bool? abierta
            {
                get => abierta_Field;
                set => abierta_Field = value;
            }

            public long? FK_Empleado
            {
                get => fK_Empleado_Field;
                set => fK_Empleado_Field = value;
            }

            public string Empleado
            {
                get => empleado_Field;
                set => empleado_Field = value;
            }
        }
        /// <summary>
        /// One aggregate line per familia: a quantity sold and a sale amount. Cantidad is float
        /// rather than int, so fractional quantities such as 1.5 units fit. Venta shares float's
        /// roughly seven-digit precision.
        /// </summary>
        public class VentasXFamilia
        {
            /// <summary>
            /// float quantity; a sum like 0.1f added ten times does not give exactly 1.0f, so
            /// compare totals with a tolerance rather than ==.
            /// </summary>
            private float cantidadField;

            private string familiaField;

            private float ventaField;

            /// <summary>
            /// Capitalised property names here, unlike VentasXProducto, which uses lower-case
            /// cantidad and total; code that maps columns by property name must use each class's
            /// exact spelling.
            /// </summary>
            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public string Familia
            {
                get => this.familiaField;
                set => this.familiaField = value;
            }

            /// <summary>
            /// Sale amount as float, while VentasTotales.Venta is double; combining the two widens
            /// the float, and a value of 0.1f becomes 0.100000001490116… in the double.
            /// </summary>
            public float Venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }
        }
        /// <summary>
        /// Same shape as VentasXFamilia, grouped by Categoria instead of Familia. A caller can fill
        /// either class from rows with matching names.
        /// </summary>
        public class VentasXCategoria
        {
            private float cantidadField;

            private string categoriaField;

            private float ventaField;

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            /// <summary>
            /// Label text only; there is no category key in this class, so two categories with the
            /// same label cannot be told apart here.
            /// </summary>
            public string Categoria
            {
                get => this.categoriaField;
                set => this.categoriaField = value;
            }

            public float Venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }
        }
        /// <summary>
        /// One line per payment type: the FK_TIPO_PAGO key, the Tipo_pago label and the Importe
        /// amount. Key and label are stored side by side and are not checked against each other.
        /// </summary>
        public class Pagos
        {
            private long fK_TIPO_PAGOField;

            private string tipo_pagoField;

            private float importeField;

            /// <summary>
            /// Non-nullable key; an unset row reports 0 rather than null.
            /// </summary>
            public long FK_TIPO_PAGO
            {
                get => this.fK_TIPO_PAGOField;
                set => this.fK_TIPO_PAGOField = value;
            }

            public string Tipo_pago
            {
                get => this.tipo_pagoField;
                set => this.tipo_pagoField = value;
            }

            /// <summary>
            /// float amount; summing the Importe of all Pagos rows gives a float total with about
            /// seven significant digits.
            /// </summary>
            public float Importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }
        }
        /// <summary>
        /// Sale total per Tipo_nota. Venta is double here, while the other sales lines use float.
        /// double holds about 15 to 16 significant digits, so a value like 12345.67 keeps far more
        /// than cent precision.
        /// </summary>
        public class VentasTotales
        {
            private string tipo_notaField;

            private double ventaField;

            public string Tipo_nota
            {
                get => this.tipo_notaField;
                set => this.tipo_notaField = value;
            }

            /// <summary>
            /// double, so assigning a float from another row widens it without a cast, but the
            /// float's rounding error comes along unchanged.
            /// </summary>
            public double Venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }
        }
        /// <summary>
        /// Sales per product with lower-case property names (cantidad, producto, total). Any
        /// reflection or binding by name must use these spellings, not the capitalised forms of
        /// VentasXFamilia.
        /// </summary>
        public class VentasXProducto
        {
            private float cantidadField;

            private string productoField;

            private float totalField;

            public float cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public string producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }

            /// <summary>
            /// Stored amount, not computed from cantidad; the class has no price member to multiply
            /// by.
            /// </summary>
            public float total
            {
                get => this.totalField;
                set => this.totalField = value;
            }
        }
        /// <summary>
        /// Discount total per product name. Only the name identifies the product, so products
        /// sharing a name would merge in any grouping by producto.
        /// </summary>
        public class DescuentoXProducto
        {
            private string productoField;

            private float descuentoField;

            public string producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }

            /// <summary>
            /// float discount amount; lower-case like the other members of this class.
            /// </summary>
            public float descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }
        }
        /// <summary>
        /// Row for one working day: the PK_DIA key, start and close times, an open flag and the
        /// employee. Unlike JornadaDetail, the open flag and the employee key are not nullable, so
        /// an unset row reads false and 0.
        /// </summary>
        public class DiaLaboralDetail
        {
            private long pK_DIAField;

            /// <summary>
            /// The start time is stored here but exposed through the property fecha_hora, not under
            /// an "inicio" name.
            /// </summary>
            private DateTime? fecha_hora_inicioField;

            private DateTime? fecha_hora_cierreField;

            /// <summary>
            /// Plain bool; there is no unknown state, and a new instance reads closed (false).
            /// </summary>
            private bool abiertoField;

            /// <summary>
            /// Non-nullable employee key, 0 when unset; compare with JornadaDetail.FK_Empleado,
            /// which can be null.
            /// </summary>
            private long fK_EMPLEADOField;

            private string EmpleadoField;

            public long PK_DIA
            {
                get => this.pK_DIAField;
                set => this.pK_DIAField = value;
            }

            /// <summary>
            /// Reads and writes fecha_hora_inicioField, so code looking for the start time must use
            /// fecha_hora.
            /// </summary>
            public DateTime? fecha_hora
            {
                get => this.fecha_hora_inicioField;
                set => this.fecha_hora_inicioField = value;
            }

            /// <summary>
            /// Nullable close time; null while the day has no recorded close.
            /// </summary>
            public DateTime? fecha_hora_cierre
            {
                get => this.fecha_hora_cierreField;
                set => this.fecha_hora_cierreField = value;
            }

            public bool abierto
            {
                get => this.abiertoField;
                set => this.abiertoField = value;
            }

            /// <summary>
            /// Property FK_empleado, lower-case e, backed by fK_EMPLEADOField; the spelling differs
            /// from JornadaDetail.FK_Empleado.
            /// </summary>
            public long FK_empleado
            {
                get => this.fK_EMPLEADOField;
                set => this.fK_EMPLEADOField = value;
            }

            public string Empleado
            {
                get => this.EmpleadoField;
                set => this.EmpleadoField = value;
            }
        }
        /// <summary>
        /// Full client record: identity, membership, credit limits and balance, points, contact
        /// data, address, location keys and names, the retieneIva flag and a default payment type.
        /// Several public names differ from their backing fields: nombre/nameField,
        /// apellidos/lastNameField, fechaNacimiento/birthdayField, telefono/phoneField,
        /// celular/cellField, direccion/addressField, cp/zipField, fkCiudad/fkCountyField,
        /// ciudad/countyField. A search by field name therefore misses the public member.
        /// </summary>
        public class Cliente
        {
            /// <summary>
            /// Non-nullable key, 0 for a client that has not been assigned one.
            /// </summary>
            private long pkClienteField;

            private string membresiaField;

            private string nameField;

            private string lastNameField;

            /// <summary>
            /// Plain long, so an unset sex reads 0; the text form is held separately in sexoField.
            /// </summary>
            private long fkSexoField;

            private string sexoField;

            /// <summary>
            /// Nullable, so a missing birth date is null here, while clienteData.birthday is a
            /// plain DateTime and reads DateTime.MinValue instead.
            /// </summary>
            private DateTime? birthdayField;

            /// <summary>
            /// Nullable key: null means no membership type is set. By contrast fkSexo, fkCiudad,
            /// fkEstado and fkPais are plain long and read 0 when unset.
            /// </summary>
            private long? fkTipoMembresiaField;

            private string tipoMembresiaField;

            /// <summary>
            /// Plain bool; limiteCredito and diasCredito are stored whether or not this is true,
            /// and nothing here zeroes them when it is false.
            /// </summary>
            private bool hasCreditoField;

            /// <summary>
            /// float limit with roughly seven significant digits; a limit like 1234567.89 is stored
            /// as 1234567.875.
            /// </summary>
            private float limiteCreditoField;

            /// <summary>
            /// int day count; a new instance reads 0.
            /// </summary>
            private int diasCreditoField;

            /// <summary>
            /// float balance, stored independently of limiteCredito; nothing here compares the
            /// balance with the limit.
            /// </summary>
            private float saldoField;

            /// <summary>
            /// Points as float, so fractional points are representable.
            /// </summary>
            private float puntosField;

            private string emailField;

            private string phoneField;

            private string cellField;

            private string addressField;

            private string address2Field;

            private string zipField;

            /// <summary>
            /// Backing field of fkCiudad; the public name and the field name differ.
            /// </summary>
            private long fkCountyField;

            private string countyField;

            private string facebookIDField;

            private string twitterIDField;

            private string observacionesField;

            private long fkEstadoField;

            private string estadoField;

            private long fkPaisField;

            private string paisField;

            /// <summary>
            /// Plain bool flag exposed as retieneIva.
            /// </summary>
            private bool retieneIvaField;

            /// <summary>
            /// Nullable: null means no default payment type is set, as opposed to a key of 0.
            /// </summary>
            private long? fkTipoPagoPredeterminadoField;

            public long pkCliente
            {
                get => this.pkClienteField;
                set => this.pkClienteField = value;
            }

            public string membresia
            {
                get => this.membresiaField;
                set => this.membresiaField = value;
            }

            /// <summary>
            /// Public name nombre over the field nameField.
            /// </summary>
            public string nombre
            {
                get => this.nameField;
                set => this.nameField = value;
            }

            public string apellidos
            {
                get => this.lastNameField;
                set => this.lastNameField = value;
            }

            public long fkSexo
            {
                get => this.fkSexoField;
                set => this.fkSexoField = value;
            }

            public string sexo
            {
                get => this.sexoField;
                set => this.sexoField = value;
            }

            /// <summary>
            /// Getter reads birthdayField without this., the setter with it; both refer to the same
            /// field.
            /// </summary>
            public DateTime? fechaNacimiento
            {
                get => birthdayField;
                set => this.birthdayField = value;
            }

            public long? fkTipoMembresia
            {
                get => this.fkTipoMembresiaField;
                set => this.fkTipoMembresiaField = value;
            }

            public string tipoMembresia
            {
                get => this.tipoMembresiaField;
                set => this.tipoMembresiaField = value;
            }

            public bool hasCredito
            {
                get => this.hasCreditoField;
                set => this.hasCreditoField = value;
            }

            public float limiteCredito
            {
                get => this.limiteCreditoField;
                set => this.limiteCreditoField = value;
            }

            public int diasCredito
            {
                get => this.diasCreditoField;
                set => this.diasCreditoField = value;
            }

            public float saldo
            {
                get => this.saldoField;
                set => this.saldoField = value;
            }

            public float puntos
            {
                get => this.puntosField;
                set => this.puntosField = value;
            }

            public string email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public string telefono
            {
                get => this.phoneField;
                set => this.phoneField = value;
            }

            public string celular
            {
                get => this.cellField;
                set => this.cellField = value;
            }

            public string direccion
            {
                get => this.addressField;
                set => this.addressField = value;
            }

            public string direccion2
            {
                get => this.address2Field;
                set => this.address2Field = value;
            }

            public string cp
            {
                get => this.zipField;
                set => this.zipField = value;
            }

            /// <summary>
            /// Exposed as fkCiudad although the field is fkCountyField; the text counterpart ciudad
            /// likewise wraps countyField.
            /// </summary>
            public long fkCiudad
            {
                get => this.fkCountyField;
                set => this.fkCountyField = value;
            }

            public string ciudad
            {
                get => this.countyField;
                set => this.countyField = value;
            }

            public string facebookID
            {
                get => this.facebookIDField;
                set => this.facebookIDField = value;
            }

            public string twitterID
            {
                get => this.twitterIDField;
                set => this.twitterIDField = value;
            }

            public string observaciones
            {
                get => this.observacionesField;
                set => this.observacionesField = value;
            }

            public long fkEstado
            {
                get => this.fkEstadoField;
                set => this.fkEstadoField = value;
            }

            public string estado
            {
                get => this.estadoField;
                set => this.estadoField = value;
            }

            public long fkPais
            {
                get => this.fkPaisField;
                set => this.fkPaisField = value;
            }

            /// <summary>
            /// The only capitalised member in this class (Pais); code matching names
            /// case-sensitively must use that spelling.
            /// </summary>
            public string Pais
            {
                get => this.paisField;
                set => this.paisField = value;
            }

            public bool retieneIva
            {
                get => this.retieneIvaField;
                set => this.retieneIvaField = value;
            }

            public long? fkTipoPagoPredeterminado
            {
                get => this.fkTipoPagoPredeterminadoField;
                set => this.fkTipoPagoPredeterminadoField = value;
            }
        }
        /// <summary>
        /// Shorter client shape than Cliente. Keys are named pk* rather than fk*, there is a single
        /// nombre, and the flags isCredito and isActivo differ from their fields creditoField and
        /// activoField. birthday is a plain DateTime, so an absent date shows as DateTime.MinValue
        /// (year 1) rather than null.
        /// </summary>
        public class clienteData
        {
            private long pK_clienteField;

            /// <summary>
            /// Plain long; unlike Cliente.fkTipoMembresia this cannot be null and reads 0 when no
            /// type is set.
            /// </summary>
            private long pK_tipo_membresiaField;

            private long pK_sexoField;

            private long pK_ciudadField;

            private string membresiaField;

            private string nombreField;

            private float saldoField;

            private float puntosField;

            /// <summary>
            /// Backs isCredito; a new instance reads false.
            /// </summary>
            private bool creditoField;

            /// <summary>
            /// Maximum credit as float, named maxCredito publicly.
            /// </summary>
            private float max_creditoField;

            private int dias_creditoField;

            /// <summary>
            /// Non-nullable DateTime: its default is DateTime.MinValue. A date check such as
            /// birthday.Year &gt; 1 distinguishes a real date from an unset one.
            /// </summary>
            private DateTime birthdayField;

            private string emailField;

            private string comentariosField;

            private string telefonosField;

            private string direccionField;

            /// <summary>
            /// Backs isActivo; a new clienteData reads as inactive until set to true.
            /// </summary>
            private bool activoField;

            public long pkCliente
            {
                get => this.pK_clienteField;
                set => this.pK_clienteField = value;
            }

            public long pkTipoMembresia
            {
                get => this.pK_tipo_membresiaField;
                set => this.pK_tipo_membresiaField = value;
            }

            public long pkSexo
            {
                get => this.pK_sexoField;
                set => this.pK_sexoField = value;
            }

            public long pkCiudad
            {
                get => this.pK_ciudadField;
                set => this.pK_ciudadField = value;
            }

            public string membresia
            {
                get => this.membresiaField;
                set => this.membresiaField = value;
            }

            public string nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public float saldo
            {
                get => this.saldoField;
                set => this.saldoField = value;
            }

            public float puntos
            {
                get => this.puntosField;
                set => this.puntosField = value;
            }

            /// <summary>
            /// Public name isCredito, different from Cliente.hasCredito, although both are bool
            /// credit flags.
            /// </summary>
            public bool isCredito
            {
                get => this.creditoField;
                set => this.creditoField = value;
            }

            public float maxCredito
            {
                get => this.max_creditoField;
                set => this.max_creditoField = value;
            }

            public int diasCredito
            {
                get => this.dias_creditoField;
                set => this.dias_creditoField = value;
            }

            /// <summary>
            /// Returns DateTime.MinValue for an unset date instead of null.
            /// </summary>
            public DateTime birthday
            {
                get => this.birthdayField;
                set => this.birthdayField = value;
            }

            public string email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public string comentarios
            {
                get => this.comentariosField;
                set => this.comentariosField = value;
            }

            public string telefonos
            {
                get => this.telefonosField;
                set => this.telefonosField = value;
            }

            public string direccion
            {
                get => this.direccionField;
                set => this.direccionField = value;
            }

            /// <summary>
            /// Public name isActivo over activoField.
            /// </summary>
            public bool isActivo
            {
                get => this.activoField;
                set => this.activoField = value;
            }
        }
        /// <summary>
        /// Tax-data row for a client: PK_RFC key, Razon_social, the RFC text, a Metodo_pago key,
        /// email, the ret_iva flag, an account number and three nullable values.
        /// Nullable&lt;float&gt; and float? are the same type, so Cantidad_retiene behaves like the
        /// float? members elsewhere.
        /// </summary>
        public class ClienteDataRFC
        {
            private long pK_RFCField;

            private string Razon_socialField;

            private string RFCField;

            /// <summary>
            /// Plain long key for the payment method; 0 when unset.
            /// </summary>
            private long Metodo_pagoField;

            private string emailField;

            /// <summary>
            /// Plain bool retention flag; independent of Cantidad_retiene, which may hold an amount
            /// while this is false.
            /// </summary>
            private bool ret_ivaField;

            /// <summary>
            /// Account number as text, so leading zeros are kept.
            /// </summary>
            private string Num_cuentaField;

            /// <summary>
            /// null when no amount is recorded; 0 is a distinct, explicit value.
            /// </summary>
            private Nullable<float> Cantidad_retieneField;

            /// <summary>
            /// Nullable key; null means no value is set.
            /// </summary>
            private Nullable<long> ID_Uso_cfdiField;

            /// <summary>
            /// Nullable key; null when unset, like ID_Uso_cfdi.
            /// </summary>
            private Nullable<long> ID_Tipo_personaField;

            public long PK_RFC
            {
                get => this.pK_RFCField;
                set => this.pK_RFCField = value;
            }

            public string Razon_social
            {
                get => this.Razon_socialField;
                set => this.Razon_socialField = value;
            }

            public string RFC
            {
                get => this.RFCField;
                set => this.RFCField = value;
            }

            public long Metodo_pago
            {
                get => this.Metodo_pagoField;
                set => this.Metodo_pagoField = value;
            }

            public string email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public bool ret_iva
            {
                get => this.ret_ivaField;
                set => this.ret_ivaField = value;
            }

            public string Num_cuenta
            {
                get => this.Num_cuentaField;
                set => this.Num_cuentaField = value;
            }

            public Nullable<float> Cantidad_retiene
            {
                get => this.Cantidad_retieneField;
                set => this.Cantidad_retieneField = value;
            }

            public Nullable<long> ID_Uso_cfdi
            {
                get => this.ID_Uso_cfdiField;
                set => this.ID_Uso_cfdiField = value;
            }

            public Nullable<long> ID_Tipo_persona
            {
                get => this.ID_Tipo_personaField;
                set => this.ID_Tipo_personaField = value;
            }
        }
        /// <summary>
        /// Address row: the PK_Direccion key plus text fields for street, municipio, estado, pais,
        /// CP, email, delegacion and telefono. Unlike Cliente, locations are held only as text, not
        /// as keys.
        /// </summary>
        public class ClienteDataDireccion
        {
            private long pK_DireccionField;

            private string direccionField;

            private string municipioField;

            private string estadoField;

            private string paisField;

            /// <summary>
            /// Postal code as a string, so leading zeros survive.
            /// </summary>
            private string CPField;

            private string emailField;

            private string delegacionField;

            private string telefonoField;

            public long PK_Direccion
            {
                get => this.pK_DireccionField;
                set => this.pK_DireccionField = value;
            }

            public string Direccion
            {
                get => this.direccionField;
                set => this.direccionField = value;
            }

            public string Municipio
            {
                get => this.municipioField;
                set => this.municipioField = value;
            }

            public string Estado
            {
                get => this.estadoField;
                set => this.estadoField = value;
            }

            public string Pais
            {
                get => this.paisField;
                set => this.paisField = value;
            }

            public string CP
            {
                get => this.CPField;
                set => this.CPField = value;
            }

            public string email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public string Delegacion
            {
                get => this.delegacionField;
                set => this.delegacionField = value;
            }

            public string Telefono
            {
                get => this.telefonoField;
                set => this.telefonoField = value;
            }
        }
        /// <summary>
        /// Client row for text searches. It carries a single Ubicacion string and a computed
        /// Nombre_completo on top of the name fields.
        /// </summary>
        public class ClienteDataByText
        {
            private long pK_ClienteField;

            private string membresiaField;

            private string nombreField;

            private string apellidosField;

            private string telefonoField;

            private string celularField;

            private Nullable<DateTime> fecha_nacimientoField;

            private string tipo_membresiaField;

            private string emailField;

            private string ubicacionField;

            private string observacionesField;

            private string direccionField;

            public long PK_Cliente
            {
                get => this.pK_ClienteField;
                set => this.pK_ClienteField = value;
            }

            public string Membresia
            {
                get => this.membresiaField;
                set => this.membresiaField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public string Apellidos
            {
                get => this.apellidosField;
                set => this.apellidosField = value;
            }

            /// <summary>
            /// Read-only, rebuilt on every read from Nombre and Apellidos with one space between. A
            /// null or empty part becomes an empty string. Example: Nombre "A" and Apellidos "B"
            /// give "A B". Nombre "A" with Apellidos null gives "A " with a trailing space. Both
            /// empty give a single space.
            /// </summary>
            public string Nombre_completo
            {
                get
                {
                    // Each part is tested with String.IsNullOrEmpty before concatenation, so a
                    // null part never yields the text "null". The space is always inserted.
                    return (String.IsNullOrEmpty(this.Nombre) ? String.Empty : this.Nombre) + " " + (String.IsNullOrEmpty(this.Apellidos) ? String.Empty : this.Apellidos);
                }
            }

            public string Telefono
            {
                get => this.telefonoField;
                set => this.telefonoField = value;
            }

            public string Celular
            {
                get => this.celularField;
                set => this.celularField = value;
            }

            /// <summary>
            /// Nullable birth date; null when unknown.
            /// </summary>
            public Nullable<DateTime> Fecha_nacimiento
            {
                get => this.fecha_nacimientoField;
                set => this.fecha_nacimientoField = value;
            }

            public string Tipo_membresia
            {
                get => this.tipo_membresiaField;
                set => this.tipo_membresiaField = value;
            }

            public string Email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public string Ubicacion
            {
                get => this.ubicacionField;
                set => this.ubicacionField = value;
            }

            public string Observaciones
            {
                get => this.observacionesField;
                set => this.observacionesField = value;
            }

            public string Direccion
            {
                get => this.direccionField;
                set => this.direccionField = value;
            }
        }
        /// <summary>
        /// Invoice-side client data: razonSocial, rfc, address text, email, a payment label and
        /// settings. retIva is backed by the field riva, which breaks the …Field naming used
        /// elsewhere. diasCredito is a plain int, while the payment key and ID_Uso_cfdi are
        /// nullable.
        /// </summary>
        public class ClienteDataFactura
        {
            private string razonSocialField;

            private string rfcField;

            private string direccionField;

            private string municipioField;

            private string estadoField;

            private string paisField;

            private string cpField;

            private string emailField;

            /// <summary>
            /// Payment as text; the key is held separately in PK_Tipo_pago, and nothing here keeps
            /// the two in step.
            /// </summary>
            private string pagoField;

            /// <summary>
            /// Backing field of retIva; its name does not follow the …Field pattern.
            /// </summary>
            private bool riva;

            private string numcuentaField;

            /// <summary>
            /// null when no retained amount is recorded.
            /// </summary>
            private Nullable<float> cantidadRetieneField;

            /// <summary>
            /// Nullable payment-type key; null when no type is chosen.
            /// </summary>
            private Nullable<long> pK_Tipo_PagoField;

            /// <summary>
            /// Plain int, so an unset value reads 0 days.
            /// </summary>
            private int diasCreditoField;

            private Nullable<long> usoCfdiField;

            public string razonSocial
            {
                get => this.razonSocialField;
                set => this.razonSocialField = value;
            }

            public string rfc
            {
                get => this.rfcField;
                set => this.rfcField = value;
            }

            public string direccion
            {
                get => this.direccionField;
                set => this.direccionField = value;
            }

            public string municipio
            {
                get => this.municipioField;
                set => this.municipioField = value;
            }

            public string estado
            {
                get => this.estadoField;
                set => this.estadoField = value;
            }

            public string pais
            {
                get => this.paisField;
                set => this.paisField = value;
            }

            public string cp
            {
                get => this.cpField;
                set => this.cpField = value;
            }

            public string email
            {
                get => this.emailField;
                set => this.emailField = value;
            }

            public string pago
            {
                get => this.pagoField;
                set => this.pagoField = value;
            }

            /// <summary>
            /// Public name retIva over the field riva.
            /// </summary>
            public bool retIva
            {
                get => this.riva;
                set => this.riva = value;
            }

            /// <summary>
            /// Capitalised Num_cuenta, unlike the lower-case members around it; the same name
            /// appears in ClienteDataRFC.
            /// </summary>
            public string Num_cuenta
            {
                get => this.numcuentaField;
                set => this.numcuentaField = value;
            }

            public Nullable<float> Cantidad_retiene
            {
                get => this.cantidadRetieneField;
                set => this.cantidadRetieneField = value;
            }

            public Nullable<long> PK_Tipo_pago
            {
                get => this.pK_Tipo_PagoField;
                set => this.pK_Tipo_PagoField = value;
            }

            public int diasCredito
            {
                get => this.diasCreditoField;
                set => this.diasCreditoField = value;
            }

            public Nullable<long> ID_Uso_cfdi
            {
                get => this.usoCfdiField;
                set => this.usoCfdiField = value;
            }
        }
        /// <summary>
        /// Delivery address linked to a client by FK_Cliente. NoExterior and NoInterior are
        /// strings, so house numbers like "12-B" fit. EntreCalles and Observaciones are free text.
        /// </summary>
        public class DireccionEntrega
        {
            private long pK_Direccion_EntregaField;

            /// <summary>
            /// Non-nullable client key; an address not yet linked reads 0.
            /// </summary>
            private long fK_ClienteField;

            private string calleField;

            private string coloniaField;

            private string noExteriorField;

            private string noInteriorField;

            private string entreCallesField;

            private string observacionesField;

            public long PK_Direccion_Entrega
            {
                get => this.pK_Direccion_EntregaField;
                set => this.pK_Direccion_EntregaField = value;
            }

            public long FK_Cliente
            {
                get => this.fK_ClienteField;
                set => this.fK_ClienteField = value;
            }

            public string Calle
            {
                get => this.calleField;
                set => this.calleField = value;
            }

            public string Colonia
            {
                get => this.coloniaField;
                set => this.coloniaField = value;
            }

            public string NoExterior
            {
                get => this.noExteriorField;
                set => this.noExteriorField = value;
            }

            public string NoInterior
            {
                get => this.noInteriorField;
                set => this.noInteriorField = value;
            }

            public string EntreCalles
            {
                get => this.entreCallesField;
                set => this.entreCallesField = value;
            }

            public string Observaciones
            {
                get => this.observacionesField;
                set => this.observacionesField = value;
            }
        }
        /// <summary>
        /// Promotion row as stored. Dates are plain DateTime. The schedule, the required items and
        /// the affected items are raw strings (Horarios, Json_Requeridos, Json_Afectados), and the
        /// images are byte arrays. PromosAutomaticas has the same key, name and type members but
        /// typed Horarios, Requeridos and Afectados in place of these strings.
        /// </summary>
        public class PromosbyText
        {
            private long pK_PromoField;

            private string nombreField;

            private string abreviacionField;

            /// <summary>
            /// Field named FK_Tipo_PromoField with capitals, unlike its neighbours; the property is
            /// FK_Tipo_Promo.
            /// </summary>
            private long FK_Tipo_PromoField;

            private string tipo_PromoField;

            /// <summary>
            /// Non-nullable DateTime; an unset start reads DateTime.MinValue.
            /// </summary>
            private DateTime fechaInicialField;

            /// <summary>
            /// Non-nullable like fechaInicialField; nothing here checks that fechaFinal is not
            /// before fechaInicial.
            /// </summary>
            private DateTime fechaFinalField;

            /// <summary>
            /// Schedule as raw text; PromosAutomaticas.Horarios holds the structured HorarioPromos
            /// form instead.
            /// </summary>
            private string horariosField;

            private string instruccionesField;

            /// <summary>
            /// Image bytes; null when no button image is set.
            /// </summary>
            private byte[] imagen_botonField;

            /// <summary>
            /// Second image, independent of imagen_botonField; either may be null.
            /// </summary>
            private byte[] imagen_promocionalField;

            /// <summary>
            /// Free text kept alongside the two image arrays.
            /// </summary>
            private string infoImagenesField;

            /// <summary>
            /// int?, so null means no priority; PromosAutomaticas.Prioridad is a plain int and
            /// reads 0 instead.
            /// </summary>
            private int? prioridadField;

            /// <summary>
            /// Nullable limit; null is distinct from a limit of 0.
            /// </summary>
            private int? maxpTicketField;

            /// <summary>
            /// Three-state flag: null, true or false.
            /// </summary>
            private bool? aplica_otrasField;

            /// <summary>
            /// Nullable discount; both this and nuevo_precioField are optional, so a promotion can
            /// carry either, both or neither.
            /// </summary>
            private float? descuentoField;

            /// <summary>
            /// Nullable replacement price.
            /// </summary>
            private float? nuevo_precioField;

            /// <summary>
            /// Required items as a raw string.
            /// </summary>
            private string json_RequeridosField;

            /// <summary>
            /// Affected items as a raw string, the counterpart of json_RequeridosField.
            /// </summary>
            private string json_AfectadosField;

            public long PK_Promo
            {
                get => this.pK_PromoField;
                set => this.pK_PromoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public string Abreviacion
            {
                get => this.abreviacionField;
                set => this.abreviacionField = value;
            }

            public long FK_Tipo_Promo
            {
                get => this.FK_Tipo_PromoField;
                set => this.FK_Tipo_PromoField = value;
            }

            public string Tipo_Promo
            {
                get => this.tipo_PromoField;
                set => this.tipo_PromoField = value;
            }

            public DateTime fechaInicial
            {
                get => this.fechaInicialField;
                set => this.fechaInicialField = value;
            }

            public DateTime fechaFinal
            {
                get => this.fechaFinalField;
                set => this.fechaFinalField = value;
            }

            public string Horarios
            {
                get => this.horariosField;
                set => this.horariosField = value;
            }

            public string Instrucciones
            {
                get => this.instruccionesField;
                set => this.instruccionesField = value;
            }

            public byte[] Imagen_boton
            {
                get => this.imagen_botonField;
                set => this.imagen_botonField = value;
            }

            public byte[] Imagen_promocional
            {
                get => this.imagen_promocionalField;
                set => this.imagen_promocionalField = value;
            }

            public string InfoImagenes
            {
                get => this.infoImagenesField;
                set => this.infoImagenesField = value;
            }

            public int? Prioridad
            {
                get => this.prioridadField;
                set => this.prioridadField = value;
            }

            /// <summary>
            /// Property spelled MaxpTicket with a lower-case p; PromosAutomaticas spells it
            /// MaxPTicket, so name-based copying between the two misses this member.
            /// </summary>
            public int? MaxpTicket
            {
                get => this.maxpTicketField;
                set => this.maxpTicketField = value;
            }

            public bool? Aplica_otras
            {
                get => this.aplica_otrasField;
                set => this.aplica_otrasField = value;
            }

            public float? Descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public float? Nuevo_Precio
            {
                get => this.nuevo_precioField;
                set => this.nuevo_precioField = value;
            }

            public string Json_Requeridos
            {
                get => this.json_RequeridosField;
                set => this.json_RequeridosField = value;
            }

            public string Json_Afectados
            {
                get => this.json_AfectadosField;
                set => this.json_AfectadosField = value;
            }
        }

        /// <summary>
        /// Promotion in typed form: Horarios is a HorarioPromos, and Requeridos and Afectados are
        /// lists of PromosRequeridosAfectados. Prioridad and Descuento are non-nullable (int and
        /// float), unlike PromosbyText, so an absent value reads 0 instead of null.
        /// </summary>
        public class PromosAutomaticas
        {
            private long pK_PromoField;

            private string nombreField;

            private string abreviacionField;

            private long FK_Tipo_PromoField;

            private string tipo_PromoField;

            /// <summary>
            /// Null until assigned; the individual day lists inside it are also null until set.
            /// </summary>
            private HorarioPromos horariosField;

            /// <summary>
            /// Plain int, so promotions without a priority read 0.
            /// </summary>
            private int prioridadField;

            private int? maxpTicketField;

            private bool? aplica_otrasField;

            /// <summary>
            /// Non-nullable float; an absent discount reads 0, the same as an explicit zero.
            /// </summary>
            private float descuentoField;

            /// <summary>
            /// Still nullable here, unlike descuentoField.
            /// </summary>
            private float? nuevo_precioField;

            /// <summary>
            /// Null until assigned, not an empty list; iterating it unassigned throws
            /// NullReferenceException.
            /// </summary>
            private List<PromosRequeridosAfectados> requeridosField;

            /// <summary>
            /// Same null-until-assigned rule as requeridosField.
            /// </summary>
            private List<PromosRequeridosAfectados> afectadosField;

            public long PK_Promo
            {
                get => this.pK_PromoField;
                set => this.pK_PromoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public string Abreviacion
            {
                get => this.abreviacionField;
                set => this.abreviacionField = value;
            }

            public long FK_Tipo_Promo
            {
                get => this.FK_Tipo_PromoField;
                set => this.FK_Tipo_PromoField = value;
            }

            public string Tipo_Promo
            {
                get => this.tipo_PromoField;
                set => this.tipo_PromoField = value;
            }

            public HorarioPromos Horarios
            {
                get => this.horariosField;
                set => this.horariosField = value;
            }

            public int Prioridad
            {
                get => this.prioridadField;
                set => this.prioridadField = value;
            }

            /// <summary>
            /// Public name MaxPTicket, capital P, differing from PromosbyText.MaxpTicket.
            /// </summary>
            public int? MaxPTicket
            {
                get => this.maxpTicketField;
                set => this.maxpTicketField = value;
            }

            public bool? Aplica_otras
            {
                get => this.aplica_otrasField;
                set => this.aplica_otrasField = value;
            }

            public float Descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public float? Nuevo_Precio
            {
                get => this.nuevo_precioField;
                set => this.nuevo_precioField = value;
            }

            public List<PromosRequeridosAfectados> Requeridos
            {
                get => this.requeridosField;
                set => this.requeridosField = value;
            }

            public List<PromosRequeridosAfectados> Afectados
            {
                get => this.afectadosField;
                set => this.afectadosField = value;
            }
        }

        /// <summary>
        /// Week schedule holding one list of strings per weekday, exposed as _0 through _6. The
        /// digit follows the field order: _0 is domingoField, _1 lunesField, up to _6 sabadoField.
        /// That numbering matches System.DayOfWeek, where Sunday is 0 and Saturday is 6. Each list
        /// starts null, so an unassigned day reads null, not an empty list.
        /// </summary>
        public class HorarioPromos
        {
            private List<string> domingoField;
            private List<string> lunesField;
            private List<string> martesField;
            private List<string> miercolesField;
            private List<string> juevesField;
            private List<string> viernesField;
            private List<string> sabadoField;

            /// <summary>
            /// Reads domingoField, slot 0, the same number that (int)DayOfWeek.Sunday gives.
            /// </summary>
            public List<string> _0
            {
                get { return domingoField; }
                set { domingoField = value; }
            }
            /// <summary>
            /// Slot 1 reads lunesField; (int)DayOfWeek.Monday is 1.
            /// </summary>
            public List<string> _1
            {
                get { return lunesField; }
                set { lunesField = value; }
            }
            /// <summary>
            /// Slot 2 reads martesField.
            /// </summary>
            public List<string> _2
            {
                get { return martesField; }
                set { martesField = value; }
            }
            /// <summary>
            /// Slot 3 reads miercolesField.
            /// </summary>
            public List<string> _3
            {
                get { return miercolesField; }
                set { miercolesField = value; }
            }

            /// <summary>
            /// Slot 4 reads juevesField.
            /// </summary>
            public List<string> _4
            {
                get { return juevesField; }
                set { juevesField = value; }
            }

            /// <summary>
            /// Slot 5 reads viernesField.
            /// </summary>
            public List<string> _5
            {
                get { return viernesField; }
                set { viernesField = value; }
            }

            /// <summary>
            /// Last slot: _6 reads sabadoField and there is no _7, so a day index must lie between
            /// 0 and 6.
            /// </summary>
            public List<string> _6
            {
                get { return sabadoField; }
                set { sabadoField = value; }
            }
        }
        /// <summary>
        /// Wrapper holding a single list, Promo, of PromosRequeridosAfectados; the list is null
        /// until assigned.
        /// </summary>
        public class JsonRequeridos
        {
            private List<PromosRequeridosAfectados> promoField;

            public List<PromosRequeridosAfectados> Promo
            {
                get => promoField;
                set => promoField = value;
            }
        }
        /// <summary>
        /// One required or affected item of a promotion: an int type code, a pk key, a qty,
        /// optional precio and descuento, and a nombre. precio and descuento are nullable, so an
        /// item may carry either, both or neither.
        /// </summary>
        public class PromosRequeridosAfectados
        {
            /// <summary>
            /// Plain int code; a new item reads 0.
            /// </summary>
            private int typeField;

            /// <summary>
            /// Key of the referenced item; combined with type it picks what the entry points at.
            /// </summary>
            private long pkField;

            /// <summary>
            /// float quantity, so fractional amounts such as 0.5 are allowed.
            /// </summary>
            private float qtyField;

            /// <summary>
            /// null when the item sets no price, distinct from a price of 0.
            /// </summary>
            private Nullable<float> precioField;

            /// <summary>
            /// null when the item sets no discount.
            /// </summary>
            private Nullable<float> descuentoField;

            private string nombreField;

            public int type
            {
                get => this.typeField;
                set => this.typeField = value;
            }

            public long pk
            {
                get => this.pkField;
                set => this.pkField = value;
            }

            public float qty
            {
                get => this.qtyField;
                set => this.qtyField = value;
            }

            public Nullable<float> precio
            {
                get => this.precioField;
                set => this.precioField = value;
            }

            public Nullable<float> descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public string nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }
        }
        /// <summary>
        /// Clase usada para obtener las notas que se van a facturar pendientes
        /// </summary>
        public class NotasFacturar
        {
            /// <summary>
            /// Holds only a note key; a new instance reads 0.
            /// </summary>
            private long pK_NotaField;

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }
        }

        /// <summary>
        /// Clase usada para obtener los detalles de las notas a facturar
        /// </summary>
        public class DetalleNotaFactura
        {
            /// <summary>
            /// Quantity as float, allowing fractional units.
            /// </summary>
            private float cantidadField;

            private string productoField;

            /// <summary>
            /// Unit cost, exposed as costoUnitario.
            /// </summary>
            private float costoUField;

            /// <summary>
            /// Tax is carried three ways: a letter code here, a rate in tasaImpuestoField and an
            /// amount in impuestoNumField. Nothing in this class derives one from another or checks
            /// that they agree.
            /// </summary>
            private string impuestoLetraField;

            /// <summary>
            /// Rate stored as a float.
            /// </summary>
            private float tasaImpuestoField;

            /// <summary>
            /// Tax amount, stored rather than computed from tasaImpuesto.
            /// </summary>
            private float impuestoNumField;

            /// <summary>
            /// Stored subtotal, not computed from Cantidad and costoUnitario here.
            /// </summary>
            private float subtotalField;

            /// <summary>
            /// Stored line total; no member here recomputes it from subtotal, tax or discount.
            /// </summary>
            private float importeField;

            /// <summary>
            /// Unit name as text.
            /// </summary>
            private string unidadField;

            /// <summary>
            /// Discount amount as float; defaults to 0.
            /// </summary>
            private float descuentoField;

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public string Producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }

            public float costoUnitario
            {
                get => this.costoUField;
                set => this.costoUField = value;
            }

            public string impuestoLetra
            {
                get => this.impuestoLetraField;
                set => this.impuestoLetraField = value;
            }

            public float tasaImpuesto
            {
                get => this.tasaImpuestoField;
                set => this.tasaImpuestoField = value;
            }

            public float impuestoNum
            {
                get => this.impuestoNumField;
                set => this.impuestoNumField = value;
            }

            public float subtotal
            {
                get => this.subtotalField;
                set => this.subtotalField = value;
            }

            public float importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }

            public string unidad
            {
                get => this.unidadField;
                set => this.unidadField = value;
            }

            public float descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }
        }
        /// <summary>
        /// Note search row. FACTURADO and CANCELADO are strings, not bools, so they hold whatever
        /// text the source supplies and must be compared as text. FECHA is a plain DateTime,
        /// reading DateTime.MinValue when unset.
        /// </summary>
        public class NotasbyText
        {
            private long pK_NOTAField;

            /// <summary>
            /// Non-nullable jornada key; 0 when unset.
            /// </summary>
            private long fK_JORNADAField;

            private string cLIENTEField;

            /// <summary>
            /// Folio as a string here, while NotasAbiertas.Folio is a long.
            /// </summary>
            private string fOLIOField;

            /// <summary>
            /// float amount with about seven significant digits.
            /// </summary>
            private float mONTOField;

            private string tIPOField;

            /// <summary>
            /// Table as text; empty or null when the note has no table.
            /// </summary>
            private string mESAField;

            private DateTime fECHAField;

            /// <summary>
            /// Text status rather than bool; compare against the exact strings the source uses.
            /// </summary>
            private string fACTURADOField;

            /// <summary>
            /// Text status, like fACTURADOField.
            /// </summary>
            private string cANCELADOField;

            private string eMPLEADOField;

            public long PK_NOTA
            {
                get => this.pK_NOTAField;
                set => this.pK_NOTAField = value;
            }

            public long FK_JORNADA
            {
                get => this.fK_JORNADAField;
                set => this.fK_JORNADAField = value;
            }

            public string CLIENTE
            {
                get => this.cLIENTEField;
                set => this.cLIENTEField = value;
            }

            public string FOLIO
            {
                get => this.fOLIOField;
                set => this.fOLIOField = value;
            }

            public float MONTO
            {
                get => this.mONTOField;
                set => this.mONTOField = value;
            }

            public string TIPO
            {
                get => this.tIPOField;
                set => this.tIPOField = value;
            }

            public string MESA
            {
                get => this.mESAField;
                set => this.mESAField = value;
            }

            public DateTime FECHA
            {
                get => this.fECHAField;
                set => this.fECHAField = value;
            }

            public string FACTURADO
            {
                get => this.fACTURADOField;
                set => this.fACTURADOField = value;
            }

            public string CANCELADO
            {
                get => this.cANCELADOField;
                set => this.cANCELADOField = value;
            }

            public string EMPLEADO
            {
                get => this.eMPLEADOField;
                set => this.eMPLEADOField = value;
            }
        }
        /// <summary>
        /// Note totals in decimal, unlike the float and double amounts elsewhere. decimal stores
        /// base-10 digits exactly, so 0.1m + 0.2m equals 0.3m. In double, 0.1 + 0.2 gives
        /// 0.30000000000000004. Moving a float from another row into these members needs an
        /// explicit cast.
        /// </summary>
        public class NotaTotales
        {
            /// <summary>
            /// Sum of payments as decimal.
            /// </summary>
            private decimal pagosField;

            private decimal descuentoField;

            /// <summary>
            /// Stored value, not computed here from Total and Pagos; for example, Total 100 and
            /// Pagos 60 does not set Pendiente to 40 by itself.
            /// </summary>
            private decimal pendienteField;

            private decimal subtotalField;

            private decimal impuestosField;

            /// <summary>
            /// Stored total; Subtotal, Impuestos and Descuento are not combined into it by this
            /// class.
            /// </summary>
            private decimal totalField;

            public decimal Pagos
            {
                get => this.pagosField;
                set => this.pagosField = value;
            }

            public decimal Descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public decimal Pendiente
            {
                get => this.pendienteField;
                set => this.pendienteField = value;
            }

            public decimal Subtotal
            {
                get => this.subtotalField;
                set => this.subtotalField = value;
            }

            public decimal Impuestos
            {
                get => this.impuestosField;
                set => this.impuestosField = value;
            }

            public decimal Total
            {
                get => this.totalField;
                set => this.totalField = value;
            }
        }
        /// <summary>
        /// Line of a note: the product key and name, quantity, sale price, tax, optional unit cost,
        /// a cancelled flag and a timestamp. Costo_unitario is nullable, so a line without a known
        /// cost reads null rather than 0.
        /// </summary>
        public class DetalleNota
        {
            /// <summary>
            /// Non-nullable note key.
            /// </summary>
            private long fK_NotaField;

            private long fK_JornadaField;

            private long fK_ProductoField;

            private string nombreField;

            private float cantidadField;

            private float precio_ventaField;

            private float impuestoField;

            /// <summary>
            /// Nullable cost; null means no cost is recorded.
            /// </summary>
            private Nullable<float> costo_unitarioField;

            /// <summary>
            /// Plain bool, false for a new line.
            /// </summary>
            private bool canceladoField;

            /// <summary>
            /// Non-nullable timestamp; DateTime.MinValue when unset.
            /// </summary>
            private DateTime fecha_horaField;

            public long FK_Nota
            {
                get => this.fK_NotaField;
                set => this.fK_NotaField = value;
            }

            public long FK_Jornada
            {
                get => this.fK_JornadaField;
                set => this.fK_JornadaField = value;
            }

            public long FK_Producto
            {
                get => this.fK_ProductoField;
                set => this.fK_ProductoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public float Precio_venta
            {
                get => this.precio_ventaField;
                set => this.precio_ventaField = value;
            }

            public float Impuesto
            {
                get => this.impuestoField;
                set => this.impuestoField = value;
            }

            public Nullable<float> Costo_unitario
            {
                get => this.costo_unitarioField;
                set => this.costo_unitarioField = value;
            }

            public bool Cancelado
            {
                get => this.canceladoField;
                set => this.canceladoField = value;
            }

            public DateTime fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }
        }
        /// <summary>
        /// Open-note summary. Folio is a long here, while NotasbyText.FOLIO is a string, so copying
        /// between them needs a conversion.
        /// </summary>
        public class NotasAbiertas
        {
            private long pK_NotaField;

            private long folioField;

            private string empleadoField;

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }

            public long Folio
            {
                get => this.folioField;
                set => this.folioField = value;
            }

            public string Empleado
            {
                get => this.empleadoField;
                set => this.empleadoField = value;
            }
        }
        /// <summary>
        /// Editable line of a note: keys, product name, quantity, price, tax and discount, the
        /// Editable and Enviado flags, and an optional FK_Detalle_Padre. Both flags read false on a
        /// new instance.
        /// </summary>
        public class NotaDetalle
        {
            private long pK_DetalleField;

            private long fK_NotaField;

            /// <summary>
            /// Named PK_Producto here, while DetalleNota uses FK_Producto for the same kind of key.
            /// </summary>
            private long pK_ProductoField;

            private string nombreField;

            private float cantidadField;

            private float precio_ventaField;

            private float impuestoField;

            private float descuentoField;

            /// <summary>
            /// Plain bool; a new line reads as not editable until the source sets it.
            /// </summary>
            private bool editableField;

            /// <summary>
            /// Plain bool, false by default.
            /// </summary>
            private bool enviadoField;

            /// <summary>
            /// Nullable long; null when unset. DetallePedido has a member of the same name and
            /// type.
            /// </summary>
            private Nullable<long> fK_Detalle_PadreField;

            public long PK_Detalle
            {
                get => this.pK_DetalleField;
                set => this.pK_DetalleField = value;
            }

            public long FK_Nota
            {
                get => this.fK_NotaField;
                set => this.fK_NotaField = value;
            }

            public long PK_Producto
            {
                get => this.pK_ProductoField;
                set => this.pK_ProductoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public float Precio_venta
            {
                get => this.precio_ventaField;
                set => this.precio_ventaField = value;
            }

            public float Impuesto
            {
                get => this.impuestoField;
                set => this.impuestoField = value;
            }

            public float Descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public bool Editable
            {
                get => this.editableField;
                set => this.editableField = value;
            }

            public bool Enviado
            {
                get => this.enviadoField;
                set => this.enviadoField = value;
            }

            public Nullable<long> FK_Detalle_Padre
            {
                get => this.fK_Detalle_PadreField;
                set => this.fK_Detalle_PadreField = value;
            }
        }
        /// <summary>
        /// One payment on a note: the amount paid and change given, subtotal, IVA, importe, a
        /// cancelled flag, card text and a timestamp. The amounts are stored separately, and
        /// nothing here checks that Subtotal plus IVA equals Importe.
        /// </summary>
        public class PagosNota
        {
            private long pK_PagoField;

            private long fK_Tipo_pagoField;

            private string tipo_pagoField;

            /// <summary>
            /// Amount handed over, stored as float.
            /// </summary>
            private float cantidad_pagoField;

            /// <summary>
            /// Change given back, stored rather than computed from Cantidad_pago and Importe.
            /// </summary>
            private float cantidad_cambioField;

            private float subtotalField;

            private float iVAField;

            private float importeField;

            /// <summary>
            /// Cancelled payments keep their amounts, so totals that should skip them must filter
            /// on this flag.
            /// </summary>
            private bool canceladoField;

            /// <summary>
            /// Card text; null or empty for payments without one.
            /// </summary>
            private string tarjetaField;

            private DateTime hora_fechaField;

            public long PK_Pago
            {
                get => this.pK_PagoField;
                set => this.pK_PagoField = value;
            }

            public long FK_Tipo_pago
            {
                get => this.fK_Tipo_pagoField;
                set => this.fK_Tipo_pagoField = value;
            }

            public string Tipo_pago
            {
                get => this.tipo_pagoField;
                set => this.tipo_pagoField = value;
            }

            public float Cantidad_pago
            {
                get => this.cantidad_pagoField;
                set => this.cantidad_pagoField = value;
            }

            public float Cantidad_cambio
            {
                get => this.cantidad_cambioField;
                set => this.cantidad_cambioField = value;
            }

            public float Subtotal
            {
                get => this.subtotalField;
                set => this.subtotalField = value;
            }

            public float IVA
            {
                get => this.iVAField;
                set => this.iVAField = value;
            }

            public float Importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }

            public bool Cancelado
            {
                get => this.canceladoField;
                set => this.canceladoField = value;
            }

            public string Tarjeta
            {
                get => this.tarjetaField;
                set => this.tarjetaField = value;
            }

            public DateTime hora_fecha
            {
                get => this.hora_fechaField;
                set => this.hora_fechaField = value;
            }
        }
        /// <summary>
        /// Remote note status. PK_Nota is nullable here, unlike most note keys in this file, and
        /// the Facturado and Cancelado flags are real bools.
        /// </summary>
        public class NotasRemotas
        {
            /// <summary>
            /// Nullable key; null means no note key is present.
            /// </summary>
            private Nullable<long> pK_NotaField;

            private bool facturadoField;

            private bool canceladoField;

            public Nullable<long> PK_Nota
            {
                get
                {
                    return this.pK_NotaField;
                }
                set
                {
                    this.pK_NotaField = value;
                }
            }

            public bool Facturado
            {
                get
                {
                    return this.facturadoField;
                }
                set
                {
                    this.facturadoField = value;
                }
            }

            public bool Cancelado
            {
                get
                {
                    return this.canceladoField;
                }
                set
                {
                    this.canceladoField = value;
                }
            }
        }
        /// <summary>
        /// Holds only an employee name string.
        /// </summary>
        public class Cajero
        {
            private string empleadoField;

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }
        }
        /// <summary>
        /// Product category: the key, the full name and a short name.
        /// </summary>
        public class CategoriasProductos
        {
            private long pK_Categoria_ProductoField;

            private string categoriaField;

            /// <summary>
            /// Short form of the category name, exposed as Categoria_corto.
            /// </summary>
            private string categoria_cortoField;

            public long PK_Categoria_Producto
            {
                get
                {
                    return this.pK_Categoria_ProductoField;
                }
                set
                {
                    this.pK_Categoria_ProductoField = value;
                }
            }

            public string Categoria
            {
                get
                {
                    return this.categoriaField;
                }
                set
                {
                    this.categoriaField = value;
                }
            }

            public string Categoria_corto
            {
                get
                {
                    return this.categoria_cortoField;
                }
                set
                {
                    this.categoria_cortoField = value;
                }
            }
        }
        /// <summary>
        /// Product search row: key, code, barcode, name, abbreviation, category and family labels,
        /// tax, inventory flag, price and unit.
        /// </summary>
        public class ProductosbyText
        {
            private long pK_ProductoField;

            private string codigoField;

            /// <summary>
            /// Barcode as text, so leading zeros are kept.
            /// </summary>
            private string codigo_barrasField;

            private string nombreField;

            private string abreviacionField;

            private string categoriaField;

            private string familiaField;

            /// <summary>
            /// Tax value as a single float; there is no letter code here, unlike
            /// DetalleNotaFactura.
            /// </summary>
            private float impuestosField;

            /// <summary>
            /// Plain bool, false for a new row.
            /// </summary>
            private bool inventariableField;

            /// <summary>
            /// float price with about seven significant digits.
            /// </summary>
            private float precioField;

            private string unidadField;

            public long PK_Producto
            {
                get => this.pK_ProductoField;
                set => this.pK_ProductoField = value;
            }

            public string Codigo
            {
                get => this.codigoField;
                set => this.codigoField = value;
            }

            public string Codigo_barras
            {
                get => this.codigo_barrasField;
                set => this.codigo_barrasField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public string Abreviacion
            {
                get => this.abreviacionField;
                set => this.abreviacionField = value;
            }

            public string Categoria
            {
                get => this.categoriaField;
                set => this.categoriaField = value;
            }

            public string Familia
            {
                get => this.familiaField;
                set => this.familiaField = value;
            }

            public float Impuestos
            {
                get => this.impuestosField;
                set => this.impuestosField = value;
            }

            public bool Inventariable
            {
                get => this.inventariableField;
                set => this.inventariableField = value;
            }

            public float Precio
            {
                get => this.precioField;
                set => this.precioField = value;
            }

            public string Unidad
            {
                get => this.unidadField;
                set => this.unidadField = value;
            }
        }
        /// <summary>
        /// Popularity row: the product key, its name and a count.
        /// </summary>
        public class ProductosPopulares
        {
            private long pK_ProductoField;

            private string nombreField;

            /// <summary>
            /// int counter; its maximum is 2,147,483,647.
            /// </summary>
            private int contadorField;

            public long PK_Producto
            {
                get => this.pK_ProductoField;
                set => this.pK_ProductoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public int Contador
            {
                get => this.contadorField;
                set => this.contadorField = value;
            }
        }
        /// <summary>
        /// Employee row. Entrada and Salida are plain DateTime, so unset values read
        /// DateTime.MinValue. Huella and foto are byte arrays that stay null when absent.
        /// codigo_autorizacion is int?, so null means no code, distinct from 0.
        /// </summary>
        public class EmpleadosbyText
        {
            private long pK_EmpleadoField;

            private string codigoField;

            private string nombreField;

            private string apellidosField;

            private string puestoField;

            /// <summary>
            /// Non-nullable entry time.
            /// </summary>
            private DateTime entradaField;

            /// <summary>
            /// Non-nullable exit time; EmpleadoLastCheck uses nullable times instead.
            /// </summary>
            private DateTime salidaField;

            /// <summary>
            /// int level; 0 on a new instance.
            /// </summary>
            private int nivelField;

            /// <summary>
            /// Raw bytes; null when nothing is stored.
            /// </summary>
            private byte[] huellaField;

            /// <summary>
            /// Nullable code; null is different from 0.
            /// </summary>
            private int? codigo_autorizacionField;

            /// <summary>
            /// float discount, lower-case public name descuento.
            /// </summary>
            private float descuentoField;

            /// <summary>
            /// Photo bytes; null when absent.
            /// </summary>
            private byte[] fotoField;

            public long PK_Empleado
            {
                get => this.pK_EmpleadoField;
                set => this.pK_EmpleadoField = value;
            }

            public string Codigo
            {
                get => this.codigoField;
                set => this.codigoField = value;
            }

            public string Nombre
            {
                get => this.nombreField;
                set => this.nombreField = value;
            }

            public string Apellidos
            {
                get => this.apellidosField;
                set => this.apellidosField = value;
            }

            public string Puesto
            {
                get => this.puestoField;
                set => this.puestoField = value;
            }

            public DateTime Entrada
            {
                get => this.entradaField;
                set => this.entradaField = value;
            }

            public DateTime Salida
            {
                get => this.salidaField;
                set => this.salidaField = value;
            }

            public int Nivel
            {
                get => this.nivelField;
                set => this.nivelField = value;
            }

            public byte[] Huella
            {
                get => this.huellaField;
                set => this.huellaField = value;
            }

            public int? codigo_autorizacion
            {
                get => this.codigo_autorizacionField;
                set => this.codigo_autorizacionField = value;
            }

            public float descuento
            {
                get => this.descuentoField;
                set => this.descuentoField = value;
            }

            public byte[] foto
            {
                get => this.fotoField;
                set => this.fotoField = value;
            }
        }
        /// <summary>
        /// Latest check for an employee: key, name and nullable entry and exit times. A null
        /// Fecha_salida with a set Fecha_entrada is representable, so "entered but not left" can be
        /// told apart from "no record".
        /// </summary>
        public class EmpleadoLastCheck
        {
            private long pK_EmpleadoField;

            private string nombreField;

            /// <summary>
            /// Nullable entry time.
            /// </summary>
            private DateTime? fecha_entradaField;

            /// <summary>
            /// Nullable exit time.
            /// </summary>
            private DateTime? fecha_salidaField;

            public long PK_Empleado
            {
                get
                {
                    return this.pK_EmpleadoField;
                }
                set
                {
                    this.pK_EmpleadoField = value;
                }
            }

            public string Nombre
            {
                get
                {
                    return this.nombreField;
                }
                set
                {
                    this.nombreField = value;
                }
            }

            public DateTime? Fecha_entrada
            {
                get
                {
                    return this.fecha_entradaField;
                }
                set
                {
                    this.fecha_entradaField = value;
                }
            }

            public DateTime? Fecha_salida
            {
                get
                {
                    return this.fecha_salidaField;
                }
                set
                {
                    this.fecha_salidaField = value;
                }
            }
        }
        /// <summary>
        /// Advance-payment row: key, amount, employee, payment type, client, timestamp and jornada.
        /// Each key is stored together with its display text (Empleado, Tipo_pago, Cliente), and
        /// the pairs are not cross-checked here.
        /// </summary>
        public class AnticiposByText
        {
            private long pK_AnticipoField;

            /// <summary>
            /// float amount.
            /// </summary>
            private float montoField;

            private long fK_EmpleadoField;

            private string empleadoField;

            private long fK_tipo_pagoField;

            private string tipo_pagoField;

            private long fK_clienteField;

            private string clienteField;

            /// <summary>
            /// Non-nullable timestamp.
            /// </summary>
            private DateTime fecha_horaField;

            /// <summary>
            /// Non-nullable jornada key, 0 when unset.
            /// </summary>
            private long fK_JornadaField;

            public long PK_Anticipo
            {
                get
                {
                    return this.pK_AnticipoField;
                }
                set
                {
                    this.pK_AnticipoField = value;
                }
            }

            public float Monto
            {
                get
                {
                    return this.montoField;
                }
                set
                {
                    this.montoField = value;
                }
            }

            public long FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public long FK_tipo_pago
            {
                get
                {
                    return this.fK_tipo_pagoField;
                }
                set
                {
                    this.fK_tipo_pagoField = value;
                }
            }

            public string Tipo_pago
            {
                get
                {
                    return this.tipo_pagoField;
                }
                set
                {
                    this.tipo_pagoField = value;
                }
            }

            public long FK_cliente
            {
                get
                {
                    return this.fK_clienteField;
                }
                set
                {
                    this.fK_clienteField = value;
                }
            }

            public string Cliente
            {
                get
                {
                    return this.clienteField;
                }
                set
                {
                    this.clienteField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }

            public long FK_Jornada
            {
                get
                {
                    return this.fK_JornadaField;
                }
                set
                {
                    this.fK_JornadaField = value;
                }
            }
        }
        /// <summary>
        /// Product-level sales line: family, category, product key, code and name, quantity, gross,
        /// discounts, venta and venta_neta. Cantidad, Bruto and Descuentos are float, while venta
        /// and venta_neta are double. Widening a float into a double keeps its rounding, so a Bruto
        /// of 0.1f becomes 0.100000001490116… as a double.
        /// </summary>
        public class VentaCategoriaUnidades
        {
            private string familiaField;

            private string categoriaField;

            private long fK_ProductoField;

            private string codigoField;

            private string nombreField;

            /// <summary>
            /// Quantity as float.
            /// </summary>
            private float cantidadField;

            /// <summary>
            /// Gross amount as float.
            /// </summary>
            private float brutoField;

            /// <summary>
            /// Discounts as float; not subtracted from Bruto by this class.
            /// </summary>
            private float descuentosField;

            /// <summary>
            /// double sale amount, stored as given.
            /// </summary>
            private double ventaField;

            /// <summary>
            /// double net amount, stored rather than computed from venta and Descuentos.
            /// </summary>
            private double venta_netaField;

            public string Familia
            {
                get
                {
                    return this.familiaField;
                }
                set
                {
                    this.familiaField = value;
                }
            }

            public string Categoria
            {
                get
                {
                    return this.categoriaField;
                }
                set
                {
                    this.categoriaField = value;
                }
            }

            public long FK_Producto
            {
                get
                {
                    return this.fK_ProductoField;
                }
                set
                {
                    this.fK_ProductoField = value;
                }
            }

            public string Codigo
            {
                get
                {
                    return this.codigoField;
                }
                set
                {
                    this.codigoField = value;
                }
            }

            public string Nombre
            {
                get
                {
                    return this.nombreField;
                }
                set
                {
                    this.nombreField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            public float Bruto
            {
                get
                {
                    return this.brutoField;
                }
                set
                {
                    this.brutoField = value;
                }
            }

            public float Descuentos
            {
                get
                {
                    return this.descuentosField;
                }
                set
                {
                    this.descuentosField = value;
                }
            }

            /// <summary>
            /// Lower-case venta and venta_neta next to capitalised Cantidad, Bruto and Descuentos;
            /// name-based mapping must match each exactly.
            /// </summary>
            public double venta
            {
                get
                {
                    return this.ventaField;
                }
                set
                {
                    this.ventaField = value;
                }
            }

            public double venta_neta
            {
                get
                {
                    return this.venta_netaField;
                }
                set
                {
                    this.venta_netaField = value;
                }
            }
        }
        /// <summary>
        /// The same amounts as VentaCategoriaUnidades, grouped under a Tipo_venta label with no
        /// product columns. The float/double split of its amounts is the same.
        /// </summary>
        public class VentaCategoriaUnidadesResumen
        {
            /// <summary>
            /// Field named with a capital T, unlike the other backing fields.
            /// </summary>
            private string Tipo_ventaField;

            private float cantidadField;

            private float brutoField;

            private float descuentosField;

            private double ventaField;

            private double venta_netaField;

            public string Tipo_venta
            {
                get
                {
                    return this.Tipo_ventaField;
                }
                set
                {
                    this.Tipo_ventaField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            public float Bruto
            {
                get
                {
                    return this.brutoField;
                }
                set
                {
                    this.brutoField = value;
                }
            }

            /// <summary>
            /// Expression-bodied accessors, unlike its neighbours; the behaviour is the same plain
            /// read and write.
            /// </summary>
            public float Descuentos
            {
                get => this.descuentosField;
                set => this.descuentosField = value;
            }

            public double venta
            {
                get
                {
                    return this.ventaField;
                }
                set
                {
                    this.ventaField = value;
                }
            }

            public double venta_neta
            {
                get
                {
                    return this.venta_netaField;
                }
                set
                {
                    this.venta_netaField = value;
                }
            }
        }
        /// <summary>
        /// Credit-note row. DIA and JORNADA are strings here, HORA is a DateTime and MONTO is a
        /// double. FACTURADO is text rather than bool.
        /// </summary>
        public class NotasCredito
        {
            private long pK_NotaField;

            private string CLIENTEField;

            /// <summary>
            /// Day as text, while Notas2.DIA is a DateTime; the two classes need a conversion to be
            /// combined.
            /// </summary>
            private string DIAField;

            private string JORNADAField;

            private string FOLIOField;

            private DateTime HORAField;

            /// <summary>
            /// double amount, unlike the float MONTO in NotasbyText.
            /// </summary>
            private double MONTOField;

            private string TIPOField;

            private string FACTURADOField;

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }

            public string CLIENTE
            {
                get => this.CLIENTEField;
                set => this.CLIENTEField = value;
            }

            public string DIA
            {
                get => this.DIAField;
                set => this.DIAField = value;
            }

            public string JORNADA
            {
                get => this.JORNADAField;
                set => this.JORNADAField = value;
            }

            public string FOLIO
            {
                get => this.FOLIOField;
                set => this.FOLIOField = value;
            }

            public DateTime HORA
            {
                get => this.HORAField;
                set => this.HORAField = value;
            }

            public double MONTO
            {
                get => this.MONTOField;
                set => this.MONTOField = value;
            }

            public string TIPO
            {
                get => this.TIPOField;
                set => this.TIPOField = value;
            }

            public string FACTURADO
            {
                get => this.FACTURADOField;
                set => this.FACTURADOField = value;
            }
        }
        /// <summary>
        /// Note listing with DIA as a DateTime, JORNADA as text and an EMPLEADO name. FACTURADO is
        /// text. MONTO is double.
        /// </summary>
        public class Notas2
        {
            private DateTime dIAField;

            private string jORNADAField;

            private long pK_NotaField;

            private string fOLIOField;

            private DateTime hORAField;

            private double mONTOField;

            private string tIPOField;

            private string eMPLEADOField;

            private string fACTURADOField;

            public DateTime DIA
            {
                get => this.dIAField;
                // The setter assigns dIAField without this.; it is the same field the getter
                // reads.
                set => dIAField = value;
            }

            public string JORNADA
            {
                get => this.jORNADAField;
                set => this.jORNADAField = value;
            }

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }

            public string FOLIO
            {
                get => this.fOLIOField;
                set => this.fOLIOField = value;
            }

            public DateTime HORA
            {
                get => this.hORAField;
                set => this.hORAField = value;
            }

            public double MONTO
            {
                get => this.mONTOField;
                set => this.mONTOField = value;
            }

            public string TIPO
            {
                get => this.tIPOField;
                set => this.tIPOField = value;
            }

            public string EMPLEADO
            {
                get => this.eMPLEADOField;
                set => this.eMPLEADOField = value;
            }

            public string FACTURADO
            {
                get => this.fACTURADOField;
                set => this.fACTURADOField = value;
            }
        }
        /// <summary>
        /// Row pairing note data (CLIENTE, NOTA, FECHA) with detail data (CODIGO, PRODUCTO,
        /// CANTIDAD, FECHA_DETALLE). It carries two timestamps, one for the note and one for the
        /// detail line.
        /// </summary>
        public class NotasEnProceso
        {
            private string cLIENTEField;

            /// <summary>
            /// Note reference as text, not a numeric key.
            /// </summary>
            private string nOTAField;

            private DateTime fECHAField;

            private string cODIGOField;

            private string pRODUCTOField;

            private float cANTIDADField;

            /// <summary>
            /// Second timestamp, separate from fECHAField; both are non-nullable.
            /// </summary>
            private DateTime fECHA_DETALLEField;

            public string CLIENTE
            {
                get => this.cLIENTEField;
                set => this.cLIENTEField = value;
            }

            public string NOTA
            {
                get => this.nOTAField;
                set => this.nOTAField = value;
            }

            public DateTime FECHA
            {
                get => this.fECHAField;
                set => this.fECHAField = value;
            }

            public string CODIGO
            {
                get => this.cODIGOField;
                set => this.cODIGOField = value;
            }

            public string PRODUCTO
            {
                get => this.pRODUCTOField;
                set => this.pRODUCTOField = value;
            }

            public float CANTIDAD
            {
                get => this.cANTIDADField;
                set => this.cANTIDADField = value;
            }

            public DateTime FECHA_DETALLE
            {
                get => this.fECHA_DETALLEField;
                set => this.fECHA_DETALLEField = value;
            }
        }
        /// <summary>
        /// Cancelled-note row: the same members as Notas2 without EMPLEADO, plus a CANCELO text.
        /// </summary>
        public class NotasCanceladas
        {
            private DateTime dIAField;

            private string jORNADAField;

            private long pK_NotaField;

            private string fOLIOField;

            private DateTime hORAField;

            private double mONTOField;

            private string tIPOField;

            private string fACTURADOField;

            /// <summary>
            /// Text only; there is no key for the cancelling person in this class.
            /// </summary>
            private string cANCELOField;

            public DateTime DIA
            {
                get => this.dIAField;
                set => this.dIAField = value;
            }

            public string JORNADA
            {
                get => this.jORNADAField;
                set => this.jORNADAField = value;
            }

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }

            public string FOLIO
            {
                get => this.fOLIOField;
                set => this.fOLIOField = value;
            }

            public DateTime HORA
            {
                get => this.hORAField;
                set => this.hORAField = value;
            }

            public double MONTO
            {
                get => this.mONTOField;
                set => this.mONTOField = value;
            }

            public string TIPO
            {
                get => this.tIPOField;
                set => this.tIPOField = value;
            }

            public string FACTURADO
            {
                get => this.fACTURADOField;
                set => this.fACTURADOField = value;
            }

            public string CANCELO
            {
                get => this.cANCELOField;
                set => this.cANCELOField = value;
            }
        }
        /// <summary>
        /// Price-change row: client, note key, product, the previous and new price as doubles, and
        /// the autorizo and cancelado texts. No member computes the change; a caller wanting it
        /// takes nuevo minus anterior, for example 45 minus 50 gives -5.
        /// </summary>
        public class CambioPrecio
        {
            private string clienteField;

            private long notaField;

            private string productoField;

            /// <summary>
            /// Previous price as double.
            /// </summary>
            private double anteriorField;

            /// <summary>
            /// New price as double.
            /// </summary>
            private double nuevoField;

            private string autorizoField;

            /// <summary>
            /// Text, not bool; compare as strings.
            /// </summary>
            private string canceladoField;

            public string cliente
            {
                get => this.clienteField;
                set => this.clienteField = value;
            }

            public long nota
            {
                get => this.notaField;
                set => this.notaField = value;
            }

            public string producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }

            public double anterior
            {
                get => this.anteriorField;
                set => this.anteriorField = value;
            }

            public double nuevo
            {
                get => this.nuevoField;
                set => this.nuevoField = value;
            }

            public string autorizo
            {
                get => this.autorizoField;
                set => this.autorizoField = value;
            }

            public string cancelado
            {
                get => this.canceladoField;
                set => this.canceladoField = value;
            }
        }
        /// <summary>
        /// Category reading report: production, sales, own use, errors, pending and variation, all
        /// doubles. variacion is stored, not computed from the others here, unlike
        /// VentaPorLecturas.Diferencia.
        /// </summary>
        public class rpt_lecturas_categorias
        {
            private string categoriaField;

            private double produccionField;

            private double ventaField;

            private double uso_propioField;

            private double erroresField;

            private double pendientesField;

            /// <summary>
            /// Stored value only.
            /// </summary>
            private double variacionField;

            public string categoria
            {
                get => this.categoriaField;
                set => this.categoriaField = value;
            }

            public double produccion
            {
                get => this.produccionField;
                set => this.produccionField = value;
            }

            public double venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }

            public double uso_propio
            {
                get => this.uso_propioField;
                set => this.uso_propioField = value;
            }

            public double errores
            {
                get => this.erroresField;
                set => this.erroresField = value;
            }

            public double pendientes
            {
                get => this.pendientesField;
                set => this.pendientesField = value;
            }

            public double variacion
            {
                get => this.variacionField;
                set => this.variacionField = value;
            }
        }
        /// <summary>
        /// Mirrors rpt_lecturas_categorias with every member suffixed _m. The names therefore do
        /// not collide with the unsuffixed set when both are used together.
        /// </summary>
        public class rpt_lecturas_categorias_amensual
        {
            private string categoria_mField;

            private double produccion_mField;

            private double venta_mField;

            private double uso_propio_mField;

            private double errores_mField;

            private double pendientes_mField;

            private double variacion_mField;

            public string categoria_m
            {
                get => this.categoria_mField;
                set => this.categoria_mField = value;
            }

            public double produccion_m
            {
                get => this.produccion_mField;
                set => this.produccion_mField = value;
            }

            public double venta_m
            {
                get => this.venta_mField;
                set => this.venta_mField = value;
            }

            public double uso_propio_m
            {
                get => this.uso_propio_mField;
                set => this.uso_propio_mField = value;
            }

            public double errores_m
            {
                get => this.errores_mField;
                set => this.errores_mField = value;
            }

            public double pendientes_m
            {
                get => this.pendientes_mField;
                set => this.pendientes_mField = value;
            }

            public double variacion_m
            {
                get => this.variacion_mField;
                set => this.variacion_mField = value;
            }
        }
        /// <summary>
        /// Equipment reading report: category, serial, equipment name, previous and new readings,
        /// and avance, all stored as given. avance is not derived from the two readings here.
        /// </summary>
        public class rpt_lecturas_equipos
        {
            private string categoriaField;

            /// <summary>
            /// Serial as text, so formats with letters or leading zeros are kept.
            /// </summary>
            private string no_serieField;

            private string equipoField;

            private double lectura_anteriorField;

            private double lectura_nuevaField;

            /// <summary>
            /// Stored as given; not computed from lectura_nueva and lectura_anterior in this class.
            /// </summary>
            private double avanceField;

            public string categoria
            {
                get => this.categoriaField;
                set => this.categoriaField = value;
            }

            public string no_serie
            {
                get => this.no_serieField;
                set => this.no_serieField = value;
            }

            public string equipo
            {
                get => this.equipoField;
                set => this.equipoField = value;
            }

            public double lectura_anterior
            {
                get => this.lectura_anteriorField;
                set => this.lectura_anteriorField = value;
            }

            public double lectura_nueva
            {
                get => this.lectura_nuevaField;
                set => this.lectura_nuevaField = value;
            }

            public double avance
            {
                get => this.avanceField;
                set => this.avanceField = value;
            }
        }
        /// <summary>
        /// _m-suffixed mirror of rpt_lecturas_equipos, with the same types and the same stored
        /// avance.
        /// </summary>
        public class rpt_lecturas_equipos_amensual
        {
            private string categoria_mField;

            private string no_serie_mField;

            private string equipo_mField;

            private double lectura_anterior_mField;

            private double lectura_nueva_mField;

            private double avance_mField;

            public string categoria_m
            {
                get => this.categoria_mField;
                set => this.categoria_mField = value;
            }

            public string no_serie_m
            {
                get => this.no_serie_mField;
                set => this.no_serie_mField = value;
            }

            public string equipo_m
            {
                get => this.equipo_mField;
                set => this.equipo_mField = value;
            }

            public double lectura_anterior_m
            {
                get => this.lectura_anterior_mField;
                set => this.lectura_anterior_mField = value;
            }

            public double lectura_nueva_m
            {
                get => this.lectura_nueva_mField;
                set => this.lectura_nueva_mField = value;
            }

            public double avance_m
            {
                get => this.avance_mField;
                set => this.avance_mField = value;
            }
        }
        /// <summary>
        /// Return report line: day, turno, employee, folio, product quantity and amount.
        /// cantidad_prod is float and importe is double.
        /// </summary>
        public class rpt_devoluciones
        {
            /// <summary>
            /// Non-nullable DateTime day.
            /// </summary>
            private DateTime diaField;

            private string turnoField;

            private string empleadoField;

            private string folioField;

            private float cantidad_prodField;

            private double importeField;

            public DateTime dia
            {
                get => this.diaField;
                set => this.diaField = value;
            }

            public string turno
            {
                get => this.turnoField;
                set => this.turnoField = value;
            }

            public string empleado
            {
                get => this.empleadoField;
                set => this.empleadoField = value;
            }

            public string folio
            {
                get => this.folioField;
                set => this.folioField = value;
            }

            public float cantidad_prod
            {
                get => this.cantidad_prodField;
                set => this.cantidad_prodField = value;
            }

            public double importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }
        }
        /// <summary>
        /// Paid and change amounts as doubles. The other payment classes here use float.
        /// </summary>
        public class PagosCambios
        {
            private double cantidad_pagoField;

            private double cantidad_cambioField;

            public double Cantidad_pago
            {
                get
                {
                    return cantidad_pagoField;
                }
                set
                {
                   cantidad_pagoField = value;
                }
            }
            public double Cantidad_cambio
            {
                get
                {
                    return cantidad_cambioField;
                }
                set
                {
                    cantidad_cambioField = value;
                }
            }
        }
        /// <summary>
        /// Meter with its last and new readings as long. Readings are whole numbers only, so a
        /// fractional meter value cannot be stored without rounding.
        /// </summary>
        public class MedidorLastLectura
        {
            private long pK_MedidorField;

            private string nombreField;

            private string descripcionField;

            /// <summary>
            /// Whole-number reading; 0 on a new instance.
            /// </summary>
            private long ultima_lecturaField;

            /// <summary>
            /// Whole-number reading, stored independently of ultima_lecturaField.
            /// </summary>
            private long nueva_lecturaField;

            public long PK_Medidor
            {
                get
                {
                    return this.pK_MedidorField;
                }
                set
                {
                    this.pK_MedidorField = value;
                }
            }

            public string Nombre
            {
                get
                {
                    return this.nombreField;
                }
                set
                {
                    this.nombreField = value;
                }
            }

            public string Descripcion
            {
                get
                {
                    return this.descripcionField;
                }
                set
                {
                    this.descripcionField = value;
                }
            }

            public long Ultima_lectura
            {
                get
                {
                    return this.ultima_lecturaField;
                }
                set
                {
                    this.ultima_lecturaField = value;
                }
            }

            public long Nueva_lectura
            {
                get
                {
                    return this.nueva_lecturaField;
                }
                set
                {
                    this.nueva_lecturaField = value;
                }
            }
        }

        /// <summary>
        /// Production per reading type: its key, a name and a double production figure.
        /// </summary>
        public class ProduccionCategoria
        {
            private long pK_Tipo_lecturaField;

            private string nombreField;

            private double produccionField;

            public long PK_Tipo_lectura
            {
                get
                {
                    return pK_Tipo_lecturaField;
                }
                set
                {
                    pK_Tipo_lecturaField = value;
                }
            }

            public string nombre
            {
                get
                {
                    return nombreField;
                }
                set
                {
                    nombreField = value;
                }
            }

            public double produccion
            {
                get
                {
                    return produccionField;
                }
                set
                {
                    produccionField = value;
                }
            }
        }

        /// <summary>
        /// Single double Venta. It is the element type of the list setters in VentaPorLecturas,
        /// which read only the first element.
        /// </summary>
        public class VentaPorLectura
        {
            private double ventaField;

            public double Venta
            {
                get
                {
                    return ventaField;
                }
                set
                {
                    ventaField = value;
                }
            }
        }

        /// <summary>
        /// Reading type: the key, a short name and a description.
        /// </summary>
        public class TipoLectura
        {
            private long pK_Tipo_LecturaField;

            private string tipo_LecturaField;

            private string descripcionField;

            public long PK_Tipo_Lectura
            {
                get
                {
                    return this.pK_Tipo_LecturaField;
                }
                set
                {
                    this.pK_Tipo_LecturaField = value;
                }
            }

            public string Tipo_Lectura
            {
                get
                {
                    return this.tipo_LecturaField;
                }
                set
                {
                    this.tipo_LecturaField = value;
                }
            }

            public string Descripcion
            {
                get
                {
                    return this.descripcionField;
                }
                set
                {
                    this.descripcionField = value;
                }
            }
        }


        /// <summary>
        /// Reconciles production against where it went. Produccion and the four d* totals hold the
        /// numbers. Venta, Mermas, UsoPropio and EnEnProceso-style list setters are write-only, and
        /// each copies one total from a list of VentaPorLectura. Diferencia is computed on each
        /// read. Assigning a list is the way to fill the matching d* value from a query returning
        /// rows, and reading always goes through the d* members.
        /// </summary>
        public class VentaPorLecturas
        {
            /// <summary>
            /// Production total, the value subtracted in Diferencia.
            /// </summary>
            private double produccionField;
            private double dVentaField;
            private double dMermasField;
            private double dUsoPropioField;
            private double dEnProcesoField;

            public double Produccion // Production
            {
                get => produccionField;
                set => produccionField = value;
            }
            public double dVenta // Sale
            {
                get => dVentaField;
                set => dVentaField = value;
            }
            /// <summary>
            /// Write-only: copies value[0].Venta into dVenta, or 0.0 for an empty list, and ignores
            /// any elements after the first. Example: a list of two rows with Venta 80 and 5 sets
            /// dVenta to 80. The setter reads value.Count directly, so it expects a list rather
            /// than null. There is no getter, so read dVenta.
            /// </summary>
            public List<VentaPorLectura> Venta // Sale
            {
                set
                {
                    // The conditional chooses 0.0 for an empty list, so "no rows" is stored as a
                    // zero total rather than left at the previous value.
                    dVenta = (value.Count > 0 ? value[0].Venta : 0.0);
                }
            }
            public double dMermas // Shrinkage
            {
                get => dMermasField;
                set => dMermasField = value;
            }
            /// <summary>
            /// Same rule as Venta, for dMermas: the first element's Venta, or 0.0 when the list is
            /// empty.
            /// </summary>
            public List<VentaPorLectura> Mermas // Shrinkage
            {
                set
                {
                    dMermas = (value.Count > 0 ? value[0].Venta : 0.0);
                }
            }
            public double dUsoPropio // Employee consumption
            {
                get => dUsoPropioField;
                set => dUsoPropioField = value;
            }
            /// <summary>
            /// Same rule, filling dUsoPropio from the first element or 0.0.
            /// </summary>
            public List<VentaPorLectura> UsoPropio // Employee consumption
            {
                set
                {
                    dUsoPropio = (value.Count > 0 ? value[0].Venta : 0.0);
                }
            }
            public double dEnProceso // In progress
            {
                get => dEnProcesoField;
                set => dEnProcesoField = value;
            }
            /// <summary>
            /// Same rule, filling dEnProceso from the first element or 0.0.
            /// </summary>
            public List<VentaPorLectura> EnProceso // In progress
            {
                set
                {
                    dEnProceso = (value.Count > 0 ? value[0].Venta : 0.0);
                }
            }
            /// <summary>
            /// Computed on each read as dVenta + dMermas + dUsoPropio + dEnProceso minus
            /// Produccion. It is zero when everything produced is accounted for. Example:
            /// Produccion 100, sales 80, mermas 5, own use 3 and in process 10 give 98 - 100 = -2,
            /// meaning 2 units are unaccounted. A positive result means more was accounted for than
            /// produced.
            /// </summary>
            public double Diferencia // Difference
            {
                get
                {
                    return dVenta + dMermas + dUsoPropio + dEnProceso - this.Produccion;
                }
            }
        }



        /// <summary>
        /// Monthly summary per reading type: venta, error, own use, work in process, production and
        /// diferencia. Here Diferencia is a stored value, unlike VentaPorLecturas.Diferencia, which
        /// is computed.
        /// </summary>
        public class RegistroResumenMes
        {
            private long fK_Tipo_LecturaField;

            private double ventaField;

            private double errorField;

            private double uso_PropioField;

            private double trabajos_en_procesoField;

            private double produccionField;

            /// <summary>
            /// Stored as given; this class does not recompute it from the other amounts.
            /// </summary>
            private double diferenciaField;

            public long FK_Tipo_Lectura
            {
                get => this.fK_Tipo_LecturaField;
                set => this.fK_Tipo_LecturaField = value;
            }

            public double Venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }

            public double Error
            {
                get => this.errorField;
                set => this.errorField = value;
            }

            public double Uso_Propio
            {
                get => this.uso_PropioField;
                set => this.uso_PropioField = value;
            }

            public double Trabajos_en_proceso
            {
                get => this.trabajos_en_procesoField;
                set => this.trabajos_en_procesoField = value;
            }

            public double Produccion
            {
                get => this.produccionField;
                set => this.produccionField = value;
            }

            public double Diferencia
            {
                get => this.diferenciaField;
                set => this.diferenciaField = value;
            }
        }

        /// <summary>
        /// Day key with its timestamp; the timestamp is a non-nullable DateTime.
        /// </summary>
        public class DiaLaboralFecha
        {
            private long pk_diaField;

            private DateTime fecha_horaField;

            public long pk_dia
            {
                get => this.pk_diaField;
                set => this.pk_diaField = value;
            }

            public DateTime fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }
        }
        /// <summary>
        /// Equipment reading with type and meter keys, category and equipment names, and readings
        /// as long. avance is a long and is stored, not computed from Lectura_nueva and
        /// Lectura_anterior here.
        /// </summary>
        public class LecturaEquipo
        {
            private long pK_Tipo_lecturaField;

            private string categoriaField;

            /// <summary>
            /// Field pk_medidorField is exposed as PK_Medidor.
            /// </summary>
            private long pk_medidorField;

            private string equipoField;

            private long lectura_anteriorField;

            private long lectura_nuevaField;

            /// <summary>
            /// Stored whole-number value.
            /// </summary>
            private long avanceField;

            public long PK_Tipo_lectura
            {
                get => this.pK_Tipo_lecturaField;
                set => this.pK_Tipo_lecturaField = value;
            }

            public string categoria
            {
                get => this.categoriaField;
                set => this.categoriaField = value;
            }

            public long PK_Medidor
            {
                get => this.pk_medidorField;
                set => this.pk_medidorField = value;
            }

            public string equipo
            {
                get => this.equipoField;
                set => this.equipoField = value;
            }

            public long Lectura_anterior
            {
                get => this.lectura_anteriorField;
                set => this.lectura_anteriorField = value;
            }

            public long Lectura_nueva
            {
                get => this.lectura_nuevaField;
                set => this.lectura_nuevaField = value;
            }

            public long avance
            {
                get => this.avanceField;
                set => this.avanceField = value;
            }
        }
        /// <summary>
        /// Reading-session record: its key, the day key, an optional jornada key, a timestamp and
        /// the employee. FK_Jornada is nullable, so a record can belong to a day without any
        /// jornada, while FK_Dia is always a number.
        /// </summary>
        public class RegistroLectura
        {
            private long pK_RegistroField;

            private long fK_DiaField;

            /// <summary>
            /// null when the record is not tied to a jornada.
            /// </summary>
            private Nullable<long> fK_JornadaField;

            private DateTime fecha_horaField;

            private long fK_EmpleadoField;

            private string empleadoField;

            public long PK_Registro
            {
                get => this.pK_RegistroField;
                set => this.pK_RegistroField = value;
            }

            public long FK_Dia
            {
                get => this.fK_DiaField;
                set => this.fK_DiaField = value;
            }

            public Nullable<long> FK_Jornada
            {
                get => this.fK_JornadaField;
                set => this.fK_JornadaField = value;
            }

            public DateTime fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }

            public long FK_Empleado
            {
                get => this.fK_EmpleadoField;
                set => this.fK_EmpleadoField = value;
            }

            public string Empleado
            {
                get => this.empleadoField;
                set => this.empleadoField = value;
            }
        }
        /// <summary>
        /// Per-type summary for one reading record: venta, error, own use, work in process and
        /// diferencia. It has no produccion member, unlike RegistroResumenMes. Property names are
        /// lower-case.
        /// </summary>
        public class RegistroResumen
        {
            private long pK_Registro_resumenField;

            /// <summary>
            /// Key of the owning RegistroLectura-style record, named FK_Registro.
            /// </summary>
            private long fK_RegistroField;

            private long fK_Tipo_lecturaField;

            private double ventaField;

            private double errorField;

            private double uso_propioField;

            private double trabajos_en_procesoField;

            /// <summary>
            /// Stored value, not recomputed here.
            /// </summary>
            private double diferenciaField;

            public long PK_Registro_resumen
            {
                get => this.pK_Registro_resumenField;
                set => this.pK_Registro_resumenField = value;
            }

            public long FK_Registro
            {
                get => this.fK_RegistroField;
                set => this.fK_RegistroField = value;
            }

            public long FK_Tipo_lectura
            {
                get => this.fK_Tipo_lecturaField;
                set => this.fK_Tipo_lecturaField = value;
            }

            public double venta
            {
                get => this.ventaField;
                set => this.ventaField = value;
            }

            public double error
            {
                get => this.errorField;
                set => this.errorField = value;
            }

            public double uso_propio
            {
                get => this.uso_propioField;
                set => this.uso_propioField = value;
            }

            public double trabajos_en_proceso
            {
                get => this.trabajos_en_procesoField;
                set => this.trabajos_en_procesoField = value;
            }

            public double diferencia
            {
                get => this.diferenciaField;
                set => this.diferenciaField = value;
            }
        }
        /// <summary>
        /// Product to be written off: key, quantity as float, and name.
        /// </summary>
        public class ProductoMermar
        {
            private long pK_ProductoField;

            private float cantidadField;

            private string productoField;

            public long PK_Producto
            {
                get => this.pK_ProductoField;
                set => this.pK_ProductoField = value;
            }

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public string Producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }
        }
        /// <summary>
        /// Return header. It holds its key and label, the note, jornada, client and optional
        /// address keys, the employee, reference and notes, a timestamp, and a cancellation group
        /// (FK_Cancelo, Empleado_cancelo, Cancelado, Fecha_cancelado). It also carries the
        /// Timbrado, Sync and Resync flags. Nothing here ties Cancelado to the other cancellation
        /// members; a row may have Cancelado true with Fecha_cancelado null.
        /// </summary>
        public class Devoluciones_nota
        {
            private long pK_DevolucionField;

            private string devolucionField;

            private long fK_NotaField;

            private string notaField;

            private long fK_JornadaField;

            private long fK_ClienteField;

            private string clienteField;

            /// <summary>
            /// Nullable address key; null for returns without an address.
            /// </summary>
            private Nullable<long> fK_DireccionField;

            private long fK_EmpleadoField;

            private string empleadoField;

            private string referenciaField;

            private string observacionesField;

            private DateTime fecha_horaField;

            /// <summary>
            /// Nullable key of who cancelled; null while not cancelled.
            /// </summary>
            private Nullable<long> fK_CanceloField;

            private string empleado_canceloField;

            /// <summary>
            /// Plain bool, false for a new return.
            /// </summary>
            private bool canceladoField;

            /// <summary>
            /// Nullable date; null while no cancellation date is recorded.
            /// </summary>
            private Nullable<DateTime> fecha_canceladoField;

            /// <summary>
            /// Plain bool flag, false by default.
            /// </summary>
            private bool timbradoField;

            /// <summary>
            /// Plain bool, false by default.
            /// </summary>
            private bool syncField;

            /// <summary>
            /// Plain bool, separate from syncField; both can be true or false independently.
            /// </summary>
            private bool resyncField;

            public long PK_Devolucion
            {
                get
                {
                    return this.pK_DevolucionField;
                }
                set
                {
                    this.pK_DevolucionField = value;
                }
            }

            public string Devolucion
            {
                get
                {
                    return this.devolucionField;
                }
                set
                {
                    this.devolucionField = value;
                }
            }

            public long FK_Nota
            {
                get
                {
                    return this.fK_NotaField;
                }
                set
                {
                    this.fK_NotaField = value;
                }
            }

            public string Nota
            {
                get
                {
                    return this.notaField;
                }
                set
                {
                    this.notaField = value;
                }
            }

            public long FK_Jornada
            {
                get
                {
                    return this.fK_JornadaField;
                }
                set
                {
                    this.fK_JornadaField = value;
                }
            }

            public long FK_Cliente
            {
                get
                {
                    return this.fK_ClienteField;
                }
                set
                {
                    this.fK_ClienteField = value;
                }
            }

            public string Cliente
            {
                get
                {
                    return this.clienteField;
                }
                set
                {
                    this.clienteField = value;
                }
            }

            public Nullable<long> FK_Direccion
            {
                get
                {
                    return this.fK_DireccionField;
                }
                set
                {
                    this.fK_DireccionField = value;
                }
            }

            public long FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public string Referencia
            {
                get
                {
                    return this.referenciaField;
                }
                set
                {
                    this.referenciaField = value;
                }
            }

            public string Observaciones
            {
                get
                {
                    return this.observacionesField;
                }
                set
                {
                    this.observacionesField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }

            public Nullable<long> FK_Cancelo
            {
                get
                {
                    return this.fK_CanceloField;
                }
                set
                {
                    this.fK_CanceloField = value;
                }
            }

            public string Empleado_cancelo
            {
                get
                {
                    return this.empleado_canceloField;
                }
                set
                {
                    this.empleado_canceloField = value;
                }
            }

            public bool Cancelado
            {
                get
                {
                    return this.canceladoField;
                }
                set
                {
                    this.canceladoField = value;
                }
            }

            public Nullable<DateTime> Fecha_cancelado
            {
                get
                {
                    return this.fecha_canceladoField;
                }
                set
                {
                    this.fecha_canceladoField = value;
                }
            }

            public bool Timbrado
            {
                get
                {
                    return this.timbradoField;
                }
                set
                {
                    this.timbradoField = value;
                }
            }

            public bool Sync
            {
                get
                {
                    return this.syncField;
                }
                set
                {
                    this.syncField = value;
                }
            }

            public bool Resync
            {
                get
                {
                    return this.resyncField;
                }
                set
                {
                    this.resyncField = value;
                }
            }
        }
        /// <summary>
        /// Return line: its key, the parent return key, the detail key, product, quantity, a
        /// cancellation group and sync flags. The flag is named Synced here but Sync on
        /// Devoluciones_nota, so name-based code must use each spelling. RPK_Devolucion is an extra
        /// nullable key.
        /// </summary>
        public class Devoluciones_detalle
        {
            private long pK_Devolucion_detalleField;

            /// <summary>
            /// Non-nullable key of the return this line belongs to.
            /// </summary>
            private long fK_DevolucionField;

            /// <summary>
            /// Non-nullable key of the note detail line being returned.
            /// </summary>
            private long fK_DetalleField;

            private string productoField;

            /// <summary>
            /// float quantity returned.
            /// </summary>
            private float cantidadField;

            private bool canceladoField;

            /// <summary>
            /// Nullable, like FK_Cancelo on the header.
            /// </summary>
            private Nullable<long> fK_CanceloField;

            private string empleado_canceloField;

            /// <summary>
            /// Public name Synced, not Sync.
            /// </summary>
            private bool syncedField;

            private bool resyncField;

            /// <summary>
            /// Nullable key, null until set.
            /// </summary>
            private Nullable<long> rPK_DevolucionField;

            public long PK_Devolucion_detalle
            {
                get
                {
                    return this.pK_Devolucion_detalleField;
                }
                set
                {
                    this.pK_Devolucion_detalleField = value;
                }
            }

            public long FK_Devolucion
            {
                get
                {
                    return this.fK_DevolucionField;
                }
                set
                {
                    this.fK_DevolucionField = value;
                }
            }

            public long FK_Detalle
            {
                get
                {
                    return this.fK_DetalleField;
                }
                set
                {
                    this.fK_DetalleField = value;
                }
            }

            public string Producto
            {
                get
                {
                    return this.productoField;
                }
                set
                {
                    this.productoField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            public bool Cancelado
            {
                get
                {
                    return this.canceladoField;
                }
                set
                {
                    this.canceladoField = value;
                }
            }

            public Nullable<long> FK_Cancelo
            {
                get
                {
                    return this.fK_CanceloField;
                }
                set
                {
                    this.fK_CanceloField = value;
                }
            }

            public string Empleado_cancelo
            {
                get
                {
                    return this.empleado_canceloField;
                }
                set
                {
                    this.empleado_canceloField = value;
                }
            }

            public bool Synced
            {
                get
                {
                    return this.syncedField;
                }
                set
                {
                    this.syncedField = value;
                }
            }

            public bool Resync
            {
                get
                {
                    return this.resyncField;
                }
                set
                {
                    this.resyncField = value;
                }
            }

            public Nullable<long> RPK_Devolucion
            {
                get
                {
                    return this.rPK_DevolucionField;
                }
                set
                {
                    this.rPK_DevolucionField = value;
                }
            }
        }
        /// <summary>
        /// Ticket header for a return: note key, timestamp and employee name.
        /// </summary>
        public class Devoluciones_nota_ticket
        {
            private long pK_NotaField;

            private DateTime fecha_horaField;

            private string empleadoField;

            public long PK_Nota
            {
                get => this.pK_NotaField;
                set => this.pK_NotaField = value;
            }

            public DateTime Fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }

            public string Empleado
            {
                get => this.empleadoField;
                set => this.empleadoField = value;
            }
        }
        /// <summary>
        /// Ticket line for a return: quantity, product and amount, all stored.
        /// </summary>
        public class Devoluciones_detalle_ticket
        {
            private float cantidadField;

            private string productoField;

            /// <summary>
            /// Stored amount, not computed from Cantidad.
            /// </summary>
            private float importeField;

            public float Cantidad
            {
                get => this.cantidadField;
                set => this.cantidadField = value;
            }

            public string Producto
            {
                get => this.productoField;
                set => this.productoField = value;
            }

            public float Importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }
        }
        /// <summary>
        /// Ticket header variant keyed by PK_Devolucion, with employee, client key and name, notes
        /// and timestamp.
        /// </summary>
        public class Devolucion_encabezado_ticket
        {
            private long pK_DevolucionField;

            private string empleadoField;

            private long fK_ClienteField;

            private string clienteField;

            private string observacionesField;

            private DateTime fecha_horaField;

            public long PK_Devolucion
            {
                get => this.pK_DevolucionField;
                set => this.pK_DevolucionField = value;
            }

            public string Empleado
            {
                get => this.empleadoField;
                set => this.empleadoField = value;
            }

            public long FK_Cliente
            {
                get => this.fK_ClienteField;
                set => this.fK_ClienteField = value;
            }

            public string Cliente
            {
                get => this.clienteField;
                set => this.clienteField = value;
            }

            public string Observaciones
            {
                get => this.observacionesField;
                set => this.observacionesField = value;
            }

            public DateTime Fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }
        }
        /// <summary>
        /// Cash payment record for a jornada: key, employee, optional available amount, amount,
        /// reference, description, timestamp and a cancellation group. Importe_Disponible is
        /// nullable while Importe is not, so a missing available amount reads null while a missing
        /// amount reads 0.
        /// </summary>
        public class RETPagosEfectivo
        {
            private long pK_Pago_EfectivoField;

            private long fK_JornadaField;

            private string empleadoField;

            /// <summary>
            /// Nullable available amount; stored beside importeField with no comparison between the
            /// two here.
            /// </summary>
            private Nullable<float> importe_DisponibleField;

            private float importeField;

            private string referenciaField;

            private string descripcionField;

            private DateTime fecha_horaField;

            /// <summary>
            /// Plain bool; Empleado_Cancelo and Fecha_cancelado are filled independently of it.
            /// </summary>
            private bool canceladoField;

            private string empleado_CanceloField;

            /// <summary>
            /// Nullable date; null while not cancelled.
            /// </summary>
            private Nullable<DateTime> fecha_canceladoField;

            public long PK_Pago_Efectivo
            {
                get
                {
                    return this.pK_Pago_EfectivoField;
                }
                set
                {
                    this.pK_Pago_EfectivoField = value;
                }
            }

            public long FK_Jornada
            {
                get
                {
                    return this.fK_JornadaField;
                }
                set
                {
                    this.fK_JornadaField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public Nullable<float> Importe_Disponible
            {
                get
                {
                    return this.importe_DisponibleField;
                }
                set
                {
                    this.importe_DisponibleField = value;
                }
            }

            public float Importe
            {
                get
                {
                    return this.importeField;
                }
                set
                {
                    this.importeField = value;
                }
            }

            public string Referencia
            {
                get
                {
                    return this.referenciaField;
                }
                set
                {
                    this.referenciaField = value;
                }
            }

            public string Descripcion
            {
                get
                {
                    return this.descripcionField;
                }
                set
                {
                    this.descripcionField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }

            public bool Cancelado
            {
                get
                {
                    return this.canceladoField;
                }
                set
                {
                    this.canceladoField = value;
                }
            }

            public string Empleado_Cancelo
            {
                get
                {
                    return this.empleado_CanceloField;
                }
                set
                {
                    this.empleado_CanceloField = value;
                }
            }

            public Nullable<DateTime> Fecha_cancelado
            {
                get
                {
                    return this.fecha_canceladoField;
                }
                set
                {
                    this.fecha_canceladoField = value;
                }
            }
        }
        /// <summary>
        /// Withdrawal record: the same shape as RETPagosEfectivo without Referencia and
        /// Descripcion.
        /// </summary>
        public class RETRetiros
        {
            private long pK_RetiroField;

            private long fK_JornadaField;

            private string empleadoField;

            /// <summary>
            /// Nullable available amount, as in RETPagosEfectivo.
            /// </summary>
            private Nullable<float> importe_DisponibleField;

            private float importeField;

            private DateTime fecha_horaField;

            private bool canceladoField;

            private string empleado_CanceloField;

            private Nullable<DateTime> fecha_canceladoField;

            public long PK_Retiro
            {
                get
                {
                    return this.pK_RetiroField;
                }
                set
                {
                    this.pK_RetiroField = value;
                }
            }

            public long FK_Jornada
            {
                get
                {
                    return this.fK_JornadaField;
                }
                set
                {
                    this.fK_JornadaField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public Nullable<float> Importe_Disponible
            {
                get
                {
                    return this.importe_DisponibleField;
                }
                set
                {
                    this.importe_DisponibleField = value;
                }
            }

            public float Importe
            {
                get
                {
                    return this.importeField;
                }
                set
                {
                    this.importeField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }

            public bool Cancelado
            {
                get
                {
                    return this.canceladoField;
                }
                set
                {
                    this.canceladoField = value;
                }
            }

            public string Empleado_Cancelo
            {
                get
                {
                    return this.empleado_CanceloField;
                }
                set
                {
                    this.empleado_CanceloField = value;
                }
            }

            public Nullable<DateTime> Fecha_cancelado
            {
                get
                {
                    return this.fecha_canceladoField;
                }
                set
                {
                    this.fecha_canceladoField = value;
                }
            }
        }
        /// <summary>
        /// Minimal ticket data for a withdrawal: key, amount and timestamp.
        /// </summary>
        public class RETRetiroTicket
        {
            private long pK_RetiroField;

            private float importeField;

            private DateTime fecha_horaField;

            public long PK_Retiro
            {
                get => this.pK_RetiroField;
                set => this.pK_RetiroField = value;
            }

            public float Importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }

            public DateTime Fecha_hora
            {
                get => this.fecha_horaField;
                set => this.fecha_horaField = value;
            }
        }
        /// <summary>
        /// Minimal ticket data for a cash payment: key, amount and reference.
        /// </summary>
        public class RETPagosEfectivoTicket
        {
            private long pK_Pago_EfectivoField;

            private float importeField;

            private string referenciaField;

            public long PK_Pago_Efectivo
            {
                get => this.pK_Pago_EfectivoField;
                set => this.pK_Pago_EfectivoField = value;
            }

            public float Importe
            {
                get => this.importeField;
                set => this.importeField = value;
            }

            public string Referencia
            {
                get => this.referenciaField;
                set => this.referenciaField = value;
            }
        }
        /// <summary>
        /// Withdrawal search row with the employee key and name, amount and timestamp.
        /// </summary>
        public class RETRetiroBusqueda
        {
            private long pK_RetiroField;

            private long fK_EmpleadoField;

            private string empleadoField;

            private float importeField;

            private DateTime fecha_horaField;

            public long PK_Retiro
            {
                get
                {
                    return this.pK_RetiroField;
                }
                set
                {
                    this.pK_RetiroField = value;
                }
            }

            public long FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public float Importe
            {
                get
                {
                    return this.importeField;
                }
                set
                {
                    this.importeField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }
        }
        /// <summary>
        /// Cash-payment search row: the same members as RETRetiroBusqueda plus Referencia and
        /// Descripcion.
        /// </summary>
        public class RETPagosBusqueda
        {
            private long pK_Pago_EfectivoField;

            private long fK_EmpleadoField;

            private string empleadoField;

            private float importeField;

            private DateTime fecha_horaField;

            private string referenciaField;

            private string descripcionField;

            public long PK_Pago_Efectivo
            {
                get
                {
                    return this.pK_Pago_EfectivoField;
                }
                set
                {
                    this.pK_Pago_EfectivoField = value;
                }
            }

            public long FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public float Importe
            {
                get
                {
                    return this.importeField;
                }
                set
                {
                    this.importeField = value;
                }
            }

            public DateTime Fecha_hora
            {
                get
                {
                    return this.fecha_horaField;
                }
                set
                {
                    this.fecha_horaField = value;
                }
            }

            public string Referencia
            {
                get
                {
                    return this.referenciaField;
                }
                set
                {
                    this.referenciaField = value;
                }
            }

            public string Descripcion
            {
                get
                {
                    return this.descripcionField;
                }
                set
                {
                    this.descripcionField = value;
                }
            }
        }
        /// <summary>
        /// Quote header: key, date, optional client key and name, employee key and name, an
        /// Expirado flag, an expiry date and comments. Expirado is stored, and nothing here
        /// compares Fecha_expiracion with the current time to set it.
        /// </summary>
        public class Cotizaciones
        {
            private long pK_CotizacionField;

            private DateTime fechaField;

            /// <summary>
            /// Nullable client key; null for quotes with no client attached, while Cliente text may
            /// still be present.
            /// </summary>
            private Nullable<long> fK_ClienteField;

            private string clienteField;

            private long fK_EmpleadoField;

            private string empleadoField;

            /// <summary>
            /// Stored flag; it does not change by itself when Fecha_expiracion passes.
            /// </summary>
            private bool expiradoField;

            /// <summary>
            /// Non-nullable date; DateTime.MinValue when unset.
            /// </summary>
            private DateTime fecha_expiracionField;

            private string comentariosField;

            public long PK_Cotizacion
            {
                get
                {
                    return this.pK_CotizacionField;
                }
                set
                {
                    this.pK_CotizacionField = value;
                }
            }

            public DateTime Fecha
            {
                get
                {
                    return this.fechaField;
                }
                set
                {
                    this.fechaField = value;
                }
            }

            public Nullable<long> FK_Cliente
            {
                get
                {
                    return this.fK_ClienteField;
                }
                set
                {
                    this.fK_ClienteField = value;
                }
            }

            public string Cliente
            {
                get
                {
                    return this.clienteField;
                }
                set
                {
                    this.clienteField = value;
                }
            }

            public long FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            public string Empleado
            {
                get
                {
                    return this.empleadoField;
                }
                set
                {
                    this.empleadoField = value;
                }
            }

            public bool Expirado
            {
                get
                {
                    return this.expiradoField;
                }
                set
                {
                    this.expiradoField = value;
                }
            }

            public DateTime Fecha_expiracion
            {
                get
                {
                    return this.fecha_expiracionField;
                }
                set
                {
                    this.fecha_expiracionField = value;
                }
            }

            public string Comentarios
            {
                get
                {
                    return this.comentariosField;
                }
                set
                {
                    this.comentariosField = value;
                }
            }
        }
        /// <summary>
        /// Table for a floor plan: optional note key, table key, client and waiter names, table
        /// type, three images, a tag, X and Y integer coordinates and an Ocupado flag.
        /// MesasComparer treats two Mesa objects as equal by PK_Mesa alone, so the other members do
        /// not affect deduplication.
        /// </summary>
        public class Mesa
        {
            /// <summary>
            /// Nullable note key; null when no note is attached to the table.
            /// </summary>
            private Nullable<long> pK_NotaField;

            /// <summary>
            /// The only member MesasComparer uses for equality and hashing.
            /// </summary>
            private long pK_MesaField;

            private string clienteField;

            private string meseroField;

            private long fK_TipoMesaField;

            /// <summary>
            /// Image bytes; each of the three images is independent and may be null.
            /// </summary>
            private byte[] imagenField;

            private byte[] imagen_OcupadoField;

            private byte[] imagen_MoviendoField;

            private string tagField;

            /// <summary>
            /// Integer coordinate; fractional positions are not representable.
            /// </summary>
            private int xField;

            private int yField;

            /// <summary>
            /// Plain bool, stored independently of PK_Nota; a table can read Ocupado false while
            /// PK_Nota has a value.
            /// </summary>
            private bool ocupadoField;

            public Nullable<long> PK_Nota
            {
                get
                {
                    return this.pK_NotaField;
                }
                set
                {
                    this.pK_NotaField = value;
                }
            }

            public long PK_Mesa
            {
                get
                {
                    return this.pK_MesaField;
                }
                set
                {
                    this.pK_MesaField = value;
                }
            }

            public string Cliente
            {
                get
                {
                    return this.clienteField;
                }
                set
                {
                    this.clienteField = value;
                }
            }

            public string Mesero
            {
                get
                {
                    return this.meseroField;
                }
                set
                {
                    this.meseroField = value;
                }
            }

            public long FK_TipoMesa
            {
                get
                {
                    return this.fK_TipoMesaField;
                }
                set
                {
                    this.fK_TipoMesaField = value;
                }
            }

            public byte[] Imagen
            {
                get
                {
                    return this.imagenField;
                }
                set
                {
                    this.imagenField = value;
                }
            }

            public byte[] Imagen_Ocupado
            {
                get
                {
                    return this.imagen_OcupadoField;
                }
                set
                {
                    this.imagen_OcupadoField = value;
                }
            }

            public byte[] Imagen_Moviendo
            {
                get
                {
                    return this.imagen_MoviendoField;
                }
                set
                {
                    this.imagen_MoviendoField = value;
                }
            }

            public string Tag
            {
                get
                {
                    return this.tagField;
                }
                set
                {
                    this.tagField = value;
                }
            }

            public int X
            {
                get
                {
                    return this.xField;
                }
                set
                {
                    this.xField = value;
                }
            }

            public int Y
            {
                get
                {
                    return this.yField;
                }
                set
                {
                    this.yField = value;
                }
            }

            public bool Ocupado
            {
                get
                {
                    return this.ocupadoField;
                }
                set
                {
                    this.ocupadoField = value;
                }
            }
        }
        /// <summary>
        /// Comment attached to a detail line: its PK_Detalle key, product name and comment text. C#
        /// does not allow a member with the same name as its enclosing type, so the property is
        /// spelled comentarios and cannot be renamed Comentarios.
        /// </summary>
        public class Comentarios
        {
            /// <summary>
            /// Key of the detail line the comment belongs to.
            /// </summary>
            private long pK_DetalleField;

            private string productoField;

            private string comentariosField;

            public long PK_Detalle
            {
                get
                {
                    return this.pK_DetalleField;
                }
                set
                {
                    this.pK_DetalleField = value;
                }
            }

            public string Producto
            {
                get
                {
                    return this.productoField;
                }
                set
                {
                    this.productoField = value;
                }
            }

            public string comentarios
            {
                get
                {
                    return this.comentariosField;
                }
                set
                {
                    this.comentariosField = value;
                }
            }
        }
        /// <summary>
        /// Dated comment: a timestamp and the text.
        /// </summary>
        public class ComentarioDetalle
        {
            private DateTime fechaField;

            private string comentariosField;

            public DateTime fecha
            {
                get
                {
                    return this.fechaField;
                }
                set
                {
                    this.fechaField = value;
                }
            }

            public string comentarios
            {
                get
                {
                    return this.comentariosField;
                }
                set
                {
                    this.comentariosField = value;
                }
            }
        }
        /// <summary>
        /// Order line: detail key, quantity, product name and comments text. EnvioPp.Comanda is
        /// typed Pedido, not this class.
        /// </summary>
        public class Comanda
        {
            private long pK_DetalleField;

            private float cantidadField;

            private string productoField;

            private string comentariosField;

            public long PK_Detalle
            {
                get
                {
                    return this.pK_DetalleField;
                }
                set
                {
                    this.pK_DetalleField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            public string Producto
            {
                get
                {
                    return this.productoField;
                }
                set
                {
                    this.productoField = value;
                }
            }

            public string Comentarios
            {
                get
                {
                    return this.comentariosField;
                }
                set
                {
                    this.comentariosField = value;
                }
            }
        }

        // Escrito para la compilación: los datos del ticket que lee PrintTicket.PrintRawStringToPrinterComanda (.Mesa).
        public class Ticket
        {
            public string Mesa { get; set; }
        }

        /// <summary>
        /// Title and message text pair.
        /// </summary>
        public class MensajeTraducido
        {
            private string tituloField;

            private string mensajeField;

            public string Titulo
            {
                get
                {
                    return this.tituloField;
                }
                set
                {
                    this.tituloField = value;
                }
            }

            public string Mensaje
            {
                get
                {
                    return this.mensajeField;
                }
                set
                {
                    this.mensajeField = value;
                }
            }
        }

        /// <summary>
        /// Pairs a control name with its text, one row per control.
        /// </summary>
        public class Lang_Controls
        {
            private string controlField;

            private string textoField;

            public string Control
            {
                get
                {
                    return controlField;
                }
                set
                {
                    controlField = value;
                }
            }

            public string Texto
            {
                get
                {
                    return textoField;
                }
                set
                {
                    textoField = value;
                }
            }
        }

        /// <summary>
        /// Stock for a branch: key, name, quantity, unit, unit cost and total cost. Costo_T is
        /// stored, not computed from Cantidad and Costo_U; for example, Cantidad 4 and Costo_U 2.5
        /// do not set Costo_T to 10 here.
        /// </summary>
        public class Existencias
        {
            private long pK_SucursalField;

            private string SucursalField;

            /// <summary>
            /// float quantity.
            /// </summary>
            private float cantidadField;

            private string unidadField;

            private float costo_UField;

            /// <summary>
            /// Stored total cost.
            /// </summary>
            private float costo_TField;

            public long PK_Sucursal
            {
                get
                {
                    return this.pK_SucursalField;
                }
                set
                {
                    this.pK_SucursalField = value;
                }
            }

            public string Sucursal
            {
                get
                {
                    return this.SucursalField;
                }
                set
                {
                    this.SucursalField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            public string Unidad
            {
                get
                {
                    return this.unidadField;
                }
                set
                {
                    this.unidadField = value;
                }
            }

            public float Costo_U
            {
                get
                {
                    return this.costo_UField;
                }
                set
                {
                    this.costo_UField = value;
                }
            }

            public float Costo_T
            {
                get
                {
                    return this.costo_TField;
                }
                set
                {
                    this.costo_TField = value;
                }
            }
        }

        /// <summary>
        /// Product stock check for a branch: key, name, sale price, required amount, existing
        /// amount and unit. Requerido and Existencia are both stored, and this class does not
        /// compare them.
        /// </summary>
        public class ExistenciaEnSucursal
        {
            private long pK_ProductoField;

            private string nombreField;

            private float precio_ventaField;

            private float requeridoField;

            /// <summary>
            /// Stored stock amount, independent of requeridoField.
            /// </summary>
            private float existenciaField;

            private string unidadField;

            public long PK_Producto
            {
                get
                {
                    return this.pK_ProductoField;
                }
                set
                {
                    this.pK_ProductoField = value;
                }
            }

            public string Nombre
            {
                get
                {
                    return this.nombreField;
                }
                set
                {
                    this.nombreField = value;
                }
            }

            public float Precio_venta
            {
                get
                {
                    return this.precio_ventaField;
                }
                set
                {
                    this.precio_ventaField = value;
                }
            }

            public float Requerido
            {
                get
                {
                    return this.requeridoField;
                }
                set
                {
                    this.requeridoField = value;
                }
            }

            public float Existencia
            {
                get
                {
                    return this.existenciaField;
                }
                set
                {
                    this.existenciaField = value;
                }
            }

            public string Unidad
            {
                get
                {
                    return this.unidadField;
                }
                set
                {
                    this.unidadField = value;
                }
            }
        }

        /// <summary>
        /// Holds one message to send, as a greeting text, a Comanda order, a Pedido order or a
        /// DriveThru value. Tipo reports which member is filled. Comanda and Pedido are both typed
        /// Pedido, so the two differ only in which property holds the object.
        /// </summary>
        public class EnvioPp
        {
            /// <summary>
            /// Read-only and computed on each read. It takes the first filled member in a fixed
            /// order: a non-empty Saludo, then a non-null Comanda, then Pedido, then DriveThru,
            /// otherwise UNKNOWN. The chosen enum value is returned as int. Example: Saludo "" with
            /// both Comanda and Pedido set gives COMANDA, because an empty Saludo fails the
            /// IsNullOrEmpty test and Comanda is checked before Pedido.
            /// </summary>
            public int Tipo
            {
                get
                {
                    if (!string.IsNullOrEmpty(Saludo)) return (int)Declarations.PP_Codes.Tipo.SALUDO;
                    else if (Comanda != null) return (int)Declarations.PP_Codes.Tipo.COMANDA;
                    else if (Pedido != null) return (int)Declarations.PP_Codes.Tipo.PEDIDO;
                    else if (DriveThru != null) return (int)Declarations.PP_Codes.Tipo.DTH;
                    else return (int)Declarations.PP_Codes.Tipo.UNKNOWN;
                }
            }
            /// <summary>
            /// Null and empty text both count as absent for Tipo.
            /// </summary>
            private string saludoField;
            /// <summary>
            /// Typed Pedido, like pedidoField.
            /// </summary>
            private Pedido comandaField;
            private Pedido pedidoField;
            /// <summary>
            /// Backs DriveThru; Tipo checks it last.
            /// </summary>
            private DriveThru dthField;

            public string Saludo
            {
                get
                {
                    return this.saludoField;
                }
                set
                {
                    this.saludoField = value;
                }
            }

            /// <summary>
            /// Same type as Pedido; Tipo prefers this one when both are set.
            /// </summary>
            public Pedido Comanda
            {
                get
                {
                    return comandaField;
                }
                set
                {
                    comandaField = value;
                }
            }

            public Pedido Pedido
            {
                get
                {
                    return pedidoField;
                }
                set
                {
                    pedidoField = value;
                }
            }

            public DriveThru DriveThru
            {
                get
                {
                    return dthField;
                }
                set
                {
                    dthField = value;
                }
            }
        }

        public partial class Pedido
        {
            /// <summary>
            /// Plain bool, false by default.
            /// </summary>
            private bool separadoField;

            /// <summary>
            /// Nullable employee key; the Empleado getter looks the name up only when this has a
            /// value.
            /// </summary>
            private Nullable<long> fK_EmpleadoField;

            private string mesaField;

            /// <summary>
            /// Null until assigned, not an empty list.
            /// </summary>
            private List<DetallePedido> detalleField;

            public bool Separado
            {
                get
                {
                    return this.separadoField;
                }
                set
                {
                    this.separadoField = value;
                }
            }

            public Nullable<long> FK_Empleado
            {
                get
                {
                    return this.fK_EmpleadoField;
                }
                set
                {
                    this.fK_EmpleadoField = value;
                }
            }

            /// <summary>
            /// Read-only and computed on each read. Without FK_Empleado it returns an empty string
            /// with no lookup. Otherwise it creates a new DB_Querys and calls getEmpleadobyId every
            /// time it is read, so repeated binding or printing repeats the query. No result is
            /// cached on the object.
            /// </summary>
            public string Empleado
            {
                get
                {
                    if (FK_Empleado.HasValue)
                    {
                        // A fresh DB_Querys is created for this one call and is not kept.
                        var empleados = new DB_Querys().getEmpleadobyId(FK_Empleado.Value);
                        // Uses only the first result, joining Nombre and Apellidos with a space;
                        // an empty result gives an empty string. Example: a first result with
                        // Nombre "A" and Apellidos "B" gives "A B".
                        return (empleados.Count > 0 ? empleados[0].Nombre + " " + empleados[0].Apellidos : string.Empty);
                    }
                    else return string.Empty;
                }
            }

            public string Mesa
            {
                get
                {
                    return this.mesaField;
                }
                set
                {
                    this.mesaField = value;
                }
            }

            public List<DetallePedido> Detalle
            {
                get
                {
                    return this.detalleField;
                }
                set
                {
                    this.detalleField = value;
                }
            }
        }

        public partial class DetallePedido
        {
            /// <summary>
            /// Non-nullable detail key.
            /// </summary>
            private long pK_DetalleField;

            /// <summary>
            /// Free text, null until set.
            /// </summary>
            private string personaField;

            /// <summary>
            /// float quantity, so fractions such as 0.5 fit.
            /// </summary>
            private float cantidadField;

            /// <summary>
            /// Null until assigned; each element is a Comentarios carrying its own PK_Detalle.
            /// </summary>
            private List<Comentarios> comentariosField;

            private long fK_ProductoField;

            private Nullable<long> fK_Detalle_PadreField;

            public long PK_Detalle
            {
                get
                {
                    return this.pK_DetalleField;
                }
                set
                {
                    this.pK_DetalleField = value;
                }
            }

            public string Persona
            {
                get
                {
                    return this.personaField;
                }
                set
                {
                    this.personaField = value;
                }
            }

            public float Cantidad
            {
                get
                {
                    return this.cantidadField;
                }
                set
                {
                    this.cantidadField = value;
                }
            }

            /// <summary>
            /// Not stored: each read looks the name up again from FK_Producto, so changing
            /// FK_Producto changes the next read. When nothing matches, it returns an empty string.
            /// </summary>
            public string Producto
            {
                get
                {
                    // Calls getProductosbyText on a new DB_Querys with FK_Producto, two nulls and
                    // String.Empty, and keeps only FirstOrDefault, so extra matches are ignored.
                    var producto = new DB_Querys().getProductosbyText(FK_Producto, null, null, String.Empty).FirstOrDefault();
                    // FirstOrDefault returns null when the result is empty, which maps to
                    // string.Empty here.
                    return (producto != null ? producto.Nombre : string.Empty);
                }
            }

            /// <summary>
            /// The key the Producto getter looks up; it reads 0 when unset.
            /// </summary>
            public long FK_Producto
            {
                get
                {
                    return this.fK_ProductoField;
                }
                set
                {
                    this.fK_ProductoField = value;
                }
            }

            public List<Comentarios> Comentarios
            {
                get
                {
                    return this.comentariosField;
                }
                set
                {
                    this.comentariosField = value;
                }
            }

            /// <summary>
            /// Nullable; null when unset, matching NotaDetalle.FK_Detalle_Padre.
            /// </summary>
            public Nullable<long> FK_Detalle_Padre
            {
                get
                {
                    return this.fK_Detalle_PadreField;
                }
                set
                {
                    this.fK_Detalle_PadreField = value;
                }
            }
        }


        /// <summary>
        /// Equality for Mesa based only on PK_Mesa. It suits Distinct, HashSet or Dictionary over
        /// tables, where objects for the same table can differ in occupancy, note or position.
        /// </summary>
        public class MesasComparer : IEqualityComparer<Mesa>
        {
            /// <summary>
            /// Returns true whenever both tables share PK_Mesa, whatever their other members hold.
            /// With Distinct, the first Mesa seen for each key is kept.
            /// </summary>
            public bool Equals(Mesa x, Mesa y)
            {
                return x.PK_Mesa.Equals(y.PK_Mesa);
            }
            /// <summary>
            /// Hashes the same key Equals compares, so equal tables always produce equal hash
            /// codes, as hashed collections require.
            /// </summary>
            public int GetHashCode(Mesa obj)
            {
                return obj.PK_Mesa.GetHashCode();
            }
        }

        /// <summary>
        /// Holds one bool under the name Result; a new instance reads false.
        /// </summary>
        public class boolResult
        {
            private bool _result;

            public bool Result
            {
                get => _result;
                set => _result = value;
            }
        }
        /// <summary>
        /// Holds one decimal Result, 0 by default.
        /// </summary>
        public class decimalResult
        {
            private decimal _result;

            public decimal Result
            {
                get => _result;
                set => _result = value;
            }
        }
        /// <summary>
        /// Holds one float Result, 0 by default.
        /// </summary>
        public class floatResult
        {
            private float _result;

            public float Result
            {
                get => _result;
                set => _result = value;
            }
        }
        /// <summary>
        /// Holds one long Result, 0 by default.
        /// </summary>
        public class longResult
        {
            private long _result;

            public long Result
            {
                get => _result;
                set => _result = value;
            }
        }
        /// <summary>
        /// Holds one string Result, null until assigned.
        /// </summary>
        public class stringResult
        {
            private string _result;

            public string Result
            {
                get => _result;
                set => _result = value;
            }
        }
    }
}
