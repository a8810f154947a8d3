using Newtonsoft.Json;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Log;
using AlsaVio.AlsaVio.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.Design;
using System.Data.Entity;
using System.Linq;

namespace Gartetix.GartetixX.Data
{
	public class Project : ModelBase, IUsableByPropertyGrid
	{
		/// <summary>
		/// Default constructor of class Project.
		/// </summary>
		public Project()
		{ }

		#region Fields and properties

		#region ProjectID

		/// <summary>
		/// The ProjectID column in table Projects.
		/// </summary>
		[Key]
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int ProjectID { get; set; }

		#endregion

		#region IsArchived

		/// <summary>
		/// The IsArchived column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectStatus")]
		[LocalDescription("DescriptProjectStatus")]
		public bool IsArchived { get; set; }

		#endregion

		#region ProjectNumber

		/// <summary>
		/// The ProjectNumber column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectNumber")]
		[LocalDescription("DescriptProjectNumber")]
		[ReadOnly(true)]
		public int ProjectNumber { get; set; }

		#endregion

		#region ProjectLong

		/// <summary>
		/// The ProjectLong column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectLongName")]
		[LocalDescription("DescriptProjectLongName")]
		[Column(TypeName = "nvarchar")]
		[JsonProperty]
		[JsonPropertyFilter(ForCustomer = "altatia")]
		public string ProjectLong { get; set; }

		#endregion

		#region ProjectShort

		/// <summary>
		/// The ProjectShort column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectShortName")]
		[LocalDescription("DescriptProjectShortName")]
		[Column(TypeName = "nvarchar")]
		[Index]
		[JsonProperty]
		public string ProjectShort { get; set; }

		#endregion

		#region ProjectDescription

		/// <summary>
		/// The ProjectDescription column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectDescription")]
		[LocalDescription("DescriptProjectDescription")]
		[Column(TypeName = "nvarchar")]
		public string ProjectDescription { get; set; }

		#endregion

		#region ProjectBriefDescription

		/// <summary>
		/// The ProjectBriefDescription column in table Projects.
		/// </summary>
		[LocalDisplayName("ProjectBriefDescription")]
		[LocalDescription("DescriptProjectBriefDescription")]
		[Column(TypeName = "nvarchar")]
		public string ProjectDescriptionBrief { get; set; }

		#endregion

		#region Lock

		public ProjectLock Lock { get; set; }

		#endregion

		#region ProjectCodeOfClient

		/// <summary>
		/// The ProjectCodeOfClient column in table Projects.
		/// </summary>
		[Column(TypeName = "nvarchar")]
		public string ProjectCodeOfClient { get; set; }

		#endregion

		#region HeaderText

		/// <summary>
		/// The HeaderText column in table Projects.
		/// </summary>
		[MaxLength]
		public string HeaderText { get; set; }

		#endregion

		#region HeaderRTF

		/// <summary>
		/// The HeaderRTF column in table Projects.
		/// </summary>
		[MaxLength]
		public string HeaderRTF { get; set; }

		#endregion

		#region FooterText

		/// <summary>
		/// The FooterText column in table Projects.
		/// </summary>
		[MaxLength]
		public string FooterText { get; set; }

		#endregion

		#region FooterRTF

		/// <summary>
		/// The FooterRTF column in table Projects.
		/// </summary>
		[MaxLength]
		public string FooterRTF { get; set; }

		#endregion

		#region ClientID

		public int? ClientID { get; set; }

		[ForeignKey("ClientID")]
		public CompanyProjectData Client { get; set; }

		#endregion

		#region ProjectAuthorID

		public int? ProjectAuthorID { get; set; }

		[ForeignKey("ProjectAuthorID")]
		public CompanyProjectData ProjectAuthor { get; set; }

		#endregion

		#region ProjectAddressID

		public int? ProjectAddressID { get; set; }

		[ForeignKey("ProjectAddressID")]
		public CompanyProjectData ProjectAddress { get; set; }

		#endregion

		#region HeaderFooterImages

		private ICollection<ProjectHeaderFooterImage> _headerFooterImages;

		public virtual ICollection<ProjectHeaderFooterImage> HeaderFooterImages
		{
			get { return _headerFooterImages ?? (_headerFooterImages = new HashSet<ProjectHeaderFooterImage>()); }
			set { _headerFooterImages = value; }
		}

