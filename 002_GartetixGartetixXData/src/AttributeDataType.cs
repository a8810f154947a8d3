namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The kind of value an attribute holds. The zero value is a list, like the other list-based kinds.
	/// </summary>
	public enum AttributeDataType
	{
		/// <summary>
		/// An option of a fixed list.
		/// </summary>
		List,

		/// <summary>
		/// An option of a list that users can extend.
		/// </summary>
		EditableList,

		/// <summary>
		/// An option of a list of value pairs.
		/// </summary>
		Pair,

		/// <summary>
		/// A number drawn from the attribute's counter.
		/// </summary>
		Incremental
	}
}
