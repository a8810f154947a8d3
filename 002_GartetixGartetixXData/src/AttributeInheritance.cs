namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Where a report collection's reports take their inherited attribute values from.
	/// </summary>
	public enum AttributeInheritance
	{
		/// <summary>
		/// From the collection that holds them.
		/// </summary>
		FromContainer
	}
}
