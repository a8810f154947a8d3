namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A template of the chapter structure of a report collection.
	/// </summary>
	public class TemplateChapter : TemplateBase
	{
	}
}
