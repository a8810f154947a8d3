using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.History;
using System.Data.Entity.Migrations.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using Gartetix.GartetixX.Data;
using Attribute = Gartetix.GartetixX.Data.Attribute;

namespace GartetixXData.Example
{
	/// <summary>
	/// Example of the GartetixXData library: creates a database through Entity Framework 6 on the
	/// SQL Server of the connection string given (the stand-in in stubs/SqlServer), stores a small
	/// project, runs each job of the library once and prints what it gave, then scripts the
	/// migrations. Start: GartetixXData.Example "&lt;connection string&gt;"
	/// </summary>
	internal static class Program
	{
		private static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.WriteLine("Usage: GartetixXData.Example \"Server=127.0.0.1,<port>;Database=<name>;User Id=sa;Password=sa;Encrypt=false\"");
				return 1;
			}
			var lConnectionString = args[0];

			CreateDatabase(lConnectionString);
			int lProjectID, lCollectionID;
			CurrentUserEnvironment lEnvironment;
			using (var lContext = new Entities(lConnectionString))
			{
				lEnvironment = new CurrentUserEnvironment(lContext.Set<User>().Add(new User { UserName = "Erika Muster" }));
				RightsManager.UserEnvironment = lEnvironment;
				var lProject = StoreSampleProject(lContext, lEnvironment);
				var lCollection = lProject.Folders.Single().ReportCollections.Single();
				lProjectID = lProject.ProjectID;
				lCollectionID = lCollection.ReportCollectionID;

				Console.WriteLine("Project: " + lProject + " (ToString), DisplayName '" + lProject.DisplayName + "', FilterDisplayName '" + lProject.FilterDisplayName
					+ "', FilterPropertyOne '" + lProject.FilterPropertyOne + "', FilterPropertyTwo '" + lProject.FilterPropertyTwo + "', ProjectComplete '" + lProject.ProjectComplete + "'");
				Console.WriteLine("ProjectOwnerName: " + lProject.ProjectOwnerName);
				Console.WriteLine("BindingListFolders: " + string.Join(", ", lProject.BindingListFolders.Select(s => s.FolderNumber + " " + s.FolderShort)));
				Console.WriteLine("GetNextProjectNumber: " + Project.GetNextProjectNumber(lContext));
				Console.WriteLine("CheckNameIsAvailable 'abc': " + Project.CheckNameIsAvailable(lContext, "abc") + ", 'XYZ': " + Project.CheckNameIsAvailable(lContext, "XYZ"));

				Console.WriteLine("CreateNewCollectionSettings: font " + lCollection.ReportCollectionSetting.Font_TextAndHeader_FontName + " " + lCollection.ReportCollectionSetting.Font_TextAndHeader_Size
					+ ", " + lCollection.ItemStatus.Count + " item statuses, " + lCollection.ReportStatus.Count + " report statuses, core data template " + lCollection.ReportCollectionSetting.TemplateReportCoreDataID);
				Console.WriteLine("GetNextCollectionNumber: " + ReportCollection.GetNextCollectionNumber(lCollection.FolderID, lContext));
				Console.WriteLine("BindingListReports: " + string.Join(", ", lCollection.BindingListReports.Select(s => s.ReportCode)) + ", HasChapters: " + lCollection.HasChapters);

				lCollection.InheritAttributeValues(lEnvironment, lContext, true);
				Console.WriteLine("InheritAttributeValues: " + Values(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lCollectionID)));

