using JalteZa.Core.Ensemble.Forms;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a FormService proxy.
	/// </summary>
	public interface IFormsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		FormService GetProxy();
	}
}
