namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The language reports are printed in.
	/// </summary>
	public enum PrintLanguage
	{
		/// <summary>
		/// German.
		/// </summary>
		German
	}
}
