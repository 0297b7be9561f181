using JalteZa.Core.Ensemble.ReportingStorageGateway;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a ReportingStorageGatewayService proxy.
	/// </summary>
	public interface IReportingProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		ReportingStorageGatewayService GetProxy();
	}
}
