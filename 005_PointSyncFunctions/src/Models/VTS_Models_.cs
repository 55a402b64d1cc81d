/*
 * Plain data holders for sales records, with one class per record shape and no behaviour of their
 * own. Each public property reads and writes exactly one private field, with no validation, no
 * derived values and no change notification, so whatever a caller assigns is returned unchanged.
 * Links between records are plain long or nullable long numbers, not object references, so
 * relating two instances means comparing those numbers yourself. Nothing here locks or orders
 * access: properties may be set in any order, and sharing an instance across threads needs outside
 * coordination.
 */
namespace PointSyncFunctions.Models {
    using System;

    /// <summary>
    /// Pairs two long values and nothing else; with no constructor, a new instance reports 0 for
    /// both until they are assigned, so 0 cannot be told apart from "never set".
    /// </summary>
    public class VTS_Devoluciones_Facturas_Rel {
        /// <summary>
        /// Backs the public FK_Devoluciones_Facturas property even though the field carries a PK_
        /// name; renaming the field or the property does not rename the other, so search for both
        /// names when changing it.
        /// </summary>
        private long PK_Devoluciones_Facturas;

        /// <summary>
        /// Backs FK_Factura under the name PK_Factura, the same field-versus-property name split as
        /// the field above.
        /// </summary>
        private long PK_Factura;

        public long FK_Devoluciones_Facturas {
            get => this.PK_Devoluciones_Facturas;
            set => this.PK_Devoluciones_Facturas = value;
        }

        public long FK_Factura {
            get => this.PK_Factura;
            set => this.PK_Factura = value;
        }
    }

    /// <summary>
    /// PK_DIA and LPK_DIA are stored separately and never compared, so an instance can hold two
    /// unrelated numbers; likewise abierto and fecha_hora_cierre are independent, and setting
    /// abierto to false leaves the close time untouched.
    /// </summary>
    public class VTS_DIAS_LABORALES {
        /// <summary>
        /// Nullable Guid that stays null until assigned; no Guid is generated here, so a fresh
        /// instance has no value.
        /// </summary>
        private System.Nullable<System.Guid> _ID_Caja;

        private long _PK_DIA;

        private long _LPK_DIA;

        /// <summary>
        /// Non-nullable DateTime, so an unassigned instance reports DateTime.MinValue rather than
        /// null; its Kind is kept exactly as the caller supplied it.
        /// </summary>
        private System.DateTime _fecha_hora;

        /// <summary>
        /// Nullable so that null can stand apart from any real time; compare with HasValue rather
        /// than against a sentinel date.
        /// </summary>
        private System.Nullable<System.DateTime> _fecha_hora_cierre;

        private bool _abierto;

        private long _FK_empleado;

        private long _FK_Sucursal;

        public long PK_DIA {
            get => this._PK_DIA;
            set => this._PK_DIA = value;
        }

        public long LPK_DIA {
            get => this._LPK_DIA;
            set => this._LPK_DIA = value;
        }

        public System.DateTime fecha_hora {
            get => this._fecha_hora;
            set => this._fecha_hora = value;
        }

        public System.Nullable<System.DateTime> fecha_hora_cierre {
            get => this._fecha_hora_cierre;
            set => this._fecha_hora_cierre = value;
        }

        public bool abierto {
            get => this._abierto;
            set => this._abierto = value;
        }

        public long FK_empleado {
            get => this._FK_empleado;
            set => this._FK_empleado = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public System.Nullable<System.Guid> ID_Caja {
            get => this._ID_Caja;
            set => this._ID_Caja = value;
        }
    }

    /// <summary>
    /// Widest record in the set; every property is independent, so flags such as cancelado and the
    /// cancellation fields fk_cancelo and Fecha_cancelado can disagree unless the caller keeps them
    /// in step.
    /// </summary>
    public class VTS_FACTURAS {
        private long _PK_Factura;

        /// <summary>
        /// Stored as an opaque string; nothing here parses it or checks it against the numeric
        /// fields below.
        /// </summary>
        private string _Factura_xml;

        /// <summary>
        /// Nullable, unlike FK_direccion two lines down, which is a plain long: an unset emitter
        /// reads as null, while an unset direccion reads as 0.
        /// </summary>
        private System.Nullable<long> _FK_Emisor;

