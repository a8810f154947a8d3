namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The sign printed before a responsibility.
	/// </summary>
	public enum ResponsibilitySign
	{
		/// <summary>
		/// An arrow.
		/// </summary>
		ResponsibilitySignArrow
	}
}
