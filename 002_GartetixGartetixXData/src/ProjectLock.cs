namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The lock of a project that a user works on. It shares its key with the project
	/// (configured in Entities).
	/// </summary>
	public class ProjectLock
	{
		/// <summary>
		/// The ProjectID of the locked project.
		/// </summary>
		public int ProjectLockID { get; set; }
	}
}
