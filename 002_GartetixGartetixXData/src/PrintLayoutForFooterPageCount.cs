namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// How the page count is printed in the footer.
	/// </summary>
	public enum PrintLayoutForFooterPageCount
	{
		/// <summary>
		/// The default layout.
		/// </summary>
		Default
	}
}
