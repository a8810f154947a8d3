using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A report of a report collection.
	/// </summary>
	public class Report
	{
		private ICollection<ReportAttributeValue> _reportAttributeValues;

		#region Fields and properties

		/// <summary>
		/// The ReportID column in table Reports.
		/// </summary>
		public int ReportID { get; set; }

		public int ReportCollectionID { get; set; }

		public ReportCollection ReportCollection { get; set; }

		/// <summary>
		/// The code of the report, which reports are sorted by.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string ReportCode { get; set; }

		/// <summary>
		/// True when the report is deleted.
		/// </summary>
		public bool IsDeleted { get; set; }

		/// <summary>
		/// The attribute values of the report.
		/// </summary>
		public virtual ICollection<ReportAttributeValue> ReportAttributeValues
		{
			get { return _reportAttributeValues ?? (_reportAttributeValues = new HashSet<ReportAttributeValue>()); }
			set { _reportAttributeValues = value; }
		}

		#endregion

		#region InheritAttributeValues

		/// <summary>
		/// Copies the inheritable values of the report's collection, of attributes meant for
		/// reports, into the report as Inherited values, as ReportCollection.InheritAttributeValues
		/// does one level higher. It returns the job step tuple advanced by one, or unchanged on
		/// cancel or when it is null.
		/// </summary>
		public Tuple<int, int> InheritAttributeValues(CurrentUserEnvironment aEnvironment, Entities aContext, bool aSaveChangesImmediatly, Tuple<int, int> aJobSteps = null, BackgroundWorker aJobWorker = null)
		{
			return AttributeValue.InheritFromParent(aEnvironment, aContext, aSaveChangesImmediatly, aJobSteps, aJobWorker, "Report", ReportID,
				() => aContext.ReportCollectionAttributeValues.AsNoTracking().Include(s => s.Attribute).Where(s => s.ReportCollectionID == ReportCollectionID).ToList(),
				s => s.ReportID == ReportID, a => a.IsReport, AttributeValueCollectionType.Report, () => new ReportAttributeValue { ReportID = ReportID });
		}

		#endregion
	}
}