        private long _FK_direccion;

        private string _empresa;

        private string _rfc;

        private System.DateTime _fecha_hora;

        /// <summary>
        /// Money amounts are kept as double and stored exactly as given; for example, assigning
        /// subtotal 100, impuestos 16, descuento 5 and total 116 is accepted with no check that
        /// total equals subtotal plus impuestos minus descuento.
        /// </summary>
        private double _subtotal;

        private double _impuestos;

        private double _descuento;

        private double _total;

        private string _Forma_pago;

        private string _Metodo_pago;

        private long _FK_Sucursal;

        private string _Folio;

        /// <summary>
        /// Both credito and cancelado default to false on a new instance.
        /// </summary>
        private bool _credito;

        private bool _cancelado;

        private string _nombrearchivo;

        private string _nomdoc;

        private string _pdf;

        private System.Nullable<long> _fk_cancelo;

        private System.Nullable<System.DateTime> _Fecha_cancelado;

        private bool _Global;

        private string _Comentarios;

        /// <summary>
        /// Nullable here, whereas LPK_DIA, LPK_Jornada and LPK_Nota in the other classes are plain
        /// long; code copying between them must decide what a null becomes.
        /// </summary>
        private System.Nullable<long> _LPK_Factura;

        private System.Nullable<long> _LFK_direccion;

        private string _resultado;

        /// <summary>
        /// Refacturacion and FK_Factura_Original are not linked: either can be set without the
        /// other.
        /// </summary>
        private bool _Refacturacion;

        private System.Nullable<long> _FK_Factura_Original;

        public long PK_Factura {
            get => this._PK_Factura;
            set => this._PK_Factura = value;
        }

        public string Factura_xml {
            get => this._Factura_xml;
            set => this._Factura_xml = value;
        }

        public System.Nullable<long> FK_Emisor {
            get => this._FK_Emisor;
            set => this._FK_Emisor = value;
        }

        public long FK_direccion {
            get => this._FK_direccion;
            set => this._FK_direccion = value;
        }

        public string empresa {
            get => this._empresa;
            set => this._empresa = value;
        }

        public string rfc {
            get => this._rfc;
            set => this._rfc = value;
        }

        public System.DateTime fecha_hora {
            get => this._fecha_hora;
            set => this._fecha_hora = value;
        }

        public double subtotal {
            get => this._subtotal;
            set => this._subtotal = value;
        }

        public double impuestos {
            get => this._impuestos;
            set => this._impuestos = value;
        }

        public double descuento {
            get => this._descuento;
            set => this._descuento = value;
        }

        public double total {
            get => this._total;
            set => this._total = value;
        }

        public string Forma_pago {
            get => this._Forma_pago;
            set => this._Forma_pago = value;
        }

        public string Metodo_pago {
            get => this._Metodo_pago;
            set => this._Metodo_pago = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public string Folio {
            get => this._Folio;
            set => this._Folio = value;
        }

        public bool credito {
            get => this._credito;
            set => this._credito = value;
        }

        public bool cancelado {
            get => this._cancelado;
            set => this._cancelado = value;
        }

        public string nombrearchivo {
            get => this._nombrearchivo;
            set => this._nombrearchivo = value;
        }

        public string nomdoc {
            get => this._nomdoc;
            set => this._nomdoc = value;
        }

        public string pdf {
            get => this._pdf;
            set => this._pdf = value;
        }

        public System.Nullable<long> fk_cancelo {
            get => this._fk_cancelo;
            set => this._fk_cancelo = value;
        }

        public System.Nullable<System.DateTime> Fecha_cancelado {
            get => this._Fecha_cancelado;
            set => this._Fecha_cancelado = value;
        }

        public bool Global {
            get => this._Global;
            set => this._Global = value;
        }

        public string Comentarios {
            get => this._Comentarios;
            set => this._Comentarios = value;
        }

        public System.Nullable<long> LPK_Factura {
            get => this._LPK_Factura;
            set => this._LPK_Factura = value;
        }

        public System.Nullable<long> LFK_direccion {
            get => this._LFK_direccion;
            set => this._LFK_direccion = value;
        }

        public string resultado {
            get => this._resultado;
            set => this._resultado = value;
        }

        public bool Refacturacion {
            get => this._Refacturacion;
            set => this._Refacturacion = value;
        }

        public System.Nullable<long> FK_Factura_Original {
            get => this._FK_Factura_Original;
            set => this._FK_Factura_Original = value;
        }
    }