		#endregion

		#region UserRights

		private ICollection<UserRightsSet> _userRightsProject;

		public virtual ICollection<UserRightsSet> UserRightsProject
		{
			get { return _userRightsProject ?? (_userRightsProject = new HashSet<UserRightsSet>()); }
			set { _userRightsProject = value; }
		}

		#endregion

		#region Folders

		private ICollection<Folder> _folders;

		public virtual ICollection<Folder> Folders
		{
			// Each get replaces the loaded collection with a List copy. Items added to the
			// returned collection stay on the project, but the result is never the collection EF
			// handed in.
			get { return _folders == null ? _folders = new HashSet<Folder>() : _folders = _folders.ToList(); }
			set { this._folders = value; }
		}

		#endregion

		#region TextBlockTemplate

		private ICollection<TextBlockTemplate> _textBlockTemplates;

		public virtual ICollection<TextBlockTemplate> TextBlockTemplates
		{
			// Same as Folders: each get replaces the backing collection with a List copy.
			get { return _textBlockTemplates == null ? _textBlockTemplates = new HashSet<TextBlockTemplate>() : _textBlockTemplates = _textBlockTemplates.ToList(); }
			set { _textBlockTemplates = value; }
		}

		#endregion

		#region ProjectAttributesValues

		private ICollection<ProjectAttributeValue> _projectAttributeValues;

		/// <summary>
		/// One-to-many: One project ... can have many attributes
		/// </summary>
		public virtual ICollection<ProjectAttributeValue> ProjectAttributeValues
		{
			get
			{
				// VERY IMPORTANT: the AttributeValueCollectionConverter relies on the first getter call to be the global project attributes (and not global collection or folder or next project attributes)
				return _projectAttributeValues ?? (_projectAttributeValues = new List<ProjectAttributeValue>());
			}
			set { _projectAttributeValues = value; }
		}

		#endregion

		#region CompanyProjectData

		private ICollection<CompanyProjectData> _companyProjectData;

		/// <summary>
		/// One-to-many: One project ... has many companies
		/// </summary>
		public virtual ICollection<CompanyProjectData> CompanyProjectData
		{
			get { return _companyProjectData = _companyProjectData ?? new HashSet<CompanyProjectData>(); }
			set { _companyProjectData = value; }
		}

		#endregion

		#region EmployeeProjectData

		private ICollection<EmployeeProjectData> _employeeProjectData;

		/// <summary>
		/// One-to-many: One project ... has many employees
		/// </summary>
		public virtual ICollection<EmployeeProjectData> EmployeeProjectData
		{
			get { return _employeeProjectData = _employeeProjectData ?? new HashSet<EmployeeProjectData>(); }
			set { _employeeProjectData = value; }
		}

		#endregion

		#region EmployeeProjectDataGroups

		private ICollection<EmployeeProjectDataGroup> _employeeProjectDataGroups;

		/// <summary>
		/// One-to-many: One project ... has many assignable employee groups
		/// </summary>
		public virtual ICollection<EmployeeProjectDataGroup> EmployeeProjectDataGroups
		{
			get { return _employeeProjectDataGroups = (_employeeProjectDataGroups ?? new HashSet<EmployeeProjectDataGroup>()); }
			set { _employeeProjectDataGroups = value; }
		}

		#endregion

		#region ProjectAttributes
		private ICollection<Attribute> _projectAttributes;

		[InverseProperty("Project")]
		public virtual ICollection<Attribute> ProjectAttributes
		{
			get { return _projectAttributes = _projectAttributes ?? new HashSet<Attribute>(); }
			set { _projectAttributes = value; }
		}

		#endregion

		#region AttributeProjectInheritance

		[DefaultValue(AttributeProjectInheritance.ProjectToCollection)]
		public AttributeProjectInheritance AttributeProjectInheritance { get; set; } = AttributeProjectInheritance.ProjectToCollection;

		#endregion

		#region ReportingSettings

		private ICollection<ReportingSetting> _reportingSettings;

