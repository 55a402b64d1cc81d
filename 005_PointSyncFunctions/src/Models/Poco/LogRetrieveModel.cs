/*
 * Plain data holder carrying a long Idx, a DateTime stamp and a Tablename string.
 */
using System;

namespace PointSyncFunctions.Models.Poco
{
	public class LogRetrieveModel
	{
		public long Idx { get; set; }
		public DateTime Fecha_hora { get; set; }
		public string Tablename { get; set; }

	}
}
