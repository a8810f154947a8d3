namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The date a new report gets.
	/// </summary>
	public enum DefaultReportDateTime
	{
		/// <summary>
		/// Today.
		/// </summary>
		Today
	}
}
