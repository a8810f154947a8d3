namespace IxteVio {
    public static partial class TemplateManager {
        /// <summary>
        /// Fills LegacyTemplateData from the legacy template tables of the connection given in the
        /// arguments.
        /// </summary>
        public static void ReadTemplates() {
            LegacyTemplateData.BBLEvw_Verwaltung_List = ControllerGartetix7.Get_BBLEvw_Verwaltung_List();
            LegacyTemplateData.BBLEih_Inhalt_List = ControllerGartetix7.Get_BBLEih_Inhalt_List();
            LegacyTemplateData.BBDBiD_Datenblock_List = ControllerGartetix7.Get_BBDBiD_Datenblock_List();
            LegacyTemplateData.BBDBiDf_Felder_List = ControllerGartetix7.Get_BBDBiDf_Felder_List();
        }
    }
}
