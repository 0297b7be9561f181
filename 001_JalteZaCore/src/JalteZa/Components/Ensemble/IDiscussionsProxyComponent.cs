using JalteZa.Core.Ensemble.Discussions;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a Discussions proxy.
	/// </summary>
	public interface IDiscussionsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		Discussions GetProxy();
	}
}
