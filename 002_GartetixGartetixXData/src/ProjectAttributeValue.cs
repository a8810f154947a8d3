using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The value of a project for one of its attributes.
	/// </summary>
	public class ProjectAttributeValue : AttributeValue
	{
		#region ProjectAttributeValueID

		/// <summary>
		/// The ProjectAttributeValueID column in table ProjectAttributeValues.
		/// </summary>
		public int ProjectAttributeValueID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ProjectAttributeValueID;

		#endregion

		#region Project relations

		/// <summary>
		/// The project that holds the value.
		/// </summary>
		public int ProjectID { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a project attribute value into project aTargetProjectId (see
		/// AttributeValue.CopyValueFrom). A missing source gives a new empty instance.
		/// </summary>
		public static ProjectAttributeValue DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceProjectAttributeValueId, int aTargetProjectId, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<ProjectAttributeValue>(aEnvironment, aContext, aSourceProjectAttributeValueId, s => s.ProjectAttributeValueID == aSourceProjectAttributeValueId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = aTargetProjectId;
				lCopy.CopyValueFrom(aContext, lSource, aTargetProjectId, aApplyDisabledFlags);
			});
		}

		#endregion
	}
}
