/*
 * Carries one data block's values as plain auto-properties with no logic, so every check or
 * conversion happens in the code that fills or reads them. TemplateManager.ReadTemplates stores
 * the list that ControllerGartetix7.Get_BBDBiD_Datenblock_List returns in
 * LegacyTemplateData.BBDBiD_Datenblock_List. No property here refers to another object, and
 * value-typed properties left unset hold 0 or DateTime.MinValue, never null.
 */
namespace IxteVio
{
  /// <summary>
  /// A data block (BBDBiD_Datenblock row) joined with one of its BBDBiD_Datenblock_Sx translation rows.
  /// </summary>
  public class BBDBiD_Datenblock
  {
    public int DBiD_ID { get; set; }
    /// <summary>
    /// DBiD_FID and DBiD_DBev_FID are double, not int like DBiD_ID; a double holds each whole
    /// number up to 2^53 exactly, but a fraction compared with == must match bit for bit.
    /// </summary>
    public double DBiD_FID { get; set; }
    public string? DBiD_Code { get; set; }
    public string? DBiD_Code_AW { get; set; }
    public int DBiD_var { get; set; }
    public int DBiD_vers { get; set; }
    public int DBiD_spr { get; set; }
    public int DBiD_SprNr { get; set; }
    public int DBiD_user { get; set; }
    public int DBiD_sort { get; set; }
    public int DBiD_Art { get; set; }
    /// <summary>
    /// The 30 ints DBiD_i01 to DBiD_i30 read 0 when not set, which looks the same as a stored 0.
    /// </summary>
    public int DBiD_i01 { get; set; }
    public int DBiD_i02 { get; set; }
    public int DBiD_i03 { get; set; }
    public int DBiD_i04 { get; set; }
    public int DBiD_i05 { get; set; }
    public int DBiD_i06 { get; set; }
    public int DBiD_i07 { get; set; }
    public int DBiD_i08 { get; set; }
    public int DBiD_i09 { get; set; }
    public int DBiD_i10 { get; set; }
    public int DBiD_i11 { get; set; }
    public int DBiD_i12 { get; set; }
    public int DBiD_i13 { get; set; }
    public int DBiD_i14 { get; set; }
    public int DBiD_i15 { get; set; }
    public int DBiD_i16 { get; set; }
    public int DBiD_i17 { get; set; }
    public int DBiD_i18 { get; set; }
    public int DBiD_i19 { get; set; }
    public int DBiD_i20 { get; set; }
    public int DBiD_i21 { get; set; }
    public int DBiD_i22 { get; set; }
    public int DBiD_i23 { get; set; }
    public int DBiD_i24 { get; set; }
    public int DBiD_i25 { get; set; }
    public int DBiD_i26 { get; set; }
    public int DBiD_i27 { get; set; }
    public int DBiD_i28 { get; set; }
    public int DBiD_i29 { get; set; }
    public int DBiD_i30 { get; set; }
    /// <summary>
    /// DBiD_s01 to DBiD_s15 are float with about 7 significant digits: a double needs a cast to go
    /// in, and a stored 0.1 reads back as 0.100000001490116 once widened to double.
    /// </summary>
    public float DBiD_s01 { get; set; }
    public float DBiD_s02 { get; set; }
    public float DBiD_s03 { get; set; }
    public float DBiD_s04 { get; set; }
    public float DBiD_s05 { get; set; }
    public float DBiD_s06 { get; set; }
    public float DBiD_s07 { get; set; }
    public float DBiD_s08 { get; set; }
    public float DBiD_s09 { get; set; }
    public float DBiD_s10 { get; set; }
    public float DBiD_s11 { get; set; }
    public float DBiD_s12 { get; set; }
    public float DBiD_s13 { get; set; }
    public float DBiD_s14 { get; set; }
    public float DBiD_s15 { get; set; }
    public int DBiD_L01 { get; set; }
    public int DBiD_L02 { get; set; }
    public int DBiD_L03 { get; set; }
    public int DBiD_L04 { get; set; }
    public int DBiD_L05 { get; set; }
    public int DBiD_L06 { get; set; }
    public int DBiD_L07 { get; set; }
    public int DBiD_L08 { get; set; }
    public int DBiD_L09 { get; set; }
    public int DBiD_L10 { get; set; }
    public double DBiD_d01 { get; set; }
    public double DBiD_d02 { get; set; }
    public double DBiD_d03 { get; set; }
    /// <summary>
    /// DBiD_t01 to DBiD_t03 are non-nullable DateTime, so a missing time can't be held as null; an
    /// unset one is DateTime.MinValue.
    /// </summary>
    public DateTime DBiD_t01 { get; set; }
    public DateTime DBiD_t02 { get; set; }
    public DateTime DBiD_t03 { get; set; }
    /// <summary>
    /// The string? properties may be null at run time, so readers check before using them.
    /// </summary>
    public string? DBiD_x30_1 { get; set; }
    public string? DBiD_x32_1 { get; set; }
    public string? DBiD_x30_2 { get; set; }
    public string? DBiD_x32_2 { get; set; }
    public string? DBiD_x30_3 { get; set; }
    public string? DBiD_x32_3 { get; set; }
    public int DBiD_Flag { get; set; }
    public int DBiD_DBev_ID { get; set; }
    public double DBiD_DBev_FID { get; set; }
    public int DBiD_Sprache { get; set; }
    public string? DBiD_KurzBez { get; set; }
    public string? DBiD_Bez { get; set; }
    public string? DBiD_Beschr { get; set; }
  }
}
