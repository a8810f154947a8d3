namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The date a report item gets when it is closed.
	/// </summary>
	public enum DefaultReportItemClosedDateTime
	{
		/// <summary>
		/// The date of the report.
		/// </summary>
		ReportDate
	}
}