    /// <summary>
    /// Has no key field of its own, only FK_Factura and FK_Sucursal; its money properties are
    /// capitalised (Subtotal, Impuesto, Descuento, Total) while VTS_FACTURAS uses lower case and
    /// impuestos, so copying between the two needs explicit member-by-member mapping.
    /// </summary>
    public class VTS_FACTURAS_GLOBALES {
        private long _FK_Factura;

        private long _FK_Sucursal;

        private string _Descripcion_periodo;

        /// <summary>
        /// Same double storage and absence of cross-field checks as the amounts in VTS_FACTURAS.
        /// </summary>
        private double _Subtotal;

        private double _Impuesto;

        private double _Descuento;

        private double _Total;

        public long FK_Factura {
            get => this._FK_Factura;
            set => this._FK_Factura = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public string Descripcion_periodo {
            get => this._Descripcion_periodo;
            set => this._Descripcion_periodo = value;
        }

        public double Subtotal {
            get => this._Subtotal;
            set => this._Subtotal = value;
        }

        public double Impuesto {
            get => this._Impuesto;
            set => this._Impuesto = value;
        }

        public double Descuento {
            get => this._Descuento;
            set => this._Descuento = value;
        }

        public double Total {
            get => this._Total;
            set => this._Total = value;
        }
    }

    /// <summary>
    /// Links a factura number to a nota number per sucursal, with optional L-prefixed counterparts
    /// that may be null.
    /// </summary>
    public class VTS_FACTURAS_NOTAS {
        /// <summary>
        /// Field named ID is exposed through the public property ID_x; code that looks members up
        /// by name must use ID_x.
        /// </summary>
        private long ID;

        private long _FK_factura;

        private long _FK_nota;

        private long _FK_Sucursal;

        /// <summary>
        /// Nullable while FK_factura is a plain long, so the two numbering sets can be partly
        /// filled: FK_factura at 0 or a value, LFK_Factura possibly null.
        /// </summary>
        private System.Nullable<long> _LFK_Factura;

        private System.Nullable<long> _LFK_nota;

        public long ID_x {
            get => this.ID;
            set => this.ID = value;
        }

        public long FK_factura {
            get => this._FK_factura;
            set => this._FK_factura = value;
        }

        public long FK_nota {
            get => this._FK_nota;
            set => this._FK_nota = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public System.Nullable<long> LFK_Factura {
            get => this._LFK_Factura;
            set => this._LFK_Factura = value;
        }

        public System.Nullable<long> LFK_nota {
            get => this._LFK_nota;
            set => this._LFK_nota = value;
        }
    }

    /// <summary>
    /// Folio here is a string, while VTS_Notas keeps Folio as a long, so the two are not
    /// interchangeable without conversion.
    /// </summary>
    public class VTS_GiftCards {
        private long _Idx;

        private string _Folio;

        /// <summary>
        /// Both dates start as null; nothing enforces that Fecha_Cobro follows Fecha_Activacion or
        /// that Desactivado blocks either from being set.
        /// </summary>
        private System.Nullable<System.DateTime> _Fecha_Activacion;

        private System.Nullable<System.DateTime> _Fecha_Cobro;

        private string _Codigo;

        private bool _Desactivado;

        /// <summary>
        /// Plain long; a new instance reports 0 until assigned.
        /// </summary>
        private long _FK_GiftCardOrder;

        public long Idx {
            get => this._Idx;
            set => this._Idx = value;
        }

        public string Folio {
            get => this._Folio;
            set => this._Folio = value;
        }

        public System.Nullable<System.DateTime> Fecha_Activacion {
            get => this._Fecha_Activacion;
            set => this._Fecha_Activacion = value;
        }

        public System.Nullable<System.DateTime> Fecha_Cobro {
            get => this._Fecha_Cobro;
            set => this._Fecha_Cobro = value;
        }

        public string Codigo {
            get => this._Codigo;
            set => this._Codigo = value;
        }

        public bool Desactivado {
            get => this._Desactivado;
            set => this._Desactivado = value;
        }

