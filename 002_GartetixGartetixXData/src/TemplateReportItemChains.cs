namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A template of the chains of report items of a report.
	/// </summary>
	public class TemplateReportItemChains : TemplateBase
	{
	}
}
