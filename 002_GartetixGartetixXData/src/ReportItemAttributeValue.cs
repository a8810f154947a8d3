using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The value of a report item for one of its project's attributes.
	/// </summary>
	public class ReportItemAttributeValue : AttributeValue
	{
		#region ReportItemAttributeValueID

		/// <summary>
		/// The ReportItemAttributeValueID column in table ReportItemAttributeValues.
		/// </summary>
		public int ReportItemAttributeValueID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportItemAttributeValueID;

		#endregion

		#region ReportItem relations

		/// <summary>
		/// The report item that holds the value.
		/// </summary>
		public int ReportItemID { get; set; }

		#endregion
	}
}
