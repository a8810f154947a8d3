namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The level that attribute values belong to.
	/// </summary>
	public enum AttributeValueCollectionType
	{
		/// <summary>
		/// Values of a project.
		/// </summary>
		Project,

		/// <summary>
		/// Values of a report collection.
		/// </summary>
		ReportCollection,

		/// <summary>
		/// Values of a report.
		/// </summary>
		Report,

		/// <summary>
		/// Values of a report item.
		/// </summary>
		ReportItem
	}
}
