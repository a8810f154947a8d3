using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A chapter of a report collection; chapters nest under a parent chapter.
	/// </summary>
	public class Chapter : ModelBase
	{
		#region ChapterID

		/// <summary>
		/// The ChapterID column in table Chapters.
		/// </summary>
		public int ChapterID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ChapterID;

		#endregion

		#region Fields and properties

		/// <summary>
		/// The report collection the chapter belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }

		/// <summary>
		/// The chapter this one is nested under, none at the top.
		/// </summary>
		public int? ParentChapterID { get; set; }

		[ForeignKey("ParentChapterID")]
		public Chapter ParentChapter { get; set; }

		/// <summary>
		/// The name of the chapter.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string ChapterName { get; set; }

		/// <summary>
		/// True when the chapter is disabled.
		/// </summary>
		public bool IsDisabled { get; set; }

		/// <summary>
		/// The depth of the chapter (0 at the top), set by GetChapterLevel.
		/// </summary>
		[NotMapped]
		public int? ChapterLevel { get; set; }

		/// <summary>
		/// The chapter this one was copied from, set by DeepCopy.
		/// </summary>
		[NotMapped]
		public int? CopiedFromChapterID { get; set; }

		#endregion

		#region GetChapterLevel

		/// <summary>
		/// Sets ChapterLevel to the depth of the chapter, counted through the parent chapters
		/// stored in aContext, and returns it.
		/// </summary>
		public int GetChapterLevel(Entities aContext)
		{
			var lLevel = 0;
			var lParentChapterID = ParentChapterID;
			while (lParentChapterID.HasValue)
			{
				lLevel++;
				var lChapterID = lParentChapterID.Value;
				lParentChapterID = aContext.Chapters.Where(s => s.ChapterID == lChapterID).Select(s => s.ParentChapterID).FirstOrDefault();
			}
			ChapterLevel = lLevel;
			return lLevel;
		}

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a chapter and links it to the copy of its parent chapter in aNewChapters, so
		/// parents must be copied first; the caller adds it to a collection. IsDisabled is
		/// carried over only when aApplyDisabledFlags is set. A missing source gives a new empty
		/// instance.
		/// </summary>
		public static Chapter DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceChapterId, List<Chapter> aNewChapters, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<Chapter>(aEnvironment, aContext, aSourceChapterId, s => s.ChapterID == aSourceChapterId, (lSource, lCopy) =>
			{
				lCopy.CopiedFromChapterID = lSource.ChapterID;
				lCopy.ChapterName = lSource.ChapterName;
				lCopy.IsDisabled = aApplyDisabledFlags && lSource.IsDisabled;
				lCopy.ParentChapter = aNewChapters.FirstOrDefault(s => lSource.ParentChapterID.HasValue && s.CopiedFromChapterID == lSource.ParentChapterID);
			});
		}

		#endregion
	}
}
