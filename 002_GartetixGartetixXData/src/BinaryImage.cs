using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The bytes of an image file.
	/// </summary>
	public class BinaryImage : ModelBase
	{
		#region BinaryImageID

		/// <summary>
		/// The BinaryImageID column in table BinaryImages.
		/// </summary>
		public int BinaryImageID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => BinaryImageID;

		#endregion

		#region ImageData

		/// <summary>
		/// The bytes of the image file.
		/// </summary>
		public byte[] ImageData { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a binary image; with aCopyImageData the copy gets its own copy of the bytes,
		/// else it has none. A missing source gives a new empty instance.
		/// </summary>
		public static BinaryImage DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceBinaryImageId, bool aCopyImageData = true)
		{
			return CopyFromSource<BinaryImage>(aEnvironment, aContext, aSourceBinaryImageId, s => s.BinaryImageID == aSourceBinaryImageId, (lSource, lCopy) =>
			{
				lCopy.ImageData = aCopyImageData ? (byte[])lSource.ImageData?.Clone() : null;
			});
		}

		#endregion
	}
}
