namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Whether a project is checked out to a laptop.
	/// </summary>
	public enum LaptopModeCheckOutState
	{
	}
}
