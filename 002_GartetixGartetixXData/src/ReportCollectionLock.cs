namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The lock of a report collection that a user works on. It shares its key with the
	/// collection (configured in Entities).
	/// </summary>
	public class ReportCollectionLock
	{
		/// <summary>
		/// The ReportCollectionID of the locked collection.
		/// </summary>
		public int ReportCollectionLockID { get; set; }
	}
}