		/// <summary>
		/// Sets that can be assigned to Users or UserGroups over the UserRights... (many project settings in UserGroup: one setting belong to a single project)
		/// </summary>
		[InverseProperty("Project")]
		public virtual ICollection<ReportingSetting> ReportingSettings
		{
			get { return _reportingSettings ?? (_reportingSettings = new HashSet<ReportingSetting>()); }
			set { _reportingSettings = value; }
		}

		#endregion

		#endregion

		#region ID

		/// <inheritdoc/>
		[NotMapped]
		[JsonProperty("ProjectID")]
		[JsonPropertyFilter(ForAll=true)]
		public override int ID => ProjectID;

		#endregion

		#region ToString

		/// <summary>
		/// Override the ToString method.
		/// </summary>
		/// <returns>The formatted string.</returns>
		public override string ToString()
		{
			return ProjectComplete;
		}
		#endregion

		#region AttributeValuesForPropertyGrid

		/// <inheritdoc/>
		[NotMapped]
		[LocalDisplayName("ProjectAttributes")]
		[LocalDescription("DescriptProjectAttributes")]
		[TypeConverter(typeof(AttributeValueCollectionConverter))]
		public AttributeValueCollection AttributeValuesForPropertyGrid
		{
			// Uses the field, not the property, so this getter never creates the collection. That
			// keeps the first call to the ProjectAttributeValues getter for the
			// AttributeValueCollectionConverter. The field can be null here.
			get { return new AttributeValueCollection(_projectAttributeValues, ProjectID); }
		}
		#endregion

		#region ProjectComplete

		/// <summary>
		/// Displays the ProjectShort and the ProjectLong.
		/// </summary>
		[NotMapped]
		[Column(TypeName = "nvarchar")]
		public string ProjectComplete
		{
			get
			{
				// Shows "(Short)" when there is only a short name and "(Short) Long" when there
				// are both. A long name without a short name gives an empty string.
				if (String.IsNullOrWhiteSpace(ProjectLong) && (!String.IsNullOrWhiteSpace(ProjectShort)))
					return String.Format("({0})", ProjectShort);
				else if (!String.IsNullOrWhiteSpace(ProjectLong) && (!String.IsNullOrWhiteSpace(ProjectShort)))
					return String.Format("({0}) {1}", ProjectShort, ProjectLong);
				else
					return String.Empty;
			}
		}
		#endregion

		#region IdForPropertyGrid

		/// <inheritdoc/>
		[NotMapped]
		public virtual int IdForPropertyGrid { get { return ProjectID; } }

		#endregion

		#region TypeForPropertyGrid

		/// <inheritdoc/>
		[NotMapped]
		public virtual AttributeValueCollectionType TypeForPropertyGrid { get { return AttributeValueCollectionType.Project; } }

		#endregion

		#region IsFavourite

		[NotMapped]
		public bool IsFavourite
		{
			get;
			set;
		}
		#endregion

		#region UpgradeOrFixMissing

		/// <summary>
		/// Does the project needs to be updated with missing values that may have been added and is missing?
		/// In this case, a file may be missing in the local database, but is locked by another user that is working on the project.
		/// </summary>
		[NotMapped]
		public bool UpgradeOrFixMissing { get; set; }

		#endregion

		[NotMapped]
		public string ProjectOwnerName
		{
			get
			{
				var lOwner = string.Empty;
				// Takes the first rights set marked IsOwner. It returns an empty string when there
				// is no owner or no user is loaded.
				var lProjectOwnerRights = UserRightsProject.FirstOrDefault(s => s.IsOwner);
				if (lProjectOwnerRights != null && lProjectOwnerRights.User != null)
				{
					lOwner = lProjectOwnerRights.User.UserName;
				}
				return lOwner;
			}
		}

		/// <summary>
		/// Gets called for Treelist view of project folders with histogram
		/// </summary>
		[NotMapped]
		public BindingList<Folder> BindingListFolders
		{
			get
			{ 
				// Builds a new list on every call: deleted folders are dropped, and the rest are
				// ordered by number, then by short name. Edits to the list do not reach Folders.
				return new BindingList<Folder>(this.Folders.Where(e => !e.IsDeleted).OrderBy(e => e.FolderNumber).ThenBy(e => e.FolderShort).ToList());
			}
		}

		[NotMapped]
		public List<TaskItem> BindingTaskItems { get; set; }

