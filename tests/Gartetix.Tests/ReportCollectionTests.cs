/*
 * Runs ReportCollection's data jobs against a database reached through EntitiesFixture: creating a
 * collection's settings, inheriting attribute values, deep-copying into another project,
 * numbering, and the display lists. Each test seeds rows with StoreSampleProject under a short
 * name of its own, then changes them in one context. It runs the job in another context and reads
 * the result back in a third, so the assertions see only what was saved. InheritAttributeValues
 * wraps the inheritance run and its read-back, for the tests that vary the inheritance rules.
 * Values are compared as "Name=Value" strings from EntitiesFixture.Values.
 */
using System.Data.Entity;
using System.Linq;
using Gartetix.GartetixX.Data;
using Xunit;

namespace Gartetix.Tests
{
    /// <summary>
    /// Runs the jobs of GartetixXData's ReportCollection through Entity Framework 6 against the
    /// SQL Server stand-in, each in a context of its own, and reads back what they stored.
    /// </summary>
    public class ReportCollectionTests : IClassFixture<EntitiesFixture>
    {
        /// <summary>
        /// xUnit creates one EntitiesFixture for this class, and each test keeps to its own project
        /// within it.
        /// </summary>
        private readonly EntitiesFixture _entities;

        public ReportCollectionTests(EntitiesFixture aEntities)
        {
            _entities = aEntities;
        }

        [Fact]
        public void CreateNewCollectionSettingsStoresDefaultsStatusesAndTemplates()
        {
            var lSample = _entities.StoreSampleProject("CNS");

            using (var lContext = _entities.NewContext())
            {
                // The settings and both status lists are loaded in the same query as the
                // collection.
                var lCollection = lContext.ReportCollections.Include(s => s.ReportCollectionSetting).Include(s => s.ItemStatus).Include(s => s.ReportStatus).Single(s => s.ReportCollectionID == lSample.CollectionID);
                var lSetting = lCollection.ReportCollectionSetting;
                // The sample collection's settings are expected to hold the defaults: Calibri at
                // size 10, the default image code, and the current user as creator.
                Assert.Equal(("Calibri", 10, PrintReportItemImageCodes.PrintDefaultImageCode, _entities.Environment.CurrentUserId), (lSetting.Font_TextAndHeader_FontName, lSetting.Font_TextAndHeader_Size, lSetting.PrintReportItemImageCodes, lSetting.CreatedByID));
                // The default template first, else any template, else none.
                Assert.Equal((_entities.DefaultCoreDataTemplateID, _entities.ChapterTemplateID, null), (lSetting.TemplateReportCoreDataID, lSetting.TemplateChapterID, lSetting.TemplateParticipantsID));
                // Nine item statuses are expected, read in SortingNumber order.
                Assert.Equal(new[] { "Open", "InProgress", "Closed", "Canceled", "Deferred", "Resubmission", "OneTimeInfo", "PermanentInfo", "PermanentTemplate" }, lCollection.ItemStatus.OrderBy(s => s.SortingNumber).Select(s => s.StatusName));
                // Twelve report statuses are expected, compared in ReportStatusID order.
                Assert.Equal(new[] { ReportStatusType.Draft, ReportStatusType.Concept, ReportStatusType.Clearance, ReportStatusType.WorkingBasis, ReportStatusType.Rework, ReportStatusType.Sent, ReportStatusType.Revision1,
                    ReportStatusType.Revision2, ReportStatusType.ComplementAndAdjustment, ReportStatusType.Revision, ReportStatusType.DraftGerman, ReportStatusType.Final }, lCollection.ReportStatus.OrderBy(s => s.ReportStatusID).Select(s => s.StatusType));
            }
        }

        /// <summary>
        /// Runs inheritance in one context and reads the collection's values from another. No
        /// SaveChanges is called here, so whatever InheritAttributeValues does not save itself is
        /// absent from the result.
        /// </summary>
        private string[] InheritAttributeValues(EntitiesFixture.SampleProject aSample)
        {
            using (var lContext = _entities.NewContext())
            {
                lContext.ReportCollections.Find(aSample.CollectionID).InheritAttributeValues(_entities.Environment, lContext, true);
            }
            using (var lContext = _entities.NewContext())
            {
                return EntitiesFixture.Values(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == aSample.CollectionID));
            }
        }

