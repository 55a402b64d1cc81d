/*
 * Holds one movement record as fourteen get/set properties over private fields. It carries a type
 * key and a required long branch key, a nullable Guid user and a required registration time.
 * Cancellation fields include a flag, a linked movement key, a Guid canceller, text and a date.
 * Three nullable long keys round it out. All values pass through unchanged.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_Movimientos
	{
		private long _PK_movimiento;
		private long _FK_tipo_movimiento;
		private long _FK_sucursal;
		/// <summary>
		/// Both user keys here are nullable Guids, while every other key is a long or nullable
		/// long.
		/// </summary>
		private Nullable<System.Guid> _FK_usuario;
		private System.DateTime _Fecha_registro;
		private string _Mov_info;
		/// <summary>
		/// The cancellation fields are independent. Cancelado can be true while
		/// FK_mov_cancelatorio, FK_UCancelo, Cancelacion_info and Fecha_baja are all still null.
		/// </summary>
		private bool _Cancelado;
		private Nullable<long> _FK_mov_cancelatorio;
		private Nullable<System.Guid> _FK_UCancelo;
		private string _Cancelacion_info;
		private Nullable<System.DateTime> _Fecha_baja;
		/// <summary>
		/// FK_Nota, FK_Jornada and FK_Dia are each optional and start null. The class does not
		/// require any of them to be set, and any number can be set together.
		/// </summary>
		private Nullable<long> _FK_Nota;
		private Nullable<long> _FK_Jornada;
		private Nullable<long> _FK_Dia;
		
		public long PK_movimiento
		{
			get => _PK_movimiento;
			set => _PK_movimiento = value;
		}
		
		public long FK_tipo_movimiento
		{
			get => _FK_tipo_movimiento;
			set => _FK_tipo_movimiento = value;
		}
		
		public long FK_sucursal
		{
			get => _FK_sucursal;
			set => _FK_sucursal = value;
		}
		
		public Nullable<System.Guid> FK_usuario
		{
			get => _FK_usuario;
			set => _FK_usuario = value;
		}
		
		public System.DateTime Fecha_registro
		{
			get => _Fecha_registro;
			set => _Fecha_registro = value;
		}
		
		public string Mov_info
		{
			get => _Mov_info;
			set => _Mov_info = value;
		}
		
		public bool Cancelado
		{
			get => _Cancelado;
			set => _Cancelado = value;
		}
		
		public Nullable<long> FK_mov_cancelatorio
		{
			get => _FK_mov_cancelatorio;
			set => _FK_mov_cancelatorio = value;
		}
		
		public Nullable<System.Guid> FK_UCancelo
		{
			get => _FK_UCancelo;
			set => _FK_UCancelo = value;
		}
		
		public string Cancelacion_info
		{
			get => _Cancelacion_info;
			set => _Cancelacion_info = value;
		}
		
		public Nullable<System.DateTime> Fecha_baja
		{
			get => _Fecha_baja;
			set => _Fecha_baja = value;
		}
		
		public Nullable<long> FK_Nota
		{
			get => _FK_Nota;
			set => _FK_Nota = value;
		}
		
		public Nullable<long> FK_Jornada
		{
			get => _FK_Jornada;
			set => _FK_Jornada = value;
		}
		
		public Nullable<long> FK_Dia
		{
			get => _FK_Dia;
			set => _FK_Dia = value;
		}
	}
}