		/// <summary>
		/// Gets the next project number.
		/// </summary>
		/// <param name="aContext">The context.</param>
		/// <returns>The next project number.</returns>
		public static int GetNextProjectNumber(Entities aContext)
		{
			// The Max is cast to int? so that an empty table gives null, which becomes 0, making
			// the first project number 1. The number is read without any lock, so two callers at
			// the same moment can get the same value.
			int lProjectNumber = aContext.Projects.Max(p => (int?)p.ProjectNumber) ?? 0;
			return lProjectNumber + 1;
		}

		public static bool CheckNameIsAvailable(Entities aContext, string aProjectShort)
		{
			// Only the argument is trimmed, and the comparison follows the database collation. A
			// null aProjectShort throws.
			return !aContext.Projects.Any(pr => pr.ProjectShort == aProjectShort.Trim());
		}

		/// <summary>
		/// Iterate over the complete project, starting from the lowest level (report items) and fill the empty attribute values
		/// </summary>
		public static Tuple<int, int> ReapplyAttributeInheritance(CurrentUserEnvironment aEnvironment, Entities aContext
			, int aProjectID
			, Tuple<int, int> aJobSteps = null, System.ComponentModel.BackgroundWorker aJobWorker = null)
		{
			try
			{
				foreach (var lReportCollection in aContext.ReportCollections.Where(s => s.Folder.ProjectID == aProjectID).ToArray())
				{
					aJobSteps = lReportCollection.InheritAttributeValues(aEnvironment, aContext, true, aJobSteps, aJobWorker);

					if (aJobWorker != null && aJobWorker.CancellationPending)
					{
						return aJobSteps;
					}
				}

				foreach (var lReport in aContext.Reports.Where(s => s.ReportCollection.Folder.ProjectID == aProjectID).ToArray())
				{
					aJobSteps = lReport.InheritAttributeValues(aEnvironment, aContext, true, aJobSteps, aJobWorker);
					
					if (aJobWorker != null && aJobWorker.CancellationPending)
					{
						return aJobSteps;
					}
				}

				foreach (var lReportItem in aContext.ReportItems.Where(s => s.Report.ReportCollection.Folder.ProjectID == aProjectID).ToArray())
				{
					aJobSteps = lReportItem.InheritAttributeValues(aEnvironment, aContext, true, aJobSteps, aJobWorker);
					
					if (aJobWorker != null && aJobWorker.CancellationPending)
					{
						return aJobSteps;
					}
				}
			}
			catch (Exception ex)
			{
				aEnvironment.Log(ErrorLogLevel.Error, "Project", "Error inheriting attributes for projectID: " + aProjectID.ToString(), ex);
			}
			return aJobSteps;
		}

		/// <summary>
		/// When performing an export the first time, it was possible to find elements that didn't
		/// have a checked state. To avoid the problem, CheckExport can be set to true
		/// when the an element will be checked
		/// </summary>
		[NotMapped]
		[DefaultValue(true)]
		public bool CheckProject { get; set; }

		[NotMapped]
		[DefaultValue(false)]
		public bool CheckExport_ReadOnly { get; set; }

		[NotMapped]
		[DefaultValue(true)]
		public bool CheckExport_Editable { get; set; }

		[NotMapped]
		[DefaultValue(true)]
		public bool AddressbookEditable_Viable { get; set; }

		[NotMapped]
		[DefaultValue(true)]
		public LaptopModeCheckOutState CheckoutState { get; set; }

