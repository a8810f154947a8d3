namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Where the page number is printed.
	/// </summary>
	public enum PageCounterPositionForReport
	{
		/// <summary>
		/// At the lower right of the page.
		/// </summary>
		LowerRight
	}
}
