using JalteZa.Core.Ensemble.Projects;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a Projman proxy.
	/// </summary>
	public interface IProjectsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		Projman GetProxy();
	}
}
