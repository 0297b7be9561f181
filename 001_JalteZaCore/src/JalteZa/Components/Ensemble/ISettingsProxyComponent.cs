using JalteZa.Core.Ensemble.Settings;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a SettingsService proxy.
	/// </summary>
	public interface ISettingsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		SettingsService GetProxy();
	}
}
