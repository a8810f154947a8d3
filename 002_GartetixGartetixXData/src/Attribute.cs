using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An attribute that a project defines for the values of its levels (project, folders,
	/// report collections, reports and report items).
	/// </summary>
	public class Attribute : ModelBase
	{
		private ICollection<AttributeOption> _attributeOptions;

		#region AttributeID

		/// <summary>
		/// The AttributeID column in table Attributes.
		/// </summary>
		public int AttributeID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => AttributeID;

		#endregion

		#region Project relations

		public int ProjectID { get; set; }

		public Project Project { get; set; }

		#endregion

		#region Fields and properties

		/// <summary>
		/// The name of the attribute, unique within its project.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string AttributeName { get; set; }

		/// <summary>
		/// The kind of value the attribute holds.
		/// </summary>
		public AttributeDataType AttributeDataType { get; set; }

		/// <summary>
		/// True when the levels below take over the attribute's values.
		/// </summary>
		public bool Inheritable { get; set; }

		/// <summary>
		/// True when report collections hold values of the attribute.
		/// </summary>
		public bool IsReportCollection { get; set; }

		/// <summary>
		/// True when reports hold values of the attribute.
		/// </summary>
		public bool IsReport { get; set; }

		/// <summary>
		/// True when report items hold values of the attribute.
		/// </summary>
		public bool IsReportItem { get; set; }

		/// <summary>
		/// The last value drawn for an incremental attribute.
		/// </summary>
		public int IncrementalCounter { get; set; }

		/// <summary>
		/// True when the attribute is disabled.
		/// </summary>
		public bool IsDisabled { get; set; }

		/// <summary>
		/// The options of a list-based attribute.
		/// </summary>
		public virtual ICollection<AttributeOption> AttributeOptions
		{
			get { return _attributeOptions ?? (_attributeOptions = new HashSet<AttributeOption>()); }
			set { _attributeOptions = value; }
		}

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies an attribute into project aTargetProjectId, with its counter. IsDisabled is
		/// carried over only when aApplyDisabledFlags is set. A missing source gives a new empty
		/// instance.
		/// </summary>
		public static Attribute DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceAttributeId, int aTargetProjectId, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<Attribute>(aEnvironment, aContext, aSourceAttributeId, s => s.AttributeID == aSourceAttributeId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = aTargetProjectId;
				lCopy.AttributeName = lSource.AttributeName;
				lCopy.AttributeDataType = lSource.AttributeDataType;
				lCopy.Inheritable = lSource.Inheritable;
				lCopy.IsReportCollection = lSource.IsReportCollection;
				lCopy.IsReport = lSource.IsReport;
				lCopy.IsReportItem = lSource.IsReportItem;
				lCopy.IncrementalCounter = lSource.IncrementalCounter;
				lCopy.IsDisabled = aApplyDisabledFlags && lSource.IsDisabled;
			});
		}

		/// <summary>
		/// Gives the ID of the attribute of project aProjectId that has the name of attribute
		/// aAttributeId, or aAttributeId when that project has none, so that copied values point
		/// to the attributes of the project they are copied into.
		/// </summary>
		internal static int GetAttributeIdInProject(Entities aContext, int aAttributeId, int aProjectId)
		{
			var lName = aContext.Attributes.Where(s => s.AttributeID == aAttributeId).Select(s => s.AttributeName).FirstOrDefault();
			return aContext.Attributes.Where(s => s.ProjectID == aProjectId && s.AttributeName == lName)
				.Select(s => (int?)s.AttributeID).FirstOrDefault() ?? aAttributeId;
		}

		#endregion
	}
}
