/*
 * Defines the Entity Framework entity for a report collection, with its mapped columns and its
 * navigation collections to reports, chapters, tags, text blocks, agendas, images and statuses.
 * Each collection getter creates an empty set the first time it is read, so callers can add items
 * without checking for null. A collection is set up through CreateNewCollectionSettings, which
 * fills a fresh settings object with print and font defaults, a default status set and default
 * templates taken from the context. InheritAttributeValues copies inheritable attribute values
 * from the owning project or folder into this collection and reports progress to an optional
 * background job. DeepCopy builds a new, unsaved collection from a stored one, reusing or copying
 * text block templates for the target project and copying chapters parent-first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Data.Entity;
using System.Data;
using Newtonsoft.Json;

using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Localization;
using Gartetix.GartetixX.Message;

namespace Gartetix.GartetixX.Data
{
    public class ReportCollection : CollectionBase, IUsableByPropertyGrid
    {

        /// <summary>
        /// Display-name attribute for property-grid members that holds a resource key instead of
        /// literal text and resolves it through ProLocalization.resMan.
        /// </summary>
        private class LocalDisplayName : DisplayNameAttribute
        {
            /// <summary>
            /// The lookup runs on every read of DisplayName, not once in the constructor, so the
            /// text follows whatever culture the resource manager uses at display time.
            /// </summary>
            public override string DisplayName => ProLocalization.resMan.GetString(DisplayNameValue);


            /// <summary>
            /// The key is stored in DisplayNameValue, which the base class would otherwise return
            /// as it is; the override above turns it into localized text.
            /// </summary>
            public LocalDisplayName(string resxString) : base()
            {
                DisplayNameValue = resxString;
            }
        }

        /// <summary>
        /// Description attribute for property-grid members that works like LocalDisplayName,
        /// holding a resource key that is resolved on each read.
        /// </summary>
        private class LocalDescription : DescriptionAttribute
        {
            /// <summary>
            /// The key stored in DescriptionValue is looked up through the shared resource manager
            /// on each read of Description.
            /// </summary>
            public override string Description => ProLocalization.resMan.GetString(DescriptionValue);


            /// <summary>
            /// The key goes into DescriptionValue so that the overridden Description getter can
            /// resolve it.
            /// </summary>
            public LocalDescription(string resxString) : base()
            {
                DescriptionValue = resxString;
            }
        }

        /// <summary>
        /// Backing fields for the navigation collections; each stays null until its property getter
        /// runs or Entity Framework assigns a collection through the setter.
        /// </summary>
        private ICollection<Report> _reports;
        private ICollection<Chapter> _chapters;
        private ICollection<DocumentTag> _documentTags;
        private ICollection<NormalizedReportItem> _normalizedReportItems;
        private ICollection<ReportCollectionAttributeValue> _reportCollectionAttributeValues;
        private ICollection<ReportCollectionDefaultTextblock> _defaultReportCollectionTextBlocks;
        private ICollection<ReportCollectionDefaultMailTextblock> _defaultReportCollectionMailTextBlocks;
        private ICollection<ReportCollectionDefaultAgendaTextblock> _defaultAgendaTextblock;

        private ICollection<Agenda> _agendas;
        private ICollection<ReportCollectionHeaderFooterImage> _headerFooterImages;

        private ICollection<ReportItemStatus> _itemStatus;
        private ICollection<ReportStatus> _reportStatus;


        /// <summary>
        /// Identity key that the database generates on insert, so a new instance holds 0 until it
        /// has been saved.
        /// </summary>
        [Key]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int ReportCollectionID { get; set; }
        /// <summary>
        /// Mapped as nvarchar; with no length attribute the width comes from the model conventions.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        public string Description { get; set; }

        /// <summary>
        /// Marked for JSON serialization as well as mapped as an nvarchar column.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        [JsonProperty]
        public string GlobalReportTitle { get; set; }
        /// <summary>
        /// Stored as the enum's underlying value and copied unchanged by DeepCopy.
        /// </summary>
        public ProtocolType ProtocolType { get; set; }
        [Column(TypeName = "nvarchar")]
        public string CollectionDocumentPath { get; set; }
        /// <summary>
        /// Lock state of the collection; DeepCopy does not copy it, so a copy starts without the
        /// source's lock.
        /// </summary>
        public ReportCollectionLock Lock { get; set; }
        /// <summary>
        /// Export lock flag; unlike Lock, DeepCopy copies this value to the new collection.
        /// </summary>
        public bool LockedByExport { get; set; }

        /// <summary>
        /// DefaultValueAttribute only informs designers and serializers; it does not assign the
        /// value, so a new instance holds the enum's zero member until something sets it.
        /// </summary>
        [DefaultValue(FollowUpMeetingPrintPositionOrHide.DontPrint)]
        public FollowUpMeetingPrintPositionOrHide DefaultFollowUpMeetingPrintPosition { get; set; }

        /// <summary>
        /// Plain boolean default; DeepCopy carries it over to copies.
        /// </summary>
        public bool DefaultFollowUpMeetingAsTextBlock { get; set; }
        /// <summary>
        /// Default document number for the collection, copied by DeepCopy.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        public string DefaultDocumentNumber { get; set; }
        /// <summary>
        /// Default mail subject, copied by DeepCopy together with the agenda subject below.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        public string DefaultEMailSubject { get; set; }
        [Column(TypeName = "nvarchar")]
        public string DefaultAgendaEMailSubject { get; set; }
        /// <summary>
        /// Default document number used for agendas, copied by DeepCopy.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        public string DefaultAgendaDocumentNumber { get; set; }
        /// <summary>
        /// Default for historic images; copied by DeepCopy like the other Default properties.
        /// </summary>
        public bool DefaultSetHistoricImagesToDoNotPrint { get; set; }
        public bool LinkLastReportToDefault { get; set; }
        /// <summary>
        /// MaxLength with no length maps to an unbounded column (nvarchar(max)) in Entity
        /// Framework, which suits the plain and RTF header and footer texts.
        /// </summary>
        [MaxLength]
        public string HeaderText { get; set; }
        [MaxLength]
        public string HeaderRTF { get; set; }
        [MaxLength]
        public string FooterText { get; set; }
        [MaxLength]
        public string FooterRTF { get; set; }
        /// <summary>
        /// Virtual so that Entity Framework can lazy-load it through a proxy; the getter creates an
        /// empty HashSet when nothing was assigned, and the setter lets the framework put in its
        /// own collection.
        /// </summary>
        public virtual ICollection<Report> Reports
        {
            get => _reports ?? (_reports = new HashSet<Report>());
            set => _reports = value;
        }

        /// <summary>
        /// Chapters of the collection; HasChapters reads this collection, and DeepCopy loads
        /// chapters by a separate query rather than through this property.
        /// </summary>
        public virtual ICollection<Chapter> Chapters
        {
            get => _chapters ?? (_chapters = new HashSet<Chapter>());
            set => _chapters = value;
        }

        /// <summary>
        /// InverseProperty ties this collection to DocumentTag.ReportCollection, so that navigation
        /// is the one Entity Framework pairs with it.
        /// </summary>
        [InverseProperty("ReportCollection")]
        public virtual ICollection<DocumentTag> DocumentTags
        {
            get => _documentTags ?? (_documentTags = new HashSet<DocumentTag>());
            set => _documentTags = value;
        }

        /// <summary>
        /// Lazily created like the other navigation collections; DeepCopy does not copy these
        /// items.
        /// </summary>
        public virtual ICollection<NormalizedReportItem> NormalizedReportItems
        {
            get => _normalizedReportItems ?? (_normalizedReportItems = new HashSet<NormalizedReportItem>());
            set => _normalizedReportItems = value;
        }
        /// <summary>
        /// Not virtual, so Entity Framework does not lazy-load it; code that needs it must Include
        /// it, as DeepCopy does, or assign it, as CreateNewCollectionSettings does.
        /// </summary>
        public ReportCollectionSetting ReportCollectionSetting { get; set; }
        /// <summary>
        /// Unlike the other navigation getters, this one falls back to a List, so duplicates are
        /// not filtered when items are added to it.
        /// </summary>
        public virtual ICollection<ReportCollectionAttributeValue> ReportCollectionAttributeValues
        {
            // InheritAttributeValues queries these values from the context instead of reading this
            // collection, and AttributeValuesForPropertyGrid passes it on to the grid wrapper.
            get => _reportCollectionAttributeValues ?? (_reportCollectionAttributeValues = new List<ReportCollectionAttributeValue>());
            set => _reportCollectionAttributeValues = value;
        }

        /// <summary>
        /// Nullable foreign key to the template used for root items; null means no template is
        /// linked.
        /// </summary>
        public int? ReportItemTextblockForRootID { get; set; }
        /// <summary>
        /// The ForeignKey attribute names the ID property above, which lets two navigations to the
        /// same TextBlockTemplate type each map to their own column.
        /// </summary>
        [ForeignKey("ReportItemTextblockForRootID")]
        public TextBlockTemplate ReportItemTextblockForRoot { get; set; }

        /// <summary>
        /// Nullable foreign key to the template used for items that are not root, mapped separately
        /// from the root template key.
        /// </summary>
        public int? ReportItemTextblockForItemsThatAreNotRootID { get; set; }
        [ForeignKey("ReportItemTextblockForItemsThatAreNotRootID")]
        public TextBlockTemplate ReportItemTextblockForItemsThatAreNotRoot { get; set; }

        /// <summary>
        /// InverseProperty pairs this collection with the ReportCollection navigation on the text
        /// block type; DeepCopy copies each entry for the target project.
        /// </summary>
        [InverseProperty("ReportCollection")]
        public virtual ICollection<ReportCollectionDefaultTextblock> DefaultReportCollectionTextBlocks
        {
            get => _defaultReportCollectionTextBlocks ?? (_defaultReportCollectionTextBlocks = new HashSet<ReportCollectionDefaultTextblock>());
            set => _defaultReportCollectionTextBlocks = value;
        }

        /// <summary>
        /// Mail text block defaults, paired with
        /// ReportCollectionDefaultMailTextblock.ReportCollection and copied one by one in DeepCopy.
        /// </summary>
        [InverseProperty("ReportCollection")]
        public virtual ICollection<ReportCollectionDefaultMailTextblock> DefaultReportCollectionMailTextBlocks
        {
            get => _defaultReportCollectionMailTextBlocks ?? (_defaultReportCollectionMailTextBlocks = new HashSet<ReportCollectionDefaultMailTextblock>());
            set => _defaultReportCollectionMailTextBlocks = value;
        }

        /// <summary>
        /// Agenda text block defaults, paired with their ReportCollection navigation and copied in
        /// DeepCopy.
        /// </summary>
        [InverseProperty("ReportCollection")]
        public virtual ICollection<ReportCollectionDefaultAgendaTextblock> DefaultAgendaTextblocks
        {
            get => _defaultAgendaTextblock ?? (_defaultAgendaTextblock = new HashSet<ReportCollectionDefaultAgendaTextblock>());
            set => _defaultAgendaTextblock = value;
        }

        /// <summary>
        /// Agendas of the collection; DeepCopy does not copy them.
        /// </summary>
        [InverseProperty("ReportCollection")]
        public virtual ICollection<Agenda> Agendas
        {
            get => _agendas ?? (_agendas = new HashSet<Agenda>());
            set => _agendas = value;
        }

        /// <summary>
        /// Header and footer images of the collection, lazily created like the other collections.
        /// </summary>
        public virtual ICollection<ReportCollectionHeaderFooterImage> HeaderFooterImages
        {
            get => _headerFooterImages ?? (_headerFooterImages = new HashSet<ReportCollectionHeaderFooterImage>());
            set => _headerFooterImages = value;
        }

        /// <summary>
        /// Item status set; CreateNewCollectionSettings replaces the whole collection with the set
        /// returned by ReportItemStatus.CreateOrGetDefaultStatusSet.
        /// </summary>
        public virtual ICollection<ReportItemStatus> ItemStatus
        {
            get => _itemStatus ?? (_itemStatus = new HashSet<ReportItemStatus>());
            set => _itemStatus = value;
        }
        /// <summary>
        /// Report status set; CreateNewCollectionSettings replaces it with a fixed list of twelve
        /// default statuses.
        /// </summary>
        public virtual ICollection<ReportStatus> ReportStatus
        {
            get => _reportStatus ?? (_reportStatus = new HashSet<ReportStatus>());
            set => _reportStatus = value;
        }


        //--------------------------------------------------------------------------------
        // tmp for Binding
        //--------------------------------------------------------------------------------

        // Workaround to keep Binding working
        [NotMapped]
        [JsonProperty("ReportCollectionId")]
        public override int ID => ReportCollectionID;
        [Obsolete("Unused, Remove Property")]
        private bool copyChapters;
        /// <summary>
        /// Key exposed to the property grid; NotMapped keeps this and the other grid members out of
        /// the database schema.
        /// </summary>
        [NotMapped]
        public virtual int IdForPropertyGrid => ReportCollectionID;

        /// <summary>
        /// Fixed to ReportCollection; the same value is passed to CheckIncrementalValueAvailability
        /// in InheritAttributeValues.
        /// </summary>
        [NotMapped]
        public virtual AttributeValueCollectionType TypeForPropertyGrid { get; } = AttributeValueCollectionType.ReportCollection;

        /// <summary>
        /// Returns one more than the highest SortingNumber among collections in the given folder;
        /// Max over the nullable column yields null for an empty folder, which becomes 0, so the
        /// first collection gets 1 and a folder holding 1, 2 and 5 gets 6, with gaps left unfilled.
        /// </summary>
        public static int GetNextCollectionNumber(int aFolderID, Entities aContext)
        {
            return (aContext.ReportCollections.Where(p => p.FolderID == aFolderID).Max(p => p.SortingNumber) ?? 0) + 1;
        }

        //--------------------------------------------------------------------------------
        // Method
        //--------------------------------------------------------------------------------

        [NotMapped]
        [LocalDisplayName("ReportCollectionAttributes")]
        [LocalDescription("DescriptReportCollectionAttributes")]
        [TypeConverter(typeof(AttributeValueCollectionConverter))]
        public virtual AttributeValueCollection AttributeValuesForPropertyGrid
        {
            // Each read constructs a new AttributeValueCollection from the current attribute
            // values and the collection and project IDs; no instance is kept between reads.
            get
            {
                return new AttributeValueCollection(ReportCollectionAttributeValues, ReportCollectionID, ProjectID);
            }
        }

        /// <summary>
        /// Gives 1 when the Chapters collection holds at least one chapter and 0 otherwise, as an
        /// int rather than a bool.
        /// </summary>
        [NotMapped]
        public int HasChapters => Chapters.Any() ? 1 : 0;


        /// <summary>
        /// Reads and writes the private copyChapters flag; since it is NotMapped, the value lives
        /// only in memory and is never stored.
        /// </summary>
        [NotMapped]
        public bool BindingCopyChapters
        {
            get => copyChapters;
            set => copyChapters = value;
        }

        /// <summary>
        /// Each read builds a new BindingList over a fresh list of the reports that are not marked
        /// deleted, ordered by ReportCode; adding to or removing from that list leaves Reports
        /// unchanged.
        /// </summary>
        [NotMapped]
        public BindingList<Report> BindingListReports => new BindingList<Report>(
            Reports.Where(e => !e.IsDeleted).OrderBy(e => e.ReportCode).ToList());

        /// <summary>
        /// Fills a new settings object with defaults, assigns the default item and report status
        /// sets and picks default templates from the context. It makes 25 MessageProgress.Step
        /// calls spread through the method, so adding or removing one changes how many steps it
        /// reports.
        /// </summary>
        public void CreateNewCollectionSettings(Entities aContext, CurrentUserEnvironment aEnvironment)
        {
            // Any settings object assigned before is replaced rather than merged, so earlier
            // values are lost on this instance.
            this.ReportCollectionSetting = new ReportCollectionSetting();
            this.ReportCollectionSetting.CreatedByID = aEnvironment.CurrentUserId;
            // Local time via DateTime.Now, the same clock DeepCopy uses for its timestamps.
            this.ReportCollectionSetting.CreationDate = DateTime.Now;
            MessageProgress.Step();

            // Print settings
            ReportCollectionSetting.PrintAuthorAddressOnCover = true;
            // Cover and page print options start switched on.
            ReportCollectionSetting.PrintCompanyNameOnEachPage = true;
            ReportCollectionSetting.PrintProjectShortOnCover = true;
            ReportCollectionSetting.PrintProjectDescriptionOnCover = true;

            // Previous items are included, and items without content or changes in involved
            // employees are left out of the print.
            ReportCollectionSetting.IncludeAllPreviousItems = true;
            ReportCollectionSetting.PrintOnlyItemsWithContentOrDifferencesInInvolvedEmployees = true;
            MessageProgress.Step();

            ReportCollectionSetting.InvolvedPrintUseItem = true;

            // Items print fully expanded and sorted by chapter.
            ReportCollectionSetting.PrintSettingsForItemContent = ItemExpansionForReport.Everything;
            ReportCollectionSetting.ItemSortingForReport = ItemSortingForReport.ByChapter;

            // The strike-through of the involved date/time block follows each report item's own
            // setting by default.
            ReportCollectionSetting.CrossThroughInvolvedDateTimeBlock = AlwaysNeverReportItemDefined.AsDefinedInReportItem;
            MessageProgress.Step();

            // Status labels for one-time and permanent info are printed, and permanent info is
            // printed as one-time info.
            ReportCollectionSetting.PrintItemStatusLabel_OneTimeInfo = true;
            ReportCollectionSetting.PrintItemStatusLabel_PermanentInfo = true;
            ReportCollectionSetting.PrintItemStatusPermanentInfoAsOneTimeInfo = true;

            // Open and permanent-template items print without a status label, while the later
            // labels for in-progress, closed, canceled, deferred and resubmission are switched on.
            ReportCollectionSetting.PrintItemStatusLabel_Open = false;
            ReportCollectionSetting.PrintItemStatusLabel_PermanentTemplate = false;

            // Hyphenation
            ReportCollectionSetting.HyphenationActive = true;

            // A fixed English title for free text, set independently of PrintLanguage, which is
            // set further down.
            ReportCollectionSetting.PrintTitleForFreeText = "Result:";

            ReportCollectionSetting.PrintItemStatusLabel_InProgress = true;
            ReportCollectionSetting.PrintItemStatusLabel_Closed = true;
            ReportCollectionSetting.PrintItemStatusLabel_Canceled = true;
            ReportCollectionSetting.PrintItemStatusLabel_Deferred = true;
            ReportCollectionSetting.PrintItemStatusLabel_Resubmission = true;

            // Schedule colors are applied to current items and, below, to every listed status
            // group.
            ReportCollectionSetting.ApplyScheduleColorFor_CurrentItems = true;
            MessageProgress.Step();

            ReportCollectionSetting.ApplyScheduleColorFor_OneTimeInfo = true;
            ReportCollectionSetting.ApplyScheduleColorFor_PermanentInfo = true;
            ReportCollectionSetting.ApplyScheduleColorFor_Open = true;
            ReportCollectionSetting.ApplyScheduleColorFor_InProgress = true;
            ReportCollectionSetting.ApplyScheduleColorFor_Completed = true;
            ReportCollectionSetting.ApplyScheduleColorFor_PermanentTemplate = true;
            MessageProgress.Step();

            // Digit counts used when report codes and report item codes are formatted.
            ReportCollectionSetting.NumberOfDigitsForReportCode = 3;
            ReportCollectionSetting.NumberOfDigitsForReportItemCode = 3;
            MessageProgress.Step();

            //////////////////////////////////////////////////////////////////////
            //Fonts
            //////////////////////////////////////////////////////////////////////
            ReportCollectionSetting.Font_TextAndHeader_FontName = "Calibri";
            // Base text and header font; the short-name and item-code fonts that follow use the
            // same family.
            ReportCollectionSetting.Font_TextAndHeader_Size = 10;
            ReportCollectionSetting.Font_TextAndHeader_Alignment = Alignment.Left;
            MessageProgress.Step();

            //The normal-Part of the Shortname/ReportItemCode-Font is used, if the others (Closed-, resubmitted-, Resubmission-...) are null.
            //Due to that, all the others must not be initialized.
            //This is like this, because I can have old-Settings and new ones. If I set the value in the constructor, the old one gets not the new setting!
            ReportCollectionSetting.Font_ShortAndCode_FontName = "Calibri";
            ReportCollectionSetting.Font_ShortAndCode_Size = 10;
            ReportCollectionSetting.Font_ShortAndCode_Bold = true;
            ReportCollectionSetting.Font_ShortAndCode_Italic = false;
            ReportCollectionSetting.Font_ShortAndCode_Underline = false;
            ReportCollectionSetting.Font_ShortAndCode_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ShortAndCode_BackColor = Color.Transparent;
            MessageProgress.Step();

            // Sub-item short names and codes get the same defaults as top-level ones.
            ReportCollectionSetting.Font_SubItem_ShortAndCode_FontName = "Calibri";
            ReportCollectionSetting.Font_SubItem_ShortAndCode_Size = 10;
            ReportCollectionSetting.Font_SubItem_ShortAndCode_Bold = true;
            ReportCollectionSetting.Font_SubItem_ShortAndCode_Italic = false;
            ReportCollectionSetting.Font_SubItem_ShortAndCode_Underline = false;
            ReportCollectionSetting.Font_SubItem_ShortAndCode_ForeColor = Color.Black;
            ReportCollectionSetting.Font_SubItem_ShortAndCode_BackColor = Color.Transparent;
            MessageProgress.Step();


            // Reschedule notes use a smaller, non-bold font.
            ReportCollectionSetting.Font_ItemReschedule_FontName = "Calibri";
            ReportCollectionSetting.Font_ItemReschedule_Size = 8;
            ReportCollectionSetting.Font_ItemReschedule_Bold = false;
            ReportCollectionSetting.Font_ItemReschedule_Italic = false;
            ReportCollectionSetting.Font_ItemReschedule_Underline = false;
            ReportCollectionSetting.Font_ItemReschedule_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ItemReschedule_BackColor = Color.Transparent;
            MessageProgress.Step();

            // Closed items and item history get size, style and colors but no font name here.
            ReportCollectionSetting.Font_ClosedItem_Size = 10;
            ReportCollectionSetting.Font_ClosedItem_Bold = false;
            ReportCollectionSetting.Font_ClosedItem_Italic = false;
            ReportCollectionSetting.Font_ClosedItem_Underline = false;
            ReportCollectionSetting.Font_ClosedItem_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ClosedItem_BackColor = Color.Transparent;
            MessageProgress.Step();

            // History content is smaller and italic to set it apart from current text.
            ReportCollectionSetting.Font_ItemHistoryContent_Size = 8;
            ReportCollectionSetting.Font_ItemHistoryContent_Bold = false;
            ReportCollectionSetting.Font_ItemHistoryContent_Italic = true;
            ReportCollectionSetting.Font_ItemHistoryContent_Underline = false;
            ReportCollectionSetting.Font_ItemHistoryContent_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ItemHistoryContent_BackColor = Color.Transparent;
            MessageProgress.Step();

            // Only the font names are set for the cover, and the participant mailing also gets a
            // smaller size.
            ReportCollectionSetting.Font_Cover_FontName = "Calibri";

            ReportCollectionSetting.Font_ParticipantMailing_FontName = "Calibri";
            ReportCollectionSetting.Font_ParticipantMailing_Size = 8;
            MessageProgress.Step();

            // The three schedule states (overdue, due, not due) start with the same non-bold
            // black-on-transparent style.
            ReportCollectionSetting.Font_ScheduleOverDue_Bold = false;
            ReportCollectionSetting.Font_ScheduleOverDue_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ScheduleOverDue_BackColor = Color.Transparent;
            MessageProgress.Step();

            ReportCollectionSetting.Font_ScheduleDue_Bold = false;
            ReportCollectionSetting.Font_ScheduleDue_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ScheduleDue_BackColor = Color.Transparent;
            MessageProgress.Step();

            ReportCollectionSetting.Font_ScheduleNotDue_Bold = false;
            ReportCollectionSetting.Font_ScheduleNotDue_ForeColor = Color.Black;
            ReportCollectionSetting.Font_ScheduleNotDue_BackColor = Color.Transparent;
            MessageProgress.Step();

            // Table of contents font.
            ReportCollectionSetting.Font_ToC_FontName = "Calibri";
            ReportCollectionSetting.Font_ToC_Size = 10;

            // Hyphenation factor that goes with the HyphenationActive flag set above.
            ReportCollectionSetting.HyphenationFactor = 3;
            ReportCollectionSetting.UseOptionalPDFPrinting = false;
            MessageProgress.Step();

            // Salutations for participants and involved persons default to none.
            ReportCollectionSetting.SalutationForGartetix7Participants = SalutationForGartetix.Nothing;
            ReportCollectionSetting.PageNumberPosition = PageCounterPositionForReport.LowerRight;
            ReportCollectionSetting.SalutationForGartetix7Involved = SalutationForGartetix.Nothing;

            // Involved persons are shown by short name, and schedule colors are computed against
            // today's print date.
            ReportCollectionSetting.UseShortOrLongForInvolved = ShortOrLongForInvolved.ShortName;

            ReportCollectionSetting.ApplyScheduleColorFor_RelationDate = RelationDateForScheduleColor.TodayPrintDate;

            // PrintLanguage is German, and DateFormatForColumns holds the description text of the
            // enum member instead of the enum value.
            ReportCollectionSetting.PrintLanguage = PrintLanguage.German;
            ReportCollectionSetting.DateFormatForColumns = EnumHelper.GetDescription(ItemDateFormatForColumns.DateFormatOne);

            // Attachments of the current report only are printed.
            ReportCollectionSetting.PrintAttachments = PrintAttachmentRangeForPrint.CurrentReport;

            ReportCollectionSetting.ResponsibilitySign = ResponsibilitySign.ResponsibilitySignArrow;
            ReportCollectionSetting.LayoutForFooterPageCount = PrintLayoutForFooterPageCount.Default;

            // A new report defaults to today, and a closed item defaults to the report's date.
            ReportCollectionSetting.DefaultReportDateTime = DefaultReportDateTime.Today;
            ReportCollectionSetting.DefaultReportItemClosedDateTime = DefaultReportItemClosedDateTime.ReportDate;

            // Image defaults: continuous numbering per entry and two images per row.
            ReportCollectionSetting.PrintReportItemImageCodes = PrintReportItemImageCodes.ContinuousNumerationPerEntry_Image;
            ReportCollectionSetting.DefaultReportItemImagesPerRow = ImageLayoutSetting.MultiImagePerRow_2;

            // ReportCollectionID is passed as it stands, so for a collection that has not been
            // saved yet the status set is requested for ID 0.
            ItemStatus = ReportItemStatus.CreateOrGetDefaultStatusSet(ReportCollectionID, aContext);
            MessageProgress.Step();

            //////////////////////////////////////////////////////////////////////
            // Collection Status
            //////////////////////////////////////////////////////////////////////
            List<ReportStatus> lNewReportStatus = new List<ReportStatus>();
            // Twelve statuses built in this fixed order; the type is qualified with Data. because
            // inside this class ReportStatus names the property, not the type.
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Draft));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Concept));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Clearance));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.WorkingBasis));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Rework));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Sent));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Revision1));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Revision2));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.ComplementAndAdjustment));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Revision));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.DraftGerman));
            lNewReportStatus.Add(Data.ReportStatus.CreateStatusWithDefaultValue(ReportStatusType.Final));
            // The new list replaces the ReportStatus collection as a whole.
            this.ReportStatus = lNewReportStatus;
            MessageProgress.Step();

            // Chooses the template flagged DefaultTemplate, else the first template found, else
            // null; with no default flag set, whichever row the query returns first wins, because
            // no order is given.
            int? lTemplateReportCoreDataDefaultID = aContext.TemplateReportCoreData.FirstOrDefault(s => s.DefaultTemplate)?.TemplateID
                                                 ?? aContext.TemplateReportCoreData.FirstOrDefault()?.TemplateID;
            MessageProgress.Step();

            // Same selection rule as above for participant templates.
            int? lTemplateParticipantsDefaultID = aContext.TemplateParticipants.FirstOrDefault(s => s.DefaultTemplate)?.TemplateID
                                               ?? aContext.TemplateParticipants.FirstOrDefault()?.TemplateID;
            MessageProgress.Step();

            // Same selection rule for chapter templates.
            int? lTemplateChapterDefaultID = aContext.TemplateChapters.FirstOrDefault(s => s.DefaultTemplate)?.TemplateID
                                          ?? aContext.TemplateChapters.FirstOrDefault()?.TemplateID;
            MessageProgress.Step();

            // Same selection rule for report item chain templates.
            int? lTemplateReportItemChainsDefaultID = aContext.TemplateReportItemChains.FirstOrDefault(s => s.DefaultTemplate)?.TemplateID
                                                   ?? aContext.TemplateReportItemChains.FirstOrDefault()?.TemplateID;
            MessageProgress.Step();

            // Any of these IDs may be null when the matching template table is empty.
            this.ReportCollectionSetting.TemplateReportCoreDataID = lTemplateReportCoreDataDefaultID;
            this.ReportCollectionSetting.TemplateParticipantsID = lTemplateParticipantsDefaultID;
            this.ReportCollectionSetting.TemplateChapterID = lTemplateChapterDefaultID;
            this.ReportCollectionSetting.TemplateReportItemChainsID = lTemplateReportItemChainsDefaultID;
            // No header and footer template is chosen by default.
            this.ReportCollectionSetting.TemplateHeaderFooterID = null;
            MessageProgress.Step();

            // The agenda headline is stored as the description text of the Invitation enum member.
            this.ReportCollectionSetting.AgendaDefaultHeadline = EnumHelper.GetDescription(AgendaNameSuggestion.Invitation);
            // Overrides the image-code value assigned earlier in this method, so a new collection
            // ends up with PrintDefaultImageCode.
            this.ReportCollectionSetting.PrintReportItemImageCodes = PrintReportItemImageCodes.PrintDefaultImageCode;
            MessageProgress.Step();
        }

        /// <summary>
        /// Overload that uses the environment from RightsManager.UserEnvironment for the creating
        /// user.
        /// </summary>
        public void CreateNewCollectionSettings(Entities aContext)
        {
            CreateNewCollectionSettings(aContext, RightsManager.UserEnvironment);
        }

        /// <summary>
        /// The initializer sets FromContainer on new instances, and the DefaultValue attribute
        /// repeats it for designers; DeepCopy copies the source's value.
        /// </summary>
        [DefaultValue(AttributeInheritance.FromContainer)]
        public AttributeInheritance AttributeInheritance { get; set; } = AttributeInheritance.FromContainer;

        /// <summary>
        /// Copies inheritable attribute values from the project or folder into new
        /// ReportCollectionAttributeValue rows for this collection and optionally saves them.
        /// aJobSteps holds (steps done, total steps) and is returned, advanced by one, so a job can
        /// call this once per collection and pass the result on.
        /// </summary>
        public Tuple<int, int> InheritAttributeValues(CurrentUserEnvironment aEnvironment, Entities aContext, bool aSaveChangesImmediatly, Tuple<int, int> aJobSteps = null, BackgroundWorker aJobWorker = null)
        {
            try
            {
                // A cancel requested before any work returns the step tuple unchanged, without
                // inheriting and without counting a step.
                if (aJobWorker != null && aJobWorker.CancellationPending)
                {
                    return aJobSteps;
                }

                Folder lFolder = null;
                Project lProject = null;
                // With no context, or no folder ID and no loaded Folder, nothing is inherited, but
                // the progress step below is still counted.
                if (aContext != null)
                {
                    if (FolderID > 0 || this.Folder != null)
                    {
                        // Uses the loaded Folder navigation if there is one, otherwise queries it
                        // without tracking and includes its attribute values with their
                        // attributes.
                        lFolder = this.Folder ?? aContext.Folders.AsNoTracking().Include(s => s.FolderAttributeValues.Select(x => x.Attribute)).FirstOrDefault(x => x.FolderID == FolderID);

                        // Same fallback for the project: navigation first, then a no-tracking
                        // query with attribute values and attributes included.
                        lProject = lFolder.Project ?? aContext.Projects.AsNoTracking().Include(s => s.ProjectAttributeValues.Select(x => x.Attribute)).FirstOrDefault(x => x.ProjectID == lFolder.ProjectID);

                        // The project's setting decides where inherited values come from: project
                        // values, folder values, or none, in which case the loop below is skipped.
                        var lAttributeInheritanceCondition = lProject.AttributeProjectInheritance;
                        IEnumerable<AttributeValue> lParentAttributeValues = null;
                        switch (lAttributeInheritanceCondition)
                        {
                            case AttributeProjectInheritance.ProjectToCollection:
                                // The query runs only when the navigation is null; an empty but
                                // loaded collection is used as it is and yields nothing to
                                // inherit.
                                lParentAttributeValues = lProject.ProjectAttributeValues ?? aContext.ProjectAttributeValues.AsNoTracking().Where(x => x.ProjectID == lProject.ProjectID).ToList();
                                break;
                            case AttributeProjectInheritance.FolderToCollection:
                                lParentAttributeValues = lFolder.FolderAttributeValues ?? aContext.FolderAttributeValues.AsNoTracking().Where(x => x.FolderID == lFolder.FolderID).ToList();
                                break;
                            case AttributeProjectInheritance.None:
                            default:
                                break;
                        }

                        // Existing values are read from the database, not from
                        // ReportCollectionAttributeValues, so values added in memory but not yet
                        // saved are not seen here.
                        var lChildAttributeValues = aContext.ReportCollectionAttributeValues.AsNoTracking().Where(s => s.ReportCollectionID == ReportCollectionID).ToList();

                        // Attributewert-Liste durchlaufen
                        var lHasNewAttributeValues = false;
                        if (lParentAttributeValues != null)
                        {
                            foreach (var lAttributeValue in lParentAttributeValues)
                            {
                                // Parent values can arrive without their Attribute, so it is
                                // loaded here with its options before its flags and data type are
                                // read.
                                if (lAttributeValue.Attribute == null)
                                {
                                    lAttributeValue.Attribute = aContext.Attributes.AsNoTracking().Include(x => x.AttributeOptions).FirstOrDefault(x => x.AttributeID == lAttributeValue.AttributeID);
                                }

                                // 6) Nur die vererbbaren Attribute in die ProjektAttributeValues-Liste aufnehmen
                                if (lAttributeValue.Attribute.Inheritable && lAttributeValue.Attribute.IsReportCollection)
                                {

                                    // 7) Prüfen ob dass Attribut schon in die ReportCollectionAttributeValue-Liste vorhanden ist (Verhinderung von doppelten Eintragungen)
                                    if (!lChildAttributeValues.Any(x => x.AttributeID == lAttributeValue.AttributeID && x.Value == lAttributeValue.Value && x.AttributeOptionID == lAttributeValue.AttributeOptionID))
                                    {
                                        // Receives the next counter value when the attribute is
                                        // incremental.
                                        string lNewValue = null;
                                        var lIncrementalAttributeSave = false;
                                        // 7.1.5) if Attibut.DataType.Incremental wird eine Methode aufeerrufen, welche den Countervalue.Wert um 1 erhoeht und neuen Wert hinzufuegt.
                                        if (lAttributeValue.Attribute.AttributeDataType == AttributeDataType.Incremental)
                                        {
                                            // When no incremental value is available, the new row
                                            // below falls back to the parent's value.
                                            lIncrementalAttributeSave = lAttributeValue.CheckIncrementalValueAvailability(aEnvironment, aContext, AttributeValueCollectionType.ReportCollection, out lNewValue, out _);
                                        }

                                        // Inherited is set to true so these rows can be told apart
                                        // from values entered directly; the creator is taken from
                                        // the environment's current user.
                                        var lNewAttributeValue = new ReportCollectionAttributeValue
                                        {
                                            AttributeID = lAttributeValue.AttributeID,
                                            AttributeOptionID = lAttributeValue.AttributeOptionID,
                                            CreatedByID = aEnvironment.CurrentUser.UserID,
                                            CreationDate = DateTime.Now,
                                            Inherited = true,
                                            Value = lAttributeValue.Attribute.AttributeDataType == AttributeDataType.Incremental && lIncrementalAttributeSave ? lNewValue : lAttributeValue.Value,
                                            ReportCollectionID = ReportCollectionID
                                        };

                                        // prevent list-based DataTypes with missing optionID
                                        if ((lAttributeValue.Attribute.AttributeDataType == AttributeDataType.EditableList
                                            || lAttributeValue.Attribute.AttributeDataType == default(AttributeDataType)
                                            || lAttributeValue.Attribute.AttributeDataType == AttributeDataType.Pair)

                                            && !lNewAttributeValue.AttributeOptionID.HasValue
                                            && lNewAttributeValue.Value != null
                                            && Int32.TryParse(lNewAttributeValue.Value, out int lValue))
                                        {
                                            // For list-like types a numeric text value stands for
                                            // the option ID; for example Value "42" with no option
                                            // ID sets AttributeOptionID to 42, while non-numeric
                                            // text leaves it null.
                                            lNewAttributeValue.AttributeOptionID = lValue;
                                        }

                                        // Adding the new row to the local list also stops a second
                                        // identical parent value in the same pass from being
                                        // inserted twice.
                                        lHasNewAttributeValues = true;
                                        // In Projectvalueliste kopieren
                                        lChildAttributeValues.Add(lNewAttributeValue);
                                        // The new row is only added to the context; it reaches the
                                        // database when SaveChanges runs, either here or later by
                                        // the caller.
                                        aContext.ReportCollectionAttributeValues.Add(lNewAttributeValue);
                                    }
                                }
                            }
                        }
                        // With aSaveChangesImmediatly false, the caller has to save the pending
                        // rows.
                        if (aSaveChangesImmediatly && lHasNewAttributeValues)
                        {
                            // 7.2) All instances are saved together (Save-Method is outside of the for-each)
                            aContext.SaveChanges();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Logs the collection ID and rethrows with throw; so the original exception and
                // stack trace reach the caller, and no progress step is counted.
                aEnvironment.Log(ErrorLogLevel.Fault, "ReportCollection.InheritAttributeValues()", $"Error inheriting AttributeValues for ReportCollectionID: {ReportCollectionID}. ");
                throw;
            }
            // Progress is reported only when both a worker and a step tuple are given.
            if (aJobWorker != null && aJobSteps != null)
            {
                // stop job if user has stopped it by clicking "Cancel" in Job Window
                if (aJobWorker.CancellationPending)
                {
                    return aJobSteps;
                }
                else
                {
                    // Tuple is immutable, so a new one is built with the done count increased by
                    // one.
                    aJobSteps = new Tuple<int, int>(aJobSteps.Item1 + 1, aJobSteps.Item2);
                    // Rounds first and then divides as integers: for (4, 8) it gives 400 / 8 = 50,
                    // and for (2, 3) it gives 200 / 3 = 66. Item2 must not be 0, since integer
                    // division by zero throws.
                    var lProgress = (int)Math.Round(100.0 * aJobSteps.Item1) / aJobSteps.Item2;
                    // A value of exactly 100 is not reported from here.
                    if (lProgress != 100)
                    {
                        aJobWorker?.ReportProgress(lProgress);
                    }
                }
            }

            // Returns the advanced tuple, or the unchanged one when there was a cancel or no
            // worker.
            return aJobSteps;
        }

        /// <summary>
        /// Builds a new ReportCollection from the stored one with the given ID and returns it
        /// without adding it to the context. If no source is found, an empty new instance is
        /// returned instead of null. The key, Lock, reports, agendas and status sets are not copied
        /// here.
        /// </summary>
        public static ReportCollection DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceCollectionId, int aTargetProjectId, bool aCopyChilds = false, bool aApplyDisabledFlags = false)
        {
            try
            {
                var lCollectionCopy = new ReportCollection();
                // AsNoTracking means the loaded source graph is not tracked, so reading it cannot
                // mark the source as changed; the includes load the navigations read below.
                var lSourceCollection = aContext.ReportCollections.AsNoTracking()
                    .Include(s => s.ReportCollectionSetting)
                    .Include(s => s.DocumentTags)
                    .Include(s => s.ReportItemTextblockForRoot)
                    .Include(s => s.ReportItemTextblockForItemsThatAreNotRoot)
                    .Include(s => s.DefaultReportCollectionTextBlocks)
                    .Include(s => s.DefaultReportCollectionMailTextBlocks)
                    .Include(s => s.DefaultAgendaTextblocks)
                    .Include(s => s.HeaderFooterImages)
                    .FirstOrDefault(s => s.ReportCollectionID == aSourceCollectionId);
                if (lSourceCollection != null)
                {
                    //--------------------------------------------------------
                    // Copy Values
                    //--------------------------------------------------------

                    lCollectionCopy.CollectionLong = lSourceCollection.CollectionLong;
                    // Scalar values are copied one by one; the identity key is not, so the
                    // database assigns a new one on insert.
                    lCollectionCopy.CollectionShort = lSourceCollection.CollectionShort;
                    lCollectionCopy.Description = lSourceCollection.Description;
                    lCollectionCopy.GlobalReportTitle = lSourceCollection.GlobalReportTitle;
                    lCollectionCopy.ProtocolType = lSourceCollection.ProtocolType;
                    // This is again a relative path and only used in combination with PropFolders -> PrintCentral
                    lCollectionCopy.CollectionDocumentPath = lSourceCollection.CollectionDocumentPath;
                    lCollectionCopy.LockedByExport = lSourceCollection.LockedByExport;
                    lCollectionCopy.DefaultFollowUpMeetingPrintPosition = lSourceCollection.DefaultFollowUpMeetingPrintPosition;
                    lCollectionCopy.DefaultFollowUpMeetingAsTextBlock = lSourceCollection.DefaultFollowUpMeetingAsTextBlock;
                    lCollectionCopy.DefaultDocumentNumber = lSourceCollection.DefaultDocumentNumber;
                    lCollectionCopy.DefaultEMailSubject = lSourceCollection.DefaultEMailSubject;
                    lCollectionCopy.DefaultAgendaEMailSubject = lSourceCollection.DefaultAgendaEMailSubject;
                    lCollectionCopy.DefaultAgendaDocumentNumber = lSourceCollection.DefaultAgendaDocumentNumber;
                    lCollectionCopy.DefaultSetHistoricImagesToDoNotPrint = lSourceCollection.DefaultSetHistoricImagesToDoNotPrint;
                    lCollectionCopy.LinkLastReportToDefault = lSourceCollection.LinkLastReportToDefault;
                    lCollectionCopy.AttributeInheritance = lSourceCollection.AttributeInheritance;
                    lCollectionCopy.HeaderText = lSourceCollection.HeaderText;
                    lCollectionCopy.HeaderRTF = lSourceCollection.HeaderRTF;
                    lCollectionCopy.FooterText = lSourceCollection.FooterText;
                    lCollectionCopy.FooterRTF = lSourceCollection.FooterRTF;

                    // The settings are copied through their own DeepCopy and attached to the new
                    // collection.
                    var lNewSettings = ReportCollectionSetting.DeepCopy(aEnvironment, aContext, lSourceCollection.CollectionID);
                    lCollectionCopy.ReportCollectionSetting = lNewSettings;
                    lNewSettings.ReportCollectionSettingID = lSourceCollection.CollectionID;

                    //--------------------------------------------------------
                    // Copy objects for new foreign keys
                    //--------------------------------------------------------

                    if (lSourceCollection.ReportItemTextblockForRootID.HasValue && lSourceCollection.ReportItemTextblockForRoot != null)
                    {
                        // A template with the same name that already exists in the target project
                        // is reused; only when none exists is the source template copied and moved
                        // to the target project.
                        var lNewReportItemTextblockForRoot = aContext.TextBlockTemplates
                            .FirstOrDefault(s => s.ProjectID == aTargetProjectId
                            && s.TextBlockTemplateName == lSourceCollection.ReportItemTextblockForRoot.TextBlockTemplateName);
                        if (lNewReportItemTextblockForRoot == null)
                        {
                            lNewReportItemTextblockForRoot = TextBlockTemplate.DeepCopy(aEnvironment, aContext, lSourceCollection.ReportItemTextblockForRootID.Value);
                            if (lNewReportItemTextblockForRoot != null)
                            {
                                lNewReportItemTextblockForRoot.ProjectID = aTargetProjectId;
                            }
                        }

                        // If neither lookup nor copy gives a template, the copy keeps no root
                        // template link.
                        if (lNewReportItemTextblockForRoot != null)
                        {
                            lCollectionCopy.ReportItemTextblockForRoot = lNewReportItemTextblockForRoot;
                        }
                    }

                    // Same reuse-or-copy rule for the template of items that are not root.
                    if (lSourceCollection.ReportItemTextblockForItemsThatAreNotRootID.HasValue && lSourceCollection.ReportItemTextblockForItemsThatAreNotRoot != null)
                    {
                        var lNewReportItemTextblockForItemsThatAreNotRoot = aContext.TextBlockTemplates
                            .FirstOrDefault(s => s.ProjectID == aTargetProjectId
                            && s.TextBlockTemplateName == lSourceCollection.ReportItemTextblockForItemsThatAreNotRoot.TextBlockTemplateName);
                        if (lNewReportItemTextblockForItemsThatAreNotRoot == null)
                        {
                            lNewReportItemTextblockForItemsThatAreNotRoot = TextBlockTemplate.DeepCopy(aEnvironment, aContext, lSourceCollection.ReportItemTextblockForItemsThatAreNotRootID.Value);
                            if (lNewReportItemTextblockForItemsThatAreNotRoot != null)
                            {
                                lNewReportItemTextblockForItemsThatAreNotRoot.ProjectID = aTargetProjectId;
                            }
                        }

                        if (lNewReportItemTextblockForItemsThatAreNotRoot != null)
                        {
                            lCollectionCopy.ReportItemTextblockForItemsThatAreNotRoot = lNewReportItemTextblockForItemsThatAreNotRoot;
                        }
                    }

                    if (lSourceCollection.ReportItemTextblockForItemsThatAreNotRootID.HasValue && lSourceCollection.ReportItemTextblockForItemsThatAreNotRoot != null)
                    {
                        var lNewReportItemTextblockForItemsThatAreNotRoot = aContext.TextBlockTemplates
                            .FirstOrDefault(s => s.ProjectID == aTargetProjectId
                            && s.TextBlockTemplateName == lSourceCollection.ReportItemTextblockForItemsThatAreNotRoot.TextBlockTemplateName);
                        if (lNewReportItemTextblockForItemsThatAreNotRoot == null)
                        {
                            lNewReportItemTextblockForItemsThatAreNotRoot = TextBlockTemplate.DeepCopy(aEnvironment, aContext, lSourceCollection.ReportItemTextblockForItemsThatAreNotRootID.Value);
                            if (lNewReportItemTextblockForItemsThatAreNotRoot != null)
                            {
                                lNewReportItemTextblockForItemsThatAreNotRoot.ProjectID = aTargetProjectId;
                            }
                        }

                        if (lNewReportItemTextblockForItemsThatAreNotRoot != null)
                        {
                            lCollectionCopy.ReportItemTextblockForItemsThatAreNotRoot = lNewReportItemTextblockForItemsThatAreNotRoot;
                        }
                    }

                    // Each default text block is copied by ID for the target project; copies that
                    // come back null are skipped.
                    foreach (var lSourceDefaultReportCollectionTextBlock in lSourceCollection.DefaultReportCollectionTextBlocks)
                    {
                        var lNewTextBlock = ReportCollectionDefaultTextblock.DeepCopy(aEnvironment, aContext, lSourceDefaultReportCollectionTextBlock.ReportCollectionDefaultTextblockID, aTargetProjectId);
                        if (lNewTextBlock != null)
                        {
                            lCollectionCopy.DefaultReportCollectionTextBlocks.Add(lNewTextBlock);
                        }
                    }

                    // Mail text blocks are passed by their ReportCollectionDefaultTextblockID and
                    // copied the same way.
                    foreach (var lSourceDefaultReportCollectionMailTextBlock in lSourceCollection.DefaultReportCollectionMailTextBlocks)
                    {
                        var lNewTextBlock = ReportCollectionDefaultMailTextblock.DeepCopy(aEnvironment, aContext, lSourceDefaultReportCollectionMailTextBlock.ReportCollectionDefaultTextblockID, aTargetProjectId);
                        if (lNewTextBlock != null)
                        {
                            lCollectionCopy.DefaultReportCollectionMailTextBlocks.Add(lNewTextBlock);
                        }
                    }
                    // Agenda text blocks are copied by AgendaDefaultTextblockID.
                    foreach (var lSourceDefaultAgendaTextblock in lSourceCollection.DefaultAgendaTextblocks)
                    {
                        var lNewTextBlock = ReportCollectionDefaultAgendaTextblock.DeepCopy(aEnvironment, aContext, lSourceDefaultAgendaTextblock.AgendaDefaultTextblockID, aTargetProjectId);
                        if (lNewTextBlock != null)
                        {
                            lCollectionCopy.DefaultAgendaTextblocks.Add(lNewTextBlock);
                        }
                    }

                    foreach (var lSourceDocumentTag in lSourceCollection.DocumentTags.Where(s => s.ReportID == null /* Only copy Tags which are not Report specific */))
                    {
                        var lNewTag = DocumentTag.DeepCopy(aEnvironment, aContext, lSourceDocumentTag.DocumentTagID);
                        lCollectionCopy.DocumentTags.Add(lNewTag);
                    }

                    //--------------------------------------------------------
                    // Copy Child Objects
                    //--------------------------------------------------------



                    var lChapters = aContext.Chapters.AsNoTracking().Where(s => s.ReportCollectionID == aSourceCollectionId).ToList();
                    // Chapters are loaded by a separate no-tracking query by source collection ID,
                    // not through the include list above.
                    if (lChapters.Any())
                    {
                        foreach (var lChapter in lChapters)
                        {
                            // Set ChapterLevel so its sorted by the model
                            lChapter.GetChapterLevel(aContext);
                        }

                        // Highest chapter level found, taking only chapters whose level is set,
                        // which bounds the copy passes below.
                        var lMaxChapterLevel = lChapters.Where(s => s.ChapterLevel != null).Max(s => s.ChapterLevel).Value;
                        var lNewChapters = new List<Chapter>();

                        // Copy Parent Chapters first, because they must be referenced for Child Chapters
                        for (int i = 0; i <= lMaxChapterLevel; i++)
                        {
                            foreach (var lSourceChapter in lChapters.Where(s => s.ChapterLevel == i))
                            {
                                // lNewChapters is passed in so that Chapter.DeepCopy can link a
                                // child to its parent, which was copied in an earlier pass.
                                var lNewChapter = Chapter.DeepCopy(aEnvironment, aContext, lSourceChapter.ChapterID, lNewChapters, aApplyDisabledFlags);
                                if (lNewChapter != null)
                                {
                                    lNewChapters.Add(lNewChapter);
                                    lCollectionCopy.Chapters.Add(lNewChapter);
                                }
                            }
                        }
                    }

                    // rcav

                    foreach (var lSourceAttributeValue in aContext.ReportCollectionAttributeValues.AsNoTracking().Where(s => s.ReportCollectionID == aSourceCollectionId).ToList())
                    {
                        // Attribute values are copied for the target project, with the
                        // disabled-flag option passed through.
                        var lNewAttributeValue = ReportCollectionAttributeValue.DeepCopy(aEnvironment, aContext, lSourceAttributeValue.ReportCollectionAttributeValueID, aTargetProjectId, aApplyDisabledFlags);
                        if (lNewAttributeValue != null)
                        {
                            lCollectionCopy.ReportCollectionAttributeValues.Add(lNewAttributeValue);
                        }
                    }

                    //--------------------------------------------------------
                    // Intern Values
                    //--------------------------------------------------------

                    lCollectionCopy.SortingNumber = lSourceCollection.SortingNumber;
                    // SortingNumber is taken from the source, not from GetNextCollectionNumber, so
                    // the copy shares the source's position unless the caller changes it.
                    lCollectionCopy.CreationDate = DateTime.Now;
                    lCollectionCopy.CreatedByID = aEnvironment.CurrentUserId;
                    lCollectionCopy.LastModifiedDate = DateTime.Now;
                    lCollectionCopy.LastModifiedByID = aEnvironment.CurrentUserId;
                }
                return lCollectionCopy;
            }
            catch (Exception)
            {
                // Logs the source collection ID and rethrows with throw; so the caller gets the
                // original exception.
                aEnvironment.Log(ErrorLogLevel.Fault, "ReportCollection.DeepCopy", $"Error while generating deep copy for Function: {aSourceCollectionId}");
                throw;
            }
        }
    }
}