        public long FK_GiftCardOrder {
            get => this._FK_GiftCardOrder;
            set => this._FK_GiftCardOrder = value;
        }
    }

    /// <summary>
    /// FK_dia and LFK_dia are plain longs; nothing in this class ties them to a VTS_DIAS_LABORALES
    /// instance, so keeping them consistent is up to the caller.
    /// </summary>
    public class VTS_Jornadas {
        private System.Nullable<System.Guid> _ID_Caja;

        private long _PK_Jornada;

        private long _FK_dia;

        private long _LPK_Jornada;

        private long _LFK_dia;

        private System.DateTime _fecha_hora_inicio;

        private System.Nullable<System.DateTime> _fecha_hora_cierre;

        /// <summary>
        /// Declared int, unlike the long keys around it, with no range check; it defaults to 0 and
        /// accepts negative values.
        /// </summary>
        private int _n_jornada_dia;

        /// <summary>
        /// Stored as double, as given, with no check against negative amounts.
        /// </summary>
        private double _fondo_caja;

        /// <summary>
        /// abierta and fecha_hora_cierre are independent, as in VTS_DIAS_LABORALES.
        /// </summary>
        private bool _abierta;

        private long _FK_empleado;

        private long _FK_Sucursal;

        public long PK_Jornada {
            get => this._PK_Jornada;
            set => this._PK_Jornada = value;
        }

        public long FK_dia {
            get => this._FK_dia;
            set => this._FK_dia = value;
        }

        public long LPK_Jornada {
            get => this._LPK_Jornada;
            set => this._LPK_Jornada = value;
        }

        public long LFK_dia {
            get => this._LFK_dia;
            set => this._LFK_dia = value;
        }

        public System.DateTime fecha_hora_inicio {
            get => this._fecha_hora_inicio;
            set => this._fecha_hora_inicio = value;
        }

        public System.Nullable<System.DateTime> fecha_hora_cierre {
            get => this._fecha_hora_cierre;
            set => this._fecha_hora_cierre = value;
        }

        public int n_jornada_dia {
            get => this._n_jornada_dia;
            set => this._n_jornada_dia = value;
        }

        public double fondo_caja {
            get => this._fondo_caja;
            set => this._fondo_caja = value;
        }

        public bool abierta {
            get => this._abierta;
            set => this._abierta = value;
        }

        public long FK_empleado {
            get => this._FK_empleado;
            set => this._FK_empleado = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public System.Nullable<System.Guid> ID_Caja {
            get => this._ID_Caja;
            set => this._ID_Caja = value;
        }
    }

    /// <summary>
    /// Largest set of flags in the file; every bool defaults to false on a new instance, including
    /// visible, so a note is not visible until a caller sets it.
    /// </summary>
    public class VTS_Notas {
        private long _PK_Nota;

        private long _FK_Jornada;

        private long _LPK_Nota;

        private long _LFK_Jornada;

        /// <summary>
        /// Long here but a string in VTS_FACTURAS and VTS_GiftCards.
        /// </summary>
        private long _Folio;

        private System.DateTime _Fecha_hora;

        private System.Nullable<System.DateTime> _Fecha_hora_cierre;

        private bool _visible;

        private bool _Pagada;

        /// <summary>
        /// Abierta, Pagada and Cancelado are separate flags with no rule between them, so an
        /// instance can be marked paid, open and cancelled at once.
        /// </summary>
        private bool _Abierta;

        private bool _Cancelado;

        private System.Nullable<long> _FK_Cancelo;

        private string _Codigo_Facturacion;

        private bool _credito;

        private System.Nullable<long> _FK_Cliente;

        private System.Nullable<long> _LFK_Cliente;

        /// <summary>
        /// Nullable double, so null and 0 are distinct states and comparisons must handle HasValue.
        /// </summary>
        private System.Nullable<double> _Recompensa;

        /// <summary>
        /// The three Tipo_ flags are independent booleans; nothing stops more than one from being
        /// true.
        /// </summary>
        private bool _Tipo_cotizacion;

        private bool _Tipo_en_proceso;

        private bool _Tipo_uso_propio;

        private bool _Facturado;

