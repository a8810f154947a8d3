namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// How the codes of report item images are printed.
	/// </summary>
	public enum PrintReportItemImageCodes
	{
		/// <summary>
		/// The default image code.
		/// </summary>
		PrintDefaultImageCode,

		/// <summary>
		/// A number that runs on over the images of each entry.
		/// </summary>
		ContinuousNumerationPerEntry_Image
	}
}
