using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An image printed in the header or the footer of the documents of a report collection.
	/// </summary>
	public class ReportCollectionHeaderFooterImage : HeaderFooterImageBase, IHeaderFooterImage
	{
		/// <summary>
		/// The ReportCollectionHeaderFooterImageID column in table ReportCollectionHeaderFooterImages.
		/// </summary>
		public int ReportCollectionHeaderFooterImageID { get; set; }

		/// <summary>
		/// The report collection the image belongs to.
		/// </summary>
		public int ReportCollectionID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportCollectionHeaderFooterImageID;
	}
}
