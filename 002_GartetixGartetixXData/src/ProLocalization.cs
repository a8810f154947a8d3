using System.Resources;

namespace Gartetix.GartetixX.Localization
{
	/// <summary>
	/// The localized texts of the data model (display names and descriptions of properties).
	/// </summary>
	public static class ProLocalization
	{
		/// <summary>
		/// The resources of ProLocalization.resx, looked up in the current UI culture.
		/// </summary>
		public static ResourceManager resMan = new ResourceManager(typeof(ProLocalization));
	}
}
