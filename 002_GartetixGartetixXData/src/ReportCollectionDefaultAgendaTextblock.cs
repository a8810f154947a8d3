using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A default text block of the agendas of a report collection.
	/// </summary>
	public class ReportCollectionDefaultAgendaTextblock : DefaultTextblockBase
	{
		#region AgendaDefaultTextblockID

		/// <summary>
		/// The AgendaDefaultTextblockID column in table ReportCollectionDefaultAgendaTextblocks.
		/// </summary>
		[Key]
		public int AgendaDefaultTextblockID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => AgendaDefaultTextblockID;

		#endregion

		#region ReportCollection relations

		public ReportCollection ReportCollection { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a text block into project aTargetProjectId (see DefaultTextblockBase.CopyTextblock).
		/// </summary>
		public static ReportCollectionDefaultAgendaTextblock DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceTextblockId, int aTargetProjectId)
		{
			return CopyTextblock<ReportCollectionDefaultAgendaTextblock>(aEnvironment, aContext, aSourceTextblockId, s => s.AgendaDefaultTextblockID == aSourceTextblockId, aTargetProjectId);
		}

		#endregion
	}
}
