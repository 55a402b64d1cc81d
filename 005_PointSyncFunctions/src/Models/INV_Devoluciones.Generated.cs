/*
 * Holds one record as sixteen properties, each a plain get/set over a private field. Keys come in
 * pairs: a required long key and an L-prefixed nullable long. A cancellation flag, a canceller key
 * and a cancellation time sit beside a Timbrado flag and an XML string, and none of them is
 * derived from another.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_Devoluciones
	{
		private long _PK_Devolucion;
		/// <summary>
		/// The L-prefixed nullable keys are independent of their long partners. A new instance has
		/// FK_Nota at 0 and LFK_Nota at null, and setting one leaves the other untouched.
		/// </summary>
		private Nullable<long> _LPK_Devolucion;
		private long _FK_Nota;
		private Nullable<long> _LFK_Nota;
		private long _FK_Jornada;
		private Nullable<long> _LFK_Jornada;
		private long _FK_Cliente;
		private long _FK_Empleado;
		private string _Referencia;
		private string _Observaciones;
		/// <summary>
		/// Fecha_hora is not nullable, so an instance whose time is never assigned holds
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _Fecha_hora;
		/// <summary>
		/// Cancelado, FK_Cancelo and Fecha_cancelado are set separately. A true flag with a null
		/// time is a state this class allows, so readers should check each field on its own.
		/// </summary>
		private Nullable<long> _FK_Cancelo;
		private bool _Cancelado;
		private Nullable<System.DateTime> _Fecha_cancelado;
		private bool _Timbrado;
		/// <summary>
		/// The property name contains a non-ASCII letter, which C# allows. Any code that refers to
		/// it by name must use the same spelling.
		/// </summary>
		private string _Devolución_XML;
		
		public long PK_Devolucion
		{
			get => _PK_Devolucion;
			set => _PK_Devolucion = value;
		}
		
		public Nullable<long> LPK_Devolucion
		{
			get => _LPK_Devolucion;
			set => _LPK_Devolucion = value;
		}
		
		public long FK_Nota
		{
			get => _FK_Nota;
			set => _FK_Nota = value;
		}
		
		public Nullable<long> LFK_Nota
		{
			get => _LFK_Nota;
			set => _LFK_Nota = value;
		}
		
		public long FK_Jornada
		{
			get => _FK_Jornada;
			set => _FK_Jornada = value;
		}
		
		public Nullable<long> LFK_Jornada
		{
			get => _LFK_Jornada;
			set => _LFK_Jornada = value;
		}
		
		public long FK_Cliente
		{
			get => _FK_Cliente;
			set => _FK_Cliente = value;
		}
		
		public long FK_Empleado
		{
			get => _FK_Empleado;
			set => _FK_Empleado = value;
		}
		
		public string Referencia
		{
			get => _Referencia;
			set => _Referencia = value;
		}
		
		public string Observaciones
		{
			get => _Observaciones;
			set => _Observaciones = value;
		}
		
		public System.DateTime Fecha_hora
		{
			get => _Fecha_hora;
			set => _Fecha_hora = value;
		}
		
		public Nullable<long> FK_Cancelo
		{
			get => _FK_Cancelo;
			set => _FK_Cancelo = value;
		}
		
		public bool Cancelado
		{
			get => _Cancelado;
			set => _Cancelado = value;
		}
		
		public Nullable<System.DateTime> Fecha_cancelado
		{
			get => _Fecha_cancelado;
			set => _Fecha_cancelado = value;
		}
		
		public bool Timbrado
		{
			get => _Timbrado;
			set => _Timbrado = value;
		}
		
		public string Devolución_XML
		{
			get => _Devolución_XML;
			set => _Devolución_XML = value;
		}
	}
}
