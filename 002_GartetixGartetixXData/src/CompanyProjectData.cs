using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A company in the address book of a project.
	/// </summary>
	public class CompanyProjectData : ModelBase
	{
		#region CompanyProjectDataID

		/// <summary>
		/// The CompanyProjectDataID column in table CompanyProjectDatas.
		/// </summary>
		public int CompanyProjectDataID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => CompanyProjectDataID;

		#endregion

		#region Fields and properties

		/// <summary>
		/// The project whose address book holds the company (configured in Entities).
		/// </summary>
		public int ProjectID { get; set; }

		/// <summary>
		/// The short name of the company, unique within the address book.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string CompanyShort { get; set; }

		/// <summary>
		/// The full name of the company.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string CompanyLong { get; set; }

		/// <summary>
		/// The postal address, in lines.
		/// </summary>
		[MaxLength]
		public string Address { get; set; }

		[Column(TypeName = "nvarchar")]
		public string Phone { get; set; }

		[Column(TypeName = "nvarchar")]
		public string EMail { get; set; }

		[Column(TypeName = "nvarchar")]
		public string Website { get; set; }

		[MaxLength]
		public string Notes { get; set; }

		/// <summary>
		/// True when the company is disabled.
		/// </summary>
		public bool IsDisabled { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies a company into the address book of project aTargetProjectId: its short name
		/// always, each other part when its flag is set. IsDisabled is carried over only when
		/// aApplyDisabledFlags is set. A missing source gives a new empty instance.
		/// </summary>
		public static CompanyProjectData DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceCompanyProjectDataId, int aTargetProjectId,
			bool aCopyName, bool aCopyAddress, bool aCopyPhone, bool aCopyEMail, bool aCopyWebsite, bool aCopyNotes, bool aApplyDisabledFlags = false)
		{
			return CopyFromSource<CompanyProjectData>(aEnvironment, aContext, aSourceCompanyProjectDataId, s => s.CompanyProjectDataID == aSourceCompanyProjectDataId, (lSource, lCopy) =>
			{
				lCopy.ProjectID = aTargetProjectId;
				lCopy.CompanyShort = lSource.CompanyShort;
				lCopy.CompanyLong = aCopyName ? lSource.CompanyLong : null;
				lCopy.Address = aCopyAddress ? lSource.Address : null;
				lCopy.Phone = aCopyPhone ? lSource.Phone : null;
				lCopy.EMail = aCopyEMail ? lSource.EMail : null;
				lCopy.Website = aCopyWebsite ? lSource.Website : null;
				lCopy.Notes = aCopyNotes ? lSource.Notes : null;
				lCopy.IsDisabled = aApplyDisabledFlags && lSource.IsDisabled;
			});
		}

		#endregion
	}
}
