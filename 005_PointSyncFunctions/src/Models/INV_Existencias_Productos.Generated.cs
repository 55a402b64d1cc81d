/*
 * Has the same shape as the insumo class but with FK_Producto as its second key. It has five plain
 * get/set properties and nothing computed.
 */
namespace PointSyncFunctions.Models
{
	using System;
	
	
	public class INV_Existencias_Productos
	{
		private long _FK_Sucursal;
		private long _FK_Producto;
		private double _Cantidad;
		private double _Ult_costo;
		/// <summary>
		/// Ultimo_mov is not nullable and reads DateTime.MinValue until it is assigned.
		/// </summary>
		private System.DateTime _Ultimo_mov;
		
		public long FK_Sucursal
		{
			get => _FK_Sucursal;
			set => _FK_Sucursal = value;
		}
		
		public long FK_Producto
		{
			get => _FK_Producto;
			set => _FK_Producto = value;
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
