/*
 * Carries one data block field's values as plain auto-properties with no logic, put into
 * LegacyTemplateData.BBDBiDf_Felder_List by TemplateManager.ReadTemplates from
 * ControllerGartetix7.Get_BBDBiDf_Felder_List. Unlike BBDBiD_Datenblock, which carries
 * DBiD_Sprache and its texts as its own properties, it keeps translations as a nested list of
 * BBDBiDf_Felder_Sx objects, each with its own DBiDf_Sprache. It has no DateTime properties, so an
 * object left unset holds only zeros and nulls.
 */
namespace IxteVio
{
  /// <summary>
  /// A data block field (BBDBiDf_Felder row) with its BBDBiDf_Felder_Sx translations.
  /// </summary>
  public class BBDBiDf_Felder
  {
    public int DBiDf_ID { get; set; }
    public int DBiDf_DBiD_ID { get; set; }
    /// <summary>
    /// DBiDf_DBiD_FID is an int while BBDBiD_Datenblock.DBiD_FID is a double; comparing the two in
    /// C# widens the int, so 3 equals 3.0 but never 3.5.
    /// </summary>
    public int DBiDf_DBiD_FID { get; set; }
    public int DBiDf_Nr { get; set; }
    public int DBiDf_changed { get; set; }
    public int DBiDf_Flag { get; set; }
    /// <summary>
    /// The 50 ints DBiDf_i01 to DBiDf_i50, 20 more than BBDBiD_Datenblock has, read 0 when unset,
    /// the same as a stored 0.
    /// </summary>
    public int DBiDf_i01 { get; set; }
    public int DBiDf_i02 { get; set; }
    public int DBiDf_i03 { get; set; }
    public int DBiDf_i04 { get; set; }
    public int DBiDf_i05 { get; set; }
    public int DBiDf_i06 { get; set; }
    public int DBiDf_i07 { get; set; }
    public int DBiDf_i08 { get; set; }
    public int DBiDf_i09 { get; set; }
    public int DBiDf_i10 { get; set; }
    public int DBiDf_i11 { get; set; }
    public int DBiDf_i12 { get; set; }
    public int DBiDf_i13 { get; set; }
    public int DBiDf_i14 { get; set; }
    public int DBiDf_i15 { get; set; }
    public int DBiDf_i16 { get; set; }
    public int DBiDf_i17 { get; set; }
    public int DBiDf_i18 { get; set; }
    public int DBiDf_i19 { get; set; }
    public int DBiDf_i20 { get; set; }
    public int DBiDf_i21 { get; set; }
    public int DBiDf_i22 { get; set; }
    public int DBiDf_i23 { get; set; }
    public int DBiDf_i24 { get; set; }
    public int DBiDf_i25 { get; set; }
    public int DBiDf_i26 { get; set; }
    public int DBiDf_i27 { get; set; }
    public int DBiDf_i28 { get; set; }
    public int DBiDf_i29 { get; set; }
    public int DBiDf_i30 { get; set; }
    public int DBiDf_i31 { get; set; }
    public int DBiDf_i32 { get; set; }
    public int DBiDf_i33 { get; set; }
    public int DBiDf_i34 { get; set; }
    public int DBiDf_i35 { get; set; }
    public int DBiDf_i36 { get; set; }
    public int DBiDf_i37 { get; set; }
    public int DBiDf_i38 { get; set; }
    public int DBiDf_i39 { get; set; }
    public int DBiDf_i40 { get; set; }
    public int DBiDf_i41 { get; set; }
    public int DBiDf_i42 { get; set; }
    public int DBiDf_i43 { get; set; }
    public int DBiDf_i44 { get; set; }
    public int DBiDf_i45 { get; set; }
    public int DBiDf_i46 { get; set; }
    public int DBiDf_i47 { get; set; }
    public int DBiDf_i48 { get; set; }
    public int DBiDf_i49 { get; set; }
    public int DBiDf_i50 { get; set; }
    /// <summary>
    /// DBiDf_s01 to DBiDf_s15 are float, so a double needs a cast to go in and loses digits beyond
    /// about 7 significant ones.
    /// </summary>
    public float DBiDf_s01 { get; set; }
    public float DBiDf_s02 { get; set; }
    public float DBiDf_s03 { get; set; }
    public float DBiDf_s04 { get; set; }
    public float DBiDf_s05 { get; set; }
    public float DBiDf_s06 { get; set; }
    public float DBiDf_s07 { get; set; }
    public float DBiDf_s08 { get; set; }
    public float DBiDf_s09 { get; set; }
    public float DBiDf_s10 { get; set; }
    public float DBiDf_s11 { get; set; }
    public float DBiDf_s12 { get; set; }
    public float DBiDf_s13 { get; set; }
    public float DBiDf_s14 { get; set; }
    public float DBiDf_s15 { get; set; }
    public int DBiDf_L01 { get; set; }
    public int DBiDf_L02 { get; set; }
    public int DBiDf_L03 { get; set; }
    public int DBiDf_L04 { get; set; }
    public int DBiDf_L05 { get; set; }
    public int DBiDf_L06 { get; set; }
    public int DBiDf_L07 { get; set; }
    public int DBiDf_L08 { get; set; }
    public int DBiDf_L09 { get; set; }
    public int DBiDf_L10 { get; set; }
    /// <summary>
    /// DBiDf_d01 to DBiDf_d05 are double, unlike the float s properties: a stored 0.1 stays 0.1
    /// here, where an s property gives back 0.100000001490116 when widened.
    /// </summary>
    public double DBiDf_d01 { get; set; }
    public double DBiDf_d02 { get; set; }
    public double DBiDf_d03 { get; set; }
    public double DBiDf_d04 { get; set; }
    public double DBiDf_d05 { get; set; }
    /// <summary>
    /// Nothing here limits the length of DBiDf_x30_01 to DBiDf_x30_10, and each may be null.
    /// </summary>
    public string? DBiDf_x30_01 { get; set; }
    public string? DBiDf_x30_02 { get; set; }
    public string? DBiDf_x30_03 { get; set; }
    public string? DBiDf_x30_04 { get; set; }
    public string? DBiDf_x30_05 { get; set; }
    public string? DBiDf_x30_06 { get; set; }
    public string? DBiDf_x30_07 { get; set; }
    public string? DBiDf_x30_08 { get; set; }
    public string? DBiDf_x30_09 { get; set; }
    public string? DBiDf_x30_10 { get; set; }
    /// <summary>
    /// The field's translations; null until the first one is read.
    /// </summary>
    public List<BBDBiDf_Felder_Sx>? BBDBiDf_Felder_s0 { get; set; }
  }
}
