using JalteZa.Core.Ensemble.Applications;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a ApplicationService proxy.
	/// </summary>
	public interface IApplicationsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		ApplicationService GetProxy();
	}
}
