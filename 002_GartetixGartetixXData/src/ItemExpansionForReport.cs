namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// How much of a report item's content is printed.
	/// </summary>
	public enum ItemExpansionForReport
	{
		/// <summary>
		/// All of the content.
		/// </summary>
		Everything
	}
}
