namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A model class whose attribute values a property grid shows and edits.
	/// </summary>
	public interface IUsableByPropertyGrid
	{
		/// <summary>
		/// The ID of the object the attribute values belong to.
		/// </summary>
		int IdForPropertyGrid { get; }

		/// <summary>
		/// The level the attribute values belong to.
		/// </summary>
		AttributeValueCollectionType TypeForPropertyGrid { get; }

		/// <summary>
		/// The attribute values, wrapped for the property grid.
		/// </summary>
		AttributeValueCollection AttributeValuesForPropertyGrid { get; }
	}
}