        [Fact]
        public void InheritAttributeValuesInheritsTheProjectValues()
        {
            var lSample = _entities.StoreSampleProject("IAV");

            // Both project values reach the collection under the project's default inheritance.
            Assert.Equal(new[] { "Client=Muster AG", "Number=42" }, InheritAttributeValues(lSample));

            using (var lContext = _entities.NewContext())
            {
                Assert.All(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lSample.CollectionID), s => Assert.True(s.Inherited));
                // The incremental attribute drew its value from its counter.
                Assert.Equal(42, lContext.Attributes.Find(lSample.NumberID).IncrementalCounter);
            }
        }

        [Theory]
        [InlineData("IRA", "none", new string[0])]
        [InlineData("IRB", "folder to collection", new[] { "Client=Folder AG" })]
        [InlineData("IRC", "already present", new[] { "Client=Muster AG", "Number=42" })]
        [InlineData("IRD", "list option in value", new[] { "Client=7#7", "Number=42" })]
        [InlineData("IRE", "not inheritable", new[] { "Number=42" })]
        public void InheritAttributeValuesFollowsItsRules(string aProjectShort, string aCase, string[] aExpectedValues)
        {
            var lSample = _entities.StoreSampleProject(aProjectShort);
            using (var lContext = _entities.NewContext())
            {
                // Each case changes one thing before inheritance runs. "none" turns inheritance
                // off, so nothing arrives. "folder to collection" takes the folder's value and
                // skips the project's. "already present" must not duplicate Client. "not
                // inheritable" drops Client.
                switch (aCase)
                {
                    case "none":
                        lContext.Projects.Find(lSample.ProjectID).AttributeProjectInheritance = AttributeProjectInheritance.None;
                        break;
                    case "folder to collection":
                        lContext.Projects.Find(lSample.ProjectID).AttributeProjectInheritance = AttributeProjectInheritance.FolderToCollection;
                        lContext.FolderAttributeValues.Add(new FolderAttributeValue { FolderID = lSample.FolderID, AttributeID = lSample.ClientID, Value = "Folder AG" });
                        break;
                    case "already present":
                        lContext.ReportCollectionAttributeValues.Add(new ReportCollectionAttributeValue { ReportCollectionID = lSample.CollectionID, AttributeID = lSample.ClientID, Value = "Muster AG" });
                        break;
                    case "list option in value":
                        // A bare "7" for Client is expected to come out as "7#7" on the
                        // collection.
                        lContext.ProjectAttributeValues.Single(s => s.AttributeID == lSample.ClientID).Value = "7";
                        break;
                    case "not inheritable":
                        lContext.Attributes.Find(lSample.ClientID).Inheritable = false;
                        break;
                }
                // The case's change must be saved before the helper's fresh context can see it.
                lContext.SaveChanges();
            }

            Assert.Equal(aExpectedValues, InheritAttributeValues(lSample));
        }

        [Fact]
        public void DeepCopyCopiesSettingsTextblocksTagsChaptersAndValues()
        {
            var lSource = _entities.StoreSampleProject("DCS");
            var lTarget = _entities.StoreSampleProject("DCT");
            int lTargetRootID, lSourceItemsID;
            using (var lContext = _entities.NewContext())
            {
                // A textblock named "Root" already exists in the target project, so the copy
                // should reuse it rather than add another.
                var lTargetRoot = lContext.TextBlockTemplates.Add(new TextBlockTemplate { ProjectID = lTarget.ProjectID, TextBlockTemplateName = "Root" });
                var lCollection = lContext.ReportCollections.Find(lSource.CollectionID);
                // Both source textblocks belong to the source project. Only "Root" has a namesake
                // in the target.
                lCollection.ReportItemTextblockForRoot = new TextBlockTemplate { ProjectID = lSource.ProjectID, TextBlockTemplateName = "Root" };
                lCollection.ReportItemTextblockForItemsThatAreNotRoot = new TextBlockTemplate { ProjectID = lSource.ProjectID, TextBlockTemplateName = "Items", TextBlockText = "Text" };
                lCollection.DefaultReportCollectionTextBlocks.Add(new ReportCollectionDefaultTextblock { ProjectID = lSource.ProjectID, TextblockName = "Greeting" });
                lCollection.DocumentTags.Add(new DocumentTag { TagName = "Collection" });
                // A tag tied to a report is added beside a collection-level tag, and only the
                // collection-level one is expected on the copy.
                lCollection.DocumentTags.Add(new DocumentTag { TagName = "Report", ReportID = lSource.ReportID });
                var lParent = new Chapter { ChapterName = "Parent" };
                lCollection.Chapters.Add(new Chapter { ChapterName = "Child", ParentChapter = lParent });
                lCollection.Chapters.Add(lParent);
                lCollection.ReportCollectionAttributeValues.Add(new ReportCollectionAttributeValue { AttributeID = lSource.ClientID, Value = "Muster AG" });
                lContext.SaveChanges();
                lTargetRootID = lTargetRoot.TextBlockTemplateID;
                lSourceItemsID = lCollection.ReportItemTextblockForItemsThatAreNotRoot.TextBlockTemplateID;
            }

            int lCopyID;
            using (var lContext = _entities.NewContext())
            {
                // The copy comes back unsaved and without a folder, so the test places it in the
                // target's folder and saves it.
                var lCopy = ReportCollection.DeepCopy(_entities.Environment, lContext, lSource.CollectionID, lTarget.ProjectID, true);
                lCopy.FolderID = lTarget.FolderID;
                lContext.ReportCollections.Add(lCopy);
                lContext.SaveChanges();
                lCopyID = lCopy.ReportCollectionID;
            }

            using (var lContext = _entities.NewContext())
            {
                var lCopy = lContext.ReportCollections.Include(s => s.ReportCollectionSetting).Include(s => s.ReportItemTextblockForItemsThatAreNotRoot).Include(s => s.DefaultReportCollectionTextBlocks)
                    .Include(s => s.DocumentTags).Include(s => s.Chapters).Single(s => s.ReportCollectionID == lCopyID);
                Assert.Equal(("JF", "Jour fixe", 1, _entities.Environment.CurrentUserId), (lCopy.CollectionShort, lCopy.CollectionLong, lCopy.SortingNumber, lCopy.CreatedByID));
                // The copied settings row is expected to share the copy's ID as its key.
                Assert.Equal(("Calibri", lCopyID), (lCopy.ReportCollectionSetting.Font_ShortAndCode_FontName, lCopy.ReportCollectionSetting.ReportCollectionSettingID));
                // A textblock of the same name in the target project is taken, another one copied into it.
                Assert.Equal(lTargetRootID, lCopy.ReportItemTextblockForRootID);
                var lItems = lCopy.ReportItemTextblockForItemsThatAreNotRoot;
                Assert.Equal((lTarget.ProjectID, "Items", "Text"), (lItems.ProjectID, lItems.TextBlockTemplateName, lItems.TextBlockText));
                Assert.NotEqual(lSourceItemsID, lItems.TextBlockTemplateID);
                Assert.Equal(1, lContext.TextBlockTemplates.Count(s => s.ProjectID == lTarget.ProjectID && s.TextBlockTemplateName == "Items"));
                var lTextblock = Assert.Single(lCopy.DefaultReportCollectionTextBlocks);
                Assert.Equal(("Greeting", lTarget.ProjectID), (lTextblock.TextblockName, lTextblock.ProjectID));
                Assert.Equal("Collection", Assert.Single(lCopy.DocumentTags).TagName);
                var lChild = lCopy.Chapters.Single(s => s.ChapterName == "Child");
                // The copied child must point to the copied parent, not to the source's parent.
                Assert.Equal(lCopy.Chapters.Single(s => s.ChapterName == "Parent").ChapterID, lChild.ParentChapterID);
                // The copied value points to the target project's attribute of the same name.
                var lValue = Assert.Single(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lCopyID));
                Assert.Equal((lTarget.ClientID, "Muster AG"), (lValue.AttributeID, lValue.Value));
            }
        }

        [Fact]
        public void GetNextCollectionNumberFollowsTheHighestSortingNumber()
        {
            var lSample = _entities.StoreSampleProject("GNC");
            int lEmptyFolderID;
            using (var lContext = _entities.NewContext())
            {
                // Sorting numbers 4 and 2 are added after the sample collection, so the expected 5
                // comes from the highest number, not from the count or the last row added.
                lContext.ReportCollections.Add(new ReportCollection { FolderID = lSample.FolderID, SortingNumber = 4 });
                lContext.ReportCollections.Add(new ReportCollection { FolderID = lSample.FolderID, SortingNumber = 2 });
                // A folder with no collections is expected to start numbering at 1.
                var lEmptyFolder = lContext.Folders.Add(new Folder { ProjectID = lSample.ProjectID });
                lContext.SaveChanges();
                lEmptyFolderID = lEmptyFolder.FolderID;
            }

            using (var lContext = _entities.NewContext())
            {
                Assert.Equal(5, ReportCollection.GetNextCollectionNumber(lSample.FolderID, lContext));
                Assert.Equal(1, ReportCollection.GetNextCollectionNumber(lEmptyFolderID, lContext));
            }
        }

        [Fact]
        public void BindingListReportsAndHasChaptersShowTheStoredCollection()
        {
            var lSample = _entities.StoreSampleProject("BLR");
            using (var lContext = _entities.NewContext())
            {
                lContext.Reports.Add(new Report { ReportCollectionID = lSample.CollectionID, ReportCode = "000" });
                lContext.Reports.Add(new Report { ReportCollectionID = lSample.CollectionID, ReportCode = "0005", IsDeleted = true });
                lContext.SaveChanges();
            }

            using (var lContext = _entities.NewContext())
            {
                var lCollection = lContext.ReportCollections.Include(s => s.Reports).Include(s => s.Chapters).Single(s => s.ReportCollectionID == lSample.CollectionID);
                Assert.Equal(new[] { "000", "001" }, lCollection.BindingListReports.Select(s => s.ReportCode));
                // HasChapters is a number, 0 when the loaded collection has no chapters.
                Assert.Equal(0, lCollection.HasChapters);
                lContext.Chapters.Add(new Chapter { ReportCollectionID = lSample.CollectionID, ChapterName = "Chapter" });
                lContext.SaveChanges();
                // The chapter was added by its ReportCollectionID only, yet the already loaded
                // collection is expected to report it after SaveChanges.
                Assert.Equal(1, lCollection.HasChapters);
            }
        }
    }
}
