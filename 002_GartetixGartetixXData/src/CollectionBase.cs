using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Base of the collections that a folder holds: their folder and their names.
	/// </summary>
	public abstract class CollectionBase : ModelBase
	{
		#region Folder relations

		/// <summary>
		/// The folder that holds the collection.
		/// </summary>
		public int FolderID { get; set; }

		[ForeignKey("FolderID")]
		public Folder Folder { get; set; }

		#endregion

		#region Names

		/// <summary>
		/// The short name of the collection.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string CollectionShort { get; set; }

		/// <summary>
		/// The long name of the collection.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string CollectionLong { get; set; }

		#endregion

		#region Derived IDs

		/// <summary>
		/// The ID of the collection (the same as ID). Its settings share this ID as their key.
		/// </summary>
		[NotMapped]
		public int CollectionID => ID;

		/// <summary>
		/// The ID of the project of the loaded folder, 0 when no folder is loaded.
		/// </summary>
		[NotMapped]
		public int ProjectID => Folder?.ProjectID ?? 0;

		#endregion
	}
}
