/*
 * Plain data holder that pairs a string Name with a long RIdx and has no behavior of its own.
 */
namespace PointSyncFunctions.Models.Poco
{
	public class LocalCatalogs
	{
		public string Name { get; set; }
		public long RIdx { get; set; }
	}
}
