namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Where the follow-up meeting is printed in a report, or whether it is hidden.
	/// </summary>
	public enum FollowUpMeetingPrintPositionOrHide
	{
		/// <summary>
		/// The follow-up meeting is not printed.
		/// </summary>
		DontPrint
	}
}