		#region DeepCopy
		/// <summary>
		/// Copies a project with its functions, attributes, header and footer images, attribute
		/// values and folders, and, when aCopyWholeAB is set, its address book entries. The copy
		/// gets a free short name and the next project number, and it has no lock. IsArchived is
		/// carried over only when aApplyDisabledFlags is set.
		/// </summary>
		public static Project DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceProjectId,
			bool aCopyWholeAB = true, bool aIncludeChilds = true, bool aApplyDisabledFlags = false)
		{
			try
			{
				var lCopyProject = new Project();

				var lSourceProject = aContext.Projects.AsNoTracking()
				.Include(s => s.Folders)
				.Include(s => s.HeaderFooterImages)
				.Include(s => s.TextBlockTemplates)
				.FirstOrDefault(s => s.ProjectID == aSourceProjectId);
				if (lSourceProject != null)
				{
					var lNewProjectShort = lSourceProject.ProjectShort;
					lCopyProject.ProjectShort = lNewProjectShort;

					var i = 0;
					// Probes case-insensitively until the short name is free. For a taken "ABC"
					// this tries "ABC_00", then "ABC_01", and so on, so the first copy of a copied
					// name gets suffix 00.
					while (aContext.Projects.Any(s => s.ProjectShort.ToLower() == lCopyProject.ProjectShort.ToLower()))
					{
						// The suffix always goes on the source name, never on the last candidate,
						// so suffixes do not pile up into "ABC_00_01".
						lCopyProject.ProjectShort = lNewProjectShort + "_" + i.ToString("D2");
						i++;
					}
					lCopyProject.ProjectNumber = GetNextProjectNumber(aContext);
					lCopyProject.IsArchived = aApplyDisabledFlags ? lSourceProject.IsArchived : false;
					lCopyProject.ProjectLong = lSourceProject.ProjectLong;
					lCopyProject.AttributeProjectInheritance = lSourceProject.AttributeProjectInheritance;
					lCopyProject.ProjectDescription = lSourceProject.ProjectDescription;
					lCopyProject.ProjectDescriptionBrief = lSourceProject.ProjectDescriptionBrief;

					lCopyProject.Lock = null;

					lCopyProject.ProjectCodeOfClient = lSourceProject.ProjectCodeOfClient;
					lCopyProject.HeaderText = lSourceProject.HeaderText;
					lCopyProject.HeaderRTF = lSourceProject.HeaderRTF;
					lCopyProject.FooterText = lSourceProject.FooterText;
					lCopyProject.FooterRTF = lSourceProject.FooterRTF;

					//workaround to prevent key violation because of folder creations
					aContext.Projects.Add(lCopyProject);
					aContext.SaveChanges();

					foreach (var lFunction in aContext.Functions.AsNoTracking().Where(s => s.ProjectID == aSourceProjectId).ToList())
					{
						var lCopyFunction = Function.DeepCopy(aEnvironment, aContext, lFunction.FunctionID, aApplyDisabledFlags);
						if (lCopyFunction != null)
						{
							lCopyFunction.ProjectID = lCopyProject.ProjectID;
							aContext.Functions.Add(lCopyFunction);
						}
					}

					foreach (var lAttribute in aContext.Attributes.AsNoTracking().Where(s => s.ProjectID == aSourceProjectId).ToList())
					{
						var lCopyAttribute = Attribute.DeepCopy(aEnvironment, aContext, lAttribute.AttributeID, lCopyProject.ProjectID, aApplyDisabledFlags);
						if (lCopyAttribute != null)
						{
							lCopyProject.ProjectAttributes.Add(lCopyAttribute);
						}
					}

					// Copied attributes are saved before the attribute values are copied, so those
					// values can refer to attributes that already exist in the database.
					aContext.SaveChanges();

					foreach (var lHeaderFooterImage in lSourceProject.HeaderFooterImages)
					{
						var lCopyHeaderFooterImage = ProjectHeaderFooterImage.DeepCopy(aEnvironment, aContext, lHeaderFooterImage.ProjectHeaderFooterImageID);
						if (lCopyHeaderFooterImage != null)
						{
							lCopyProject.HeaderFooterImages.Add(lCopyHeaderFooterImage);
						}
					}

					//Add ProjectAttributeValues
					var lProjectAttributeValues = aContext.ProjectAttributeValues.AsNoTracking().Where(s => s.ProjectID == aSourceProjectId).ToList();
					foreach (var lProjectAttributeValue in lProjectAttributeValues)
					{
						var lCopyProjectAttributeValue = ProjectAttributeValue.DeepCopy(
							aEnvironment
							, aContext
							, lProjectAttributeValue.ProjectAttributeValueID
							, lCopyProject.ProjectID
							, aApplyDisabledFlags);
						if (lCopyProjectAttributeValue != null)
						{
							lCopyProject.ProjectAttributeValues.Add(lCopyProjectAttributeValue);
						}
					}

					foreach (var lFolder in lSourceProject.Folders)
					{
						var lCopyFolder = Folder.DeepCopy(aEnvironment, aContext, lFolder.FolderID, lCopyProject.ProjectID, aIncludeChilds, aApplyDisabledFlags);
						if (lCopyFolder != null)
						{
							lCopyProject.Folders.Add(lCopyFolder);
							// Saved after each folder so the folder gets its key before the next
							// folder's children are copied.
							aContext.SaveChanges();
						}
					}

					if (aCopyWholeAB)
					{
						var lCompanyProjectDatas = aContext.CompanyProjectData.AsNoTracking().Where(s => s.ProjectID == aSourceProjectId).ToList();
						foreach (var lSourceCompanyProjectData in lCompanyProjectDatas)
						{
							// check if the company has not yet been added to the copied project
							if (!aContext.CompanyProjectData.Any(s => s.ProjectID == lCopyProject.ProjectID && s.CompanyShort == lSourceCompanyProjectData.CompanyShort))
							{
								var lCopyCompanyProjectData = Gartetix.GartetixX.Data.CompanyProjectData.DeepCopy(
									aEnvironment
									, aContext
									, lSourceCompanyProjectData.CompanyProjectDataID
									, lCopyProject.ProjectID
									, true
									, true
									, true
									, true
									, true
									, true
									, aApplyDisabledFlags);
								if (lCopyCompanyProjectData != null)
								{
									lCopyProject.CompanyProjectData.Add(lCopyCompanyProjectData);
								}

								aContext.SaveChanges();
							}
						}
					}

					// Stamps and sorting number are set last and saved once more, after all
					// children have been added.
					lCopyProject.SortingNumber = lSourceProject.SortingNumber;
					lCopyProject.CreationDate = DateTime.Now;
					lCopyProject.CreatedByID = aEnvironment.CurrentUserId;
					lCopyProject.LastModifiedDate = DateTime.Now;
					lCopyProject.LastModifiedByID = aEnvironment.CurrentUserId;

					aContext.SaveChanges();

				}
				// When the source is missing, this returns a new unsaved Project with default
				// values instead of null.
				return lCopyProject;
			}
			catch (Exception)
			{
				aEnvironment.Log(ErrorLogLevel.Error, "Project.DeepCopy", "Error while generating deep copy for Project: " + aSourceProjectId);
				// Logs the source ID and rethrows. Rows saved before the failure stay in the
				// database.
				throw;
			}
		}
		#endregion

#region IModelBase helpers

