/*
 * Runs the data jobs of Project, ProjectHeaderFooterImage and ReportCollection against a database
 * reached through EntitiesFixture. Each step uses a fresh context: one to seed, one for the call
 * under test and one to read back, so the assertions see saved rows rather than objects tracked in
 * memory. Rows are seeded with StoreProject or the fixture's StoreSampleProject, each test under a
 * short name of its own. The fixture also supplies the Environment handed to every job, whose
 * CurrentUserId the copies must record, and the Log that the error test reads.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using Gartetix.GartetixX.Data;
using Xunit;

namespace Gartetix.Tests
{
    /// <summary>
    /// Runs the jobs of GartetixXData's Project and ProjectHeaderFooterImage through Entity
    /// Framework 6 against the SQL Server stand-in, each in a context of its own, and reads back
    /// what they stored.
    /// </summary>
    public class ProjectTests : IClassFixture<EntitiesFixture>
    {
        /// <summary>
        /// xUnit creates one EntitiesFixture for this class, so every test here shares it.
        /// </summary>
        private readonly EntitiesFixture _entities;

        public ProjectTests(EntitiesFixture aEntities)
        {
            _entities = aEntities;
        }

        /// <summary>
        /// Saves a project holding only a short name and number, and returns the ID the database
        /// assigned during SaveChanges. The number defaults to 0.
        /// </summary>
        private int StoreProject(string aProjectShort, int aProjectNumber = 0)
        {
            using (var lContext = _entities.NewContext())
            {
                var lProject = lContext.Projects.Add(new Project { ProjectShort = aProjectShort, ProjectNumber = aProjectNumber });
                lContext.SaveChanges();
                return lProject.ProjectID;
            }
        }

        [Fact]
        public void GetNextProjectNumberFollowsTheHighestNumber()
        {
            StoreProject("NUM", 10000);

            using (var lContext = _entities.NewContext())
            {
                // The next number is the highest stored ProjectNumber plus one: 10000 gives 10001.
                // This holds only while no other stored project has a higher number.
                Assert.Equal(10001, Project.GetNextProjectNumber(lContext));
            }
        }

        [Fact]
        public void CheckNameIsAvailableComparesTrimmedAndCaseInsensitively()
        {
            StoreProject("Taken");

            using (var lContext = _entities.NewContext())
            {
                // " tAKEN " trimmed and case-folded equals the stored "Taken", so it is not
                // available. "Taken2" still differs after folding, so it is.
                Assert.False(Project.CheckNameIsAvailable(lContext, " tAKEN "));
                Assert.True(Project.CheckNameIsAvailable(lContext, "Taken2"));
            }
        }

        [Theory]
        [InlineData("DCA", true, false)]
        [InlineData("DCB", false, true)]
        public void DeepCopyCopiesTheProjectWithItsParts(string aProjectShort, bool aCopyWholeAB, bool aApplyDisabledFlags)
        {
            var lSample = _entities.StoreSampleProject(aProjectShort);
            using (var lContext = _entities.NewContext())
            {
                // The source is archived so that the copy's IsArchived shows whether
                // aApplyDisabledFlags carried the flag over.
                lContext.Projects.Find(lSample.ProjectID).IsArchived = true;
                lContext.ReportCollectionAttributeValues.Add(new ReportCollectionAttributeValue { ReportCollectionID = lSample.CollectionID, AttributeID = lSample.ClientID, Value = "Muster AG" });
                lContext.SaveChanges();
            }

            int lCopyID;
            using (var lContext = _entities.NewContext())
            {
                // DeepCopy is given only a context, and the copy is later found through a new
                // context. So Project.DeepCopy must save the copy itself, unlike the
                // ReportCollection and header-footer image copies below, which the tests save.
                lCopyID = Project.DeepCopy(_entities.Environment, lContext, lSample.ProjectID, aCopyWholeAB, true, aApplyDisabledFlags).ProjectID;
            }

            using (var lContext = _entities.NewContext())
            {
                var lCopy = lContext.Projects.Find(lCopyID);
                // The first free suffix "_00" is appended to the short name. IsArchived equals
                // aApplyDisabledFlags, because the source was archived.
                Assert.Equal((aProjectShort + "_00", "Sample project", "Sample", aApplyDisabledFlags), (lCopy.ProjectShort, lCopy.ProjectLong, lCopy.ProjectDescriptionBrief, lCopy.IsArchived));
                // The copy gets the next number after the source's number, and is credited to the
                // environment's current user rather than the source's creator.
                Assert.Equal((lContext.Projects.Find(lSample.ProjectID).ProjectNumber + 1, _entities.Environment.CurrentUserId), (lCopy.ProjectNumber, lCopy.CreatedByID));
                Assert.Equal("Site manager", lContext.Functions.Single(s => s.ProjectID == lCopyID).FunctionName);
                Assert.Equal(new[] { "Client", "Number" }, lContext.Attributes.Where(s => s.ProjectID == lCopyID).Select(s => s.AttributeName).OrderBy(s => s).ToArray());
                // The copied values point to the copied attributes.
                Assert.Equal(new[] { "Client=Muster AG", "Number=41" }, EntitiesFixture.Values(lContext.ProjectAttributeValues.Where(s => s.ProjectID == lCopyID && s.Attribute.ProjectID == lCopyID)));
                // The header-footer image must come across with its print size and its image
                // bytes.
                var lImage = lContext.ProjectHeaderFooterImages.Include(s => s.BinaryImage).Single(s => s.ProjectID == lCopyID);
                Assert.Equal((40.0, 12.0), (lImage.ImageWidthPrintInMM, lImage.ImageHeightPrintInMM));
                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, lImage.BinaryImage.ImageData);
                var lCollection = lContext.ReportCollections.Include(s => s.Folder).Include(s => s.ReportCollectionSetting).Single(s => s.Folder.ProjectID == lCopyID);
                Assert.Equal(("Meetings", "JF", "Calibri"), (lCollection.Folder.FolderShort, lCollection.CollectionShort, lCollection.ReportCollectionSetting.Font_TextAndHeader_FontName));
                Assert.Equal(new[] { "Client=Muster AG" }, EntitiesFixture.Values(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lCollection.ReportCollectionID && s.Attribute.ProjectID == lCopyID)));
                // Company data ("MUS") is copied only when aCopyWholeAB is set.
                Assert.Equal(aCopyWholeAB ? new[] { "MUS" } : new string[0], lContext.CompanyProjectData.Where(s => s.ProjectID == lCopyID).Select(s => s.CompanyShort).ToArray());
            }
        }

        [Theory]
        [InlineData("PRA", null, "PRA_00", "PRA_01")]
        [InlineData("prb", "PRB_00", "prb_01", "prb_02")]
        public void DeepCopyProbesCaseInsensitivelyForAFreeShortName(string aProjectShort, string aTakenShort, string aFirstCopyShort, string aSecondCopyShort)
        {
            var lProjectID = StoreProject(aProjectShort);
            // A taken "PRB_00" differs from "prb_00" only in case, so it must still block that
            // name.
            if (aTakenShort != null)
            {
                StoreProject(aTakenShort);
            }

            // The second pass sees the first copy as taken, because Project.DeepCopy saved it. PRA
            // gives PRA_00 then PRA_01. prb skips prb_00 because of "PRB_00", giving prb_01 then
            // prb_02, with the suffix keeping the source's case.
            foreach (var lExpectedShort in new[] { aFirstCopyShort, aSecondCopyShort })
            {
                using (var lContext = _entities.NewContext())
                {
                    Assert.Equal(lExpectedShort, Project.DeepCopy(_entities.Environment, lContext, lProjectID).ProjectShort);
                }
            }
        }

        [Theory]
        [InlineData("RAA", false)]
        [InlineData("RAB", true)]
        public void ReapplyAttributeInheritanceFillsCollectionsReportsAndItemsUnlessCancelled(string aProjectShort, bool aCancelled)
        {
            var lSample = _entities.StoreSampleProject(aProjectShort);
            // The worker is never started. CancelAsync only sets CancellationPending, which it
            // allows because WorkerSupportsCancellation is true.
            var lWorker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            if (aCancelled)
            {
                lWorker.CancelAsync();
            }

            using (var lContext = _entities.NewContext())
            {
                // The test expects the progress pair to go from (0, 3) to (3, 3) on a full run. A
                // pending cancellation leaves the first count at 0.
                Assert.Equal(Tuple.Create(aCancelled ? 0 : 3, 3), Project.ReapplyAttributeInheritance(_entities.Environment, lContext, lSample.ProjectID, Tuple.Create(0, 3), lWorker));
            }

            using (var lContext = _entities.NewContext())
            {
                var lClient = aCancelled ? new string[0] : new[] { "Client=Muster AG" };
                // The collection gets both project values, but the report and the report item are
                // expected to receive only Client.
                Assert.Equal(aCancelled ? lClient : new[] { "Client=Muster AG", "Number=42" }, EntitiesFixture.Values(lContext.ReportCollectionAttributeValues.Where(s => s.ReportCollectionID == lSample.CollectionID)));
                Assert.Equal(lClient, EntitiesFixture.Values(lContext.Set<ReportAttributeValue>().Where(s => s.ReportID == lSample.ReportID)));
                Assert.Equal(lClient, EntitiesFixture.Values(lContext.Set<ReportItemAttributeValue>().Where(s => s.ReportItemID == lSample.ReportItemID)));
                // Values pushed down to report items must carry the Inherited flag.
                Assert.All(lContext.Set<ReportItemAttributeValue>().Where(s => s.ReportItemID == lSample.ReportItemID), s => Assert.True(s.Inherited));
            }
        }

        [Fact]
        public void DisplayPropertiesShowTheStoredProject()
        {
            var lSample = _entities.StoreSampleProject("DSP");
            using (var lContext = _entities.NewContext())
            {
                lContext.Folders.Add(new Folder { ProjectID = lSample.ProjectID, FolderNumber = 1, FolderShort = "Archive" });
                lContext.Folders.Add(new Folder { ProjectID = lSample.ProjectID, FolderNumber = 0, FolderShort = "Deleted", IsDeleted = true });
                lContext.SaveChanges();
            }

            using (var lContext = _entities.NewContext())
            {
                var lProject = lContext.Projects.Include(s => s.Folders).Single(s => s.ProjectID == lSample.ProjectID);
                // The display strings are expected as "(short) long". The filter name is the
                // lower-cased form of that. FilterPropertyOne is the number as text, and
                // FilterPropertyTwo is the lower-cased brief description.
                Assert.Equal(new[] { "(DSP) Sample project", "(DSP) Sample project", "(DSP) Sample project", "(dsp) sample project", lProject.ProjectNumber.ToString(), "sample" },
                    new[] { lProject.ProjectComplete, lProject.ToString(), lProject.DisplayName, lProject.FilterDisplayName, lProject.FilterPropertyOne, lProject.FilterPropertyTwo });
                Assert.Equal("Erika Muster", lProject.ProjectOwnerName);
                Assert.Equal(new[] { "Archive", "Meetings" }, lProject.BindingListFolders.Select(s => s.FolderShort));
                var lUnsaved = new Project { ProjectShort = "DSP" };
                // An unsaved project with only a short name shows just "(DSP)", and an empty
                // string rather than null for FilterPropertyTwo.
                Assert.Equal(("(DSP)", ""), (lUnsaved.ProjectComplete, lUnsaved.FilterPropertyTwo));
            }
        }

        [Fact]
        public void HeaderFooterImageDeepCopyCopiesLayoutAndImage()
        {
            var lSample = _entities.StoreSampleProject("HFI");

            int lCopyID;
            using (var lContext = _entities.NewContext())
            {
                // The copy comes back unsaved and without a project, so the test attaches it to
                // the source project and saves it.
                var lCopy = ProjectHeaderFooterImage.DeepCopy(_entities.Environment, lContext, lSample.ImageID);
                lCopy.ProjectID = lSample.ProjectID;
                lContext.ProjectHeaderFooterImages.Add(lCopy);
                lContext.SaveChanges();
                lCopyID = lCopy.ProjectHeaderFooterImageID;
            }

            using (var lContext = _entities.NewContext())
            {
                var lImages = lContext.ProjectHeaderFooterImages.Include(s => s.BinaryImage).Where(s => s.ProjectID == lSample.ProjectID).ToList();
                var lSource = lImages.Single(s => s.ProjectHeaderFooterImageID == lSample.ImageID);
                var lCopy = lImages.Single(s => s.ProjectHeaderFooterImageID == lCopyID);
                Assert.Equal((40.0, 12.0, true, _entities.Environment.CurrentUserId), (lCopy.ImageWidthPrintInMM, lCopy.ImageHeightPrintInMM, lCopy.PrintToEdge, lCopy.CreatedByID));
                // The copy gets a BinaryImage row of its own holding equal bytes, rather than
                // sharing the source's row.
                Assert.NotEqual(lSource.BinaryImageID, lCopy.BinaryImageID);
                Assert.Equal(lSource.BinaryImage.ImageData, lCopy.BinaryImage.ImageData);
            }
        }

        [Fact]
        public void HeaderFooterImageDeepCopyWithoutBinaryImageIsLoggedAndRethrown()
        {
            var lProjectID = StoreProject("HFN");
            int lImageID;
            using (var lContext = _entities.NewContext())
            {
                // This image has no BinaryImage, which DeepCopy is expected to fail on.
                var lImage = lContext.ProjectHeaderFooterImages.Add(new ProjectHeaderFooterImage { ProjectID = lProjectID });
                lContext.SaveChanges();
                lImageID = lImage.ProjectHeaderFooterImageID;
            }

            using (var lContext = _entities.NewContext())
            {
                Assert.Throws<InvalidOperationException>(() => ProjectHeaderFooterImage.DeepCopy(_entities.Environment, lContext, lImageID));
            }
            // Besides rethrowing, the job must write a log line naming the image ID, ending with a
            // newline.
            Assert.Contains("Error ProjectHeaderFooterImage.DeepCopy: Error while generating deep copy for ProjectHeaderFooterImage: " + lImageID + Environment.NewLine, _entities.Log.ToString());
        }

        [Theory]
        [InlineData("Project")]
        [InlineData("ReportCollection")]
        [InlineData("ProjectHeaderFooterImage")]
        public void DeepCopyOfAMissingSourceGivesANewEmptyInstance(string aJob)
        {
            using (var lContext = _entities.NewContext())
            {
                var lProjects = lContext.Projects.Count();
                // An ID of -1 matches no row. The cast to ModelBase gives the conditional one
                // type, so that ID and CreatedByID can be read from any of the three results.
                var lCopy = aJob == "Project" ? Project.DeepCopy(_entities.Environment, lContext, -1)
                    : aJob == "ReportCollection" ? ReportCollection.DeepCopy(_entities.Environment, lContext, -1, -1, true)
                    : (ModelBase)ProjectHeaderFooterImage.DeepCopy(_entities.Environment, lContext, -1);

                Assert.Equal((0, null), (lCopy.ID, lCopy.CreatedByID));
                Assert.Equal(lProjects, lContext.Projects.Count());
            }
        }
    }
}