				Project.ReapplyAttributeInheritance(lEnvironment, lContext, lProjectID);
				Console.WriteLine("ReapplyAttributeInheritance: report " + Values(lContext.Set<ReportAttributeValue>()) + "; report item " + Values(lContext.Set<ReportItemAttributeValue>()));
			}

			// The copies load their sources untracked, each in a context that holds none of them.
			using (var lContext = new Entities(lConnectionString))
			{
				var lCollectionCopy = ReportCollection.DeepCopy(lEnvironment, lContext, lCollectionID, lProjectID, true);
				lCollectionCopy.FolderID = lContext.ReportCollections.Where(s => s.ReportCollectionID == lCollectionID).Select(s => s.FolderID).Single();
				lContext.ReportCollections.Add(lCollectionCopy);
				lContext.SaveChanges();
				Console.WriteLine("ReportCollection.DeepCopy: " + lCollectionCopy.CollectionShort + " with ID " + lCollectionCopy.ReportCollectionID + ", settings " + lCollectionCopy.ReportCollectionSetting.Font_ShortAndCode_FontName
					+ ", values " + Values(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lCollectionCopy.ReportCollectionID)));

				var lImageCopy = ProjectHeaderFooterImage.DeepCopy(lEnvironment, lContext, lContext.ProjectHeaderFooterImages.First().ProjectHeaderFooterImageID);
				Console.WriteLine("ProjectHeaderFooterImage.DeepCopy: width " + lImageCopy.ImageWidthPrintInMM + " mm, image of " + lImageCopy.BinaryImage.ImageData.Length + " bytes");
			}
			using (var lContext = new Entities(lConnectionString))
			{
				var lProjectCopy = Project.DeepCopy(lEnvironment, lContext, lProjectID);
				Console.WriteLine("Project.DeepCopy: " + lProjectCopy.ProjectComplete + " number " + lProjectCopy.ProjectNumber + ", " + lContext.Folders.Count(s => s.ProjectID == lProjectCopy.ProjectID) + " folders, "
					+ lContext.ReportCollections.Count(s => s.Folder.ProjectID == lProjectCopy.ProjectID) + " report collections, " + lContext.Attributes.Count(s => s.ProjectID == lProjectCopy.ProjectID) + " attributes, "
					+ lContext.ProjectHeaderFooterImages.Count(s => s.ProjectID == lProjectCopy.ProjectID) + " header/footer images, " + lContext.CompanyProjectData.Count(s => s.ProjectID == lProjectCopy.ProjectID) + " companies");
			}

			ScriptMigrations(lConnectionString);
			return 0;
		}

		/// <summary>
		/// Creates the database of aConnectionString anew with the tables of the Entities model,
		/// through Entity Framework's migrator: one automatic migration from the empty model.
		/// </summary>
		private static void CreateDatabase(string aConnectionString)
		{
			if (Database.Exists(aConnectionString))
			{
				Database.Delete(aConnectionString);
			}
			new DbMigrator(new DbMigrationsConfiguration<Entities>
			{
				AutomaticMigrationsEnabled = true,
				TargetDatabase = new DbConnectionInfo(aConnectionString, "System.Data.SqlClient"),
			}).Update();
		}

		/// <summary>
		/// Stores a project owned by the current user, with a folder holding a report collection
		/// (settings from CreateNewCollectionSettings after a default template is stored, a report
		/// with a report item), an attribute that is inherited and one that is incremental, their
		/// project values, a header/footer image and an address book company.
		/// </summary>
		private static Project StoreSampleProject(Entities aContext, CurrentUserEnvironment aEnvironment)
		{
			var lProject = new Project { ProjectShort = "ABC", ProjectLong = "Example project", ProjectDescriptionBrief = "Example", ProjectNumber = Project.GetNextProjectNumber(aContext) };
			lProject.UserRightsProject.Add(new UserRightsSet { User = aEnvironment.CurrentUser, IsOwner = true });
			var lClient = new Attribute { AttributeName = "Client", Inheritable = true, IsReportCollection = true, IsReport = true, IsReportItem = true };
			var lNumber = new Attribute { AttributeName = "Number", AttributeDataType = AttributeDataType.Incremental, IncrementalCounter = 41, Inheritable = true, IsReportCollection = true };
			lProject.ProjectAttributes.Add(lClient);
			lProject.ProjectAttributes.Add(lNumber);
			lProject.ProjectAttributeValues.Add(new ProjectAttributeValue { Attribute = lClient, Value = "Muster AG" });
			lProject.ProjectAttributeValues.Add(new ProjectAttributeValue { Attribute = lNumber, Value = "41" });
			lProject.HeaderFooterImages.Add(new ProjectHeaderFooterImage { ImageWidthPrintInMM = 40, ImageHeightPrintInMM = 12, BinaryImage = new BinaryImage { ImageData = new byte[] { 0x89, 0x50, 0x4E, 0x47 } } });
			lProject.CompanyProjectData.Add(new CompanyProjectData { CompanyShort = "MUS", CompanyLong = "Muster AG" });
			aContext.Projects.Add(lProject);
			aContext.TemplateReportCoreData.Add(new TemplateReportCoreData { TemplateName = "Standard", DefaultTemplate = true });
			aContext.SaveChanges();

			var lFolder = new Folder { FolderNumber = 1, FolderShort = "Meetings" };
			lProject.Folders.Add(lFolder);
			var lCollection = new ReportCollection { CollectionShort = "JF", CollectionLong = "Jour fixe", SortingNumber = 1, Folder = lFolder };
			lFolder.ReportCollections.Add(lCollection);
			lCollection.CreateNewCollectionSettings(aContext, aEnvironment);
			var lReport = new Report { ReportCode = "001" };
			lCollection.Reports.Add(lReport);
			aContext.ReportItems.Add(new ReportItem { Report = lReport });
			aContext.SaveChanges();
			return lProject;
		}

		private static string Values<T>(IQueryable<T> aValues) where T : AttributeValue
		{
			return string.Join(", ", aValues.Include(s => s.Attribute).AsEnumerable().Select(s => s.Attribute.AttributeName + "=" + s.Value + (s.Inherited ? " (inherited)" : "")));
		}

		/// <summary>
		/// Prints the script of the migrations from the empty database to migration_43, and the
		/// one from migration_43 back down to migration_3, as Entity Framework's migrator writes
		/// them. The migrator reads the applied migrations from the database's history, which is
		/// given both migrations for the second script.
		/// </summary>
		private static void ScriptMigrations(string aConnectionString)
		{
			var lConfiguration = new EntitiesMigrationsConfiguration { TargetDatabase = new DbConnectionInfo(aConnectionString, "System.Data.SqlClient") };
			Console.WriteLine("Script from the empty database to migration_43:");
			Console.WriteLine(new MigratorScriptingDecorator(new DbMigrator(lConfiguration)).ScriptUpdate(null, "migration_43"));

			using (var lHistory = new HistoryContext(new SqlConnection(aConnectionString), "dbo"))
			{
				foreach (IMigrationMetadata lMigration in new IMigrationMetadata[] { new migration_3(), new migration_43() })
				{
					lHistory.History.Add(new HistoryRow { MigrationId = lMigration.Id, ContextKey = lConfiguration.ContextKey, Model = Convert.FromBase64String(lMigration.Target), ProductVersion = "6.4.4" });
				}
				lHistory.SaveChanges();
			}
			Console.WriteLine("Script from migration_43 back down to migration_3:");
			Console.WriteLine(new MigratorScriptingDecorator(new DbMigrator(lConfiguration)).ScriptUpdate(null, "migration_3"));
		}
	}
}
