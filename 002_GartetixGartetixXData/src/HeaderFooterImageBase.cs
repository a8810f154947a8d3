using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the header and footer images: where and how large the image is printed, and
	/// the binary image itself.
	/// </summary>
	public abstract class HeaderFooterImageBase : ModelBase
	{
		#region Layout

		/// <summary>
		/// True when the image is printed in the header, false when in the footer.
		/// </summary>
		public bool ImagePositionIsHeaderOrFooter { get; set; }

		/// <summary>
		/// The size of the image file in bytes.
		/// </summary>
		public long ImageFileSize { get; set; }

		/// <summary>
		/// The printed width in millimetres.
		/// </summary>
		public double ImageWidthPrintInMM { get; set; }

		/// <summary>
		/// The printed height in millimetres.
		/// </summary>
		public double ImageHeightPrintInMM { get; set; }

		/// <summary>
		/// The space left of the image in millimetres.
		/// </summary>
		public double ImagePaddingLeftPrintInMM { get; set; }

		/// <summary>
		/// True when the image is printed up to the edge of the page.
		/// </summary>
		public bool PrintToEdge { get; set; }

		#endregion

		#region BinaryImage relations

		public int? BinaryImageID { get; set; }

		[ForeignKey("BinaryImageID")]
		public BinaryImage BinaryImage { get; set; }

		#endregion
	}
}
