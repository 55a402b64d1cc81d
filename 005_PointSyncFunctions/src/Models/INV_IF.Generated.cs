/*
 * Holds one record as twelve get/set properties over private fields. The user key is a nullable
 * Guid while the other keys are longs, the closing time is optional and the registration times are
 * required. Two nullable movement keys sit beside two double amounts, and the class keeps no link
 * between them.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_IF
	{
		private long _PK_IF;
		private long _FK_Sucursal;
		/// <summary>
		/// FK_Usuario is a Guid, unlike the long keys, so it takes a different key type in
		/// comparisons and lookups.
		/// </summary>
		private Nullable<System.Guid> _FK_Usuario;
		private System.DateTime _Fecha;
		private System.DateTime _Fecha_hora_reg;
		/// <summary>
		/// The closing time stays null until assigned, while Fecha and Fecha_hora_reg default to
		/// DateTime.MinValue.
		/// </summary>
		private Nullable<System.DateTime> _Fecha_hora_cierre;
		/// <summary>
		/// Status is a plain int with no range check, and Activo is a separate flag, so any pair of
		/// the two values can be stored.
		/// </summary>
		private int _Status;
		private bool _Activo;
		/// <summary>
		/// Either movement key may be null independently. Monto_entrada and Monto_salida are not
		/// computed from them.
		/// </summary>
		private Nullable<long> _FK_Movimiento_Entrada;
		private Nullable<long> _FK_Movimiento_Salida;
		private double _Monto_entrada;
		private double _Monto_salida;
		
		public long PK_IF
		{
			get => _PK_IF;
			set => _PK_IF = value;
		}
		
		public long FK_Sucursal
		{
			get => _FK_Sucursal;
			set => _FK_Sucursal = value;
		}
		
		public Nullable<System.Guid> FK_Usuario
		{
			get => _FK_Usuario;
			set => _FK_Usuario = value;
		}
		
		public System.DateTime Fecha
		{
			get => _Fecha;
			set => _Fecha = value;
		}
		
		public System.DateTime Fecha_hora_reg
		{
			get => _Fecha_hora_reg;
			set => _Fecha_hora_reg = value;
		}
		
		public Nullable<System.DateTime> Fecha_hora_cierre
		{
			get => _Fecha_hora_cierre;
			set => _Fecha_hora_cierre = value;
		}
		
		public int Status
		{
			get => _Status;
			set => _Status = value;
		}
		
		public bool Activo
		{
			get => _Activo;
			set => _Activo = value;
		}
		
		public Nullable<long> FK_Movimiento_Entrada
		{
			get => _FK_Movimiento_Entrada;
			set => _FK_Movimiento_Entrada = value;
		}
		
		public Nullable<long> FK_Movimiento_Salida
		{
			get => _FK_Movimiento_Salida;
			set => _FK_Movimiento_Salida = value;
		}
		
		public double Monto_entrada
		{
			get => _Monto_entrada;
			set => _Monto_entrada = value;
		}
		
		public double Monto_salida
		{
			get => _Monto_salida;
			set => _Monto_salida = value;
		}
	}
}
