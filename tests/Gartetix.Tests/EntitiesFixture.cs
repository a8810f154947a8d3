using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.IO;
using System.Linq;
using Gartetix.GartetixX.Data;
using Attribute = Gartetix.GartetixX.Data.Attribute;

namespace Gartetix.Tests
{
    /// <summary>
    /// A database of the GartetixXData model on a SQL Server stand-in of its own, created through
    /// Entity Framework's migrator, with a stored user whose environment logs to Log, a default
    /// core data template and a non-default chapter template.
    /// </summary>
    public class EntitiesFixture : SqlServerFixture
    {
        public EntitiesFixture()
        {
            new DbMigrator(new DbMigrationsConfiguration<Entities>
            {
                AutomaticMigrationsEnabled = true,
                TargetDatabase = new DbConnectionInfo(ConnectionString("Entities"), "System.Data.SqlClient"),
            }).Update();
            using (var lContext = NewContext())
            {
                Environment = new CurrentUserEnvironment(lContext.Set<User>().Add(new User { UserName = "Erika Muster" }), Log);
                lContext.TemplateReportCoreData.Add(new TemplateReportCoreData { TemplateName = "Other" });
                var lDefault = lContext.TemplateReportCoreData.Add(new TemplateReportCoreData { TemplateName = "Standard", DefaultTemplate = true });
                var lChapter = lContext.TemplateChapters.Add(new TemplateChapter { TemplateName = "Chapters" });
                lContext.SaveChanges();
                DefaultCoreDataTemplateID = lDefault.TemplateID;
                ChapterTemplateID = lChapter.TemplateID;
            }
        }

        public StringWriter Log { get; } = new StringWriter();

        public CurrentUserEnvironment Environment { get; }

        public int DefaultCoreDataTemplateID { get; }

        public int ChapterTemplateID { get; }

        public Entities NewContext()
        {
            return new Entities(ConnectionString("Entities"));
        }

        /// <summary>
        /// Stores, as the example does, a project aProjectShort owned by the user, with a folder
        /// holding a report collection (settings from CreateNewCollectionSettings, report "001"
        /// with a report item), an inheritable list attribute Client (project value "Muster AG",
        /// also for reports and report items) and an inheritable incremental attribute Number
        /// (counter and project value 41), a function, a header/footer image with its binary
        /// image and an address book company.
        /// </summary>
        public SampleProject StoreSampleProject(string aProjectShort)
        {
            using (var lContext = NewContext())
            {
                var lProject = new Project { ProjectShort = aProjectShort, ProjectLong = "Sample project", ProjectDescriptionBrief = "Sample", ProjectNumber = Project.GetNextProjectNumber(lContext) };
                lProject.UserRightsProject.Add(new UserRightsSet { UserID = Environment.CurrentUserId, IsOwner = true });
                var lClient = new Attribute { AttributeName = "Client", Inheritable = true, IsReportCollection = true, IsReport = true, IsReportItem = true };
                var lNumber = new Attribute { AttributeName = "Number", AttributeDataType = AttributeDataType.Incremental, IncrementalCounter = 41, Inheritable = true, IsReportCollection = true };
                lProject.ProjectAttributes.Add(lClient);
                lProject.ProjectAttributes.Add(lNumber);
                lProject.ProjectAttributeValues.Add(new ProjectAttributeValue { Attribute = lClient, Value = "Muster AG" });
                lProject.ProjectAttributeValues.Add(new ProjectAttributeValue { Attribute = lNumber, Value = "41" });
                var lImage = new ProjectHeaderFooterImage { ImageWidthPrintInMM = 40, ImageHeightPrintInMM = 12, PrintToEdge = true, BinaryImage = new BinaryImage { ImageData = new byte[] { 0x89, 0x50, 0x4E, 0x47 } } };
                lProject.HeaderFooterImages.Add(lImage);
                lProject.CompanyProjectData.Add(new CompanyProjectData { CompanyShort = "MUS", CompanyLong = "Muster AG" });
                lContext.Projects.Add(lProject);
                lContext.SaveChanges();

                lContext.Functions.Add(new Function { ProjectID = lProject.ProjectID, FunctionName = "Site manager" });
                var lFolder = new Folder { FolderNumber = 1, FolderShort = "Meetings" };
                lProject.Folders.Add(lFolder);
                var lCollection = new ReportCollection { CollectionShort = "JF", CollectionLong = "Jour fixe", SortingNumber = 1, Folder = lFolder };
                lFolder.ReportCollections.Add(lCollection);
                lCollection.CreateNewCollectionSettings(lContext, Environment);
                var lReport = new Report { ReportCode = "001" };
                lCollection.Reports.Add(lReport);
                var lItem = lContext.ReportItems.Add(new ReportItem { Report = lReport });
                lContext.SaveChanges();
                return new SampleProject
                {
                    ProjectID = lProject.ProjectID, FolderID = lFolder.FolderID, CollectionID = lCollection.ReportCollectionID, ReportID = lReport.ReportID,
                    ReportItemID = lItem.ReportItemID, ImageID = lImage.ProjectHeaderFooterImageID, ClientID = lClient.AttributeID, NumberID = lNumber.AttributeID,
                };
            }
        }

        /// <summary>
        /// The values of aValues as "attribute=value", with "#option" when they have an option,
        /// sorted.
        /// </summary>
        public static string[] Values<T>(IQueryable<T> aValues) where T : AttributeValue
        {
            return aValues.Include(s => s.Attribute).AsEnumerable().Select(s => s.Attribute.AttributeName + "=" + s.Value + (s.AttributeOptionID.HasValue ? "#" + s.AttributeOptionID : "")).OrderBy(s => s).ToArray();
        }

        /// <summary>
        /// The IDs of a project stored by StoreSampleProject.
        /// </summary>
        public class SampleProject
        {
            public int ProjectID, FolderID, CollectionID, ReportID, ReportItemID, ImageID, ClientID, NumberID;
        }
    }
}
