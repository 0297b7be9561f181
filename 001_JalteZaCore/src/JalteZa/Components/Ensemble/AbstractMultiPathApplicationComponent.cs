using JalteZa.Core.Ensemble.Applications;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using NUnit.Framework;
using JalteZa.Framework;


namespace JalteZa.Components.Ensemble
{
	/// <summary>
	/// Component that handles webservice calls for Ensemble's applications web service.
	/// </summary>
	/// <remarks>
	/// This component make calls to Ensemble's <code>Application.Core.Applications.Applications</code>.
	/// </remarks>
	public abstract class AbstractMultiPathApplicationComponent : AbstractMultiPathEnsembleServiceComponent<ApplicationService>, IApplicationsProxyComponent
	{
		/// <inheritdoc/>
		protected override string DefaultRelativeWebServiceUrl
		{
			get
			{
				return @"/Applications/Applications.asmx"; 
			}
		}

		/// <inheritdoc/>
		protected override string LoginUser(IData data, string email, string password)
		{
			// Login goes through the same configured client, so it uses the same URL, timeout and
			// HTTP proxy settings as the service calls.
			return GetProxy(data).LoginUser(email,password);
		}
	}
}
