namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Whether involved persons are printed with their short or their long name.
	/// </summary>
	public enum ShortOrLongForInvolved
	{
		/// <summary>
		/// The short name.
		/// </summary>
		ShortName
	}
}
