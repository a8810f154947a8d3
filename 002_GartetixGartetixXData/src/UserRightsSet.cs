namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The rights of one user in one project.
	/// </summary>
	public class UserRightsSet
	{
		/// <summary>
		/// The UserRightsSetID column in table UserRightsSets.
		/// </summary>
		public int UserRightsSetID { get; set; }

		/// <summary>
		/// The project the rights are for.
		/// </summary>
		public int ProjectID { get; set; }

		/// <summary>
		/// The user who has the rights.
		/// </summary>
		public int UserID { get; set; }

		/// <summary>
		/// The user, loaded on first use, so that Project.ProjectOwnerName finds the owner's name.
		/// </summary>
		public virtual User User { get; set; }

		/// <summary>
		/// True when the user owns the project.
		/// </summary>
		public bool IsOwner { get; set; }
	}
}
