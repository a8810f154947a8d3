using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A default text block of the mails of a report collection.
	/// </summary>
	public class ReportCollectionDefaultMailTextblock : DefaultTextblockBase
	{
		#region ReportCollectionDefaultTextblockID

		/// <summary>
		/// The ReportCollectionDefaultTextblockID column in table ReportCollectionDefaultMailTextblocks.
		/// </summary>
		[Key]
		public int ReportCollectionDefaultTextblockID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportCollectionDefaultTextblockID;

		#endregion

		#region ReportCollection relations

		public ReportCollection ReportCollection { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a text block into project aTargetProjectId (see DefaultTextblockBase.CopyTextblock).
		/// </summary>
		public static ReportCollectionDefaultMailTextblock DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceTextblockId, int aTargetProjectId)
		{
			return CopyTextblock<ReportCollectionDefaultMailTextblock>(aEnvironment, aContext, aSourceTextblockId, s => s.ReportCollectionDefaultTextblockID == aSourceTextblockId, aTargetProjectId);
		}

		#endregion
	}
}
