namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// Holds the environment of the signed-in user for the code that is not handed one.
	/// </summary>
	public static class RightsManager
	{
		/// <summary>
		/// The environment of the signed-in user; the program sets it at its start.
		/// </summary>
		public static CurrentUserEnvironment UserEnvironment { get; set; }
	}
}
