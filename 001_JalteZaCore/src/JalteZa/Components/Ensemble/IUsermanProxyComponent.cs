using JalteZa.Core.Ensemble.UserMan;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a Userman proxy.
	/// </summary>
	public interface IUsermanProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		Userman GetProxy();
	}
}
