using JalteZa.Core.Ensemble.ArticlesMan;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a Articles proxy.
	/// </summary>
	public interface IArticlesProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		Articles GetProxy();
	}
}
