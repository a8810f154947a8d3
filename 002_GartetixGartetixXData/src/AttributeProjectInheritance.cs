namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Where the report collections of a project take their inherited attribute values from.
	/// </summary>
	public enum AttributeProjectInheritance
	{
		/// <summary>
		/// From the attribute values of the project.
		/// </summary>
		ProjectToCollection,

		/// <summary>
		/// From the attribute values of the collection's folder.
		/// </summary>
		FolderToCollection,

		/// <summary>
		/// Collections inherit no attribute values.
		/// </summary>
		None
	}
}
