using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A status that the report items of a report collection can have.
	/// </summary>
	public class ReportItemStatus
	{
		/// <summary>
		/// The names of the default status set, in their order.
		/// </summary>
		private static readonly string[] DefaultStatusNames =
			{ "Open", "InProgress", "Closed", "Canceled", "Deferred", "Resubmission", "OneTimeInfo", "PermanentInfo", "PermanentTemplate" };

		#region Fields and properties

		/// <summary>
		/// The ReportItemStatusID column in table ReportItemStatus.
		/// </summary>
		public int ReportItemStatusID { get; set; }

		/// <summary>
		/// The report collection the status belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }

		/// <summary>
		/// The name of the status.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string StatusName { get; set; }

		/// <summary>
		/// The position of the status in its set.
		/// </summary>
		public int SortingNumber { get; set; }

		#endregion

		#region CreateOrGetDefaultStatusSet

		/// <summary>
		/// Gives the item statuses of report collection aReportCollectionID when it has any,
		/// else a new unsaved default set (Open, InProgress, Closed, Canceled, Deferred,
		/// Resubmission, OneTimeInfo, PermanentInfo, PermanentTemplate).
		/// </summary>
		public static ICollection<ReportItemStatus> CreateOrGetDefaultStatusSet(int aReportCollectionID, Entities aContext)
		{
			var lStatusSet = aContext.Set<ReportItemStatus>().Where(s => s.ReportCollectionID == aReportCollectionID).OrderBy(s => s.SortingNumber).ToList();
			if (!lStatusSet.Any())
			{
				lStatusSet = DefaultStatusNames.Select((lName, i) => new ReportItemStatus { StatusName = lName, SortingNumber = i + 1 }).ToList();
			}
			return lStatusSet;
		}

		#endregion
	}
}