		/// <summary>
		/// This property should contain the string that is display by ToString. It is used in search strings typed in, for example.
		/// It needs to be lower case. Usually the system takes care of impicitly converting to lower case.
		/// </summary>
		[NotMapped]
		public override string DisplayName
		{
			get
			{
				return this.ProjectComplete;
			}
		}

		[NotMapped]
		public override string FilterDisplayName
		{
			get
			{
				// DisplayName is never null, because ProjectComplete falls back to an empty
				// string.
				return this.DisplayName.ToLower();
			}
		}

		/// <summary>
		/// Override the FilterPropertyOne as needed (e.g. ProjectNumber), if multi language support is needed, this should return a language independent value.
		/// </summary>
		[NotMapped]
		public override string FilterPropertyOne
		{
			get
			{
				return this.ProjectNumber.ToString();
			}
		}

		/// <summary>
		/// Override the FilterPropertyTwo as needed (e.g. ProjectDescriptionBrief), if multi language support is needed, this should return a language independent value.
		/// </summary>
		[NotMapped]
		public override string FilterPropertyTwo
		{
			get
			{
				return this.ProjectDescriptionBrief?.ToLower() ?? String.Empty;
			}
		}
#endregion

		#region LocalDisplayName class

		private class LocalDisplayName : DisplayNameAttribute
		{
			public override string DisplayName
			{
				// Looks up the resource key each time it is read, so the text follows the current
				// UI culture.
				get { return ProLocalization.resMan.GetString(DisplayNameValue); }
			}

			public LocalDisplayName(string resxString)
			{
				DisplayNameValue = resxString;
			}
		}
		#endregion

		#region LocalDescription class

		private class LocalDescription : DescriptionAttribute
		{
			public override string Description
			{
				// Looks up the resource key each time it is read, like LocalDisplayName.
				get { return ProLocalization.resMan.GetString(DescriptionValue); }
			}

			public LocalDescription(string resxString)
			{
				DescriptionValue = resxString;
			}
		}
		#endregion
	}
}