        /// <summary>
        /// agrupar_conceptos and grupo_concepto are independent; the string may be null whether or
        /// not the flag is set.
        /// </summary>
        private bool _agrupar_conceptos;

        private string _grupo_concepto;

        private long _FK_Sucursal;

        private bool _No_recuperable;

        private string _Comentarios;

        /// <summary>
        /// Nullable Guid like the ID_Caja members in VTS_DIAS_LABORALES and VTS_Jornadas, null
        /// until assigned.
        /// </summary>
        private System.Nullable<System.Guid> _ID_Caja;

        private long _FK_Empleado;

        private string _Mesa;

        /// <summary>
        /// Nullable long, null when no value has been assigned.
        /// </summary>
        private System.Nullable<long> _FK_Direccion_Entrega;

        public long PK_Nota {
            get => this._PK_Nota;
            set => this._PK_Nota = value;
        }

        public long FK_Jornada {
            get => this._FK_Jornada;
            set => this._FK_Jornada = value;
        }

        public long LPK_Nota {
            get => this._LPK_Nota;
            set => this._LPK_Nota = value;
        }

        public long LFK_Jornada {
            get => this._LFK_Jornada;
            set => this._LFK_Jornada = value;
        }

        public long Folio {
            get => this._Folio;
            set => this._Folio = value;
        }

        public System.DateTime Fecha_hora {
            get => this._Fecha_hora;
            set => this._Fecha_hora = value;
        }

        public System.Nullable<System.DateTime> Fecha_hora_cierre {
            get => this._Fecha_hora_cierre;
            set => this._Fecha_hora_cierre = value;
        }

        public bool visible {
            get => this._visible;
            set => this._visible = value;
        }

        public bool Pagada {
            get => this._Pagada;
            set => this._Pagada = value;
        }

        public bool Abierta {
            get => this._Abierta;
            set => this._Abierta = value;
        }

        public bool Cancelado {
            get => this._Cancelado;
            set => this._Cancelado = value;
        }

        public System.Nullable<long> FK_Cancelo {
            get => this._FK_Cancelo;
            set => this._FK_Cancelo = value;
        }

        public string Codigo_Facturacion {
            get => this._Codigo_Facturacion;
            set => this._Codigo_Facturacion = value;
        }

        public bool credito {
            get => this._credito;
            set => this._credito = value;
        }

        public System.Nullable<long> FK_Cliente {
            get => this._FK_Cliente;
            set => this._FK_Cliente = value;
        }

        public System.Nullable<long> LFK_Cliente {
            get => this._LFK_Cliente;
            set => this._LFK_Cliente = value;
        }

        public System.Nullable<double> Recompensa {
            get => this._Recompensa;
            set => this._Recompensa = value;
        }

        public bool Tipo_cotizacion {
            get => this._Tipo_cotizacion;
            set => this._Tipo_cotizacion = value;
        }

        public bool Tipo_en_proceso {
            get => this._Tipo_en_proceso;
            set => this._Tipo_en_proceso = value;
        }

        public bool Tipo_uso_propio {
            get => this._Tipo_uso_propio;
            set => this._Tipo_uso_propio = value;
        }

        public bool Facturado {
            get => this._Facturado;
            set => this._Facturado = value;
        }

        public bool agrupar_conceptos {
            get => this._agrupar_conceptos;
            set => this._agrupar_conceptos = value;
        }

        public string grupo_concepto {
            get => this._grupo_concepto;
            set => this._grupo_concepto = value;
        }

        public long FK_Sucursal {
            get => this._FK_Sucursal;
            set => this._FK_Sucursal = value;
        }

        public bool No_recuperable {
            get => this._No_recuperable;
            set => this._No_recuperable = value;
        }

        public string Comentarios {
            get => this._Comentarios;
            set => this._Comentarios = value;
        }

        public System.Nullable<System.Guid> ID_Caja {
            get => this._ID_Caja;
            set => this._ID_Caja = value;
        }

        public long FK_Empleado {
            get => this._FK_Empleado;
            set => this._FK_Empleado = value;
        }

        public string Mesa {
            get => this._Mesa;
            set => this._Mesa = value;
        }

        public System.Nullable<long> FK_Direccion_Entrega {
            get => this._FK_Direccion_Entrega;
            set => this._FK_Direccion_Entrega = value;
        }
    }
}
