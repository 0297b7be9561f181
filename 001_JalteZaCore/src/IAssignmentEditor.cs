namespace JalteZa.Core
{
	/// <summary>
	/// A component whose task assignments are edited through the assignment editors; it names
	/// the task source that lists the users, groups and units to choose from.
	/// </summary>
	public interface IAssignmentEditor
	{
		ITaskSource GetTaskSource();
	}
}
