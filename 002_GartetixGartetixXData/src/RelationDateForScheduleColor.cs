namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The date that the schedule colours of report items are worked out from.
	/// </summary>
	public enum RelationDateForScheduleColor
	{
		/// <summary>
		/// Today, the day of printing.
		/// </summary>
		TodayPrintDate
	}
}
