/*
 * Declares a class with no members, so instances carry no data or behavior.
 */
namespace PointSyncFunctions.Models.Poco
{
	public class LogDTOs
	{
	}
}
