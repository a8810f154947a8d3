namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A report item of a report collection in the flat form that printing reads.
	/// </summary>
	public class NormalizedReportItem
	{
		/// <summary>
		/// The NormalizedReportItemID column in table NormalizedReportItems.
		/// </summary>
		public int NormalizedReportItemID { get; set; }

		/// <summary>
		/// The report collection the row belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }
	}
}
