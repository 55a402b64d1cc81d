/*
 * Plain holder linking PK_Descuento to three other long keys, with two double values and a Synced
 * flag.
 */
namespace PointSyncFunctions.Poco 
{ 
	public class Local_VTS_Cotizaciones_detalle_descuentos 
	{ 
		public long PK_Descuento { get; set; } 
		public long FK_Detalle { get; set; } 
		public long FK_Promocion { get; set; } 
		public double Descuento_p { get; set; } 
		public double Descuento_i { get; set; } 
		public long FK_Autoriza { get; set; } 
		public bool Synced { get; set; } 
	} 
}
