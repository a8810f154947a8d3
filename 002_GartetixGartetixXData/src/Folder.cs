using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A folder of a project, which holds report collections.
	/// </summary>
	public class Folder : ModelBase
	{
		private ICollection<FolderAttributeValue> _folderAttributeValues;
		private ICollection<ReportCollection> _reportCollections;

		#region FolderID

		/// <summary>
		/// The FolderID column in table Folders.
		/// </summary>
		public int FolderID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => FolderID;

		#endregion

		#region Project relations

		public int ProjectID { get; set; }

		public Project Project { get; set; }

		#endregion

		#region Fields and properties

		/// <summary>
		/// The number of the folder, which folders are sorted by.
		/// </summary>
		public int FolderNumber { get; set; }

		/// <summary>
		/// The short name of the folder.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string FolderShort { get; set; }

		/// <summary>
		/// True when the folder is deleted.
		/// </summary>
		public bool IsDeleted { get; set; }

		/// <summary>
		/// The attribute values of the folder.
		/// </summary>
		public virtual ICollection<FolderAttributeValue> FolderAttributeValues
		{
			get { return _folderAttributeValues ?? (_folderAttributeValues = new HashSet<FolderAttributeValue>()); }
			set { _folderAttributeValues = value; }
		}

		/// <summary>
		/// The report collections of the folder.
		/// </summary>
		public virtual ICollection<ReportCollection> ReportCollections
		{
			get { return _reportCollections ?? (_reportCollections = new HashSet<ReportCollection>()); }
			set { _reportCollections = value; }
		}

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a folder into project aTargetProjectId and, with aIncludeChilds, its report
		/// collections (through ReportCollection.DeepCopy). A missing source gives a new empty
		/// instance.
		/// </summary>
		public static Folder DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceFolderId, int aTargetProjectId, bool aIncludeChilds = true, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<Folder>(aEnvironment, aContext, aSourceFolderId, s => s.FolderID == aSourceFolderId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = aTargetProjectId;
				lCopy.FolderNumber = lSource.FolderNumber;
				lCopy.FolderShort = lSource.FolderShort;
				lCopy.IsDeleted = lSource.IsDeleted;

				if (aIncludeChilds)
				{
					foreach (var lSourceCollectionId in aContext.ReportCollections.Where(s => s.FolderID == aSourceFolderId).Select(s => s.ReportCollectionID).ToList())
					{
						lCopy.ReportCollections.Add(ReportCollection.DeepCopy(aEnvironment, aContext, lSourceCollectionId, aTargetProjectId, true, aApplyDisabledFlags));
					}
				}
			});
		}

		#endregion
	}
}
