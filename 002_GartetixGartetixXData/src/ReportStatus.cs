using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A status that the reports of a report collection can have.
	/// </summary>
	public class ReportStatus
	{
		#region Fields and properties

		/// <summary>
		/// The ReportStatusID column in table ReportStatus.
		/// </summary>
		public int ReportStatusID { get; set; }

		/// <summary>
		/// The report collection the status belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }

		/// <summary>
		/// The kind of status.
		/// </summary>
		public ReportStatusType StatusType { get; set; }

		/// <summary>
		/// The name the status is shown with.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string StatusName { get; set; }

		/// <summary>
		/// True when reports can be given the status.
		/// </summary>
		public bool IsActive { get; set; }

		#endregion

		#region CreateStatusWithDefaultValue

		/// <summary>
		/// Creates an unsaved, active status of type aStatusType, named by the type's description.
		/// </summary>
		public static ReportStatus CreateStatusWithDefaultValue(ReportStatusType aStatusType)
		{
			return new ReportStatus
			{
				StatusType = aStatusType,
				StatusName = EnumHelper.GetDescription(aStatusType),
				IsActive = true
			};
		}

		#endregion
	}
}
