namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// A task of a project, as the task lists bind it (not stored).
	/// </summary>
	public class TaskItem
	{
	}
}
