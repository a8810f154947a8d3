using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The value of a report for one of its project's attributes.
	/// </summary>
	public class ReportAttributeValue : AttributeValue
	{
		#region ReportAttributeValueID

		/// <summary>
		/// The ReportAttributeValueID column in table ReportAttributeValues.
		/// </summary>
		public int ReportAttributeValueID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportAttributeValueID;

		#endregion

		#region Report relations

		/// <summary>
		/// The report that holds the value.
		/// </summary>
		public int ReportID { get; set; }

		#endregion
	}
}
