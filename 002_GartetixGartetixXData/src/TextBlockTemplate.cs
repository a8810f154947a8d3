using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A named text block of a project that report items are started from.
	/// </summary>
	public class TextBlockTemplate : ModelBase
	{
		#region TextBlockTemplateID

		/// <summary>
		/// The TextBlockTemplateID column in table TextBlockTemplates.
		/// </summary>
		public int TextBlockTemplateID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => TextBlockTemplateID;

		#endregion

		#region Fields and properties

		/// <summary>
		/// The project the template belongs to.
		/// </summary>
		public int ProjectID { get; set; }

		/// <summary>
		/// The name of the template, unique within its project.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string TextBlockTemplateName { get; set; }

		/// <summary>
		/// The text of the template.
		/// </summary>
		[MaxLength]
		public string TextBlockText { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a text block template; the caller sets the project of the copy. A missing
		/// source gives a new empty instance.
		/// </summary>
		public static TextBlockTemplate DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceTextBlockTemplateId)
		{
			return CopyFromSource<TextBlockTemplate>(aEnvironment, aContext, aSourceTextBlockTemplateId, s => s.TextBlockTemplateID == aSourceTextBlockTemplateId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = lSource.ProjectID;
				lCopy.TextBlockTemplateName = lSource.TextBlockTemplateName;
				lCopy.TextBlockText = lSource.TextBlockText;
			});
		}

		#endregion
	}
}
