namespace IxteVio
{
  /// <summary>
  /// One translation (BBDBiDf_Felder_Sx row) of a data block field.
  /// </summary>
  public class BBDBiDf_Felder_Sx
  {
    public int DBiDf_IDs { get; set; }
    public int DBiDf_Sprache { get; set; }
    public string? DBiDf_s30_1 { get; set; }
    public string? DBiDf_s50_1 { get; set; }
    public string? DBiDf_s100_1 { get; set; }
    public string? DBiDf_sM1 { get; set; }
    public string? DBiDf_sM2 { get; set; }
  }
}
