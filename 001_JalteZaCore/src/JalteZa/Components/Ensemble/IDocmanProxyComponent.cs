using JalteZa.Core.Ensemble.DocMan;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a Docman proxy.
	/// </summary>
	public interface IDocmanProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		Docman GetProxy();
	}
}
