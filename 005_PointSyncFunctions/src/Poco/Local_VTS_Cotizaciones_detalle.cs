/*
 * Plain row holder tying a detail key to FK_Cotizacion and FK_Producto, with double amounts,
 * flags, a timestamp and Synced.
 */
using System; 

namespace PointSyncFunctions.Poco 
{ 
	public class Local_VTS_Cotizaciones_detalle 
	{ 
		public long PK_Detalle { get; set; } 
		public long FK_Cotizacion { get; set; } 
		public long FK_Producto { get; set; } 
		public double Cantidad { get; set; } 
		public double Precio_venta { get; set; } 
		public double Impuesto { get; set; } 
		/// <summary>
		/// Costo_unitario is the only nullable double here, so null stays distinct from 0.
		/// </summary>
		public double ? Costo_unitario { get; set; } 
		public bool Cancelado { get; set; } 
		public DateTime fecha_hora { get; set; } 
		public bool Synced { get; set; } 
	} 
}
