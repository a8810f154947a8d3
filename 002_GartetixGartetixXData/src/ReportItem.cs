using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An item (an entry) of a report.
	/// </summary>
	public class ReportItem
	{
		private ICollection<ReportItemAttributeValue> _reportItemAttributeValues;

		#region Fields and properties

		/// <summary>
		/// The ReportItemID column in table ReportItems.
		/// </summary>
		public int ReportItemID { get; set; }

		public int ReportID { get; set; }

		public Report Report { get; set; }

		/// <summary>
		/// The attribute values of the report item.
		/// </summary>
		public virtual ICollection<ReportItemAttributeValue> ReportItemAttributeValues
		{
			get { return _reportItemAttributeValues ?? (_reportItemAttributeValues = new HashSet<ReportItemAttributeValue>()); }
			set { _reportItemAttributeValues = value; }
		}

		#endregion

		#region InheritAttributeValues

		/// <summary>
		/// Copies the inheritable values of the item's report, of attributes meant for report
		/// items, into the item as Inherited values, as Report.InheritAttributeValues does one
		/// level higher. It returns the job step tuple advanced by one, or unchanged on cancel or
		/// when it is null.
		/// </summary>
		public Tuple<int, int> InheritAttributeValues(CurrentUserEnvironment aEnvironment, Entities aContext, bool aSaveChangesImmediatly, Tuple<int, int> aJobSteps = null, BackgroundWorker aJobWorker = null)
		{
			return AttributeValue.InheritFromParent(aEnvironment, aContext, aSaveChangesImmediatly, aJobSteps, aJobWorker, "ReportItem", ReportItemID,
				() => aContext.Set<ReportAttributeValue>().AsNoTracking().Include(s => s.Attribute).Where(s => s.ReportID == ReportID).ToList(),
				s => s.ReportItemID == ReportItemID, a => a.IsReportItem, AttributeValueCollectionType.ReportItem, () => new ReportItemAttributeValue { ReportItemID = ReportItemID });
		}

		#endregion
	}
}
