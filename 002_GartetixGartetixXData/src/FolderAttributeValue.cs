using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The value of a folder for one of its project's attributes.
	/// </summary>
	public class FolderAttributeValue : AttributeValue
	{
		#region FolderAttributeValueID

		/// <summary>
		/// The FolderAttributeValueID column in table FolderAttributeValues.
		/// </summary>
		public int FolderAttributeValueID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => FolderAttributeValueID;

		#endregion

		#region Folder relations

		/// <summary>
		/// The folder that holds the value.
		/// </summary>
		public int FolderID { get; set; }

		#endregion
	}
}
