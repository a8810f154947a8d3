namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A group of employees that can be assigned in a project.
	/// </summary>
	public class EmployeeProjectDataGroup
	{
		/// <summary>
		/// The EmployeeProjectDataGroupID column in table EmployeeProjectDataGroups.
		/// </summary>
		public int EmployeeProjectDataGroupID { get; set; }

		/// <summary>
		/// The project the group belongs to.
		/// </summary>
		public int ProjectID { get; set; }
	}
}
