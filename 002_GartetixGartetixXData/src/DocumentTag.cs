using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A tag of the documents of a report collection, or of one of its reports.
	/// </summary>
	public class DocumentTag : ModelBase
	{
		#region DocumentTagID

		/// <summary>
		/// The DocumentTagID column in table DocumentTags.
		/// </summary>
		public int DocumentTagID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => DocumentTagID;

		#endregion

		#region Fields and properties

		public int ReportCollectionID { get; set; }

		public ReportCollection ReportCollection { get; set; }

		/// <summary>
		/// The report the tag belongs to, none for a tag of the whole collection.
		/// </summary>
		public int? ReportID { get; set; }

		/// <summary>
		/// The text of the tag.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string TagName { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a document tag; the caller adds it to a collection. A missing source gives a
		/// new empty instance.
		/// </summary>
		public static DocumentTag DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceDocumentTagId)
		{
			return CopyFromSource<DocumentTag>(aEnvironment, aContext, aSourceDocumentTagId, s => s.DocumentTagID == aSourceDocumentTagId, (lSource, lCopy) =>
			{
				lCopy.ReportID = lSource.ReportID;
				lCopy.TagName = lSource.TagName;
			});
		}

		#endregion
	}
}
