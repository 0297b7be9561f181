using JalteZa.Core.Ensemble.Calendars;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;

namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// Component that handles webservice calls for Ensemble's <see cref="CalendarsService"/> web service.
	/// </summary>
	/// <remarks>
	/// This component make calls to Ensemble's <code>Application.Core.Calendar.Calendars</code>.
	/// </remarks>
	public abstract class AbstractMultiPathCalendarsComponent:AbstractMultiPathEnsembleServiceComponent<CalendarsService>,ICalendarsProxyComponent
	{
		/// <inheritdoc/>
		protected override string DefaultRelativeWebServiceUrl
		{
			get
			{
				// Appended to the Process Manager base URL through ConcatUrls. One slash at the
				// join is removed, so the base may end with a slash.
				return @"/Calendar/Calendars.asmx"; 
			}
		}

		/// <inheritdoc/>
		protected override string LoginUser(IData data, string email, string password)
		{
			// Login goes through the configured client and therefore uses the component's URL,
			// timeout and proxy settings.
			return GetProxy(data).LoginUser(email,password);
		}

	}
}
