using JalteZa.Core.Ensemble.WorkflowTasks;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a WorkflowTasks proxy.
	/// </summary>
	public interface IWorkflowTasksProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		WorkflowTasks GetProxy();
	}
}
