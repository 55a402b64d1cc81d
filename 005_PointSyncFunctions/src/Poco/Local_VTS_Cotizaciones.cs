/*
 * Plain row holder with a long key, two DateTime values, text fields, bool flags and a Synced
 * flag, with no logic.
 */
using System; 

namespace PointSyncFunctions.Poco 
{ 
	public class Local_VTS_Cotizaciones 
	{ 
		public long PK_Cotizacion { get; set; } 
		public DateTime Fecha_hora { get; set; } 
		public bool visible { get; set; } 
		/// <summary>
		/// FK_Cliente is nullable while FK_Empleado is not, so only this key can be absent.
		/// </summary>
		public long ? FK_Cliente { get; set; } 
		public long FK_Empleado { get; set; } 
		public bool agrupar_conceptos { get; set; } 
		public string grupo_concepto { get; set; } 
		public DateTime expiracion { get; set; } 
		public string Comentarios { get; set; } 
		public bool Synced { get; set; } 
	} 
}
