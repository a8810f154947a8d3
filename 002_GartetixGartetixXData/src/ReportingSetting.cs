namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A set of reporting settings of a project that can be assigned to users or user groups.
	/// </summary>
	public class ReportingSetting
	{
		/// <summary>
		/// The ReportingSettingID column in table ReportingSettings.
		/// </summary>
		public int ReportingSettingID { get; set; }

		public int ProjectID { get; set; }

		public Project Project { get; set; }
	}
}
