using JalteZa.Core.Ensemble.Hierarchy;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a HierarchyDataService proxy.
	/// </summary>
	public interface IHierarchyProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		HierarchyDataService GetProxy();
	}
}
