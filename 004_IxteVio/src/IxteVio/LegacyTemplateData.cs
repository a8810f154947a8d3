namespace IxteVio
{
  /// <summary>
  /// The legacy template tables as read by ControllerGartetix7; written out as JSON.
  /// </summary>
  public class LegacyTemplateData
  {
    public List<BBLEvw_Verwaltung_Model> BBLEvw_Verwaltung_List { get; set; } = new List<BBLEvw_Verwaltung_Model>();
    public List<BBLEih_Inhalt_Model> BBLEih_Inhalt_List { get; set; } = new List<BBLEih_Inhalt_Model>();
    public List<BBDBiD_Datenblock> BBDBiD_Datenblock_List { get; set; } = new List<BBDBiD_Datenblock>();
    public List<BBDBiDf_Felder> BBDBiDf_Felder_List { get; set; } = new List<BBDBiDf_Felder>();
  }
}
