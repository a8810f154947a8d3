namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// How many images are printed in a row.
	/// </summary>
	public enum ImageLayoutSetting
	{
		/// <summary>
		/// Two images in a row.
		/// </summary>
		MultiImagePerRow_2
	}
}
