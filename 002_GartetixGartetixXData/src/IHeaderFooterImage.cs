namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An image printed in the header or the footer of a document (of a project or of a
	/// report collection).
	/// </summary>
	public interface IHeaderFooterImage
	{
	}
}
