/*
 * Carries one template's values as plain auto-properties with no logic, put into
 * LegacyTemplateData.BBLEvw_Verwaltung_List by TemplateManager.ReadTemplates from
 * ControllerGartetix7.Get_BBLEvw_Verwaltung_List. No property here holds its BBLEih_Inhalt_Model
 * contents, so code that pairs a template with its contents does so by comparing numbers.
 * Value-typed properties left unset hold 0, Unknown or DateTime.MinValue, never null.
 */
namespace IxteVio
{
  /// <summary>
  /// A template (BBLEvw_Verwaltung row) joined with one of its BBLEvw_Verwaltung_Sx translation rows.
  /// </summary>
  public class BBLEvw_Verwaltung_Model
  {
    public int LEvw_ID { get; set; }
    public int LEvw_Zuo1 { get; set; }
    public int LEvw_Zuo2 { get; set; }
    public int LEvw_Zuo3 { get; set; }
    public string? LEvw_Code { get; set; }
    public string? LEvw_Erst_Firma { get; set; }
    public string? LEvw_Erst_Person { get; set; }
    /// <summary>
    /// LEvw_Erst_Datum, LEvw_cr_U_D, LEvw_op_ro_D and LEvw_t01 to LEvw_t03 are six non-nullable
    /// DateTime properties, so none can be null; an unset one holds DateTime.MinValue.
    /// </summary>
    public DateTime LEvw_Erst_Datum { get; set; }
    public int LEvw_cr_U_Nr { get; set; }
    public string? LEvw_cr_U_P { get; set; }
    public string? LEvw_cr_U_F { get; set; }
    public DateTime LEvw_cr_U_D { get; set; }
    public int LEvw_op_rw { get; set; }
    public int LEvw_op_rw_UN { get; set; }
    public int LEvw_op_rw_DL { get; set; }
    public int LEvw_op_rw_T { get; set; }
    public int LEvw_Loeschflag { get; set; }
    public int LEvw_op_ro { get; set; }
    public DateTime LEvw_op_ro_D { get; set; }
    public int LEvw_i01 { get; set; }
    public int LEvw_i02 { get; set; }
    public int LEvw_i03 { get; set; }
    public int LEvw_i04 { get; set; }
    /// <summary>
    /// As with LEih_i05, LEvw_i05 is Gartetix7TemplateFields rather than int: 0 reads as Unknown, 1
    /// as EmployeeShortOrReportItemCode, and an int without a member, such as 30, is held as that
    /// number.
    /// </summary>
    public Gartetix7TemplateFields LEvw_i05 { get; set; }
    public int LEvw_i06 { get; set; }
    public int LEvw_i07 { get; set; }
    public int LEvw_i08 { get; set; }
    public int LEvw_i09 { get; set; }
    public int LEvw_i10 { get; set; }
    public int LEvw_i11 { get; set; }
    public int LEvw_i12 { get; set; }
    public int LEvw_i13 { get; set; }
    public int LEvw_i14 { get; set; }
    public int LEvw_i15 { get; set; }
    public int LEvw_i16 { get; set; }
    public int LEvw_i17 { get; set; }
    public int LEvw_i18 { get; set; }
    public int LEvw_i19 { get; set; }
    public int LEvw_i20 { get; set; }
    public DateTime LEvw_t01 { get; set; }
    public string? LEvw_x30_01 { get; set; }
    public DateTime LEvw_t02 { get; set; }
    public string? LEvw_x30_02 { get; set; }
    public DateTime LEvw_t03 { get; set; }
    public string? LEvw_x30_03 { get; set; }
    /// <summary>
    /// LEvw_d01 to LEvw_d15 are 15 doubles, against 3 in BBDBiD_Datenblock; each reads 0 when
    /// unset.
    /// </summary>
    public double LEvw_d01 { get; set; }
    public double LEvw_d02 { get; set; }
    public double LEvw_d03 { get; set; }
    public double LEvw_d04 { get; set; }
    public double LEvw_d05 { get; set; }
    public double LEvw_d06 { get; set; }
    public double LEvw_d07 { get; set; }
    public double LEvw_d08 { get; set; }
    public double LEvw_d09 { get; set; }
    public double LEvw_d10 { get; set; }
    public double LEvw_d11 { get; set; }
    public double LEvw_d12 { get; set; }
    public double LEvw_d13 { get; set; }
    public double LEvw_d14 { get; set; }
    public double LEvw_d15 { get; set; }
    /// <summary>
    /// The string? properties, LEvw_x100_1 and the texts below it among them, may be null at run
    /// time, so readers check before using them.
    /// </summary>
    public string? LEvw_x100_1 { get; set; }
    public int LEvw_Sprache { get; set; }
    public string? LEvw_Bezeichnung { get; set; }
    public string? LEvw_Beschreibung { get; set; }
  }
}
