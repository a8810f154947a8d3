using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the default text blocks of a report collection (for reports, for mails and for
	/// agendas): the collection and project they belong to, their name and their text.
	/// </summary>
	public abstract class DefaultTextblockBase : ModelBase
	{
		#region Fields and properties

		/// <summary>
		/// The report collection the text block belongs to (each derived class declares the
		/// navigation, as each is the inverse of its own collection of ReportCollection).
		/// </summary>
		public int ReportCollectionID { get; set; }

		/// <summary>
		/// The project the text block belongs to.
		/// </summary>
		public int ProjectID { get; set; }

		/// <summary>
		/// The name of the text block.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string TextblockName { get; set; }

		/// <summary>
		/// The text of the text block.
		/// </summary>
		[MaxLength]
		public string TextblockText { get; set; }

		#endregion

		#region DeepCopy helper

		/// <summary>
		/// Copies a default text block into project aTargetProjectId; the caller adds it to a
		/// collection. A missing source gives a new empty instance.
		/// </summary>
		protected static T CopyTextblock<T>(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceId, Expression<Func<T, bool>> aIsSource, int aTargetProjectId)
			where T : DefaultTextblockBase, new()
		{
			return CopyFromSource(aEnvironment, aContext, aSourceId, aIsSource, (lSource, lCopy) =>
			{
				lCopy.ProjectID = aTargetProjectId;
				lCopy.TextblockName = lSource.TextblockName;
				lCopy.TextblockText = lSource.TextblockText;
			});
		}

		#endregion
	}
}
