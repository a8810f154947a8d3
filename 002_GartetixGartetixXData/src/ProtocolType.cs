namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The kind of report a report collection holds.
	/// </summary>
	public enum ProtocolType
	{
	}
}
