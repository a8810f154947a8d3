namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A template of the participant list of a report.
	/// </summary>
	public class TemplateParticipants : TemplateBase
	{
	}
}
