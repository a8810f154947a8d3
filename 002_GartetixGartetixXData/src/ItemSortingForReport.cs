namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The order report items are printed in.
	/// </summary>
	public enum ItemSortingForReport
	{
		/// <summary>
		/// Grouped and ordered by chapter.
		/// </summary>
		ByChapter
	}
}
