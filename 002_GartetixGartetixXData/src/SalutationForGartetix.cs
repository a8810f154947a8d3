namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The salutation printed before names.
	/// </summary>
	public enum SalutationForGartetix
	{
		/// <summary>
		/// No salutation.
		/// </summary>
		Nothing
	}
}
