namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The horizontal alignment of text.
	/// </summary>
	public enum Alignment
	{
		/// <summary>
		/// Aligned left.
		/// </summary>
		Left
	}
}
