namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Whether something is always done, never done, or as the report item says.
	/// </summary>
	public enum AlwaysNeverReportItemDefined
	{
		/// <summary>
		/// As the report item says.
		/// </summary>
		AsDefinedInReportItem
	}
}
