using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The print and layout settings of a report collection. It shares its key with the
	/// collection (configured in Entities). Colours are stored as ARGB numbers; the Color
	/// properties over them are not mapped.
	/// </summary>
	public class ReportCollectionSetting : ModelBase
	{
		#region ReportCollectionSettingID

		/// <summary>
		/// The ReportCollectionID of the collection the settings belong to.
		/// </summary>
		public int ReportCollectionSettingID { get; set; }

		/// <inheritdoc/>
		[NotMapped]
		public override int ID => ReportCollectionSettingID;

		#endregion

		#region Print settings

		/// <summary>
		/// True when the cover shows the author's address.
		/// </summary>
		public bool PrintAuthorAddressOnCover { get; set; }

		/// <summary>
		/// True when each page shows the company name.
		/// </summary>
		public bool PrintCompanyNameOnEachPage { get; set; }

		/// <summary>
		/// True when the cover shows the project's short name.
		/// </summary>
		public bool PrintProjectShortOnCover { get; set; }

		/// <summary>
		/// True when the cover shows the project's description.
		/// </summary>
		public bool PrintProjectDescriptionOnCover { get; set; }

		/// <summary>
		/// True when a report includes the items of all previous reports.
		/// </summary>
		public bool IncludeAllPreviousItems { get; set; }

		/// <summary>
		/// True when only items with content or with changed involved employees are printed.
		/// </summary>
		public bool PrintOnlyItemsWithContentOrDifferencesInInvolvedEmployees { get; set; }

		/// <summary>
		/// True when the involved persons are printed as the item defines them.
		/// </summary>
		public bool InvolvedPrintUseItem { get; set; }

		/// <summary>
		/// How much of an item's content is printed.
		/// </summary>
		public ItemExpansionForReport PrintSettingsForItemContent { get; set; }

		/// <summary>
		/// The order items are printed in.
		/// </summary>
		public ItemSortingForReport ItemSortingForReport { get; set; }

		/// <summary>
		/// Whether the date block of involved persons is crossed through.
		/// </summary>
		public AlwaysNeverReportItemDefined CrossThroughInvolvedDateTimeBlock { get; set; }

		/// <summary>
		/// True when printed text is hyphenated.
		/// </summary>
		public bool HyphenationActive { get; set; }

		/// <summary>
		/// How eagerly printed text is hyphenated.
		/// </summary>
		public int HyphenationFactor { get; set; }

		/// <summary>
		/// The title printed before free text.
		/// </summary>
		public string PrintTitleForFreeText { get; set; }

		/// <summary>
		/// True when the optional PDF printing is used.
		/// </summary>
		public bool UseOptionalPDFPrinting { get; set; }

		/// <summary>
		/// The number of digits of report codes.
		/// </summary>
		public int NumberOfDigitsForReportCode { get; set; }

		/// <summary>
		/// The number of digits of report item codes.
		/// </summary>
		public int NumberOfDigitsForReportItemCode { get; set; }

		#endregion

		#region Item status labels

		/// <summary>
		/// True when the label of status OneTimeInfo is printed.
		/// </summary>
		public bool PrintItemStatusLabel_OneTimeInfo { get; set; }

		/// <summary>
		/// True when the label of status PermanentInfo is printed.
		/// </summary>
		public bool PrintItemStatusLabel_PermanentInfo { get; set; }

		/// <summary>
		/// True when the label of status Open is printed.
		/// </summary>
		public bool PrintItemStatusLabel_Open { get; set; }

		/// <summary>
		/// True when the label of status PermanentTemplate is printed.
		/// </summary>
		public bool PrintItemStatusLabel_PermanentTemplate { get; set; }

		/// <summary>
		/// True when the label of status InProgress is printed.
		/// </summary>
		public bool PrintItemStatusLabel_InProgress { get; set; }

		/// <summary>
		/// True when the label of status Closed is printed.
		/// </summary>
		public bool PrintItemStatusLabel_Closed { get; set; }

		/// <summary>
		/// True when the label of status Canceled is printed.
		/// </summary>
		public bool PrintItemStatusLabel_Canceled { get; set; }

		/// <summary>
		/// True when the label of status Deferred is printed.
		/// </summary>
		public bool PrintItemStatusLabel_Deferred { get; set; }

		/// <summary>
		/// True when the label of status Resubmission is printed.
		/// </summary>
		public bool PrintItemStatusLabel_Resubmission { get; set; }

		/// <summary>
		/// True when permanent information is labelled as one-time information.
		/// </summary>
		public bool PrintItemStatusPermanentInfoAsOneTimeInfo { get; set; }

		#endregion

		#region Schedule colours

		/// <summary>
		/// True when the schedule colour applies to current items.
		/// </summary>
		public bool ApplyScheduleColorFor_CurrentItems { get; set; }

		/// <summary>
		/// True when the schedule colour applies to one-time information.
		/// </summary>
		public bool ApplyScheduleColorFor_OneTimeInfo { get; set; }

		/// <summary>
		/// True when the schedule colour applies to permanent information.
		/// </summary>
		public bool ApplyScheduleColorFor_PermanentInfo { get; set; }

		/// <summary>
		/// True when the schedule colour applies to open items.
		/// </summary>
		public bool ApplyScheduleColorFor_Open { get; set; }

		/// <summary>
		/// True when the schedule colour applies to items in progress.
		/// </summary>
		public bool ApplyScheduleColorFor_InProgress { get; set; }

		/// <summary>
		/// True when the schedule colour applies to completed items.
		/// </summary>
		public bool ApplyScheduleColorFor_Completed { get; set; }

		/// <summary>
		/// True when the schedule colour applies to permanent templates.
		/// </summary>
		public bool ApplyScheduleColorFor_PermanentTemplate { get; set; }

		/// <summary>
		/// The date the schedule colours are worked out from.
		/// </summary>
		public RelationDateForScheduleColor ApplyScheduleColorFor_RelationDate { get; set; }

		#endregion

		#region Fonts

		/// <summary>
		/// The name of the text and header font.
		/// </summary>
		public string Font_TextAndHeader_FontName { get; set; }

		/// <summary>
		/// The size in points of the text and header font.
		/// </summary>
		public int Font_TextAndHeader_Size { get; set; }

		/// <summary>
		/// The alignment of the text and header font.
		/// </summary>
		public Alignment Font_TextAndHeader_Alignment { get; set; }

		/// <summary>
		/// The name of the short name and code font.
		/// </summary>
		public string Font_ShortAndCode_FontName { get; set; }

		/// <summary>
		/// The size in points of the short name and code font.
		/// </summary>
		public int Font_ShortAndCode_Size { get; set; }

		/// <summary>
		/// The bold style of the short name and code font.
		/// </summary>
		public bool Font_ShortAndCode_Bold { get; set; }

		/// <summary>
		/// The italic style of the short name and code font.
		/// </summary>
		public bool Font_ShortAndCode_Italic { get; set; }

		/// <summary>
		/// The underline style of the short name and code font.
		/// </summary>
		public bool Font_ShortAndCode_Underline { get; set; }

		/// <summary>
		/// The fore colour of the short name and code font.
		/// </summary>
		[NotMapped]
		public Color Font_ShortAndCode_ForeColor
		{
			get { return Color.FromArgb(Font_ShortAndCode_ForeColorArgb); }
			set { Font_ShortAndCode_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ShortAndCode_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the short name and code font.
		/// </summary>
		[NotMapped]
		public Color Font_ShortAndCode_BackColor
		{
			get { return Color.FromArgb(Font_ShortAndCode_BackColorArgb); }
			set { Font_ShortAndCode_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ShortAndCode_BackColorArgb { get; set; }

		/// <summary>
		/// The name of the short name and code of sub-items font.
		/// </summary>
		public string Font_SubItem_ShortAndCode_FontName { get; set; }

		/// <summary>
		/// The size in points of the short name and code of sub-items font.
		/// </summary>
		public int Font_SubItem_ShortAndCode_Size { get; set; }

		/// <summary>
		/// The bold style of the short name and code of sub-items font.
		/// </summary>
		public bool Font_SubItem_ShortAndCode_Bold { get; set; }

		/// <summary>
		/// The italic style of the short name and code of sub-items font.
		/// </summary>
		public bool Font_SubItem_ShortAndCode_Italic { get; set; }

		/// <summary>
		/// The underline style of the short name and code of sub-items font.
		/// </summary>
		public bool Font_SubItem_ShortAndCode_Underline { get; set; }

		/// <summary>
		/// The fore colour of the short name and code of sub-items font.
		/// </summary>
		[NotMapped]
		public Color Font_SubItem_ShortAndCode_ForeColor
		{
			get { return Color.FromArgb(Font_SubItem_ShortAndCode_ForeColorArgb); }
			set { Font_SubItem_ShortAndCode_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_SubItem_ShortAndCode_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the short name and code of sub-items font.
		/// </summary>
		[NotMapped]
		public Color Font_SubItem_ShortAndCode_BackColor
		{
			get { return Color.FromArgb(Font_SubItem_ShortAndCode_BackColorArgb); }
			set { Font_SubItem_ShortAndCode_BackColorArgb = value.ToArgb(); }
		}

		public int Font_SubItem_ShortAndCode_BackColorArgb { get; set; }

		/// <summary>
		/// The name of the rescheduled item font.
		/// </summary>
		public string Font_ItemReschedule_FontName { get; set; }

		/// <summary>
		/// The size in points of the rescheduled item font.
		/// </summary>
		public int Font_ItemReschedule_Size { get; set; }

		/// <summary>
		/// The bold style of the rescheduled item font.
		/// </summary>
		public bool Font_ItemReschedule_Bold { get; set; }

		/// <summary>
		/// The italic style of the rescheduled item font.
		/// </summary>
		public bool Font_ItemReschedule_Italic { get; set; }

		/// <summary>
		/// The underline style of the rescheduled item font.
		/// </summary>
		public bool Font_ItemReschedule_Underline { get; set; }

		/// <summary>
		/// The fore colour of the rescheduled item font.
		/// </summary>
		[NotMapped]
		public Color Font_ItemReschedule_ForeColor
		{
			get { return Color.FromArgb(Font_ItemReschedule_ForeColorArgb); }
			set { Font_ItemReschedule_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ItemReschedule_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the rescheduled item font.
		/// </summary>
		[NotMapped]
		public Color Font_ItemReschedule_BackColor
		{
			get { return Color.FromArgb(Font_ItemReschedule_BackColorArgb); }
			set { Font_ItemReschedule_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ItemReschedule_BackColorArgb { get; set; }

		/// <summary>
		/// The size in points of the closed item font.
		/// </summary>
		public int Font_ClosedItem_Size { get; set; }

		/// <summary>
		/// The bold style of the closed item font.
		/// </summary>
		public bool Font_ClosedItem_Bold { get; set; }

		/// <summary>
		/// The italic style of the closed item font.
		/// </summary>
		public bool Font_ClosedItem_Italic { get; set; }

		/// <summary>
		/// The underline style of the closed item font.
		/// </summary>
		public bool Font_ClosedItem_Underline { get; set; }

		/// <summary>
		/// The fore colour of the closed item font.
		/// </summary>
		[NotMapped]
		public Color Font_ClosedItem_ForeColor
		{
			get { return Color.FromArgb(Font_ClosedItem_ForeColorArgb); }
			set { Font_ClosedItem_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ClosedItem_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the closed item font.
		/// </summary>
		[NotMapped]
		public Color Font_ClosedItem_BackColor
		{
			get { return Color.FromArgb(Font_ClosedItem_BackColorArgb); }
			set { Font_ClosedItem_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ClosedItem_BackColorArgb { get; set; }

		/// <summary>
		/// The size in points of the item history font.
		/// </summary>
		public int Font_ItemHistoryContent_Size { get; set; }

		/// <summary>
		/// The bold style of the item history font.
		/// </summary>
		public bool Font_ItemHistoryContent_Bold { get; set; }

		/// <summary>
		/// The italic style of the item history font.
		/// </summary>
		public bool Font_ItemHistoryContent_Italic { get; set; }

		/// <summary>
		/// The underline style of the item history font.
		/// </summary>
		public bool Font_ItemHistoryContent_Underline { get; set; }

		/// <summary>
		/// The fore colour of the item history font.
		/// </summary>
		[NotMapped]
		public Color Font_ItemHistoryContent_ForeColor
		{
			get { return Color.FromArgb(Font_ItemHistoryContent_ForeColorArgb); }
			set { Font_ItemHistoryContent_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ItemHistoryContent_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the item history font.
		/// </summary>
		[NotMapped]
		public Color Font_ItemHistoryContent_BackColor
		{
			get { return Color.FromArgb(Font_ItemHistoryContent_BackColorArgb); }
			set { Font_ItemHistoryContent_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ItemHistoryContent_BackColorArgb { get; set; }

		/// <summary>
		/// The name of the cover font.
		/// </summary>
		public string Font_Cover_FontName { get; set; }

		/// <summary>
		/// The name of the participant mailing font.
		/// </summary>
		public string Font_ParticipantMailing_FontName { get; set; }

		/// <summary>
		/// The size in points of the participant mailing font.
		/// </summary>
		public int Font_ParticipantMailing_Size { get; set; }

		/// <summary>
		/// The bold style of the overdue schedule font.
		/// </summary>
		public bool Font_ScheduleOverDue_Bold { get; set; }

		/// <summary>
		/// The fore colour of the overdue schedule font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleOverDue_ForeColor
		{
			get { return Color.FromArgb(Font_ScheduleOverDue_ForeColorArgb); }
			set { Font_ScheduleOverDue_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleOverDue_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the overdue schedule font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleOverDue_BackColor
		{
			get { return Color.FromArgb(Font_ScheduleOverDue_BackColorArgb); }
			set { Font_ScheduleOverDue_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleOverDue_BackColorArgb { get; set; }

		/// <summary>
		/// The bold style of the due schedule font.
		/// </summary>
		public bool Font_ScheduleDue_Bold { get; set; }

		/// <summary>
		/// The fore colour of the due schedule font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleDue_ForeColor
		{
			get { return Color.FromArgb(Font_ScheduleDue_ForeColorArgb); }
			set { Font_ScheduleDue_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleDue_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the due schedule font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleDue_BackColor
		{
			get { return Color.FromArgb(Font_ScheduleDue_BackColorArgb); }
			set { Font_ScheduleDue_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleDue_BackColorArgb { get; set; }

		/// <summary>
		/// The bold style of the schedule not yet due font.
		/// </summary>
		public bool Font_ScheduleNotDue_Bold { get; set; }

		/// <summary>
		/// The fore colour of the schedule not yet due font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleNotDue_ForeColor
		{
			get { return Color.FromArgb(Font_ScheduleNotDue_ForeColorArgb); }
			set { Font_ScheduleNotDue_ForeColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleNotDue_ForeColorArgb { get; set; }

		/// <summary>
		/// The back colour of the schedule not yet due font.
		/// </summary>
		[NotMapped]
		public Color Font_ScheduleNotDue_BackColor
		{
			get { return Color.FromArgb(Font_ScheduleNotDue_BackColorArgb); }
			set { Font_ScheduleNotDue_BackColorArgb = value.ToArgb(); }
		}

		public int Font_ScheduleNotDue_BackColorArgb { get; set; }

		/// <summary>
		/// The name of the table of contents font.
		/// </summary>
		public string Font_ToC_FontName { get; set; }

		/// <summary>
		/// The size in points of the table of contents font.
		/// </summary>
		public int Font_ToC_Size { get; set; }

		#endregion

		#region Layout

		/// <summary>
		/// The salutation printed before participants.
		/// </summary>
		public SalutationForGartetix SalutationForGartetix7Participants { get; set; }

		/// <summary>
		/// The salutation printed before involved persons.
		/// </summary>
		public SalutationForGartetix SalutationForGartetix7Involved { get; set; }

		/// <summary>
		/// Whether involved persons are printed with their short or long name.
		/// </summary>
		public ShortOrLongForInvolved UseShortOrLongForInvolved { get; set; }

		/// <summary>
		/// Where the page number is printed.
		/// </summary>
		public PageCounterPositionForReport PageNumberPosition { get; set; }

		/// <summary>
		/// How the page count is printed in the footer.
		/// </summary>
		public PrintLayoutForFooterPageCount LayoutForFooterPageCount { get; set; }

		/// <summary>
		/// The language reports are printed in.
		/// </summary>
		public PrintLanguage PrintLanguage { get; set; }

		/// <summary>
		/// The date format of the item columns.
		/// </summary>
		public string DateFormatForColumns { get; set; }

		/// <summary>
		/// Which attachments are printed.
		/// </summary>
		public PrintAttachmentRangeForPrint PrintAttachments { get; set; }

		/// <summary>
		/// The sign printed before responsibilities.
		/// </summary>
		public ResponsibilitySign ResponsibilitySign { get; set; }

		/// <summary>
		/// The date a new report gets.
		/// </summary>
		public DefaultReportDateTime DefaultReportDateTime { get; set; }

		/// <summary>
		/// The date an item gets when it is closed.
		/// </summary>
		public DefaultReportItemClosedDateTime DefaultReportItemClosedDateTime { get; set; }

		/// <summary>
		/// How the codes of item images are printed.
		/// </summary>
		public PrintReportItemImageCodes PrintReportItemImageCodes { get; set; }

		/// <summary>
		/// How many item images are printed in a row.
		/// </summary>
		public ImageLayoutSetting DefaultReportItemImagesPerRow { get; set; }

		/// <summary>
		/// The headline a new agenda gets.
		/// </summary>
		public string AgendaDefaultHeadline { get; set; }

		#endregion

		#region Templates

		/// <summary>
		/// The preselected report core data template, none when there is none.
		/// </summary>
		public int? TemplateReportCoreDataID { get; set; }

		/// <summary>
		/// The preselected participants template, none when there is none.
		/// </summary>
		public int? TemplateParticipantsID { get; set; }

		/// <summary>
		/// The preselected chapter template, none when there is none.
		/// </summary>
		public int? TemplateChapterID { get; set; }

		/// <summary>
		/// The preselected report item chains template, none when there is none.
		/// </summary>
		public int? TemplateReportItemChainsID { get; set; }

		/// <summary>
		/// The preselected header and footer template, none when there is none.
		/// </summary>
		public int? TemplateHeaderFooterID { get; set; }

		#endregion

		#region DeepCopy

		/// <summary>
		/// Copies the settings with key aSourceSettingId: every stored setting but the key, which
		/// follows the collection the caller gives the copy. A missing source gives a new empty
		/// instance.
		/// </summary>
		public static ReportCollectionSetting DeepCopy(CurrentUserEnvironment aEnvironment, Entities aContext, int aSourceSettingId)
		{
			return CopyFromSource<ReportCollectionSetting>(aEnvironment, aContext, aSourceSettingId, s => s.ReportCollectionSettingID == aSourceSettingId, (lSource, lCopy) =>
			{
				foreach (var lProperty in typeof(ReportCollectionSetting).GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
					.Where(s => s.CanWrite && s.Name != nameof(ReportCollectionSettingID) && !s.IsDefined(typeof(NotMappedAttribute))))
				{
					lProperty.SetValue(lCopy, lProperty.GetValue(lSource));
				}
			});
		}

		#endregion
	}
}
