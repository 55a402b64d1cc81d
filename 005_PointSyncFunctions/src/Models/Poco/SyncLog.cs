/*
 * Mutable record with an int IDX, a DateTime, three strings, a bool Advertencia flag and two int
 * counts, holding no logic.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
	public class SyncLog
	{
		public int IDX { get; set; }
		public DateTime Fecha_hora { get; set; }
		public string Modulo { get; set; }
		public string Detalle_Errores_Log { get; set; }
		public bool Advertencia { get; set; }
		public string PKS_Errores { get; set; }
		public int Afectados { get; set; }
		public int Errores { get; set; }
	}
}
