using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The value of a report collection for one of its project's attributes.
	/// </summary>
	public class ReportCollectionAttributeValue : AttributeValue
	{
		#region ReportCollectionAttributeValueID

		/// <summary>
		/// The ReportCollectionAttributeValueID column in table ReportCollectionAttributeValues.
		/// </summary>
		public int ReportCollectionAttributeValueID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportCollectionAttributeValueID;

		#endregion

		#region ReportCollection relations

		/// <summary>
		/// The report collection that holds the value.
		/// </summary>
		public int ReportCollectionID { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a report collection attribute value for a collection of project
		/// aTargetProjectId (see AttributeValue.CopyValueFrom); the caller adds it to the collection.
		/// A missing source gives a new empty instance.
		/// </summary>
		public static ReportCollectionAttributeValue DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceReportCollectionAttributeValueId, int aTargetProjectId, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<ReportCollectionAttributeValue>(aEnvironment, aContext, aSourceReportCollectionAttributeValueId, s => s.ReportCollectionAttributeValueID == aSourceReportCollectionAttributeValueId, (lSource, lCopy) =>
			{
				lCopy.CopyValueFrom(aContext, lSource, aTargetProjectId, aApplyDisabledFlags);
			});
		}

		#endregion
	}
}
