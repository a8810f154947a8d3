namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// An employee assigned to a project.
	/// </summary>
	public class EmployeeProjectData
	{
		/// <summary>
		/// The EmployeeProjectDataID column in table EmployeeProjectDatas.
		/// </summary>
		public int EmployeeProjectDataID { get; set; }

		/// <summary>
		/// The project the employee is assigned to.
		/// </summary>
		public int ProjectID { get; set; }
	}
}
