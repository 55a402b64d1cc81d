/*
 * Carries affected and errors counts plus two string properties whose getters read as empty text
 * instead of null.
 */
namespace PointSyncFunctions.Models.Poco
{
	public class logDTO
	{
		public int affected { get; set; }
		public int errors { get; set; }

		private string _errorIds;
		public string errorIds
		{
			// Returns an empty string when the field is null, so callers can concatenate or
			// compare without null checks even after null is assigned.
			get { return _errorIds ?? ""; }
			set { _errorIds = value; }
		}

		private string _exception;
		public string exception
		{
			get{return _exception??"";}
			set { _exception = value; }
		}
	}
}
