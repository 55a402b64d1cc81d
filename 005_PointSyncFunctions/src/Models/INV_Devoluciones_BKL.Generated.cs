/*
 * Holds one detail record as nine get/set properties over private fields. As elsewhere, each long
 * key has an L-prefixed nullable counterpart, and a Cancelado flag sits beside a nullable
 * FK_Cancelo.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_Devoluciones_BKL
	{
		private long _PK_Devolucion_detalle;
		/// <summary>
		/// Each pair is independent. A new instance has 0 in every long key and null in every
		/// L-prefixed key until both are assigned.
		/// </summary>
		private Nullable<long> _LPK_Devolucion_detalle;
		private long _FK_Devolucion;
		private Nullable<long> _LFK_Devolucion;
		private long _FK_Detalle;
		private Nullable<long> _LFK_Detalle;
		/// <summary>
		/// Cantidad is a double, so fractional amounts are kept. Sums of many values can carry
		/// binary rounding error, for example 0.1 + 0.2 giving 0.30000000000000004.
		/// </summary>
		private double _Cantidad;
		private bool _Cancelado;
		private Nullable<long> _FK_Cancelo;
		
		public long PK_Devolucion_detalle
		{
			get => _PK_Devolucion_detalle;
			set => _PK_Devolucion_detalle = value;
		}
		
		public Nullable<long> LPK_Devolucion_detalle
		{
			get => _LPK_Devolucion_detalle;
			set => _LPK_Devolucion_detalle = value;
		}
		
		public long FK_Devolucion
		{
			get => _FK_Devolucion;
			set => _FK_Devolucion = value;
		}
		
		public Nullable<long> LFK_Devolucion
		{
			get => _LFK_Devolucion;
			set => _LFK_Devolucion = value;
		}
		
		public long FK_Detalle
		{
			get => _FK_Detalle;
			set => _FK_Detalle = value;
		}
		
		public Nullable<long> LFK_Detalle
		{
			get => _LFK_Detalle;
			set => _LFK_Detalle = value;
		}
		
		public double Cantidad
		{
			get => _Cantidad;
			set => _Cantidad = value;
		}
		
		public bool Cancelado
		{
			get => _Cancelado;
			set => _Cancelado = value;
		}
		
		public Nullable<long> FK_Cancelo
		{
			get => _FK_Cancelo;
			set => _FK_Cancelo = value;
		}
	}
}
