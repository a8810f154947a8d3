namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A template of the core data of a report.
	/// </summary>
	public class TemplateReportCoreData : TemplateBase
	{
	}
}
