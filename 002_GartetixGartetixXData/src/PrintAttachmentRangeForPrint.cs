namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Which attachments are printed.
	/// </summary>
	public enum PrintAttachmentRangeForPrint
	{
		/// <summary>
		/// Those of the printed report.
		/// </summary>
		CurrentReport
	}
}
