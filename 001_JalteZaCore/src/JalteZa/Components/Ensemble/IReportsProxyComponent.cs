using JalteZa.Core.Ensemble.Reports;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a ReportsService proxy.
	/// </summary>
	public interface IReportsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		ReportsService GetProxy();
	}
}
