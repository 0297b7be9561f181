using JalteZa.Core.Ensemble.Profile;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a ProfileService proxy.
	/// </summary>
	public interface IProfilesProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		ProfileService GetProxy();
	}
}
