/*
 * Holds five values, two long keys, two doubles and a DateTime, as plain get/set properties with
 * no checks.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_Existencias_Insumos
	{
		private long _FK_sucursal;
		private long _FK_articulo;
		/// <summary>
		/// Cantidad is a double with no lower bound, so negative amounts are stored as given.
		/// </summary>
		private double _Cantidad;
		private double _Ult_costo;
		private System.DateTime _Ultimo_mov;
		
		public long FK_sucursal
		{
			get => _FK_sucursal;
			set => _FK_sucursal = value;
		}
		
		public long FK_articulo
		{
			get => _FK_articulo;
			set => _FK_articulo = value;
		}
		
		public double Cantidad
		{
			get => _Cantidad;
			set => _Cantidad = value;
		}
		
		public double Ult_costo
		{
			get => _Ult_costo;
			set => _Ult_costo = value;
		}
		
		public System.DateTime Ultimo_mov
		{
			get => _Ultimo_mov;
			set => _Ultimo_mov = value;
		}
	}
}
