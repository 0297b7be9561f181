using JalteZa.Core.Ensemble.ProcessAction;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a ProcessActionService proxy.
	/// </summary>
	public interface IProcessActionProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		ProcessActionService GetProxy();
	}
}
