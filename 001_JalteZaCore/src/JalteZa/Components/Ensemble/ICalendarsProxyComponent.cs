using JalteZa.Core.Ensemble.Calendars;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// A component that calls the portal through a CalendarsService proxy.
	/// </summary>
	public interface ICalendarsProxyComponent
	{
		/// <summary>
		/// The component's proxy, set up with its address, timeout and HTTP proxy settings.
		/// </summary>
		CalendarsService GetProxy();
	}
}
