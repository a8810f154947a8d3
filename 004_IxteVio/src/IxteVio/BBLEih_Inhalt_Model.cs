/*
 * Carries one template content's values as plain auto-properties with no logic, put into
 * LegacyTemplateData.BBLEih_Inhalt_List by TemplateManager.ReadTemplates from
 * ControllerGartetix7.Get_BBLEih_Inhalt_List; no property here refers to a BBLEvw_Verwaltung_Model
 * object.
 */
namespace IxteVio
{
  /// <summary>
  /// A template content (BBLEih_Inhalt row) joined with one of its BBLEih_Inhalt_Sx translation rows.
  /// </summary>
  public class BBLEih_Inhalt_Model
  {
    public int LEih_ID { get; set; }
    public int LEih_vw_ID { get; set; }
    public int LEih_Zuo1 { get; set; }
    public int LEih_Zuo2 { get; set; }
    public int LEih_Zuo3 { get; set; }
    public int LEih_ZuoNr { get; set; }
    public string? LEih_Schriftart { get; set; }
    public int LEih_i01 { get; set; }
    public int LEih_i02 { get; set; }
    public int LEih_i03 { get; set; }
    public int LEih_i04 { get; set; }
    /// <summary>
    /// LEih_i05 is the only one of LEih_i01 to LEih_i10 typed as Gartetix7TemplateFields; the enum
    /// is int-based and numbered from Unknown = 0, so 5 is EmployeeFunctionLongOrDueDate, an unset
    /// value is Unknown, and a number past EmployeePosition (24) is kept without a name.
    /// </summary>
    public Gartetix7TemplateFields LEih_i05 { get; set; }
    public int LEih_i06 { get; set; }
    public int LEih_i07 { get; set; }
    public int LEih_i08 { get; set; }
    public int LEih_i09 { get; set; }
    public int LEih_i10 { get; set; }
    public double LEih_d01 { get; set; }
    public double LEih_d02 { get; set; }
    public double LEih_d03 { get; set; }
    public double LEih_d04 { get; set; }
    public double LEih_d05 { get; set; }
    public double LEih_d06 { get; set; }
    public double LEih_d07 { get; set; }
    public double LEih_d08 { get; set; }
    public double LEih_d09 { get; set; }
    public double LEih_d10 { get; set; }
    public double LEih_d11 { get; set; }
    public double LEih_d12 { get; set; }
    public double LEih_d13 { get; set; }
    public double LEih_d14 { get; set; }
    public double LEih_d15 { get; set; }
    public string? LEih_x30_1 { get; set; }
    public string? LEih_x30_2 { get; set; }
    public string? LEih_x30_3 { get; set; }
    public int LEih_Sprache { get; set; }
    public string? LEih_s255_01 { get; set; }
    public string? LEih_sM_01 { get; set; }
    public string? LEih_sM_02 { get; set; }
  }
}
