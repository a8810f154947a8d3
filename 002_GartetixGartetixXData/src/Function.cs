using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A function (a role) that persons can have in a project.
	/// </summary>
	public class Function : ModelBase
	{
		#region FunctionID

		/// <summary>
		/// The FunctionID column in table Functions.
		/// </summary>
		public int FunctionID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => FunctionID;

		#endregion

		#region Fields and properties

		/// <summary>
		/// The project the function belongs to.
		/// </summary>
		public int ProjectID { get; set; }

		/// <summary>
		/// The name of the function.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string FunctionName { get; set; }

		/// <summary>
		/// True when the function is disabled.
		/// </summary>
		public bool IsDisabled { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a function; the caller sets the project of the copy. IsDisabled is carried
		/// over only when aApplyDisabledFlags is set. A missing source gives a new empty instance.
		/// </summary>
		public static Function DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceFunctionId, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<Function>(aEnvironment, aContext, aSourceFunctionId, s => s.FunctionID == aSourceFunctionId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = lSource.ProjectID;
				lCopy.FunctionName = lSource.FunctionName;
				lCopy.IsDisabled = aApplyDisabledFlags && lSource.IsDisabled;
			});
		}

		#endregion
	}
}
