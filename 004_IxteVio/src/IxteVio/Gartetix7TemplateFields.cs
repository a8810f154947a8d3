namespace IxteVio
{
  /// <summary>
  /// What a template column or content shows (LEvw_i05, LEih_i05); the names pair a participant
  /// list meaning with a report item meaning where one value serves both.
  /// </summary>
  public enum Gartetix7TemplateFields
  {
    Unknown = 0,
    EmployeeShortOrReportItemCode,
    EmployeeLongOrReportItemShortContent,
    EmployeeAbbrevationOrIsResponsible,
    EmployeeFunctionShortOrInvolved,
    EmployeeFunctionLongOrDueDate,
    CompanyShortOrAttributeShort,
    CompanyLongOrAttributeLong,
    CompanyFunctionShort,
    CompanyFunctionLong,
    CompanyPhone,
    ProjectPhone,
    EmployeePhone,
    CompanyFax,
    EmployeeFax,
    CompanyMail,
    EmployeeMail,
    Attendance,
    AttendedFrom,
    AttendanceTill,
    PartialAttendance,
    Distribute,
    Invitation,
    Comment,
    EmployeePosition,
  }
}
